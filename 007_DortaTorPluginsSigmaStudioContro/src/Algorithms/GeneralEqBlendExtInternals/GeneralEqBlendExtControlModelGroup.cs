/*
 * Bundles two GeneralEqBlendExtControlModel instances, A and B, with a stage name prefix and a
 * slew value plus its lower and upper limits. Only the three slew properties raise
 * PropertyChanged, and only when the new value differs from the stored one. Replacing A, B or the
 * prefix sends no notification, so a bound view will not refresh on those changes. Both
 * constructors start slew at 0.01, with limits of 0.01 and 1.00.
 */
using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.GeneralEqBlendExtInternals
{
    public class GeneralEqBlendExtControlModelGroup : INotifyPropertyChanged
    {

        private string stageNamePrefix;
        private GeneralEqBlendExtControlModel controlModels_A;
        private GeneralEqBlendExtControlModel controlModels_B;

        private double slew;
        private double slew_max;
        private double slew_min;

        public event PropertyChangedEventHandler PropertyChanged;

        public string StageNamePrefix
        {
            set
            {
                stageNamePrefix = value;
            }
            get
            {
                return stageNamePrefix;
            }
        }

        public GeneralEqBlendExtControlModel ControlModels_A
        {
            set
            {
                controlModels_A = value;
            }
            get
            {
                return controlModels_A;
            }
        }

        public GeneralEqBlendExtControlModel ControlModels_B
        {
            set
            {
                controlModels_B = value;
            }
            get
            {
                return controlModels_B;
            }
        }

        public double Slew
        {
            set
            {
                // Comparing before assigning means that writing the current value again raises no
                // event, so two-way bindings do not echo updates back. The setter does not compare
                // Slew against Slew_Min or Slew_Max.
                if (slew != value)
                {
                    slew = value;
                    NotifyPropertyChange("Slew");
                }
            }

            get
            {
                return slew;
            }
        }

        public double Slew_Min
        {
            set
            {
                if (slew_min != value)
                {
                    slew_min = value;
                    NotifyPropertyChange("Slew_Min");
                }
            }

            get
            {
                return slew_min;
            }
        }

        public double Slew_Max
        {
            set
            {
                if (slew_max != value)
                {
                    slew_max = value;
                    NotifyPropertyChange("Slew_Max");
                }
            }

            get
            {
                return slew_max;
            }
        }

        /// <summary>
        /// The passed models replace the freshly created ones, so a null argument leaves that
        /// property null. With this overload the prefix stays an empty string.
        /// </summary>
        public GeneralEqBlendExtControlModelGroup(GeneralEqBlendExtControlModel _a, GeneralEqBlendExtControlModel _b)
        {
            slew = 0.01;
            slew_max = 1.00;
            slew_min = 0.01;

            stageNamePrefix = string.Empty;

            controlModels_A = new GeneralEqBlendExtControlModel();
            controlModels_B = new GeneralEqBlendExtControlModel();

            ControlModels_A = _a;
            ControlModels_B = _b;
        }

        /// <summary>
        /// Same as the two-model constructor, except that the prefix is taken from the third
        /// argument.
        /// </summary>
        public GeneralEqBlendExtControlModelGroup(GeneralEqBlendExtControlModel _a, GeneralEqBlendExtControlModel _b, string _stageNamePrefix)
        {
            slew = 0.01;
            slew_max = 1.00;
            slew_min = 0.01;

            stageNamePrefix = string.Empty;

            controlModels_A = new GeneralEqBlendExtControlModel();
            controlModels_B = new GeneralEqBlendExtControlModel();

            ControlModels_A = _a;
            ControlModels_B = _b;
            StageNamePrefix = _stageNamePrefix;
        }

        /// <summary>
        /// The null check covers the case where no handler has subscribed, since the event field is
        /// null until one does.
        /// </summary>
        private void NotifyPropertyChange(string property)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(property));
            }
        }
    }

}
