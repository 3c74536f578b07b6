// Stand-in for Syncfusion's SfNumericUpDown control (Syncfusion.SfNumericUpDown.XForms, not served
// here): a number spinner whose value never falls below its minimum, with a decrement and an
// increment button that step the value by one. It draws nothing of its own.
using System;
using Xamarin.Forms;

namespace Syncfusion.SfNumericUpDown.XForms
{
    public enum SpinButtonAlignment
    {
        Right,
        Left,
        Both
    }

    public class ValueEventArgs : EventArgs
    {
        public object Value { get; internal set; }
    }

    /// <summary>
    /// This stub has no Maximum or StepValue, so Value is held only above Minimum and each button
    /// steps by exactly one, whereas Syncfusion's SfNumericUpDown also clamps Value to Maximum and
    /// steps by StepValue.
    /// </summary>
    public class SfNumericUpDown : ContentView
    {
        public static readonly BindableProperty ValueProperty = BindableProperty.Create(
            nameof(Value), typeof(object), typeof(SfNumericUpDown), 0d,
            BindingMode.TwoWay, coerceValue: CoerceValue, propertyChanged: OnValueChanged);

        public static readonly BindableProperty MinimumProperty = BindableProperty.Create(
            nameof(Minimum), typeof(double), typeof(SfNumericUpDown), double.MinValue,
            propertyChanged: (bindable, oldValue, newValue) => bindable.SetValue(ValueProperty, bindable.GetValue(ValueProperty)));

        public event EventHandler<ValueEventArgs> ValueChanged;

        public object Value
        {
            get => GetValue(ValueProperty);
            set => SetValue(ValueProperty, value);
        }

        public double Minimum
        {
            get => (double)GetValue(MinimumProperty);
            set => SetValue(MinimumProperty, value);
        }

        public View DecrementButtonView { get; }
        public View IncrementButtonView { get; }

        public double FontSize { get; set; }
        public SpinButtonAlignment SpinButtonAlignment { get; set; }
        public TextAlignment TextAlignment { get; set; }
        public Color BorderColor { get; set; }
        public Color TextColor { get; set; }
        public Color UpDownButtonColor { get; set; }

        public SfNumericUpDown()
        {
            DecrementButtonView = new Button { Text = "-", Command = new Command(() => Value = ToDouble(Value) - 1) };
            IncrementButtonView = new Button { Text = "+", Command = new Command(() => Value = ToDouble(Value) + 1) };
            Content = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                Children = { DecrementButtonView, IncrementButtonView }
            };
        }

        static double ToDouble(object value) => Convert.ToDouble(value ?? 0d);

        static object CoerceValue(BindableObject bindable, object value)
        {
            double minimum = ((SfNumericUpDown)bindable).Minimum;
            return value != null && ToDouble(value) < minimum ? minimum : value;
        }

        static void OnValueChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var spinner = (SfNumericUpDown)bindable;
            spinner.ValueChanged?.Invoke(spinner, new ValueEventArgs { Value = newValue });
        }
    }
}
