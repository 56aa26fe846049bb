/*
 * Keeps the centre frequency and Q of a state variable filter within limits that depend on each
 * other and on the sample rate. Each change to frequency or Q first calls MinMaxValue, which
 * derives Q_Min from the frequency and Freq_Max from Q, both cut to two decimals by FixDec. The
 * new value is then clamped against those limits, and every setter notifies even when the value is
 * unchanged.
 */
#region

using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;

#endregion

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.StateVariableInternals
{
    public class MinimizedViewModel : INotifyPropertyChanged
    {
        public MinimizedViewModel()
        {
            // These starting limits are set directly and are not derived through MinMaxValue until
            // frequency or Q first changes.
            Cent_Freq = 73.00;
            Q = 0.71;
            Freq_Rng_MIN = 1;
            Freq_Rng_MAX = 19148;
            Q_Rng_MAX = 10.00;
            Q_Rng_MIN = 0.5;
            fs = 48000;
        }

        private double Cent_Freq;
        private double Q;
        private double Freq_Rng_MIN;
        private double Freq_Rng_MAX;
        //Q Definitions----------------------------------------------------------
        private double Q_Rng_MAX;
        private double Q_Rng_MIN;
        private double fs;
        //Event Notifications----------------------------------------------------
        public event PropertyChangedEventHandler PropertyChanged;

        public double Frequency_Value
        {
            get => Cent_Freq;
            set
            {
                // Freq_Max depends on Q alone, so the new frequency is clamped against the ceiling
                // for the current Q; Q_Min is refreshed here, but Q itself is not re-clamped.
                if (value != Cent_Freq)
                {
                    //Check Freq for Q Range Update
                    MinMaxValue(value, Q_Value, fs);
                    //Test for Freq range
                    Cent_Freq = value > Freq_Max ? Freq_Max : value;
                }

                _notifyPropertyChange("Frequency_Value");
            }
        }

        public double Q_Value
        {
            get => Q;
            set
            {
                // Freq_Max is recomputed from the new, not yet clamped Q; Q is then raised to
                // Q_Min if it is below it.
                if (value != Q)
                {
                    //Check Q for Freq Range Update
                    MinMaxValue(Frequency_Value, value, fs);
                    //Test for Q range
                    Q = value < Q_Min ? Q_Min : value;
                    //Re-check Freq against the updated Freq range
                    if (Cent_Freq > Freq_Max)
                    {
                        Cent_Freq = Freq_Max;
                        _notifyPropertyChange("Frequency_Value");
                    }
                }

                _notifyPropertyChange("Q_Value");
            }
        }

        public double Freq_Min
        {
            get => Freq_Rng_MIN;
            set
            {
                if (value != Freq_Rng_MIN)
                {
                    Freq_Rng_MIN = value;
                }

                _notifyPropertyChange("Freq_Min");
            }
        }

        public double Freq_Max
        {
            get => Freq_Rng_MAX;
            set
            {
                if (value != Freq_Rng_MAX)
                {
                    // A zero ceiling is stored as 1; MinMaxValue yields 0 when Q is exactly 0.5.
                    Freq_Rng_MAX = value == 0 ? 1 : value;
                }

                _notifyPropertyChange("Freq_Max");
            }
        }

        public double Q_Max
        {
            get => Q_Rng_MAX;
            set
            {
                if (value != Q_Rng_MAX)
                {
                    Q_Rng_MAX = value;
                }

                _notifyPropertyChange("Q_Max");
            }
        }

        public double Q_Min
        {
            get => Q_Rng_MIN;
            set
            {
                if (value != Q_Rng_MIN)
                {
                    Q_Rng_MIN = value;
                }

                _notifyPropertyChange("Q_Min");
            }
        }

        public void MinMaxValue(double freq, double qValue, double FS)
        {
            // The value under the root equals (2 sin(πf/FS))², so Q_Min = 1/(2 - 2 sin(πf/FS)); at
            // f = FS/6 (8000 for 48000) this gives 1.
            var lower = 2.0 - 2 * Math.Cos(2.0 * Math.PI * freq / FS);
            lower = Math.Sqrt(lower);
            lower = 1 / (2.0 - lower);
            Q_Min = FixDec(lower);
            // Q = 1 gives acos(0.5) = π/3 and so FS/6 (8000 at 48000). As Q grows the ceiling
            // nears FS/2, and a positive Q under 0.25 pushes the acos argument below -1, giving
            // NaN.
            var upper = 2 - 1 / qValue;
            upper = FS / (2 * Math.PI) * Math.Acos((2 - upper * upper) / 2);
            Freq_Max = FixDec(upper);
        }

        public double FixDec(double num)
        {
            if (num != 0)
            {
                // Keeps two decimals by truncating toward zero rather than rounding: 3.14159
                // splits into 3 and 0.14159, which becomes 14/100, giving 3.14; -1.237 gives
                // -1.23.
                var temp = Math.Truncate(num / 1);
                num %= 1;
                num = Math.Truncate(num * 100);
                num /= 100;
                return temp + num;
            }
            else
            {
                return num;
            }
        }

        public void _notifyPropertyChange(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    public partial class Minimized
    {
        public Minimized()
        {
            InitializeComponent();
            ViewModel = new MinimizedViewModel();
            DataContext = ViewModel;
        }

        public MinimizedViewModel ViewModel { get; set; }
    }
}
