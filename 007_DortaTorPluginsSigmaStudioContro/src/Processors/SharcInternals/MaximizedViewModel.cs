/*
 * Backs a settings panel with properties that raise PropertyChanged: build mode, a Yes/No option
 * with its caption, toolchain, three boolean switches and audio mode, plus fixed choice lists for
 * the selectors. ConfigureUIFromPlugin lets outside code assign any public property by name
 * through reflection. Its setters then run and raise PropertyChanged just as they do for a direct
 * assignment.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SharcInternals
{
    public class MaximizedViewModel : INotifyPropertyChanged
    {
        private void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
        public event PropertyChangedEventHandler PropertyChanged;
        #region Members
        #region Build Mode UI Members
        private string _ADSP214XX_PROCESSOR_BUILDMODE;

        /// <summary>
        /// Unlike the other setters here, this one raises PropertyChanged even when the same value
        /// is assigned again.
        /// </summary>
        public string ADSP214XX_PROCESSOR_BUILDMODE
        {
            get => _ADSP214XX_PROCESSOR_BUILDMODE;
            set
            {
                _ADSP214XX_PROCESSOR_BUILDMODE = value; 
                OnPropertyChanged(nameof(ADSP214XX_PROCESSOR_BUILDMODE));
            }
        }

        /// <summary>
        /// Every read returns a new list, and the audio mode list behaves the same way.
        /// </summary>
        public List<string> ADSP214XX_PROCESSOR_BUILDMODE_LIST => new List<string>() {"Debug", "Release"};
        #endregion
        #region Enable IPA UI Members

        private bool _ADSP214XX_PROCESSOR_ENABLEIPA = false;
        private string _ADSP214XX_PROCESSOR_ENABLEIPA_Text = "No";

        /// <summary>
        /// The caption is only written when the value actually changes; it starts as the caption
        /// of false.
        /// </summary>
        public bool ADSP214XX_PROCESSOR_ENABLEIPA
        {
            get => _ADSP214XX_PROCESSOR_ENABLEIPA;
            set
            {
                // The caption is assigned before the field, so its change event comes before this
                // property's; for example, true gives "Yes".
                if (_ADSP214XX_PROCESSOR_ENABLEIPA != value)
                {
                    ADSP214XX_PROCESSOR_ENABLEIPA_Text = Enum_YesNo()[value];
                    _ADSP214XX_PROCESSOR_ENABLEIPA     = value;
                    OnPropertyChanged(nameof(ADSP214XX_PROCESSOR_ENABLEIPA));
                }
            }
        }

        public string ADSP214XX_PROCESSOR_ENABLEIPA_Text
        {
            get => _ADSP214XX_PROCESSOR_ENABLEIPA_Text;
            set
            {
                _ADSP214XX_PROCESSOR_ENABLEIPA_Text = value; 
                OnPropertyChanged(nameof(ADSP214XX_PROCESSOR_ENABLEIPA_Text));
            }
        }

        /// <summary>
        /// Built fresh on each call with both bool keys present, so the lookup above finds an entry
        /// for either value.
        /// </summary>
        private Dictionary<bool, string> Enum_YesNo()
        {
            return new Dictionary<bool, string>()
                   {
                       {false, "No"}, {true, "Yes"}
                   };
        }
        #endregion
        #region Tool chain UI Members
        private string _ADSP214XX_PROCESSOR_TOOLCHAIN;
        /// <summary>
        /// Starts null and is filled only through the public setter, which raises no
        /// PropertyChanged.
        /// </summary>
        private List<string> _ADSP214XX_PROCESSOR_TOOLCHAIN_List;

        public string ADSP214XX_PROCESSOR_TOOLCHAIN
        {
            get => _ADSP214XX_PROCESSOR_TOOLCHAIN;
            set
            {
                if (_ADSP214XX_PROCESSOR_TOOLCHAIN != value)
                {
                    _ADSP214XX_PROCESSOR_TOOLCHAIN = value;
                    OnPropertyChanged(nameof(ADSP214XX_PROCESSOR_TOOLCHAIN));
                }
            }
        }

        public List<string> ADSP214XX_PROCESSOR_TOOLCHAIN_List
        {
            get => _ADSP214XX_PROCESSOR_TOOLCHAIN_List;
            set => _ADSP214XX_PROCESSOR_TOOLCHAIN_List = value;
        }
        #endregion
        #region IO Channel UI Members

        /// <summary>
        /// Like the other two switches, this starts false and raises a change only when the value
        /// differs.
        /// </summary>
        private bool _ADSP214XX_PROCESSOR_IOCHANNELS = false;

        public bool ADSP214XX_PROCESSOR_IOCHANNELS
        {
            get => _ADSP214XX_PROCESSOR_IOCHANNELS;
            set
            {
                if (value != _ADSP214XX_PROCESSOR_IOCHANNELS)
                {
                    _ADSP214XX_PROCESSOR_IOCHANNELS = value;
                    OnPropertyChanged(nameof(ADSP214XX_PROCESSOR_IOCHANNELS));
                }
            }
        }
        #endregion
        #region Target Data Reception Mode UI Members
        private bool _ADSP214XX_PROCESSOR_TGTDATARECEP = false;

        public bool ADSP214XX_PROCESSOR_TGTDATARECEP
        {
            get => _ADSP214XX_PROCESSOR_TGTDATARECEP;
            set
            {
                if (value != _ADSP214XX_PROCESSOR_TGTDATARECEP)
                {
                    _ADSP214XX_PROCESSOR_TGTDATARECEP = value;
                    OnPropertyChanged(nameof(ADSP214XX_PROCESSOR_TGTDATARECEP));
                }
            }
        }
        #endregion
        #region Visual Audio IO UI Members
        private bool _ADSP214XX_PROCESSOR_VISA = false;

        public bool ADSP214XX_PROCESSOR_VISA
        {
            get => _ADSP214XX_PROCESSOR_VISA;
            set
            {
                if (value != _ADSP214XX_PROCESSOR_VISA)
                {
                    _ADSP214XX_PROCESSOR_VISA = value;
                    OnPropertyChanged(nameof(ADSP214XX_PROCESSOR_VISA));
                }
            }
        }
        #endregion
        #region Audio Mode UI Members
        /// <summary>
        /// Starts null, which matches neither entry of the audio mode list.
        /// </summary>
        private string _ADSP214XX_PROCESSOR_AUDIOMODE;

        public string ADSP214XX_PROCESSOR_AUDIOMODE
        {
            get => _ADSP214XX_PROCESSOR_AUDIOMODE;
            set
            {
                if (value != _ADSP214XX_PROCESSOR_AUDIOMODE)
                {
                    _ADSP214XX_PROCESSOR_AUDIOMODE = value;
                    OnPropertyChanged(nameof(ADSP214XX_PROCESSOR_AUDIOMODE));
                }
            }
        }

        public List<string> ADSP214XX_PROCESSOR_AUDIOMODE_List =>
            new List<string>() {"Legacy Mode", "New Mode"};
        #endregion

        /// <summary>
        /// This class declares no uint property, so a matching name always takes the plain SetValue
        /// branch. A value whose type differs from the property's, or the name of a getter-only
        /// list, throws. An unknown name does nothing.
        /// </summary>
        public void ConfigureUIFromPlugin(string objectNameToUpdate, object pluginPropertyObj)
        {
            // SingleOrDefault yields null for an unknown name; the match is exact and
            // case-sensitive.
            var property = GetType().GetProperties().SingleOrDefault(x => x.Name == objectNameToUpdate);
            // ReSharper disable once PossibleUnintendedReferenceComparison
            if (property != null)
            {
                if (property.GetMethod.ReturnType == typeof(uint))
                {
                    property.SetValue(this, Convert.ToUInt32(pluginPropertyObj, System.Globalization.CultureInfo.InvariantCulture));
                }
                else
                {
                    property.SetValue(this, pluginPropertyObj);
                }
            }
        }
        #endregion
    }
}
