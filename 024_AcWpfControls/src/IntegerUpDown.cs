using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Ac.WpfControls
{
    /// <summary>
    /// An up-down box for whole numbers: a text box that holds Value, which the Up and Down keys step
    /// by one. Text that is no whole number leaves Value as it was.
    /// </summary>
    public class IntegerUpDown : TextBox
    {
        public static readonly DependencyProperty ValueProperty = DependencyProperty.Register(
            nameof(Value), typeof(int), typeof(IntegerUpDown),
            new FrameworkPropertyMetadata(0, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault,
                (d, e) => ((IntegerUpDown)d).Text = e.NewValue.ToString()));

        public IntegerUpDown()
        {
            Text = "0";
        }

        public int Value
        {
            get => (int)GetValue(ValueProperty);
            set => SetValue(ValueProperty, value);
        }

        protected override void OnPreviewKeyDown(KeyEventArgs e)
        {
            if (e.Key == Key.Up || e.Key == Key.Down)
            {
                Value += e.Key == Key.Up ? 1 : -1;
                e.Handled = true;
            }
            base.OnPreviewKeyDown(e);
        }

        protected override void OnTextChanged(TextChangedEventArgs e)
        {
            if (int.TryParse(Text, out var value))
            {
                Value = value;
            }
            base.OnTextChanged(e);
        }
    }
}
