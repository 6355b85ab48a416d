// Stand-in for the behaviors library's PlaySoundAction: when its trigger fires, it plays the sound
// file that Source names.
using System;
using System.Windows.Media;

namespace MelteTro.Microsoft.Xaml.Behaviors.Media
{
    public class PlaySoundAction : TriggerAction
    {
        public Uri? Source { get; set; }

        protected internal override void Invoke(object parameter)
        {
            if (Source == null)
            {
                return;
            }
            var player = new MediaPlayer();
            player.Open(Source);
            player.Play();
        }
    }
}
