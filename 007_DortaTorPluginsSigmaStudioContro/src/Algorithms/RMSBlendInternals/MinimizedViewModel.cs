/*
 * Holds the settings of an RMS blend control as bindable properties for a WPF view: two
 * thresholds, an RMS time constant, a slew and a blend value, each with a Min and Max pair, plus a
 * transfer-function flag and channel and stage counts. Every setter compares the new value with
 * its backing field and raises PropertyChanged only when they differ, all through one shared
 * helper. The constructor seeds defaults through those setters, then creates a collection of
 * control model groups and registers it with WPF collection synchronization under a private lock
 * object.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.RMSBlendInternals
{
    public class MinimizedViewModel : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Assigned only in the constructor and exposed without a setter, so the collection
        /// instance a view binds to stays the same for the life of the object.
        /// </summary>
        private ObservableCollection<RMSBlendControlModelGroup> controlModels;
        /// <summary>
        /// Lock object passed to EnableCollectionSynchronization; WPF takes this lock while it
        /// reads ControlModels.
        /// </summary>
        private object controlLock = new object();

        /// <summary>
        /// Read-only, so consumers change the contents of the collection rather than replace it,
        /// and changes reach the view through the collection's own change notifications.
        /// </summary>
        public ObservableCollection<RMSBlendControlModelGroup> ControlModels
        {
            get
            {
                return controlModels;
            }
        }

        private double lowerThreshold;
        public double LowerThreshold
        {
            get
            {
                return this.lowerThreshold;
            }
            set
            {
                // Exact double comparison: writing back the value already stored raises no event,
                // so a two-way binding that echoes the current value does not notify again.
                if (this.lowerThreshold != value)
                {
                    this.lowerThreshold = value;
                    this.OnPropertyGranularChange("LowerThreshold");
                }
            }
        }

        private double lowerThreshold_Min;
        public double LowerThreshold_Min
        {
            get
            {
                return this.lowerThreshold_Min;
            }
            set
            {
                // Min and Max are plain stored values; no setter here clamps the main value or
                // checks that Min is not above Max, so any combination is accepted as given.
                if (this.lowerThreshold_Min != value)
                {
                    this.lowerThreshold_Min = value;
                    this.OnPropertyGranularChange("LowerThreshold_Min");
                }
            }
        }

        private double lowerThreshold_Max;
        public double LowerThreshold_Max
        {
            get
            {
                return this.lowerThreshold_Max;
            }
            set
            {
                if (this.lowerThreshold_Max != value)
                {
                    this.lowerThreshold_Max = value;
                    this.OnPropertyGranularChange("LowerThreshold_Max");
                }
            }
        }

        private double upperThreshold;
        public double UpperThreshold
        {
            get
            {
                return this.upperThreshold;
            }
            set
            {
                if (this.upperThreshold != value)
                {
                    this.upperThreshold = value;
                    this.OnPropertyGranularChange("UpperThreshold");
                }
            }
        }

        private double upperThreshold_Min;
        public double UpperThreshold_Min
        {
            get
            {
                return this.upperThreshold_Min;
            }
            set
            {
                if (this.upperThreshold_Min != value)
                {
                    this.upperThreshold_Min = value;
                    this.OnPropertyGranularChange("UpperThreshold_Min");
                }
            }
        }

        private double upperThreshold_Max;
        public double UpperThreshold_Max
        {
            get
            {
                return this.upperThreshold_Max;
            }
            set
            {
                if (this.upperThreshold_Max != value)
                {
                    this.upperThreshold_Max = value;
                    this.OnPropertyGranularChange("UpperThreshold_Max");
                }
            }
        }

        private double rmsTC;
        /// <summary>
        /// After construction the default is 0.001, at the bottom of its range of 0.001 to 6.
        /// </summary>
        public double RMSTC
        {
            get
            {
                return this.rmsTC;
            }
            set
            {
                if (this.rmsTC != value)
                {
                    this.rmsTC = value;
                    this.OnPropertyGranularChange("RMSTC");
                }
            }
        }

        private double rmsTC_Min;
        public double RMSTC_Min
        {
            get
            {
                return this.rmsTC_Min;
            }
            set
            {
                if (this.rmsTC_Min != value)
                {
                    this.rmsTC_Min = value;
                    this.OnPropertyGranularChange("RMSTC_Min");
                }
            }
        }

        private double rmsTC_Max;
        public double RMSTC_Max
        {
            get
            {
                return this.rmsTC_Max;
            }
            set
            {
                if (this.rmsTC_Max != value)
                {
                    this.rmsTC_Max = value;
                    this.OnPropertyGranularChange("RMSTC_Max");
                }
            }
        }

        private double slew;
        /// <summary>
        /// Default 0.010 equals Slew_Min, within a range up to 1.
        /// </summary>
        public double Slew
        {
            get
            {
                return this.slew;
            }
            set
            {
                if (this.slew != value)
                {
                    this.slew = value;
                    this.OnPropertyGranularChange("Slew");
                }
            }
        }

        private double slew_Min;
        public double Slew_Min
        {
            get
            {
                return this.slew_Min;
            }
            set
            {
                if (this.slew_Min != value)
                {
                    this.slew_Min = value;
                    this.OnPropertyGranularChange("Slew_Min");
                }
            }
        }

        private double slew_Max;
        public double Slew_Max
        {
            get
            {
                return this.slew_Max;
            }
            set
            {
                if (this.slew_Max != value)
                {
                    this.slew_Max = value;
                    this.OnPropertyGranularChange("Slew_Max");
                }
            }
        }

        private double blend;
        /// <summary>
        /// Blend_Min is never set in the constructor and so keeps the double default 0, giving a
        /// default range of 0 to 1 with Blend starting at 1.
        /// </summary>
        public double Blend
        {
            get
            {
                return this.blend;
            }
            set
            {
                if (this.blend != value)
                {
                    this.blend = value;
                    this.OnPropertyGranularChange("Blend");
                }
            }
        }

        private double blend_Max;
        public double Blend_Max
        {
            get
            {
                return this.blend_Max;
            }
            set
            {
                if (this.blend_Max != value)
                {
                    this.blend_Max = value;
                    this.OnPropertyGranularChange("Blend_Max");
                }
            }
        }

        private double blend_Min;
        public double Blend_Min
        {
            get
            {
                return this.blend_Min;
            }
            set
            {
                if (this.blend_Min != value)
                {
                    this.blend_Min = value;
                    this.OnPropertyGranularChange("Blend_Min");
                }
            }
        }

        private bool enableTransferFunction;

        /// <summary>
        /// Not set in the constructor, so it starts as false.
        /// </summary>
        public bool EnableTransferFunction
        {
            get { return this.enableTransferFunction; }
            set {
                if (this.enableTransferFunction != value)
                {
                    this.enableTransferFunction = value;
                    this.OnPropertyGranularChange("EnableTransferFunction");
                }
            }
        }

        private int numChannels;
        /// <summary>
        /// Starts at 1 after construction, as NumStages does.
        /// </summary>
        public int NumChannels
        {
            get { return this.numChannels; }
            set
            {
                if (this.numChannels != value)
                {
                    this.numChannels = value;
                    this.OnPropertyGranularChange("NumChannels");
                }
            }
        }

        private int numStages;
        public int NumStages
        {
            get { return this.numStages; }
            set
            {
                if (this.numStages != value)
                {
                    this.numStages = value;
                    this.OnPropertyGranularChange("NumStages");
                }
            }
        }

        /// <summary>
        /// With no subscribers the event is null and nothing is raised. The string must match the
        /// property name exactly, because WPF bindings find the changed property by that name.
        /// </summary>
        void OnPropertyGranularChange(string propertyName)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Defaults go through the public setters, so each one is compared with the field's default
        /// of 0 first; for example LowerThreshold = 1 differs from 0 and is stored. No handler can
        /// be attached yet, so these assignments raise no events.
        /// </summary>
        public MinimizedViewModel()
        {
            //Set defaults
            this.LowerThreshold = 1;
            // Both thresholds default to 1 within a range of -144 to 42.
            this.LowerThreshold_Max = 42;
            this.LowerThreshold_Min = -144;
            this.UpperThreshold = 1;
            this.UpperThreshold_Max = 42;
            this.UpperThreshold_Min = -144;
            this.RMSTC = 0.001;
            this.RMSTC_Max = 6;
            this.RMSTC_Min = 0.001;
            this.Slew = 0.010;
            this.Slew_Max = 1;
            this.Slew_Min = 0.010;
            this.Blend = 1;
            this.Blend_Max = 1;
            this.NumChannels = 1;
            this.NumStages = 1;
            // Created after the scalar defaults and before the synchronization call, which reads
            // the collection through the ControlModels getter.
            controlModels = new ObservableCollection<RMSBlendControlModelGroup>();
            // Passing ControlModels here relies on the assignment above; made before it, the call
            // would receive null rather than the collection.
            System.Windows.Data.BindingOperations.EnableCollectionSynchronization(ControlModels, controlLock);
        }
    }
}
