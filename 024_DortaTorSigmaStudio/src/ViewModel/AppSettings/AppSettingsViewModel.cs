/*
 * Presents application settings for binding and keeps them in step with the SDK facade's stored
 * settings. The constructor sets defaults on the fields, then FillAppSettings reads every stored
 * entry of each listed category and pushes it through the matching property setter. Most setters
 * store the value, write it back with UpdateAppSettings under a category and key, and raise a
 * change notification. PortNumber is the exception: its setter only stores the value, and the port
 * is saved under "Thrift" only when the ConfigurePortAddress command runs, which also builds a
 * scripting server on that port.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Windows.Input;
using DortaTor.Components.Sdk;
using DortaTor.SigmaStudio.Scripting;

namespace DortaTor.SigmaStudio.ViewModel.AppSettings
{
    public class AppSettingsViewModel : ViewModelBase
    {
        private readonly ISdkFacade _sdkFacade;
        private bool showRulers;
        private string canvasBackground;
        private readonly IList<string> _categories;
        private readonly ICollection<string> _backgroundThemes;
        private bool _autoExportOnCompile;
        private bool targetVerifyOnDownload;
        private bool _maximizeWindow;
        private bool _resizeEnable;
        private bool _rotateEnable;
        private bool _displayHelp;
        private int _portNumber;
        private ICommand _configurePortAddress;
        /// <summary>
        /// Maps each display label that a setter saves under to its property name, so
        /// FillAppSettings can route stored entries back. Keys that already equal a property name,
        /// such as ResizeEnable, need no entry here.
        /// </summary>
        private static readonly Dictionary<string, string> _settingLabels = new Dictionary<string, string>
        {
            { "Display Rulers", "ShowRulers" },
            { "Canvas Background", "CanvasBackground" },
            { "Auto Export on Compile", "AutoExportOnCompile" },
            { "Enable Target Verify on Download", "TargetVerifyOnDownload" },
            { "Maximize Window on Startup", "MaximizeWindow" },
            { "Display Help", "DisplayHelp" }
        };

        public bool ShowRulers
        {
            get { return showRulers; }
            set
            {
                if (showRulers != value)
                {
                    showRulers = value;
                    
                    // Saved and announced under the display label "Display Rulers", which
                    // _settingLabels maps back to ShowRulers on load.
                    _sdkFacade.UpdateAppSettings("User Interface", "Display Rulers", showRulers);
                    NotifyPropertyChanged("Display Rulers");
                }
            }
        }
        public string CanvasBackground
        {
            get { return canvasBackground; }
            set
            {
                if (canvasBackground != value)
                {
                    canvasBackground = value;
                    _sdkFacade.UpdateAppSettings("User Interface", "Canvas Background", canvasBackground);
                    NotifyPropertyChanged("Canvas Background");
                }
            }
        }

        public ICollection<string> BackgroundThemes
        {
            get { return _backgroundThemes; }
        }

        public bool ResizeEnable
        {
            get { return _resizeEnable; }
            set
            {
                // There is no equality check here, so every assignment, even of the same value,
                // writes the setting and raises the notification.
                _resizeEnable = value;
                _sdkFacade.UpdateAppSettings("User Interface", "ResizeEnable", _resizeEnable);
                NotifyPropertyChanged("ResizeEnable");

            }
        }

        public bool RotateEnable
        {
            get { return _rotateEnable; }
            set
            {
                // Same unconditional write as ResizeEnable.
                _rotateEnable = value;
                _sdkFacade.UpdateAppSettings("User Interface", "RotateEnable", _rotateEnable);
                NotifyPropertyChanged("RotateEnable");
            }
        }

        public bool AutoExportOnCompile
        {
            get { return _autoExportOnCompile; }
            set
            {
                if (_autoExportOnCompile != value)
                {
                    _autoExportOnCompile = value;
                    _sdkFacade.UpdateAppSettings("Alloy", "Auto Export on Compile", _autoExportOnCompile);
                    NotifyPropertyChanged("Auto Export on Compile");
                }
            }
        }

        public bool TargetVerifyOnDownload
        {
            get { return targetVerifyOnDownload; }
            set
            {
                if (targetVerifyOnDownload != value)
                {
                    targetVerifyOnDownload = value;
                    _sdkFacade.UpdateAppSettings("Alloy", "Enable Target Verify on Download", targetVerifyOnDownload);
                    NotifyPropertyChanged("Enable Target Verify on Download");
                }
            }
        }

        public bool MaximizeWindow
        {
            get { return _maximizeWindow; }
            set
            {
                if (_maximizeWindow != value)
                {
                    _maximizeWindow = value;
                    _sdkFacade.UpdateAppSettings("Startup Settings", "Maximize Window on Startup", _maximizeWindow);
                    NotifyPropertyChanged("Maximize Window on Startup");
                }
            }
        }

        public int PortNumber
        {
            get { return _portNumber; }
            set
            {
                // The value is only kept in memory here; it reaches the settings store when
                // ConfigurePortAddress runs.
                if (value != _portNumber)
                {
                    _portNumber = value;
                    NotifyPropertyChanged("PortNumber");
                }
            }
        }

        public ICommand ConfigurePortAddress
        {
            get
            {
                // The command is built once on first read and cached. Its CanExecute comes from
                // ValidatePortNumber, so the command is disabled for out-of-range ports.
                if (_configurePortAddress == null)
                {
                    _configurePortAddress = new RelayCommand(ExecuteNewPortAddress, CanExecuteNewPortAddress);
                }

                return _configurePortAddress;
            }
        }

        public bool DisplayHelp
        {
            get { return _displayHelp; }
            set
            {
                if (value != _displayHelp)
                {
                    _displayHelp = value;
                    _sdkFacade.UpdateAppSettings("Startup Settings", "Display Help", _displayHelp);
                    NotifyPropertyChanged("Display Help");
                }
            }
        }

        public AppSettingsViewModel()
        {
            // Defaults are written to the fields, bypassing the setters, so they are not saved to
            // the facade. Stored values loaded afterwards replace them.
            showRulers = true;
            canvasBackground = "White";
            targetVerifyOnDownload = true;
            _maximizeWindow = true;
            _resizeEnable = true;
            _rotateEnable = true;
            _displayHelp = true;
            _portNumber = 9090;
            // These are the categories FillAppSettings reads; "Thrift" holds PortNumber.
            _categories = new List<string>
            {
                "User Interface",
                "Thrift",
                "Startup Settings",
                "Alloy"
            };

            _backgroundThemes = new Collection<string>
            {
                "White",
                "Black"
            };

            // Must be assigned before FillAppSettings, because the setters it invokes call
            // _sdkFacade.
            _sdkFacade = ViewModelGlobals.Manager.Create<ISdkFacade>();

            FillAppSettings();

        }


        private void FillAppSettings()
        {
            // Example: an entry "Display Rulers" with value "False" maps to ShowRulers, a bool, so
            // Convert.ToBoolean gives false. The setter then saves it back, because it differs
            // from the default true. A stored value equal to the default causes no write in the
            // comparing setters.
            foreach (var category in _categories)
            {
                foreach (var entry in _sdkFacade.GetAppSettings(category))
                {
                    // Setting keys are matched against this class's property names, either directly
                    // (for example "PortNumber") or through the display label a setter saves under;
                    // all other keys are ignored.
                    string mappedName;
                    var propName = _settingLabels.TryGetValue(entry.Key, out mappedName) ? mappedName : entry.Key;
                    // Looks only at public instance properties. SingleOrDefault gives null for a
                    // key with no matching property, and that entry is skipped.
                    var prop = GetType().GetProperties().SingleOrDefault(x => x.Name == propName);
                    if (prop != null)
                    {
                        if (prop.PropertyType == typeof(int))
                        {
                            // Numeric and bool values are converted with the invariant culture, so
                            // stored text parses the same under any locale. Any other type, such
                            // as the string CanvasBackground, is assigned as stored.
                            prop.SetValue(this, Convert.ToInt32(entry.Value, CultureInfo.InvariantCulture));
                        }
                        else if (prop.PropertyType == typeof(uint))
                        {
                            prop.SetValue(this, Convert.ToUInt32(entry.Value, CultureInfo.InvariantCulture));
                        }
                        else if (prop.PropertyType == typeof(bool))
                        {
                            prop.SetValue(this, Convert.ToBoolean(entry.Value, CultureInfo.InvariantCulture));
                        }
                        else if (prop.PropertyType == typeof(double))
                        {
                            prop.SetValue(this, Convert.ToDouble(entry.Value, CultureInfo.InvariantCulture));
                        }
                        else
                        {
                            prop.SetValue(this, entry.Value);
                        }
                    }
                }
            }
        }

        private void OpenNewScriptingServer()
        {
            // A server is created for the current port, and then the port is saved under "Thrift"
            // so FillAppSettings restores it on the next load.
            var scriptingServer = new SdkFacadeThriftServer(PortNumber);
            _sdkFacade.UpdateAppSettings("Thrift", "PortNumber", PortNumber);
        }

        private bool ValidatePortNumber()
        {
            // Accepts 1 through 9999: 9090 passes, while 0 and 10000 fail.
            if (PortNumber <= 0 || PortNumber >= 10000)
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        private void ExecuteNewPortAddress(object c)
        {
            OpenNewScriptingServer();
        }

        private bool CanExecuteNewPortAddress(object c)
        {
            return ValidatePortNumber();
        }
    }
}
