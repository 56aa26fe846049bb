/*
 * Compact WAV player panel and the view model it shares with a pop-out WavPlayerWindow. The panel
 * creates one WavPlayerViewModel, binds to it, and passes that same instance to the window, so
 * both views read and write the same state. The play/pause and stop handlers set Play, which
 * writes the PlayerState text "PLAYING" or "PAUSED"; later clicks read that text back to pick the
 * next action and image. Plugin settings can be pushed into the view model by property name
 * through reflection, and CloseAllActivePopups closes the window.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media.Imaging;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.TypeDefinitions.Events;
using Microsoft.Win32;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.Sources.WavPlayer
{
    /// <summary>
    /// Interaction logic for WavPlayerMinimized.xaml
    /// </summary>
    public partial class WavPlayerContentBox : UserControl, IMinimizedViewActions
    {
        #region Fields
        /// <summary>
        /// Holds the last window opened from this panel; it is null until the first open and is
        /// never cleared, even after the window closes.
        /// </summary>
        public WavPlayerWindow WPW;
        #endregion

        #region Properties
        public WavPlayerViewModel viewModel { get; set; }
        #endregion
        public WavPlayerContentBox()
        {
            InitializeComponent();
            viewModel = new WavPlayerViewModel();
            DataContext = viewModel;
        }

        /// <summary>
        /// An existing window counts as open only while IsLoaded is true, so a closed window lets a
        /// new one be created on the same viewModel, while a second click on an open one does
        /// nothing.
        /// </summary>
        private void btnWav_Click(object sender, RoutedEventArgs e)
        {
            //this code checks it is already open or not and shows the content
            if (WPW != null && WPW.IsLoaded == true)
            { return; }
            DataContext = viewModel;

            WPW = new WavPlayerWindow(viewModel);
            WPW.Show();


        }
        /// <summary>
        /// The action depends on the current PlayerState: from "PAUSED" it shows the pause image
        /// and starts playing, and from "PLAYING" it shows the play image and pauses. Any other
        /// state text leaves both the image and Play unchanged.
        /// </summary>
        private void PlayPauseButton_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (viewModel.PlayerState == "PAUSED")
            {
                // The pack URI loads the image from the resources of the assembly named in the
                // path.
                PlayPauseButton.Source = new BitmapImage(new Uri(@"pack://application:,,,/VelveRel;component/Algorithms/Sources/WavPlayer/PauseButton.png", UriKind.RelativeOrAbsolute));
                viewModel.Play = true;
            }
            else if (viewModel.PlayerState == "PLAYING")
            {
                PlayPauseButton.Source = new BitmapImage(new Uri(@"pack://application:,,,/VelveRel;component/Algorithms/Sources/WavPlayer/PlayButton.png", UriKind.RelativeOrAbsolute));
                viewModel.Play = false;
            }
        }
        /// <summary>
        /// Picks the image from the current IsLoopbackEnabled: the pressed image when it is off,
        /// the plain one when it is on. The flag itself is only read here.
        /// </summary>
        private void resetButton_Click(object sender, RoutedEventArgs e)
        {
            //this condition will activate wne we click the button to enable loopback functionality
            if (!viewModel.IsLoopbackEnabled)
            {
                resetButtonImg.Source = new BitmapImage(new Uri(@"pack://application:,,,/VelveRel;component/Algorithms/Sources/WavPlayer/ResetButtonPressed.png", UriKind.RelativeOrAbsolute));
            }
            //when it is already enabled then this condition will be activated
            else if (viewModel.IsLoopbackEnabled)
            {
                resetButtonImg.Source = new BitmapImage(new Uri(@"pack://application:,,,/VelveRel;component/Algorithms/Sources/WavPlayer/resetButton.png", UriKind.RelativeOrAbsolute));
            }

        }

        /// <summary>
        /// Stop acts only while "PLAYING": it pauses through Play and restores the play image. When
        /// the player is already paused, the click changes nothing.
        /// </summary>
        private void btnStop_Click(object sender, RoutedEventArgs e)
        {
            if (viewModel.PlayerState == "PLAYING")//when the player is in PLAYING state and we press stop then this condition will be triggered
            {
                viewModel.Play = false;
                PlayPauseButton.Source = new BitmapImage(new Uri(@"pack://application:,,,/VelveRel;component/Algorithms/Sources/WavPlayer/PlayButton.png", UriKind.RelativeOrAbsolute));
            }
        }
        /// <summary>
        /// Closes the window if one was ever created. The reference stays set, and the IsLoaded
        /// check in btnWav_Click then allows a fresh window to be opened.
        /// </summary>
        public void CloseAllActivePopups()
        {
            if (WPW != null)
            {
                WPW.Close();
            }

        }

    }
    /// <summary>
    /// Player settings shared by the compact panel and the pop-out window; notifications carry
    /// the property name.
    /// </summary>
    public class WavPlayerViewModel : INotifyPropertyChanged
    {
        #region events
        public event PropertyChangedEventHandler PropertyChanged;

        #endregion

        #region Fields
        /// <summary>
        /// Holds the exact texts "PLAYING" or "PAUSED" that the panel's handlers compare against.
        /// </summary>
        private string playerState;
        private string loopbackIcon;
        private bool isLoopbackEnabled;
        private bool play;
        private double pitchShiftingFactor;
        private string audioFileFormat;
        private int bitsPerSample;
        private int sampleToStart;
        private string fileType;
        private string wavFile;

        #endregion

        #region Properties
        public string PlayerState
        {
            get
            {
                return playerState;
            }
            set
            {
                // Only a real change raises a notification; the notified name is "PlayerState".
                if (value != playerState)
                {
                    playerState = value;
                    _notifyPropertyChange("PlayerState");
                }
            }
        }
        /// <summary>
        /// The setter notifies "Play" on every assignment, after PlayerState has been updated. For
        /// example, setting true from a paused state raises "PlayerState" and then "Play".
        /// </summary>
        public bool Play
        {
            get
            {
                return play;

            }
            set
            {
                play = value;
                if (value == true)
                {
                    PlayerState = "PLAYING";

                }
                else
                {
                    PlayerState = "PAUSED";


                }
                _notifyPropertyChange("Play");
            }
        }
        /// <summary>
        /// Setting the flag also picks the icon file name, which notifies only when the name
        /// differs, and then always notifies "IsLoopbackEnabled".
        /// </summary>
        public bool IsLoopbackEnabled
        {
            get
            {
                return isLoopbackEnabled;
            }
            set
            {
                isLoopbackEnabled = value;

                if (value == true)
                {
                    LoopbackIcon = "ResetButtonPressed.png";
                }
                else
                {
                    LoopbackIcon = "resetButton.png";
                }
                _notifyPropertyChange("IsLoopbackEnabled");
            }
        }
        public string LoopbackIcon
        {
            get
            {
                return loopbackIcon;
            }
            set
            {
                if (value != loopbackIcon)
                {
                    loopbackIcon = value;
                    _notifyPropertyChange("LoopbackIcon");
                }
            }
        }
        public double PitchShiftingFactor
        {
            get
            {
                return pitchShiftingFactor;
            }
            set
            {
                if (value != pitchShiftingFactor)
                {
                    pitchShiftingFactor = value;
                    _notifyPropertyChange("PitchShiftingFactor");
                }
            }
        }
        /// <summary>
        /// A real format change also sets BitsPerSample to 3. That setter notifies first if it
        /// changes the value, and "AudioFileFormat" is notified afterwards.
        /// </summary>
        public string AudioFileFormat
        {
            get
            {
                return audioFileFormat;
            }
            set
            {
                if (value != audioFileFormat)
                {

                    audioFileFormat = value;
                    BitsPerSample = 3;
                    _notifyPropertyChange("AudioFileFormat");
                }
            }
        }
        public int BitsPerSample
        {
            get
            {
                return bitsPerSample;
            }
            set
            {
                if (value != bitsPerSample)
                {
                    bitsPerSample = value;
                    _notifyPropertyChange("BitsPerSample");
                }
            }
        }
        public int SampleToStart
        {
            get
            {
                return sampleToStart;
            }
            set
            {
                if (value != sampleToStart)
                {
                    sampleToStart = value;
                    _notifyPropertyChange("SampleToStart");
                }
            }
        }
        /// <summary>
        /// FileType and WavFile notify on every assignment, unlike the compare-first setters above.
        /// </summary>
        public string FileType
        {
            get
            {
                return fileType;
            }
            set
            {
                fileType = value;
                _notifyPropertyChange("FileType");
            }

        }
        public string WavFile
        {
            get
            {
                return wavFile;
            }
            set
            {
                wavFile = value;
                _notifyPropertyChange("WavFile");
            }
        }
        #endregion
        //Methods
        private void _notifyPropertyChange(string propertyName)
        {
            if (this.PropertyChanged != null)
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
        /// <summary>
        /// The name must match a public property exactly; an unknown name makes SingleOrDefault
        /// return null and the call does nothing. Int properties go through Convert.ToInt32, so
        /// "48000" becomes 48000, 2.5 becomes 2 (midpoints round to even) and null becomes 0. Any
        /// other property is assigned the value as given, so its type must already fit. Values pass
        /// through the normal setters, so side effects such as Play updating PlayerState, and all
        /// notifications, still happen.
        /// </summary>
        public void ConfigureUIPropertiesFromPluginPropertiesOnLoad(string objectNameToUpdate, object pluginPropertyValue)
        {
            var propertyInfo = this.GetType().GetProperties()
                .SingleOrDefault(x => x.Name == objectNameToUpdate);
            if (propertyInfo != null)
            {
                 if (propertyInfo.PropertyType == typeof(int))
                {
                    propertyInfo.SetValue(this, Convert.ToInt32(pluginPropertyValue));
                }
                else
                {
                    propertyInfo.SetValue(this, pluginPropertyValue);
                }
            }
        }
        
        public WavPlayerViewModel()
        {
            // Fields are written directly, so construction raises no notifications. Play stays
            // false, which agrees with the "PAUSED" state, while SampleToStart starts at 0 and
            // WavFile at null.
            playerState = "PAUSED";
            loopbackIcon = "resetButton.png";
            pitchShiftingFactor = 1.0;
            audioFileFormat = "Signed - 16 Bits";
            bitsPerSample = 3;
            fileType = "wav";


        }

    }
}
