/*
 * Holds the settings of a four-band crossover: the three edge frequencies between bands, plus a
 * gain, a cross-link flag and filter types for each band. Each shared edge exists as two
 * properties, the upper edge of one band and the lower edge of the next. Setting either one writes
 * both fields, moves two chart points to the new X and raises both names. Notifications use the
 * AlgorithmParameters keys rather than nameof, so listeners get plugin parameter names. A
 * reflection-based loader maps stored plugin values onto these properties by name, converting
 * integers to flags or filter-type strings.
 */
using LiveCharts;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Reflection;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.DynamicProcessors.RMS4BandCompressorInternals
{
    /// <summary>
    /// GraphPoints is not created by the constructor. It must hold at least six points before any
    /// edge frequency is set to a new value, because the edge setters index points 0 to 5.
    /// </summary>
    public class XoverFilter : INotifyPropertyChanged
    {
        private double lowFrequency;
        private bool lowCrossLinkGain;
        public bool LowCrossLinkGain
        {
            get { return lowCrossLinkGain; }
            set
            {
                if (lowCrossLinkGain != value)
                {
                    lowCrossLinkGain = value;
                    NotifyPropertyChange(AlgorithmParameters.XOVER_LOW_CROSSLINK_GAIN);
                }
            }
        }

        private double mid1LowFrequency;
        private bool mid1CrossLinkGain;
        public bool Mid1CrossLinkGain
        {
            get { return mid1CrossLinkGain; }
            set
            {
                if (mid1CrossLinkGain != value)
                {
                    mid1CrossLinkGain = value;
                    NotifyPropertyChange(AlgorithmParameters.XOVER_MID1_CROSSLINK_GAIN);
                }
            }
        }

        private double mid1HighFrequency;
        private bool mid2CrossLinkGain;
        public bool Mid2CrossLinkGain
        {
            get { return mid2CrossLinkGain; }
            set
            {
                if (mid2CrossLinkGain != value)
                {
                    mid2CrossLinkGain = value;
                    NotifyPropertyChange(AlgorithmParameters.XOVER_MID2_CROSSLINK_GAIN);
                }
            }
        }

        private double mid2LowFrequency;
        private bool highCrossLinkGain;
        public bool HighCrossLinkGain
        {
            get { return highCrossLinkGain; }
            set
            {
                if (highCrossLinkGain != value)
                {
                    highCrossLinkGain = value;
                    NotifyPropertyChange(AlgorithmParameters.XOVER_HIGH_CROSSLINK_GAIN);
                }
            }
        }

        private double mid2HighFrequency;
        public double LowFrequency
        {
            get { return lowFrequency; }
            set
            {
                // The test checks only lowFrequency, which is enough because every setter writes
                // lowFrequency and mid1LowFrequency together.
                if (value == lowFrequency)
                {
                    return;
                }
                else
                {
                    // The low/mid1 edge sits at points 0 and 1; both get the same X, so the chart
                    // shows a vertical step at the crossover. Both parameter keys are raised, so
                    // each band's listener sees the change.
                    lowFrequency = value;
                    mid1LowFrequency = value;
                    ((RMS4Point)GraphPoints[0]).X = value;
                    ((RMS4Point)GraphPoints[1]).X = value;

                    NotifyPropertyChange(AlgorithmParameters.XOVER_LOWFREQ);
                    NotifyPropertyChange(AlgorithmParameters.XOVER_MID1LOWFREQ);
                }
            }
        }

        public double Mid1LowFrequency
        {
            get { return mid1LowFrequency; }
            set
            {
                // Delegates to LowFrequency, so setting the edge from either band gives the same
                // result. For example, setting Mid1LowFrequency to 50 makes both getters return 50
                // and moves points 0 and 1.
                LowFrequency = value;
            }
        }

        public double Mid1HighFrequency
        {
            get { return mid1HighFrequency; }
            set
            {
                if (value == mid1HighFrequency)
                {
                    return;
                }
                else
                {
                    // The mid1/mid2 edge uses points 2 and 3 and raises both band keys, in the
                    // same way as the low edge.
                    mid1HighFrequency = value;
                    mid2LowFrequency = value;
                    ((RMS4Point)GraphPoints[2]).X = value;
                    ((RMS4Point)GraphPoints[3]).X = value;

                    NotifyPropertyChange(AlgorithmParameters.XOVER_MID1HIGHFREQ);
                    NotifyPropertyChange(AlgorithmParameters.XOVER_MID2LOWFREQ);
                }
            }
        }

        public double Mid2LowFrequency
        {
            get { return mid2LowFrequency; }
            set
            {
                // Delegates to Mid1HighFrequency, which keeps the shared edge in a single code
                // path.
                Mid1HighFrequency = value;
            }
        }

        public double Mid2HighFrequency
        {
            get { return mid2HighFrequency; }
            set
            {
                // Delegates to HighFrequency. In this pair the lower band's property forwards to
                // the upper one, the reverse of the other two pairs.
                HighFrequency = value;
            }
        }

        private double highFrequency;
        public double HighFrequency
        {
            get { return highFrequency; }
            set
            {
                if (value == highFrequency)
                {
                    return;
                }
                else
                {
                    // The mid2/high edge moves points 4 and 5. Here the mid2 key is raised before
                    // the high key.
                    mid2HighFrequency = value;
                    highFrequency = value;
                    ((RMS4Point)GraphPoints[4]).X = value;
                    ((RMS4Point)GraphPoints[5]).X = value;

                    NotifyPropertyChange(AlgorithmParameters.XOVER_MID2HIGHFREQ);
                    NotifyPropertyChange(AlgorithmParameters.XOVER_HIGHFREQ);
                }
            }
        }

        private double lowGain;
        public double LowGain
        {
            get { return lowGain; }
            set
            {
                if (value == lowGain)
                {
                    return;
                }
                else
                {
                    lowGain = value;
                    NotifyPropertyChange(AlgorithmParameters.XOVER_LOWGAIN);
                }
            }
        }

        private double mid1Gain;
        public double Mid1Gain
        {
            get { return mid1Gain; }
            set
            {
                if (value == mid1Gain)
                {
                    return;
                }
                else
                {
                    mid1Gain = value;
                    NotifyPropertyChange(AlgorithmParameters.XOVER_MID1GAIN);
                }
            }
        }

        private double mid2Gain;
        public double Mid2Gain
        {
            get { return mid2Gain; }
            set
            {
                if (value == mid2Gain)
                {
                    return;
                }
                else
                {
                    mid2Gain = value;
                    NotifyPropertyChange(AlgorithmParameters.XOVER_MID2GAIN);
                }
            }
        }

        private double highGain;
        public double HighGain
        {
            get { return highGain; }
            set
            {
                if (value == highGain)
                {
                    return;
                }
                else
                {
                    highGain = value;
                    NotifyPropertyChange(AlgorithmParameters.XOVER_HIGHGAIN);
                }
            }
        }

        private string lowFilterType;
        public string LowFilterType
        {
            get { return lowFilterType; }
            set
            {
                // This uses != where the other filter-type setters return early on ==; both skip
                // unchanged values in the same way.
                if (lowFilterType != value)
                {
                    lowFilterType = value;
                    NotifyPropertyChange(AlgorithmParameters.XOVER_LOWFILTTYPE);
                }
            }
        }

        private string mid1LowFilterType;
        public string Mid1LowFilterType
        {
            get { return mid1LowFilterType; }
            set
            {
                if (value == mid1LowFilterType)
                {
                    return;
                }
                else
                {
                    mid1LowFilterType = value;
                    NotifyPropertyChange(AlgorithmParameters.XOVER_MID1LOWFILTTYPE);
                }
            }
        }

        private string mid1HighFilterType;
        public string Mid1HighFilterType
        {
            get { return mid1HighFilterType; }
            set
            {
                if (value == mid1HighFilterType)
                {
                    return;
                }
                else
                {
                    mid1HighFilterType = value;
                    NotifyPropertyChange(AlgorithmParameters.XOVER_MID1HIGHFILTTYPE);
                }
            }
        }

        private string mid2LowFilterType;
        public string Mid2LowFilterType
        {
            get { return mid2LowFilterType; }
            set
            {
                if (value == mid2LowFilterType)
                {
                    return;
                }
                else
                {
                    mid2LowFilterType = value;
                    NotifyPropertyChange(AlgorithmParameters.XOVER_MID2LOWFILTTYPE);
                }
            }
        }

        private string mid2HighFilterType;
        public string Mid2HighFilterType
        {
            get { return mid2HighFilterType; }
            set
            {
                if (value == mid2HighFilterType)
                {
                    return;
                }
                else
                {
                    mid2HighFilterType = value;
                    NotifyPropertyChange(AlgorithmParameters.XOVER_MID2HIGHFILTTYPE);
                }
            }
        }

        private string highFilterType;
        public string HighFilterType
        {
            get { return highFilterType; }
            set
            {
                if (value == highFilterType)
                {
                    return;
                }
                else
                {
                    highFilterType = value;
                    NotifyPropertyChange(AlgorithmParameters.XOVER_HIGHFILTTYPE);
                }
            }
        }

        private ChartValues<RMS4Point> graphPoints;
        public ChartValues<RMS4Point> GraphPoints
        {
            get { return graphPoints; }
            set
            {
                if (graphPoints != value)
                {
                    graphPoints = value;
                    NotifyPropertyChange(nameof(GraphPoints));
                }
            }
        }

        /// <summary>
        /// Callbacks that turn axis values into label text for the chart; they are stored and
        /// announced, never called here.
        /// </summary>
        private Func<double, string> formatterX;
        public Func<double, string> FormatterX
        {
            get { return formatterX; }
            set
            {
                if (formatterX != value)
                {
                    formatterX = value;
                    NotifyPropertyChange(nameof(FormatterX));
                }
            }
        }

        private Func<double, string> formatterY;
        public Func<double, string> FormatterY
        {
            get { return formatterY; }
            set
            {
                if (formatterY != value)
                {
                    formatterY = value;
                    NotifyPropertyChange(nameof(FormatterY));
                }
            }
        }

        private double crossoverBase;
        public double Base
        {
            get { return crossoverBase; }
            set
            {
                if (crossoverBase != value)
                {
                    crossoverBase = value;
                    NotifyPropertyChange(nameof(Base));
                }
            }
        }

        /// <summary>
        /// The position of each entry is its stored plugin code:
        /// ConfigureUIPropertiesFromPluginPropertiesOnLoad turns an integer into a string by
        /// indexing this list. Reordering or inserting entries changes what stored values mean.
        /// </summary>
        private readonly List<string> filterTypes;
        public List<string> FilterTypes
        {
            get { return filterTypes; }
        }

        public XoverFilter()
        {
            // Defaults go straight into the fields, so no events fire and GraphPoints is not
            // touched. Each shared edge starts with matching paired values: 40, 600 and 8000.
            lowFrequency = 40;
            mid1LowFrequency = 40;
            mid1HighFrequency = 600;
            mid2LowFrequency = 600;
            mid2HighFrequency = 8000;
            highFrequency = 8000;
            lowFilterType = "N/A";
            mid1LowFilterType = "N/A";
            mid1HighFilterType = "N/A";
            mid2LowFilterType = "N/A";
            mid2HighFilterType = "N/A";
            highFilterType = "N/A";
            filterTypes = new List<string>()
            {
                "All-Pass",
                "N/A",
                "6 dB 1-pole HPF",
                "6 dB 1-pole LPF",
                "12 dB BW 2-pole HPF",
                "12 dB BW 2-pole LPF",
                "24 dB BW 4-pole HPF",
                "24 dB BW 4-pole LPF",
                "36 dB BW 6-pole HPF",
                "36 dB BW 6-pole LPF"
            };
        }

        /// <summary>
        /// Applies one stored plugin value to the public property whose name exactly matches
        /// objectNameToUpdate. An unknown name is ignored. Values are written through the setters,
        /// so linked fields, graph points and notifications update just as they would from the UI.
        /// </summary>
        public void ConfigureUIPropertiesFromPluginPropertiesOnLoad(string objectNameToUpdate, object pluginPropertyValue)
        {
            PropertyInfo targetPropNameToUpdate = GetType().GetProperties().SingleOrDefault(x => x.Name == objectNameToUpdate);
            if (targetPropNameToUpdate != null)
            {
                // Flags are stored as integers: the value is converted to Int32 first, then any
                // non-zero number becomes true. For example, "1" or 1 gives true and 0 gives
                // false.
                if (targetPropNameToUpdate.PropertyType == typeof(Boolean))
                {
                    targetPropNameToUpdate.SetValue(this, Convert.ToBoolean(Convert.ToInt32(pluginPropertyValue)));
                }
                else if (objectNameToUpdate.Contains(AlgorithmParameters.XOVER_LOWFILTTYPE)
                    || objectNameToUpdate.Contains(AlgorithmParameters.XOVER_MID1HIGHFILTTYPE)
                    || objectNameToUpdate.Contains(AlgorithmParameters.XOVER_MID2HIGHFILTTYPE)
                    || objectNameToUpdate.Contains(AlgorithmParameters.XOVER_HIGHFILTTYPE))
                {
                    // The stored integer is an index into FilterTypes. For example, 4 selects "12
                    // dB BW 2-pole HPF" and 1 selects "N/A". An index outside 0 to 9 makes the
                    // list indexer throw.
                    targetPropNameToUpdate.SetValue(this, FilterTypes[(Convert.ToInt32(pluginPropertyValue, CultureInfo.InvariantCulture))]);
                }
                else if (objectNameToUpdate.Contains(AlgorithmParameters.XOVER_GRAPHPOINTS))
                {
                }
                else
                {
                    // The raw value is passed to reflection unchanged, so its runtime type must
                    // already fit the property (for example, a double for a frequency or gain).
                    // Otherwise SetValue throws.
                    targetPropNameToUpdate.SetValue(this, pluginPropertyValue);
                }
            }
        }
        
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Takes an AlgorithmParameters key or a property name; all subscribers receive whichever
        /// string is passed.
        /// </summary>
        private void NotifyPropertyChange(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
