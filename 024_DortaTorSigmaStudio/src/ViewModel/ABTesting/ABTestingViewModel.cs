/*
 * Runs a blind A/B comparison of two project presets. PlayPresets randomly chooses which preset
 * fills slot 1, activates it, and starts a timer whose ticks switch between the two presets at the
 * period set by TimeinSec. DisplayPreset stops the cycle and reveals which preset stood behind the
 * slot named in SelectedPreset. randomInt fixes the slot mapping for a run, isFirstPreset tracks
 * the active preset, and abTestingState gates both the tick handler and the reveal.
 */
using System;
using System.Collections.Generic;
using DortaTor.Components.Sdk;
using System.Windows;
using System.Windows.Threading;

namespace DortaTor.SigmaStudio.ViewModel.ABTesting
{
    public class ABTestingViewModel : ViewModelBase
    {
        private readonly ISdkFacade _sdkFacade;
        private string firstPreset;
        private string secondPreset;
        private double timeinsec;
        private DispatcherTimer timer;
        private string selectedPreset;
        private string displayPresetText;
        private string playingPreset;
        private readonly Random random;
        private readonly List<string> presetList;
        /// <summary>
        /// Random draw from the latest PlayPresets. Its parity decides the mapping: even means
        /// FirstPreset fills slot 1, and odd means SecondPreset does.
        /// </summary>
        private int randomInt;
        /// <summary>
        /// True between PlayPresets and DisplayPreset. While it is false, timer ticks do nothing
        /// and DisplayPreset returns at once.
        /// </summary>
        private bool abTestingState;
        private bool isFirstPreset;

        public List<string> PresetList { get { return presetList; } }

        public string FirstPreset
        {
            get{ return firstPreset; }

            set
            {
                if (firstPreset != value)
                {
                    firstPreset = value;
                    NotifyPropertyChanged("FirstPreset");
                }
            }
        }

        public string SecondPreset
        {
            get { return secondPreset; }

            set
            {
                if (secondPreset != value)
                {
                    secondPreset = value;
                    NotifyPropertyChanged("SecondPreset");
                }
            }
        }

        public string SelectedPreset
        {
            get { return selectedPreset; }

            set
            {
                if (selectedPreset != value)
                {
                    selectedPreset = value;
                    NotifyPropertyChanged("SelectedPreset");
                }
            }
        }

        public string DisplayPresetText
        {
            get
            {
                return displayPresetText;
            }

            set
            {
                if (displayPresetText != value)
                {
                    displayPresetText = value;
                    NotifyPropertyChanged("DisplayPresetText");
                }
            }
        }

        public string PlayingPreset
        {
            get
            {
                return playingPreset;
            }

            set
            {
                if (playingPreset != value)
                {
                    playingPreset = value;
                    NotifyPropertyChanged("PlayingPreset");
                }
            }
        }

        public double TimeinSec
        {
            get { return timeinsec; }

            set
            {
                if (timeinsec != value)
                {
                    timeinsec = value;
                    NotifyPropertyChanged("TimeinSec");
                    // The timer takes whole seconds only, and Convert.ToInt32 rounds to the
                    // nearest integer with ties to even, so 2.5 gives 2 s and 3.7 gives 4 s. The
                    // timer is created in the constructor, so it exists before this setter can
                    // run.
                    timer.Interval = new TimeSpan(0, 0, Convert.ToInt32(timeinsec));
                }
            }

        }
        public ABTestingViewModel()
        {
            firstPreset = string.Empty;
            secondPreset = string.Empty;
            timeinsec = 5.0;
            selectedPreset = "Preset 1";
            displayPresetText = string.Empty;
            playingPreset = string.Empty;
            randomInt = 99999;
            random = new Random();
            presetList = new List<string>();
            _sdkFacade = ViewModelGlobals.Manager.Create<ISdkFacade>();
            timer = new DispatcherTimer();
            timer.Interval = new TimeSpan(0, 0, Convert.ToInt32(timeinsec)); 
            timer.Tick += TimerTick;
            PlayingPreset = "Preset";
        }

        public void PopulateExistingPresets()
        {
            // With no open project, the list keeps whatever it held before.
            if (_sdkFacade.Project != null)
            {
                var projectPresetList = _sdkFacade.GetProjectPresets();
                presetList.Clear();
                foreach (var presetName in projectPresetList)
                {
                    presetList.Add(presetName);
                }
            }
        }
        public void PlayPresets()
        {
            // Both presets must be chosen; otherwise nothing is activated and the test does not
            // start.
            if (string.IsNullOrEmpty(firstPreset) || string.IsNullOrEmpty(secondPreset))
            {
                return;
            }

            // Next(1000) yields 0 to 999. For example, 428 is even, so FirstPreset plays first,
            // while 77 is odd, so SecondPreset plays first.
            randomInt = random.Next(1000);

            _sdkFacade.LinkCompileDownload(false, null, DortaTor.TypeDefinitions.EApplicationEventType.LinkCompileDownload, null);

            if (randomInt % 2 == 0)
            {
                _sdkFacade.ActivatePreset(FirstPreset);
                isFirstPreset = true;
            }
            else
            {
                _sdkFacade.ActivatePreset(SecondPreset);
                isFirstPreset = false;
            }

            // The label names the slot rather than the preset, so it does not reveal which preset
            // is playing.
            PlayingPreset = "Playing Preset 1";
            timer.Start();
            abTestingState = true;
        }

        public void DisplayPreset()
        {
            if (!abTestingState)
            {
                return;
            }

            // Stopping first keeps a later tick from switching the preset after the reveal.
            timer.Stop();

            // Slot 1 holds whichever preset PlayPresets activated first. With randomInt 428,
            // "Preset 1" reveals FirstPreset and "Preset 2" reveals SecondPreset. Any other
            // selection leaves the text unchanged.
            if (SelectedPreset == "Preset 1")
            {
                DisplayPresetText = (randomInt % 2 == 0) ? FirstPreset : SecondPreset;
            }
            else if(SelectedPreset == "Preset 2")
            {
                DisplayPresetText = (randomInt % 2 == 0) ? SecondPreset : FirstPreset;
            }

            abTestingState = false;
            PlayingPreset = "Preset";

        }

        /// <summary>
        /// Each tick activates the preset that is not currently active and flips the slot label
        /// between 1 and 2. A label that is neither playing label is left as it is.
        /// </summary>
        private void TimerTick(Object c, EventArgs e)
        {

            if (!abTestingState)
            {
                return;
            }

            if (isFirstPreset)
            {
                _sdkFacade.ActivatePreset(SecondPreset);
                isFirstPreset = false;
            }
            else
            {
                _sdkFacade.ActivatePreset(FirstPreset);
                isFirstPreset = true;
            }

            if(PlayingPreset == "Playing Preset 1")
            {
                PlayingPreset = "Playing Preset 2";
            }
            else if(PlayingPreset == "Playing Preset 2")
            {
                PlayingPreset = "Playing Preset 1";
            }
        }
    }
}
