using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace DortaTor.Plugins.SigmaStudioUserControls.CompressorPlot
{
    /// <summary>Input/output curve of a compressor with its axis ranges.</summary>
    public class CompressorPlotGraph : Canvas
    {
        public static readonly DependencyProperty XAxisMinimumValueProperty = Register(nameof(XAxisMinimumValue));
        public static readonly DependencyProperty XAxisMaximumValueProperty = Register(nameof(XAxisMaximumValue));
        public static readonly DependencyProperty YAxisMinimumValueProperty = Register(nameof(YAxisMinimumValue));
        public static readonly DependencyProperty YAxisMaximumValueProperty = Register(nameof(YAxisMaximumValue));
        public static readonly DependencyProperty XValueStepsProperty = Register(nameof(XValueSteps));
        public static readonly DependencyProperty YValueStepsProperty = Register(nameof(YValueSteps));

        private static DependencyProperty Register(string name) => DependencyProperty.Register(name, typeof(double), typeof(CompressorPlotGraph), new PropertyMetadata(0.0));

        public double XAxisMinimumValue { get => (double)GetValue(XAxisMinimumValueProperty); set => SetValue(XAxisMinimumValueProperty, value); }
        public double XAxisMaximumValue { get => (double)GetValue(XAxisMaximumValueProperty); set => SetValue(XAxisMaximumValueProperty, value); }
        public double YAxisMinimumValue { get => (double)GetValue(YAxisMinimumValueProperty); set => SetValue(YAxisMinimumValueProperty, value); }
        public double YAxisMaximumValue { get => (double)GetValue(YAxisMaximumValueProperty); set => SetValue(YAxisMaximumValueProperty, value); }
        public double XValueSteps { get => (double)GetValue(XValueStepsProperty); set => SetValue(XValueStepsProperty, value); }
        public double YValueSteps { get => (double)GetValue(YValueStepsProperty); set => SetValue(YValueStepsProperty, value); }

        /// <summary>Number format of the major axis labels.</summary>
        public string MajFormat { get; set; }

        /// <summary>Number format of the minor axis labels.</summary>
        public string MinFormat { get; set; }

        /// <summary>Raised when the plot has edited its Y/X ratio table in place.</summary>
        public event EventHandler YbyXRatioChanged;

        /// <summary>Raised when the plot has edited its coordinates in place.</summary>
        public event EventHandler CoordinatesChanged;

        /// <summary>Closes the plot's edit pop-up (this stand-in opens none).</summary>
        public void ClosePopup()
        {
        }
    }
}

namespace DortaTor.Plugins.SigmaStudioUserControls.Plot
{
    /// <summary>Level meter bar.</summary>
    public class LevelDetector : ProgressBar
    {
    }
}

namespace DortaTor.Plugins.SigmaStudioUserControls.Table
{
    /// <summary>Editable table of values (lookup tables, coefficients).</summary>
    public class SimpleTable : DataGrid
    {
        /// <summary>Ends the edit in progress, keeping the value typed so far.</summary>
        public void CloseTablePopup()
        {
            CommitEdit(DataGridEditingUnit.Row, true);
        }
    }
}
