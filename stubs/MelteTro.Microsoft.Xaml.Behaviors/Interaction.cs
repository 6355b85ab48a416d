// Stand-in for the behaviors library (MelteTro.Microsoft.Xaml.Behaviors), which no registry serves.
// Interaction.Triggers attaches triggers to an element; an EventTrigger listens for the event that
// EventName names on that element and then invokes its actions.
using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Markup;

namespace MelteTro.Microsoft.Xaml.Behaviors
{
    public static class Interaction
    {
        private static readonly DependencyProperty TriggersProperty = DependencyProperty.RegisterAttached(
            "ShadowTriggers", typeof(TriggerCollection), typeof(Interaction));

        public static TriggerCollection GetTriggers(DependencyObject element)
        {
            if (element.GetValue(TriggersProperty) is not TriggerCollection triggers)
            {
                triggers = new TriggerCollection(element);
                element.SetValue(TriggersProperty, triggers);
            }
            return triggers;
        }
    }

    public class TriggerCollection : Collection<EventTrigger>
    {
        private readonly DependencyObject _element;

        internal TriggerCollection(DependencyObject element)
        {
            _element = element;
        }

        protected override void InsertItem(int index, EventTrigger item)
        {
            base.InsertItem(index, item);
            item.Attach(_element);
        }
    }

    [ContentProperty(nameof(Actions))]
    public class EventTrigger
    {
        private object? _source;
        private string? _eventName;

        public string? EventName
        {
            get => _eventName;
            set
            {
                _eventName = value;
                Subscribe();
            }
        }

        public Collection<TriggerAction> Actions { get; } = new Collection<TriggerAction>();

        internal void Attach(object source)
        {
            _source = source;
            Subscribe();
        }

        private void Subscribe()
        {
            if (_source == null || _eventName == null)
            {
                return;
            }
            var eventInfo = _source.GetType().GetEvent(_eventName)
                ?? throw new ArgumentException($"{_source.GetType().Name} has no event {_eventName}.");
            eventInfo.AddEventHandler(_source, Delegate.CreateDelegate(eventInfo.EventHandlerType!, this, nameof(OnEvent)));
        }

        private void OnEvent(object sender, EventArgs e)
        {
            foreach (var action in Actions)
            {
                action.Invoke(e);
            }
        }
    }

    public abstract class TriggerAction
    {
        protected internal abstract void Invoke(object parameter);
    }
}
