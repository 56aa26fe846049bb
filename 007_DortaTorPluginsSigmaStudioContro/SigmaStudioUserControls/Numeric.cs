using System.Windows;
using System.Windows.Controls;

namespace DortaTor.Plugins.SigmaStudioUserControls.Numeric
{
    /// <summary>Numeric entry box: a text box whose text is bound to the decimal Value.</summary>
    public class SimpleNumericUpDown : TextBox
    {
        public static readonly DependencyProperty ValueProperty = DependencyProperty.Register(nameof(Value), typeof(decimal), typeof(SimpleNumericUpDown),
            new FrameworkPropertyMetadata(0m, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, (d, e) => ((SimpleNumericUpDown)d).Text = e.NewValue.ToString()));
        public static readonly DependencyProperty MinimumProperty = DependencyProperty.Register(nameof(Minimum), typeof(decimal), typeof(SimpleNumericUpDown), new PropertyMetadata(decimal.MinValue));
        public static readonly DependencyProperty MaximumProperty = DependencyProperty.Register(nameof(Maximum), typeof(decimal), typeof(SimpleNumericUpDown), new PropertyMetadata(decimal.MaxValue));

        public decimal Value { get => (decimal)GetValue(ValueProperty); set => SetValue(ValueProperty, value); }
        public decimal Minimum { get => (decimal)GetValue(MinimumProperty); set => SetValue(MinimumProperty, value); }
        public decimal Maximum { get => (decimal)GetValue(MaximumProperty); set => SetValue(MaximumProperty, value); }

        protected override void OnLostFocus(RoutedEventArgs e)
        {
            if (decimal.TryParse(Text, out decimal v))
            {
                Value = v < Minimum ? Minimum : v > Maximum ? Maximum : v;
            }
            Text = Value.ToString();
            base.OnLostFocus(e);
        }
    }

    /// <summary>Numeric entry box that can show its value in hexadecimal.</summary>
    public class SimpleNumericUpDownHex : SimpleNumericUpDown
    {
        public static readonly DependencyProperty DisplayHexProperty = DependencyProperty.Register(nameof(DisplayHex), typeof(bool), typeof(SimpleNumericUpDownHex), new PropertyMetadata(false));

        public bool DisplayHex { get => (bool)GetValue(DisplayHexProperty); set => SetValue(DisplayHexProperty, value); }
    }

    /// <summary>Hexadecimal entry box.</summary>
    public class HexTextBox : SimpleNumericUpDown
    {
    }

    /// <summary>Hexadecimal entry box that resizes with its content.</summary>
    public class HexTextBoxResize : HexTextBox
    {
    }

    /// <summary>Slider of a numeric parameter.</summary>
    public class SimpleSlider : Slider
    {
    }

    /// <summary>Plain text entry of a parameter.</summary>
    public class SimpleTextbox : TextBox
    {
    }
}

namespace DortaTor.Plugins.SigmaStudioUserControls.Numeric.SurroundVolumeNumeric
{
    /// <summary>Numeric entry box of the surround volume panel.</summary>
    public class SimpleNumericUpDown : Numeric.SimpleNumericUpDown
    {
    }
}
