/*
 * A view-model describing one measured source response, loaded either from an impulse response or
 * from a frequency response, with the settings for each kind. GetSourceResponse picks which data
 * to turn into chart points by comparing the ResponseType string. Changing the impulse window
 * start or length moves the two GraphPoints markers through UpdateGraphPoints, which needs exactly
 * two points to be present. The axis formatters read X as log10 of frequency and Y as a value with
 * an "mS" suffix.
 */
using System;
using System.ComponentModel;
using LiveCharts;
using LiveCharts.Defaults;
using Newtonsoft.Json;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.AutoEQInternals
{
    /// <summary>
    /// This enum is not used anywhere in this class; ResponseType is a plain string.
    /// </summary>
    public enum SourceResponsesEnum
    {
        HP_OverEar_Harman,
        Earphones_ToneGenAdaminE80Browser_2_19,
        Custom_From_ImpulseResponse,
        Custom_From_FrequencyResponse
    }

    public class SourceResponseVM : INotifyPropertyChanged
    {
        string name = "Empty";
        /// <summary>
        /// Only "FrequencyResponse" selects the frequency-response data in GetSourceResponse; this
        /// default and any other value fall through to the impulse-response data.
        /// </summary>
        string responseType = "ImpulseResponse";
        string impulseRespFile = string.Empty;
        bool impulseRespDBScaleEnabled = false;
        double impulseRespWindowStart = 5;
        double impulseRespWindowStartMin = -0.01;
        double impulseRespWindowStartMax = 45.34;
        double impulseRespWindowLength = 5;
        bool impulseRespApplyWindowingEnabled = true;
        int sampleRate = 48000;
        string frequencyRespFile = string.Empty;
        double frequencyRespOffsetGain = 0;
        double frequencyRespSmoothingOctaves = 6.0;
        /// <summary>
        /// Left null until assigned; UpdateGraphPoints checks for that.
        /// </summary>
        ChartValues<ObservablePoint> graphPoints;

        public event PropertyChangedEventHandler PropertyChanged;
        public event EventHandler ProcessViewModel;

        public string Name
        {
            get { return name; }
            set
            {
                name = value;
                OnPropertyChanged("Name");
            }
        }

        public int SampleRate
        {
            get { return sampleRate; }
            set
            {
                sampleRate = value;
                OnPropertyChanged("SampleRate");
            }
        }

        public string ResponseType
        {
            get { return responseType; }
            set
            {
                responseType = value;
                OnPropertyChanged("ResponseType");
            }
        }

        public string ImpulseRespFile
        {
            get { return impulseRespFile; }
            set
            {
                impulseRespFile = value;
                OnPropertyChanged("ImpulseRespFile");
            }
        }

        public bool ImpulseRespDBScaleEnabled
        {
            get { return impulseRespDBScaleEnabled; }
            set
            {
                impulseRespDBScaleEnabled = value;
                OnPropertyChanged("ImpulseRespDBScaleEnabled");
            }
        }

        public double ImpulseRespWindowStart
        {
            get { return impulseRespWindowStart; }
            set
            {
                // Assigning the current value does nothing, so the markers are not redrawn
                // needlessly.
                if(impulseRespWindowStart != value)
                {
                    impulseRespWindowStart = value;
                    OnPropertyChanged("ImpulseRespWindowStart");
                    UpdateGraphPoints();
                }
            }
        }

        public double ImpulseRespWindowStartMin
        {
            get { return impulseRespWindowStartMin; }
            set 
            {
                // Stored rounded to two decimals, so 45.3449 becomes 45.34; WindowStartMax does
                // the same.
                impulseRespWindowStartMin = Math.Round(value, 2);
                OnPropertyChanged("ImpulseRespWindowStartMin");
            }
        }

        public double ImpulseRespWindowStartMax
        {
            get { return impulseRespWindowStartMax; }
            set 
            {
                impulseRespWindowStartMax = Math.Round(value, 2);
                OnPropertyChanged("ImpulseRespWindowStartMax");
            }
        }

        public double ImpulseRespWindowLength
        {
            get { return impulseRespWindowLength; }
            set
            {
                // Negative lengths are clamped to 0, so the end marker can never sit before the
                // start marker.
                double val = value < 0 ? 0 : value;
                if(impulseRespWindowLength != val)
                {
                    impulseRespWindowLength = val;
                    OnPropertyChanged("ImpulseRespWindowLength");
                    UpdateGraphPoints();
                }
            }
        }

        public bool ImpulseRespApplyWindowingEnabled
        {
            get { return impulseRespApplyWindowingEnabled; }
            set
            {
                impulseRespApplyWindowingEnabled = value;
                OnPropertyChanged("ImpulseRespApplyWindowingEnabled");
            }
        }

        public string FrequencyRespFile
        {
            get { return frequencyRespFile; }
            set
            {
                frequencyRespFile = value;
                OnPropertyChanged("FrequencyRespFile");
            }
        }

        public double FrequencyRespOffsetGain
        {
            get { return frequencyRespOffsetGain; }
            set
            {
                frequencyRespOffsetGain = value;
                OnPropertyChanged("FrequencyRespOffsetGain");
            }
        }

        public double FrequencyRespSmoothingOctaves
        {
            get { return frequencyRespSmoothingOctaves; }
            set
            {
                frequencyRespSmoothingOctaves = value;
                OnPropertyChanged("FrequencyRespSmoothingOctaves");
            }
        }

        /// <summary>
        /// Plain auto-properties: replacing either one raises no PropertyChanged;
        /// NotifyFrequencyResponseUpdate is the explicit way to signal a change.
        /// </summary>
        public ImpulseResponse ImpulseResponse { get; set; }

        public FreqResponse FrequencyResponse { get; set; }

        public ChartValues<ObservablePoint> GraphPoints
        {
            get { return graphPoints; }
            set
            {
                graphPoints = value;
                OnPropertyChanged("GraphPoints");
            }
        }

        [JsonIgnore]
        public Func<double, string> FormatterX
        {
            get
            {
                // Turns a log-scale axis value back into hertz; 2.5 shows as 316.
                return value => (Math.Pow(10, value)).ToString("N0");
            }
        }

        [JsonIgnore]
        public Func<double, string> FormatterY
        {
            get
            {
                // Shows one decimal followed by the text "mS"; 2.34 shows as "2.3 mS".
                return value => value.ToString("0.0 mS");
            }
        }

        /// <summary>
        /// Going through the Name setter raises PropertyChanged, but nothing can be subscribed yet.
        /// </summary>
        public SourceResponseVM(string name)
        {
            Name = name;
        }

        public void ProcessVM()
        {
            ProcessViewModel?.Invoke(this, new EventArgs());
        }

        /// <summary>
        /// Always returns a new collection, which is empty when the selected data is missing.
        /// </summary>
        public ChartValues<AutoEQPoint> GetSourceResponse()
        {
            ChartValues<AutoEQPoint> points = new ChartValues<AutoEQPoint>();
            // The comparison is exact and case-sensitive.
            if(this.ResponseType == "FrequencyResponse")
            {
                if(FrequencyResponse != null && FrequencyResponse.Frequency != null)
                {
                    for (int i = 0; i < FrequencyResponse.Frequency.Length; i++)
                    {
                        // Indexes Response using the length of Frequency, so Response needs at
                        // least as many entries.
                        points.Add(new AutoEQPoint(FrequencyResponse.Frequency[i], FrequencyResponse.Response[i]));
                    }
                }
            }
            else
            {
                if(this.ImpulseResponse != null && this.ImpulseResponse.Frequencies != null)
                {
                    for (int i = 0; i < ImpulseResponse.Frequencies.Length; i++)
                    {
                        // The same rule applies here: FrequencyResponse needs at least as many
                        // entries as Frequencies.
                        points.Add(new AutoEQPoint(ImpulseResponse.Frequencies[i], ImpulseResponse.FrequencyResponse[i]));
                    }
                }
            }
            return points;
        }

        /// <summary>
        /// Raises a change under the name "FrequencyPlot", which is not a property of this class,
        /// so only listeners that check for that name react.
        /// </summary>
        public void NotifyFrequencyResponseUpdate()
        {
            OnPropertyChanged("FrequencyPlot");
        }

        void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        void UpdateGraphPoints()
        {
            // Anything other than exactly two points is left untouched. With start 5 and length 5,
            // the markers are set to X 5 and X 10.
            if(GraphPoints != null && GraphPoints.Count == 2)
            {
                GraphPoints[0].X = impulseRespWindowStart;
                GraphPoints[1].X = impulseRespWindowStart + impulseRespWindowLength;
                OnPropertyChanged("GraphPoints");
            }
        }
    }
}
