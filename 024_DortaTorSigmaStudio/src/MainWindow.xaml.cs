/*
 * Hosts the main docking window. It connects view-model events to file dialogs, popups and toasts,
 * mirrors the view model's tab list into two DevExpress document groups, and saves docking
 * layouts, window size, working folder and recent files. The constructor loads templates, builds
 * the XAML and runs SetupCallbacks, which subscribes the handlers, sets data contexts and
 * registers child view models. Window_Loaded then restores size, working folder and the design
 * layout. Layout files share one per-user folder, and UpgradeLayout carries one movable panel
 * entry from the current file into the next one. Closing is cancelled until _shutdown is set, and
 * only then are the layout and recent-file list written.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Interop;
using System.Windows.Threading;
using System.Collections.Specialized;
using Microsoft.Win32;
using DevExpress.Xpf.Core;
using DortaTor.SigmaStudio.ViewModel;
using DortaTor.SigmaStudio.ViewModel.DiagramControl;
using DortaTor.SigmaStudio.ViewModel.MainWindow;
using DortaTor.SigmaStudio.ViewModel.TopToolBar;
using DortaTor.SigmaStudio.Views;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Events;
using DevExpress.Xpf.Dialogs;
using DevExpress.Xpf.Docking;

namespace DortaTor.SigmaStudio
{
    /// <summary>
    ///     Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window, IDisposable
    {
        #region Fields

        /// <summary>
        /// Created in the constructor and used as the window's DataContext; every dialog result and
        /// layout event runs through it, and Dispose releases it.
        /// </summary>
        private MainWindowViewModel _mainWindowViewModel;
        /// <summary>
        /// Shared document-group view model; SetupCallbacks assigns it as DataContext of both
        /// document groups, so both groups draw from the same TabItems collection.
        /// </summary>
        private DocumentGroupViewModel _documentGroupVM;
        /// <summary>
        /// Hides the error-style toast 7 seconds after DisplayToastNotification starts it; it is
        /// created in SetupCallbacks, so toasts can only be shown after that runs.
        /// </summary>
        private DispatcherTimer _toastNotificationTimer;
        /// <summary>
        /// Same role as the toast timer but for positive notifications, with a 3 second interval.
        /// </summary>
        private DispatcherTimer _positiveNotificationTimer;
        /// <summary>
        /// Set only by OnShutdownApplication or the Exit path of the save prompt; Window_Closing
        /// checks it to decide between saving state and cancelling the close.
        /// </summary>
        private bool _shutdown;
        /// <summary>
        /// The four folder fields hold the directory last picked in each family of dialogs; while
        /// empty, the dialogs start in the process's current directory, which LoadLayoutMode sets
        /// at load.
        /// </summary>
        private string _currentSSDataFolder;
        private string _currentPresetFolder;
        private string _currentSaveAsFolder;
        private string _currentExportFolder;
        /// <summary>
        /// Per-user application-data folder holding all layout XML files; SaveLayout creates it on
        /// demand.
        /// </summary>
        private string _layoutDirectory;
        /// <summary>
        /// Documents subfolder ending in the layout folder prefix plus Major.Minor of the assembly
        /// version, for example "…2.5" for version 2.5.3; it is the fallback working directory.
        /// </summary>
        private string _applicationDataDirectory;
        private string _defaultLayout;
        private string _designLayout;
        private string _tuneLayout;
        /// <summary>
        /// Name of the layout file currently in use (design or tune); UpgradeLayout saves into it
        /// before switching, and Window_Closing saves into it on shutdown.
        /// </summary>
        private string _currentLayoutFile;
        private const string TuneLayout = "TuneLayout.xml";
        private const string DesignLayout = "DesignLayout.xml";
        private const string DefaultLayout = "DefaultLayout.xml";

        /// <summary>
        /// Registry subkey under HKEY_CURRENT_USER whose values item0, item1, … store the
        /// recent-file list.
        /// </summary>
        private const string MRUFilesRegistryKeyPath = @"Software\ADI\SigmaStudio_v2\MRUFiles\";
        #endregion

        #region Properties

        /// <summary>
        /// Assigned in the constructor right after InitializeComponent; the static position and
        /// size properties and HandleErrors read through it, so they need the window to exist.
        /// </summary>
        public static DortaTor.SigmaStudio.MainWindow Instance { get; private set; }
        
        public static double WindowLeftPosition => Instance.Left;

        public static double WindowTopPosition => Instance.Top;

        public static double WindowWidth => Instance.Width;

        public static double WindowHeight => Instance.Height;
        
        #endregion

        #region Constructors

        /// <summary>
        /// Builds directory names, loads project templates, creates the XAML tree, publishes the
        /// instance and wires callbacks, in that order, so that Instance and the named controls
        /// exist before SetupCallbacks touches them.
        /// </summary>
        public MainWindow()
        {
            _currentSSDataFolder = string.Empty;
            _currentPresetFolder = string.Empty;
            _currentSaveAsFolder = string.Empty;
            _currentExportFolder = string.Empty;
            // Layouts go to roaming application data, for example
            // …\AppData\Roaming\<ApplicationName>.
            _layoutDirectory = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), Globals.ApplicationName);
            _applicationDataDirectory = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), Globals.ApplicationName, $"{Globals.LowLevelLayoutFolder}{Assembly.GetExecutingAssembly().GetName().Version.Major.ToString(CultureInfo.CurrentCulture)}.{Assembly.GetExecutingAssembly().GetName().Version.Minor.ToString(CultureInfo.CurrentCulture)}");
            _defaultLayout= DefaultLayout;
            _designLayout = DesignLayout;
            _tuneLayout = TuneLayout;
            // The design layout is the starting mode; switching to tune or loading changes this
            // later.
            _currentLayoutFile = DesignLayout;
            // Fills ViewModelGlobals.ProjectTemplates from the template folders before any control
            // is created.
            LoadAvailablePlugIns();
            InitializeComponent();
            MainWindow.Instance = this;
            _mainWindowViewModel = new MainWindowViewModel();
            // The constructor runs on the UI thread, so this Invoke executes SetupCallbacks
            // synchronously before the constructor returns.
            Application.Current.Dispatcher.Invoke(new Action(SetupCallbacks));
        }

        #endregion

        #region Methods

        /// <summary>
        /// The window handle exists only from this point, which is why both message hooks are
        /// attached here rather than in the constructor.
        /// </summary>
        protected override void OnSourceInitialized(EventArgs e)
        {
            base.OnSourceInitialized(e);
            var source = PresentationSource.FromVisual(this) as HwndSource;
            // HookProc adjusts maximize geometry so the maximized window fills the monitor's work
            // area.
            source.AddHook(HookProc);

            var source2 = HwndSource.FromHwnd(new WindowInteropHelper(this).Handle);
            // A second hook on the same handle; WinProc forwards one message to the view model.
            // Both hooks return zero and leave handled false, so default processing still runs.
            source2.AddHook(WinProc);               
        }

        [DllImport("user32")]
        private static extern IntPtr MonitorFromWindow(IntPtr hwnd, uint dwFlags);

        [DllImport("user32")]
        private static extern bool GetMonitorInfo(IntPtr hMonitor, ref MONITORINFO lpmi);

        /// <summary>
        /// Rewrites the MINMAXINFO structure pointed to by lParam in place and returns zero without
        /// setting handled.
        /// </summary>
        public static IntPtr HookProc(IntPtr hwnd, int msg, IntPtr wParam, IntPtr lParam, ref bool handled)
        {
            //Check the message type is WM_GETMINMAXINFO, which is sent by the system before the window is maximized.
            if (msg == 0x0024)
            {
                // Copies the unmanaged structure into a managed value so its fields can be changed
                // before writing it back.
                var mmi = (MINMAXINFO)Marshal.PtrToStructure(lParam, typeof(MINMAXINFO));
                var monitor = MonitorFromWindow(hwnd, /*MONITOR_DEFAULTTONEAREST*/ 0x00000002);

                // With no monitor found, the structure is written back unchanged.
                if (monitor != IntPtr.Zero)
                {
                    var monitorInfo = new MONITORINFO { cbSize = Marshal.SizeOf(typeof(MONITORINFO)) };
                    GetMonitorInfo(monitor, ref monitorInfo);
                    var rcWorkArea = monitorInfo.rcWork;
                    var rcMonitorArea = monitorInfo.rcMonitor;
                    // Position is relative to the monitor's own origin. Example: monitor
                    // (0,0,1920,1080) with a taskbar of height 40 at the bottom gives work area
                    // (0,0,1920,1040), so ptMaxPosition is (0,0) and ptMaxSize is (1920,1040).
                    mmi.ptMaxPosition.X = Math.Abs(rcWorkArea.Left - rcMonitorArea.Left);
                    mmi.ptMaxPosition.Y = Math.Abs(rcWorkArea.Top - rcMonitorArea.Top);
                    mmi.ptMaxSize.X = Math.Abs(rcWorkArea.Right - rcWorkArea.Left);
                    mmi.ptMaxSize.Y = Math.Abs(rcWorkArea.Bottom - rcWorkArea.Top);
                }

                // Writes the edited copy back into the caller's buffer; without this the changes
                // would stay in the managed copy only.
                Marshal.StructureToPtr(mmi, lParam, true);
            }

            return IntPtr.Zero;
        }

        /// <summary>
        /// Restores the default layout file captured at load, then resyncs the menu check marks
        /// with the panels' new visibility.
        /// </summary>
        private void HandleResetLayoutEvent(object s, EventArgs args)
        {
            SetupDefaultLayout();
            ShowMenuItemsControl();
        }

        /// <summary>
        /// Lets the user pick any XML layout; a failed restore shows a toast, and the menu is
        /// resynced only on success.
        /// </summary>
        private void HandleLoadLayoutEvent(object s, EventArgs args)
        {
            var openFileDialog = new DXOpenFileDialog
            {
                DefaultExt = ".xml",
                RestoreDirectory = true,
                Filter = Globals.XmlFileFilter,
                Title = "Load Layout"
            };

            var result = openFileDialog.ShowDialog();
            if (result == true)
            {
                // The dialog returns a full path, and Path.Combine with a rooted second argument
                // returns that path, so SwapToFile reads the chosen file rather than one in the
                // layout folder.
                if(SwapToFile(openFileDialog.FileName))
                {
                    ShowMenuItemsControl();
                }
                else
                {
                    DisplayToastNotification("LoadLayout Failed!");
                }
            }
        }

        /// <summary>
        /// Saves the current docking arrangement to a user-chosen file; as in loading, the rooted
        /// path overrides the layout folder inside SaveLayout.
        /// </summary>
        private void HandleSaveLayoutEvent(object s, EventArgs args)
        {
            var saveFileDialog = new DXSaveFileDialog
            {
                DefaultExt = ".xml",
                RestoreDirectory = true,
                Filter = Globals.XmlFileFilter,
                Title = "Save Layout",
            };

            var result = saveFileDialog.ShowDialog();
            if (result == true)
            {
                SaveLayout(saveFileDialog.FileName);
            }
        }

        /// <summary>
        /// Saves the current layout, carries the movable panel into the design file and loads it,
        /// then resyncs the menu.
        /// </summary>
        private void HandleDesignLayoutSelectedEvent(object s, EventArgs args)
        {
            SetupDesignLayout();
            ShowMenuItemsControl();
        }

        /// <summary>
        /// Same as the design switch but for the tune file; SetupTuneLayout also notifies the
        /// document-group view model first.
        /// </summary>
        private void HandleTuneLayoutSelectedEvent(object s, EventArgs args)
        {
            SetupTuneLayout();
            ShowMenuItemsControl();
        }

        private void HandleLayoutVisibilityChangedEvent(object s, EventArgs args)
        {
            ShowMenuItemsControl();
        }

        private void ShowCheckForUpdates(object s, EventArgs args)
        {
            System.Diagnostics.Process.Start(
                new ProcessStartInfo(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SoftwareUpdater.exe"))
                {
                    Arguments = $"{Assembly.GetExecutingAssembly().GetName().Version.ToString()}"
                });
        }

        /// <summary>
        /// The chosen folder is remembered only when the user confirms, but the result is always
        /// passed on so the view model also sees a cancel; args.Text goes through unchanged.
        /// </summary>
        private void ShowImportPresetDialog(object s, StringEventArgs args)
        {
            var openFileDlg = new DXOpenFileDialog
            {
                DefaultExt = ".param",
                Filter = Globals.ParamFileFilter,
                InitialDirectory = String.IsNullOrEmpty(_currentPresetFolder) ? Directory.GetCurrentDirectory() : _currentPresetFolder,
                Title = Resource.ImportParameters
            };
            var result = openFileDlg.ShowDialog();
            if (result == true)
            {
                _currentPresetFolder = Path.GetDirectoryName(openFileDlg.FileName);
            }

            MainWindowViewModel.ProcessShowImportPresetDialogResult(result, openFileDlg.FileName, args.Text);
        }

        /// <summary>
        /// Offers the project name plus the parameter postfix as the default file name and shares
        /// the preset folder with the import dialog.
        /// </summary>
        private void ShowExportPresetDialog(object s, StringEventArgs args)
        {
            var saveFileDlg = new DXSaveFileDialog
            {
                Title = Resource.ExportParameters,
                FileName = _mainWindowViewModel.ProjectName + Globals.ParameterFilenamePostfix,
                DefaultExt = ".param",
                Filter = Globals.ParamFileFilter,
                InitialDirectory = String.IsNullOrEmpty(_currentPresetFolder) ? Directory.GetCurrentDirectory() : _currentPresetFolder
            };
            var result = saveFileDlg.ShowDialog();
            if (result == true)
            {
                _currentPresetFolder = Path.GetDirectoryName(saveFileDlg.FileName);
            }

            MainWindowViewModel.ProcessShowExportPresetDialogResult(result, saveFileDlg.FileName, args.Text);
        }
        /// <summary>
        /// The custom title-bar close button starts the helper's shutdown sequence instead of
        /// closing the window directly.
        /// </summary>
        private void OnToolbarCloseClick(object sender, RoutedEventArgs e)
        {
            ViewModelGlobals.Helper.PreShutdownApplication();
        }

        private void OnToolbarMaximizeRestoreClick(object sender, RoutedEventArgs e)
        {
            MaximizeRestore();
        }

        private void OnToolbarMinimizeClick(object sender, RoutedEventArgs e)
        {
            WindowState = WindowState.Minimized;
        }

        /// <summary>
        /// Toggles between maximized and normal; from the minimized state it maximizes, because
        /// only Maximized takes the first branch.
        /// </summary>
        private void MaximizeRestore()
        {
            if (WindowState == WindowState.Maximized)
            {
                WindowState = WindowState.Normal;
            }
            else
            {
                WindowState = WindowState.Maximized;
            }
        }

        /// <summary>
        /// Swaps which title-bar button is visible; a minimized state matches neither branch, so
        /// the buttons keep their last state.
        /// </summary>
        private void OnWindowStateChanged(object sender, EventArgs e)
        {
            var window = sender as Window;
            if (window != null)
            {
                if (window.WindowState == WindowState.Maximized)
                {
                    this.maximizeButton.Visibility = Visibility.Collapsed;
                    this.restoreButton.Visibility = Visibility.Visible;
                }
                else if (window.WindowState == WindowState.Normal)
                {
                    this.maximizeButton.Visibility = Visibility.Visible;
                    this.restoreButton.Visibility = Visibility.Collapsed;
                }
            }
        }

        /// <summary>
        /// Copies each docking panel's visibility into the check mark of its menu item; a panel
        /// that is Hidden rather than Collapsed leaves its check mark unchanged.
        /// </summary>
        private void ShowMenuItemsControl()
        {
            if (treeToolboxPanel.Visibility == Visibility.Visible)
            {
                menuControl.ToolBoxMenuItem.IsChecked = true;
            }
            else if (treeToolboxPanel.Visibility == Visibility.Collapsed)
            {
                menuControl.ToolBoxMenuItem.IsChecked = false;
            }

            if (projectPanel.Visibility == Visibility.Visible)
            {
                menuControl.ProjectMenuItem.IsChecked = true;
            }
            else if (projectPanel.Visibility == Visibility.Collapsed)
            {
                menuControl.ProjectMenuItem.IsChecked = false;
            }

            if (propertyPanel.Visibility == Visibility.Visible)
            {
                menuControl.PropertiesMenuItem.IsChecked = true;
            }
            else if (propertyPanel.Visibility == Visibility.Collapsed)
            {
                menuControl.PropertiesMenuItem.IsChecked = false;
            }

            if (outputPanel.Visibility == Visibility.Visible)
            {
                menuControl.OutputMenuItem.IsChecked = true;
            }
            else if (outputPanel.Visibility == Visibility.Collapsed)
            {
                menuControl.OutputMenuItem.IsChecked = false;
            }

            if (capturePanel.Visibility == Visibility.Visible)
            {
                menuControl.CaptureMenuItem.IsChecked = true;
            }
            else if (capturePanel.Visibility == Visibility.Collapsed)
            {
                menuControl.CaptureMenuItem.IsChecked = false;
            }
            if (sequencePanel.Visibility == Visibility.Visible)
            {
                menuControl.SequenceMenuItem.IsChecked = true;
            }
            else if (sequencePanel.Visibility == Visibility.Collapsed)
            {
                menuControl.SequenceMenuItem.IsChecked = false;
            }
            if (paramPanel.Visibility == Visibility.Visible)
            {
                menuControl.ParamMenuItem.IsChecked = true;
            }
            else if (paramPanel.Visibility == Visibility.Collapsed)
            {
                menuControl.ParamMenuItem.IsChecked = false;
            }
            if (memoryPanel.Visibility == Visibility.Visible)
            {
                menuControl.MemoryMenuItem.IsChecked = true;
            }
            else if (memoryPanel.Visibility == Visibility.Collapsed)
            {
                menuControl.MemoryMenuItem.IsChecked = false;
            }

            if (schematicPanel.Visibility == Visibility.Visible)
            {
                menuControl.SchematicMenuItem.IsChecked = true;
            }
            else if (schematicPanel.Visibility == Visibility.Collapsed)
            {
                menuControl.SchematicMenuItem.IsChecked = false;
            }
            
            if (undoHistoryPanel.Visibility == Visibility.Visible)
            {
                menuControl.UndoHistoyMenuItem.IsChecked = true;
            }
            else if (undoHistoryPanel.Visibility == Visibility.Collapsed)
            {
                menuControl.UndoHistoyMenuItem.IsChecked = false;
            }
        }

        /// <summary>
        /// Every bound command is always enabled.
        /// </summary>
        private void commandBinding_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
        }

        /// <summary>
        /// Handles the close command raised from a docking panel by collapsing the panel that
        /// matches the source's Name; other sources are ignored, and an unmatched panel name only
        /// resyncs the menu.
        /// </summary>
        private void commandBinding_ExecutedClose(object sender, ExecutedRoutedEventArgs args)
        {
            var origPanel = args.OriginalSource as LayoutPanel;
            if (origPanel != null)
            {
                if (origPanel.Name == "treeToolboxPanel")
                {
                    treeToolboxPanel.Visibility = Visibility.Collapsed;
                }
                else if (origPanel.Name == "projectPanel")
                {
                    projectPanel.Visibility = Visibility.Collapsed;
                }
                else if (origPanel.Name == "propertyPanel")
                {
                    propertyPanel.Visibility = Visibility.Collapsed;
                }
                else if (origPanel.Name == "outputPanel")
                {
                    outputPanel.Visibility = Visibility.Collapsed;
                }
                else if (origPanel.Name == "capturePanel")
                {
                    capturePanel.Visibility = Visibility.Collapsed;
                }
                else if (origPanel.Name == "sequencePanel")
                {
                    sequencePanel.Visibility = Visibility.Collapsed;
                }
                else if (origPanel.Name == "memoryPanel")
                {
                    memoryPanel.Visibility = Visibility.Collapsed;
                }
                else if (origPanel.Name == "paramPanel")
                {
                    paramPanel.Visibility = Visibility.Collapsed;
                }
                else if (origPanel.Name == "schematicPanel")
                {
                    schematicPanel.Visibility = Visibility.Collapsed;
                }
                else if (origPanel.Name == "undoHistoryPanel")
                {
                    undoHistoryPanel.Visibility = Visibility.Collapsed;
                }

                // Resyncing here keeps the menu check mark off for the panel that was just
                // collapsed.
                ShowMenuItemsControl();
            }
        }

        /// <summary>
        /// Static so view-model code can report errors without a window reference; it shows the
        /// message in the error popup over the PopUpGrid overlay, which needs Instance to be set.
        /// </summary>
        public static void HandleErrors(string error)
        {
            Instance.ErrorText.Text = error;
            Instance.PopUpGrid.Visibility = Visibility.Visible;
            Instance.ErrorPopup.Visibility = Visibility.Visible;
        }

        /// <summary>
        /// Each popup button hides its popup and the shared overlay grid; the popups' actual
        /// outcomes are handled elsewhere.
        /// </summary>
        private void Error_Ok_Button_Click(object sender, RoutedEventArgs e)
        {
            this.ErrorPopup.Visibility = Visibility.Collapsed;
            this.PopUpGrid.Visibility = Visibility.Collapsed;
        }

        private void Warning_Ok_Button_Click(object sender, RoutedEventArgs e)
        {
            this.WarningPopup.Visibility = Visibility.Collapsed;
            this.PopUpGrid.Visibility = Visibility.Collapsed;
        }

        private void Set_Sampling_Rate_Ok_button_Click(object sender, RoutedEventArgs e)
        {
             this.OkCancelPopup.Visibility = Visibility.Collapsed;
             this.PopUpGrid.Visibility = Visibility.Collapsed;
        }

        private void Set_Sampling_Rate_Cancel_button_Click(object sender, RoutedEventArgs e)
        {
            this.OkCancelPopup.Visibility = Visibility.Collapsed;
            this.PopUpGrid.Visibility = Visibility.Collapsed;
        }

        private void ClosingModifiedGraph_Save_button_Click(object sender, RoutedEventArgs e)
        {
            this.YesNoCancelPopup.Visibility = Visibility.Collapsed;
            this.PopUpGrid.Visibility = Visibility.Collapsed;
        }

        private void ClosingModifiedGraph_DontSave_button_Click(object sender, RoutedEventArgs e)
        {
            this.YesNoCancelPopup.Visibility = Visibility.Collapsed;
            this.PopUpGrid.Visibility = Visibility.Collapsed;
        }

        private void ClosingModifiedGraph_Cancel_button_Click(object sender, RoutedEventArgs e)
        {
            this.YesNoCancelPopup.Visibility = Visibility.Collapsed;
            this.PopUpGrid.Visibility = Visibility.Collapsed;
        }

        /// <summary>
        /// Shows the message in the toast and starts its timer; both toasts read through Instance,
        /// which is this window once constructed.
        /// </summary>
        private void DisplayToastNotification(string toastMessage)
        {
            MainWindow.Instance.ToastNotificationText.Text = toastMessage;
            MainWindow.Instance.ToastNotification.Visibility = Visibility.Visible;
            _toastNotificationTimer.Start();
        }

        private void DisplayPositiveNotification(string positiveToastMessage)
        {
            MainWindow.Instance.PositiveNotificationText.Text = positiveToastMessage;
            MainWindow.Instance.PositiveNotification.Visibility = Visibility.Visible;
            _positiveNotificationTimer.Start();
        }

        /// <summary>
        /// One-shot timer: stopping it in the tick keeps the toast from being hidden again on later
        /// intervals.
        /// </summary>
        private void _toastNotificationTimer_Tick(Object sender, EventArgs args)
        {
            _toastNotificationTimer.Stop();
            ToastNotification.Visibility = Visibility.Collapsed;
        }

        private void _positiveNotificationTimer_Tick(Object sender, EventArgs args)
        {
            _positiveNotificationTimer.Stop();
            PositiveNotification.Visibility = Visibility.Collapsed;
        }

        /// <summary>
        /// Closing by hand also stops the timer so a pending tick does nothing later.
        /// </summary>
        private void ToastNotification_Close_Button_Click(object sender, RoutedEventArgs e)
        {
            _toastNotificationTimer.Stop();
            ToastNotification.Visibility = Visibility.Collapsed;
        }

        private void PositiveNotification_Close_Button_Click(object sender, RoutedEventArgs e)
        {
            _positiveNotificationTimer.Stop();
            PositiveNotification.Visibility = Visibility.Collapsed;
        }

        /// <summary>
        /// Messages may come from other threads, so the whole batch is processed on the UI thread;
        /// errors open the error popup and positive notifications show the short-lived toast.
        /// </summary>
        private void HandleOutputMessagesEvent(object s, MessageEventArgs args)
        {
            Application.Current.Dispatcher.Invoke(new Action(() =>
            {
                foreach (Message message in args.Messages)
                {
                    if (message.Type == EMessageType.Error)
                    {
                        MainWindow.HandleErrors(message.Text);
                    }
                    else if (message.Type == EMessageType.PositiveNotification)
                    {
                        this.DisplayPositiveNotification(message.Text);
                    }
                    else if (message.Type == EMessageType.PositiveNotification)
                    {
                        this.DisplayToastNotification(message.Text);
                    }

                }
            }));
        }

        /// <summary>
        /// Opens the save-before-continue popup centred horizontally on the window and 45 units
        /// below its top. Example: Left 100, Width 1200, border width 400 gives offset 100 + 600 −
        /// 200 = 500.
        /// </summary>
        private void OnShowSaveDlg(object s, EventArgs args)
        {
            var shutdown = new SaveWarningPopup();
            // The popup reports the user's choice to HandleShowSavePromptResult, which passes the
            // choice in the sender argument.
            shutdown.CloseSavePopup += HandleShowSavePromptResult;
            System.Windows.Controls.Border warningPopup = (System.Windows.Controls.Border)shutdown.Child;
            shutdown.HorizontalOffset = WindowLeftPosition + WindowWidth / 2 - (warningPopup.Width / 2);
            shutdown.VerticalOffset = WindowTopPosition + 45;
            shutdown.ShowPopup();
        }

        /// <summary>
        /// Exports the schematic using the project name as the suggested file name; the export
        /// folder is remembered only on confirmation, and the result is always forwarded.
        /// </summary>
        private void OnShowExportFileDialog(object s, EventArgs args)
        {
            var saveFileDlg = new DXSaveFileDialog
            {
                Title = Resource.ExportSigmastudioFile,
                FileName = _mainWindowViewModel.ProjectName,
                DefaultExt = FileExtension.Schematic,
                Filter = Globals.XmlFileFilter,
                InitialDirectory = String.IsNullOrEmpty(_currentExportFolder) ? Directory.GetCurrentDirectory() : _currentExportFolder
            };
            var result = saveFileDlg.ShowDialog();
            if (result == true)
            {
                _currentExportFolder = Path.GetDirectoryName(saveFileDlg.FileName);
            }
            MainWindowViewModel.ProcessShowExportFileDialogResult(result, saveFileDlg.FileName);
        }

        /// <summary>
        /// Import uses its own remembered folder, separate from export and save-as.
        /// </summary>
        private void OnShowImportSSFileDialog(object s, EventArgs args)
        {
            var openFileDlg = new DXOpenFileDialog
            {
                Title = Resource.ImportSigmastudioFile,
                FileName = _mainWindowViewModel.ProjectName,
                DefaultExt = FileExtension.Schematic,
                Filter = Globals.XmlFileFilter,
                InitialDirectory = string.IsNullOrEmpty(_currentSSDataFolder) ? Directory.GetCurrentDirectory() : _currentSSDataFolder
            };
            var result = openFileDlg.ShowDialog();
            if (result == true)
            {
                _currentSSDataFolder = Path.GetDirectoryName(openFileDlg.FileName);
            }

            MainWindowViewModel.ProcessShowImportSSFileDialogResult(result, openFileDlg.FileName);
        }

        /// <summary>
        /// Save-as with the built-in overwrite prompt switched off, replaced by the application's
        /// own Yes/No dialog.
        /// </summary>
        private void OnShowSaveFileDialog(object s, EventArgs args)
        {
            bool? overWriteFile;
            bool? result;
            var saveFileDlg = new DXSaveFileDialog
            {
                Title = Resource.SaveAsText,
                FileName = _mainWindowViewModel.ProjectName,
                DefaultExt = FileExtension.Project,
                OverwritePrompt = false,
                Filter = Globals.ProjectFileFilter,
                InitialDirectory = string.IsNullOrEmpty(_currentSaveAsFolder) ? Directory.GetCurrentDirectory() : _currentSaveAsFolder
            };

            // Repeats until the user either cancels, picks a file that does not exist, or agrees
            // to overwrite; only an explicit No (false) from the overwrite dialog shows the file
            // dialog again, while true or null ends the loop.
            do
            {
                // Reset each pass so that a cancel, which skips the existence check, exits the
                // loop.
                overWriteFile = true;
                result = saveFileDlg.ShowDialog();
                if (result == true)
                {
                    _currentSaveAsFolder = Path.GetDirectoryName(saveFileDlg.FileName);
                    if (File.Exists(saveFileDlg.FileName))
                    {
                        overWriteFile = ViewModelGlobals.YesNoOnlyDialogService.ShowDialog<DialogViewModel>(new DialogViewModel(string.Format(Resource.FileExistAlert, saveFileDlg.FileName), "Overwrite"));
                    }
                }
            } while (overWriteFile == false);
            // Forwards the last dialog result, so a cancel reaches the view model as false.
            MainWindowViewModel.ProcessShowSaveFileDialogResult(result, saveFileDlg.FileName);
        }

        /// <summary>
        /// Shares the save-as folder, so open and save-as start in the same place.
        /// </summary>
        private void OnShowOpenFileDialog(object s, EventArgs args)
        {
            var openFileDlg = new DXOpenFileDialog
            {
                DefaultExt = FileExtension.Project,
                Filter = Globals.ProjectFileFilter,
                InitialDirectory = string.IsNullOrEmpty(_currentSaveAsFolder) ? Directory.GetCurrentDirectory() : _currentSaveAsFolder,
                Title = Resource.OpenProjectFileMenuTitle
            };
            var result = openFileDlg.ShowDialog();
            if (result == true)
            {
                _currentSaveAsFolder = Path.GetDirectoryName(openFileDlg.FileName);
            }
            MainWindowViewModel.ProcessShowOpenFileDialogResult(result, openFileDlg.FileName);
        }

        /// <summary>
        /// Receives the prompt's choice as a string in the sender. "Save" saves and "Close" closes
        /// the project; any choice other than "Cancel", null included, then closes popups and
        /// resumes the command that triggered the prompt.
        /// </summary>
        private void HandleShowSavePromptResult(object s, EventArgs e)
        {
            string action = s as string;
            if (action == "Save")
            {
                ViewModelGlobals.Helper.SaveProject();
            }
            else if (action == "Close")
            {
                ViewModelGlobals.Helper.CloseProject();
            }
            if (action != "Cancel")
            {
                ViewModelBase.CloseAllActivePopups();
                // These are separate ifs rather than else-ifs, so each check runs against the same
                // ExecutedCommand value.
                if (ViewModelGlobals.Helper.ExecutedCommand == Resource.CreateNewProjectCommand)
                {
                    ViewModelGlobals.Helper.NewProject();
                }

                if (ViewModelGlobals.Helper.ExecutedCommand == Resource.OpenCommand)
                {
                    ViewModelGlobals.Helper.ShowOpenFileDialog();
                }

                if (ViewModelGlobals.Helper.ExecutedCommand == Resource.RecentFileLoadCommand)
                {
                    ViewModelGlobals.Helper.OpenProject(false);
                }

                if (ViewModelGlobals.Helper.ExecutedCommand == Resource.RecentFileLoadBuildCommand)
                {
                    ViewModelGlobals.Helper.OpenProject(true);
                }

                if (ViewModelGlobals.Helper.ExecutedCommand == Resource.LoadProjectCommand)
                {
                    ViewModelGlobals.Helper.CloseProject();
                }

                if (ViewModelGlobals.Helper.ExecutedCommand == Resource.ImportCommand)
                {
                    ViewModelGlobals.Helper.ShowImportFileDialog();
                }

                // Setting _shutdown before Shutdown lets Window_Closing save layout and recent
                // files instead of cancelling.
                if (ViewModelGlobals.Helper.ExecutedCommand == Resource.Exit)
                {
                    _shutdown = true;
                    Application.Current.Shutdown();
                }
            }
        }

        /// <summary>
        /// Raised by the view model once its pre-shutdown work allows exit; it sets the flag that
        /// Window_Closing checks.
        /// </summary>
        private void OnShutdownApplication(object s, System.EventArgs e)
        {
            _shutdown = true;
            Application.Current.Shutdown();
        }

        /// <summary>
        /// Registers each hosted control's view model with the main view model; a DataContext that
        /// is not an IViewModel is passed as null by the as-cast.
        /// </summary>
        private void AddChildViewModels()
        {
            // This reads the DataContext that SetupCallbacks has just set to the document-group
            // view model, so it must run after that assignment.
            _mainWindowViewModel.AddChildVM(_documentLayoutGroup.DataContext as IViewModel);
            _mainWindowViewModel.AddChildVM(projectControl.DataContext as IViewModel);
            _mainWindowViewModel.AddChildVM(menuControl.DataContext as IViewModel);
            _mainWindowViewModel.AddChildVM(treeToolboxControl.DataContext as IViewModel);
            _mainWindowViewModel.AddChildVM(propertiesControl.DataContext as IViewModel);
            _mainWindowViewModel.AddChildVM(outputControl.DataContext as IViewModel);
            _mainWindowViewModel.AddChildVM(captureControl.DataContext as IViewModel);
            _mainWindowViewModel.AddChildVM(SequenceControl.DataContext as IViewModel);
            _mainWindowViewModel.AddChildVM(memoryControl.DataContext as IViewModel);
            _mainWindowViewModel.AddChildVM(paramControl.DataContext as IViewModel);
            _mainWindowViewModel.AddChildVM(schematicControl.DataContext as IViewModel);
            _mainWindowViewModel.AddChildVM(undoControl.DataContext as IViewModel);
        }

        /// <summary>
        /// Gives the menu control references to the panels whose visibility its items toggle.
        /// </summary>
        private void SetupMenuPanels()
        {
            menuControl.TreeToolBoxPanel = treeToolboxPanel;
            menuControl.ProjectPanel = projectPanel;
            menuControl.CapturePanel = capturePanel;
            menuControl.SequencePanel = sequencePanel;
            menuControl.OutputPanel = outputPanel;
            menuControl.MemoryPanel = memoryPanel;
            menuControl.ParamPanel = paramPanel;
            menuControl.PropertyPanel = propertyPanel;
            menuControl.SchematicPanel = schematicPanel;
            menuControl.UndoHistoryPanel = undoHistoryPanel;
        }

        /// <summary>
        /// Wires view-model events to this window, sets the data contexts, registers child view
        /// models and creates the toast timers; the order counts because AddChildViewModels reads
        /// data contexts assigned above it.
        /// </summary>
        private void SetupCallbacks()
        {
            _mainWindowViewModel.OutputMessagesEvent += HandleOutputMessagesEvent;
            _mainWindowViewModel.ShowOpenFileDialogEvent += OnShowOpenFileDialog;
            _mainWindowViewModel.ShowSaveFileDialogEvent += OnShowSaveFileDialog;
            _mainWindowViewModel.ShowExportFileDialogEvent += OnShowExportFileDialog;
            _mainWindowViewModel.LayoutVisibilityChangedEvent += HandleLayoutVisibilityChangedEvent;
            _mainWindowViewModel.ShowImportSSFileDialogEvent += OnShowImportSSFileDialog;
            _mainWindowViewModel.ShowExportPresetDialogEvent += ShowExportPresetDialog;
            _mainWindowViewModel.ShowImportPresetDialogEvent += ShowImportPresetDialog;
            _mainWindowViewModel.ShowSavePromptEvent += OnShowSaveDlg;
            _mainWindowViewModel.ShutdownApplication += OnShutdownApplication;
            _mainWindowViewModel.CheckSoftwareUpdatesEvent += ShowCheckForUpdates;
            _mainWindowViewModel.DesignLayoutSelectedEvent += HandleDesignLayoutSelectedEvent;
            _mainWindowViewModel.TuneLayoutSelectedEvent += HandleTuneLayoutSelectedEvent;
            _mainWindowViewModel.ResetLayoutEvent += HandleResetLayoutEvent;
            _mainWindowViewModel.SaveLayoutEvent += HandleSaveLayoutEvent;
            _mainWindowViewModel.LoadLayoutEvent += HandleLoadLayoutEvent;
            this.DataContext = _mainWindowViewModel;
            _documentGroupVM = DocumentGroupViewModel.Instance;
            this._docLayout.DataContext = _documentGroupVM;
            this._documentLayoutGroup.DataContext = _documentGroupVM;
            // Both document groups share the same right-click, focus and selection handlers, and
            // each handler works out the group from its sender.
            this._documentLayoutGroup.PreviewMouseRightButtonDown += DocumentLayoutGroupOnPreviewMouseRightButtonDown;
            this._documentLayoutGroup.GotFocus += DocumentLayoutGroupOnGotFocus;
            this._documentLayoutGroup.SelectedItemChanged += DocumentLayoutGroupOnSelectedItemChanged;
            this._documentLayoutGroup2.DataContext = _documentGroupVM;
            this._documentLayoutGroup2.PreviewMouseRightButtonDown += DocumentLayoutGroupOnPreviewMouseRightButtonDown;
            this._documentLayoutGroup2.GotFocus += DocumentLayoutGroupOnGotFocus;
            this._documentLayoutGroup2.SelectedItemChanged += DocumentLayoutGroupOnSelectedItemChanged;
            // Tabs are created and removed in the view only in response to changes in this
            // collection.
            _documentGroupVM.TabItems.CollectionChanged += TabItemsValueEvent;
            _documentGroupVM.MoveNextTagGroupEvent += OnMoveNextTagGroup;
            _documentGroupVM.MovePreviousTagGroupEvent += OnMovePreviousTagGroup;
            _documentGroupVM.SelectionChanged += OnSelectionChanged;
            _documentGroupVM.RenameLabelEvent += RenameLabel;
            AddChildViewModels();
            // Sent after all children are registered so that each of them can receive the plug-in
            // list.
            _mainWindowViewModel.SendListAvailablePlugIns();
            SetupMenuPanels();
            _toastNotificationTimer = new DispatcherTimer() { Interval = TimeSpan.FromSeconds(7) };
            _toastNotificationTimer.Tick += _toastNotificationTimer_Tick;
            _positiveNotificationTimer = new DispatcherTimer() { Interval = TimeSpan.FromSeconds(3) };
            _positiveNotificationTimer.Tick += _positiveNotificationTimer_Tick;
        }

        /// <summary>
        /// Moves the tab selected in the second group into the first, marks its tab item as primary
        /// and selects it as the last tab; the selected panel must have a tab item with the same
        /// Tag, since First throws otherwise.
        /// </summary>
        private void OnMovePreviousTagGroup(object s, EventArgs args)
        {
            _documentGroupVM.TabItems.First(c => c.Tag == Convert.ToString((_documentLayoutGroup2.SelectedItem as FrameworkElement).Tag)).IsOnPrimaryDocumentGroup = true;
            _documentLayoutGroup.Add(_documentLayoutGroup2.SelectedItem);
            _documentLayoutGroup.SelectedTabIndex = _documentLayoutGroup.Items.Count - 1;
        }

        private void OnMoveNextTagGroup(object s, EventArgs args)
        {
            // Mirror of the previous-group move: the first group's selected tab goes to the second
            // group and is marked as not primary.
            _documentGroupVM.TabItems.First(c => c.Tag == Convert.ToString((_documentLayoutGroup.SelectedItem as FrameworkElement).Tag)).IsOnPrimaryDocumentGroup = false;
            _documentLayoutGroup2.Add(_documentLayoutGroup.SelectedItem);
            _documentLayoutGroup2.SelectedTabIndex = _documentLayoutGroup2.Items.Count - 1;
        }

        /// <summary>
        /// Selects the tab whose Tag equals the view model's current Tag, checking the first group
        /// before the second; when neither group holds it, nothing changes.
        /// </summary>
        private void OnSelectionChanged(object s, EventArgs args)
        {
            if (_documentLayoutGroup.Items.Any(t => Convert.ToString(t.Tag) == _documentGroupVM.Tag))
            {
                _documentLayoutGroup.SelectedTabIndex = _documentLayoutGroup.Items
                                          .IndexOf(_documentLayoutGroup.Items.First(t => Convert.ToString(t.Tag) == _documentGroupVM.Tag));
            }
            else if (_documentLayoutGroup2.Items.Any(t => Convert.ToString(t.Tag) == _documentGroupVM.Tag))
            {
                _documentLayoutGroup2.SelectedTabIndex = _documentLayoutGroup2.Items
                                          .IndexOf(_documentLayoutGroup2.Items.First(t => Convert.ToString(t.Tag) == _documentGroupVM.Tag));
            }
        }

        /// <summary>
        /// SetDocLayout runs first so the view model's Tag names the clicked group's tab before it
        /// builds the context menu, which only opens on a tab caption and only when it has at least
        /// one item.
        /// </summary>
        private void DocumentLayoutGroupOnPreviewMouseRightButtonDown(object sender, MouseButtonEventArgs e)
        {
            SetDocLayout(sender);
            if (e.OriginalSource is DevExpress.Xpf.Docking.VisualElements.psvTabCaption)
            {
                ContextMenu cm = new ContextMenu
                {
                    Style = this.FindResource("StretchedContextMenu") as Style
                };
                foreach (MenuItem menuItemEntry in DocumentGroupViewModel.Instance.GenerateContextMenu())
                {
                    menuItemEntry.Style = this.FindResource("MenuItemContextMenu") as Style;
                    cm.Items.Add(menuItemEntry);
                }

                if (cm.Items.Count > 0)
                {
                    (e.Source as DocumentGroup).ContextMenu = cm;
                    (e.Source as DocumentGroup).ContextMenu.IsOpen = true;
                }
            }

        }

        /// <summary>
        /// Replays collection changes as view operations on the UI thread: each added entry becomes
        /// a tab, Reset clears both groups, Remove handles only the first removed item, and other
        /// actions such as Replace or Move are ignored.
        /// </summary>
        private void TabItemsValueEvent(object sender, NotifyCollectionChangedEventArgs e)
        {
            switch (e.Action)
            {
                case NotifyCollectionChangedAction.Add:
                    foreach (var tpe in e.NewItems)
                    {
                        Application.Current.Dispatcher.Invoke(
                            (Action) (() => CreateNewTabPage(tpe as PageViewEntry)));
                    }
                    break;
                case NotifyCollectionChangedAction.Reset:
                    Application.Current.Dispatcher.Invoke(new Action(ResetPageView));
                    break;
                case NotifyCollectionChangedAction.Remove:
                    Application.Current.Dispatcher.Invoke((Action) (() => HandleRemoveTabPage(e.OldItems[0] as PageViewEntry)));
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// When a panel is dragged over either document group or the output/capture/memory group,
        /// the five centre hints and the centre guide are turned off, so those groups are offered
        /// no centre drop.
        /// </summary>
        private void _dockingManager_ShowingDockHints(object sender, DevExpress.Xpf.Docking.Base.ShowingDockHintsEventArgs e)
        {
            if (e.DraggingTarget.Name == "_documentLayoutGroup" || e.DraggingTarget.Name == "_documentLayoutGroup2" || e.DraggingTarget.Name == "OutputCaptureMemoryGroup")
            {
                e.Disable(DockHint.CenterBottom);
                e.Disable(DockHint.CenterRight);
                e.Disable(DockHint.Center);
                e.Disable(DockHint.CenterTop);
                e.Disable(DockHint.CenterLeft);
                e.Hide(DockGuide.Center);
            }
        }

        /// <summary>
        /// Wrapper invoked through the dispatcher from the Remove case.
        /// </summary>
        private void HandleRemoveTabPage(PageViewEntry tabPage)
        {
            RemoveTabPage(tabPage);
        }

        /// <summary>
        /// Finds the view panel for a tab entry, first in the first group and then in the second,
        /// and removes it there. A panel matches on Uid and caption plus a content type that fits
        /// the entry's flags; alternate-canvas panels match on Uid alone.
        /// </summary>
        private void RemoveTabPage(PageViewEntry tabPage)
        {
            DocumentPanel found = null;
            foreach (DocumentPanel panel in _documentLayoutGroup.Items)
            {
                if (panel.Uid == tabPage.Uid && panel.ActualCaption == tabPage.Name)
                {
                    if (panel.Content is ConfigurablePageView && tabPage.IsConfigurable)
                    {
                        found = panel;
                        break;
                    }

                    if (panel.Content is EditablePageView)
                    {
                        found = panel;
                        break;
                    }

                    if (panel.Content is ConfigurablePageView && !tabPage.IsConfigurable && !tabPage.IsEditable)
                    {
                        found = panel;
                        break;
                    }
                }

                // The Uid-only match is needed because CreateNewTabPage captions alternate-canvas
                // tabs with their VMUid, not the entry's Name.
                if (panel.Uid == tabPage.Uid && panel.Content is AlternateCanvasPageView)
                {
                    found = panel;
                    break;
                }
            }

            // Stopping here keeps a panel found in the first group from also being searched for in
            // the second.
            if (found != null)
            {
                _documentLayoutGroup.Items.Remove(found);
                return;
            }

            foreach (DocumentPanel panel in _documentLayoutGroup2.Items)
            {
                if (panel.Uid == tabPage.Uid && panel.ActualCaption == tabPage.Name)
                {
                    if (panel.Content is ConfigurablePageView && tabPage.IsConfigurable)
                    {
                        found = panel;
                        break;
                    }

                    if (panel.Content is EditablePageView && tabPage.IsEditable)
                    {
                        found = panel;
                        break;
                    }

                    if (panel.Content is ConfigurablePageView && !tabPage.IsConfigurable && !tabPage.IsEditable)
                    {
                        found = panel;
                        break;
                    }
                }

                if (panel.Uid == tabPage.Uid && panel.Content is AlternateCanvasPageView)
                {
                    found = panel;
                    break;
                }
            }

            _documentLayoutGroup2.Items.Remove(found);
        }

        /// <summary>
        /// Builds a docking panel for a tab entry and adds it, selected, to the first group; Tag
        /// links the panel back to its tab item for every later lookup.
        /// </summary>
        private void CreateNewTabPage(PageViewEntry tabPage)
        {
            DocumentPanel document = new DocumentPanel
            {
                AllowDrop = true,
                Caption = tabPage.Name,
                IsHitTestVisible = true,
                Uid = tabPage.Uid,
                AllowContextMenu = false,
                ToolTip = tabPage.Uid,
                Tag = tabPage.Tag,
            };
            // The schematic tab always has the fixed caption "Schematic" and no close button.
            if (tabPage.Type == typeof(SchematicViewModel).ToString())
            {
                document.Caption = "Schematic";
                document.ShowCloseButton = false;
            }

            DocumentGroup.SetShowPinButton(document, true);
            // Content is picked by priority: editable, then network, then alternate canvas, and a
            // configurable page only when none of the others is set.
            if (tabPage.EditablePageVM != null)
            {
                document.Content = new EditablePageView(tabPage.EditablePageVM);
            }
            else if (tabPage.NetworkPageVM != null)
            {
                document.Content = new NetworkPageView(tabPage.NetworkPageVM);
            }
            else if (tabPage.AltCanvasPageVM != null)
            {
                document.Caption = tabPage.AltCanvasPageVM.VMUid;
                document.Content = new AlternateCanvasPageView(tabPage.AltCanvasPageVM);
            }
            else
            {
                document.Content = new ConfigurablePageView(tabPage.ConfigPageVM);
            }
            // Reopens the group in case it was closed, so the new tab shows up.
            _documentLayoutGroup.Closed = false;
            _documentLayoutGroup.Add(document);
            _documentLayoutGroup.SelectedTabIndex = _documentLayoutGroup.Items.Count - 1;
        }

        /// <summary>
        /// When a document panel closes, the matching tab is first removed from the view model by
        /// Tag, then the content is detached and disposed; only the first matching content type is
        /// handled.
        /// </summary>
        private void CloseDockPanel(object sender, DevExpress.Xpf.Docking.Base.ItemCancelEventArgs e)
        {
            var dp = e.Item as DocumentPanel;
            if (dp != null)
            {
                DocumentGroupViewModel.Instance.RemoveTab(Convert.ToString(dp.Tag));

                var configurablePageView = dp.Content as ConfigurablePageView;
                if (configurablePageView != null)
                {
                    // Content is cleared before disposing so the panel no longer holds the
                    // disposed view.
                    dp.Content = null;
                    configurablePageView.Dispose();
                    return;
                }

                var editablePageView = dp.Content as EditablePageView;
                if (editablePageView != null)
                {
                    dp.Content = null;
                    (editablePageView as IDisposable)?.Dispose();
                    return;
                }

                var networkPageView = dp.Content as NetworkPageView;
                if (networkPageView != null)
                {
                    dp.Content = null;
                    (networkPageView as IDisposable)?.Dispose();
                }
            }
        }

        /// <summary>
        /// Reached from a Reset of the tab collection; it empties both document groups.
        /// </summary>
        private void ResetPageView()
        {
            _documentLayoutGroup.Clear();
            _documentLayoutGroup2.Clear();
        }

        /// <summary>
        /// Updates the caption of the panel whose Tag equals e.Text to that tab item's current
        /// Name, looking in the first group and then the second; when no panel or tab item matches,
        /// nothing changes.
        /// </summary>
        private void RenameLabel(object s, StringEventArgs e)
        {
            var label =
                _documentLayoutGroup.Items.FirstOrDefault(t => Convert.ToString(t.Tag) == e.Text) as DocumentPanel;
            if (label != null)
            {
                var page = DocumentGroupViewModel.Instance.TabItems.FirstOrDefault(t => t.Tag == e.Text);
                if(page != null)
                {
                    label.Caption = page.Name;
                }
                return;
            }
            label =
                _documentLayoutGroup2.Items.FirstOrDefault(t => Convert.ToString(t.Tag) == e.Text) as DocumentPanel;
            if (label != null)
            {
                var page = DocumentGroupViewModel.Instance.TabItems.FirstOrDefault(t => t.Tag == e.Text);
                if (page != null)
                {
                    label.Caption = page.Name;
                }
            }
        }

        #region Position and size restoration for start-up and close related

        /// <summary>
        /// Applies the saved maximized flag and size from the view model; Height and Width are set
        /// even when maximized, so they apply once the window is restored.
        /// </summary>
        private void SetView()
        {
            var size = _mainWindowViewModel.RestoreSize();
            if (_mainWindowViewModel.IsRestoreStateMaximized())
            {
                WindowState = WindowState.Maximized;
            }
            else
            {
                WindowState = WindowState.Normal;
            }

            this.Height = size.Height;
            this.Width = size.Width;
        }
        /// <summary>
        /// Saves the current Height and Width; Window_Closing calls it before saving settings.
        /// </summary>
        private void SaveSize()
        {
            _mainWindowViewModel.UpdateSize(this.Height, this.Width);
        }

        /// <summary>
        /// Saves the process's working directory so the next start can return to it through
        /// LoadLayoutMode.
        /// </summary>
        private void SaveCurrentFolder()
        {
            _mainWindowViewModel.UpdateCurrentFolder(Directory.GetCurrentDirectory());
        }
        #endregion

        /// <summary>
        /// Start-up order: bind commands, set window size, set working directory, capture the
        /// XAML-defined arrangement as the default layout, update and load the design layout, sync
        /// menu checks, then read the recent files.
        /// </summary>
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            ViewModelGlobals.Helper.BindCommandsToWindow(this);
            WebBrowserHelper.FixBrowserVersion();
            SetView();
            LoadLayoutMode();
            // Rewritten at every start, so Reset Layout always returns to the arrangement defined
            // in XAML.
            SaveLayout(_defaultLayout);
            // With an empty old name, Path.Combine returns the layout folder itself, which
            // File.Exists reports as missing; the design file therefore only loses its
            // movable-panel entries and is renumbered.
            UpgradeFile(string.Empty, _designLayout);
            // Loads the design layout when the file exists; otherwise the XAML arrangement stays.
            SwapToFile(_designLayout);
            ShowMenuItemsControl();
            LoadMRUFileList();
            // Help and the add-in download are offered only when the helper reports an internet
            // connection.
            if (ViewModelGlobals.Helper.IsInternetConnected())
            {
                if (_mainWindowViewModel.CanLaunchHelpOnStartup())
                {
                    _mainWindowViewModel.LaunchHelp();
                }

                if (_mainWindowViewModel.addinPopUpToDisplay)
                {
                    ViewModelCommands.DownloadableAddin.Execute(null, null);
                }
            }

        }

        /// <summary>
        /// Folder, size and configuration are saved on every close attempt. The layout and recent
        /// files are saved only when _shutdown is set; otherwise the close is cancelled and the
        /// helper's shutdown sequence takes over.
        /// </summary>
        private void Window_Closing(object sender, CancelEventArgs e)
        {
            // Capturing current folder path to be used for open/export/import dialogs
            SaveCurrentFolder();
            SaveSize();
            _mainWindowViewModel.SaveConfigurationSettings();

            if (_shutdown)
            {
                SaveLayout(_currentLayoutFile);
                SaveMRUFileList();
            }
            else
            {
                e.Cancel = true;
                ViewModelGlobals.Helper.PreShutdownApplication();
            }
        }

        /// <summary>
        /// Carries the current layout into the design file and makes design the current mode.
        /// </summary>
        private void SetupDesignLayout()
        {
            UpgradeLayout(_currentLayoutFile, _designLayout);
            _currentLayoutFile = _designLayout;
        }

        private void SetupTuneLayout()
        {
            // The document-group view model is notified before the tune layout is restored.
            _documentGroupVM.UpdateTuneLayout();
            UpgradeLayout(_currentLayoutFile, _tuneLayout);
            _currentLayoutFile = _tuneLayout;
        }

        /// <summary>
        /// Unlike the design and tune switches, this leaves _currentLayoutFile unchanged, so the
        /// next save writes the reset arrangement into the file for the current mode.
        /// </summary>
        private void SetupDefaultLayout()
        {
            UpgradeLayout(_currentLayoutFile, _defaultLayout);
        }

        /// <summary>
        /// Writes the docking manager's layout into the layout folder, or to fileName itself when
        /// it is a rooted path, since Path.Combine then returns it unchanged.
        /// </summary>
        private void SaveLayout(string fileName)
        {
            if (!System.IO.Directory.Exists(_layoutDirectory))
            {
                System.IO.Directory.CreateDirectory(_layoutDirectory);
            }
            this._dockingManager.SaveLayoutToXml(Path.Combine(_layoutDirectory, fileName));
        }
        /// <summary>
        /// Returns true when the restore succeeds and also when the file is missing, leaving the
        /// layout as it is; false only when restoring an existing file throws.
        /// </summary>
        private bool SwapToFile(string newFilename)
        {
            if(File.Exists(Path.Combine(_layoutDirectory, newFilename))){
                try
                {
                    _dockingManager.RestoreLayoutFromXml(Path.Combine(_layoutDirectory, newFilename));
                    return true;
                }
                catch (Exception)
                {
                    return false;
                }
            }
            else
            {
                return true;
            }
        }
        /// <summary>
        /// Saves the live arrangement under the old name, copies its movable-panel entry into the
        /// new file, then loads the new file; the save must come first so the copied entry reflects
        /// the current screen.
        /// </summary>
        private void UpgradeLayout(string oldFilename, string newFilename)
        {
            SaveLayout(oldFilename);
            UpgradeFile(oldFilename, newFilename);
            SwapToFile(newFilename);
        }

        private static bool IsDocumentGroupNode(XmlNode node)
        {
            // True for a node named "Name" whose text is one of the group names.
            // UpgradeFile uses it to stop scanning a panel.
            return node.Attributes["Name"] != null && (node.Attributes["Name"].Value == "Name")
                && (node.InnerText == "_documentLayoutGroup" || node.InnerText == "_documentLayoutGroup2" || node.InnerText == "OutputCaptureMemoryGroup");
        }

        /// <summary>
        /// True for a "Name" property node whose text equals the fixed panel name compared here;
        /// UpgradeFile uses it to pick the panel entries that move between layouts.
        /// </summary>
        private static bool IsMovablePanelNode(XmlNode node)
        {
            return node.Attributes["Name"] != null && (node.Attributes["Name"].Value == "Name") && (node.InnerText == "PS3021");
        }

        /// <summary>
        /// Moves panel entries between layout XML files. Inside the _docLayout → _dockingManager
        /// element, each child is one panel entry; an entry is movable when its fixed-name node
        /// appears before any document-group name node. Movable entries are removed from the new
        /// file, replaced by those from the old file, and every entry is renumbered.
        /// </summary>
        private void UpgradeFile(string oldFilename, string newFilename)
        {
            // Without a target file there is nothing to update.
            if (!File.Exists(Path.Combine(_layoutDirectory, newFilename)))
            {
                return;
            }

            // With no old file, the movable entries are only stripped from the new file and none
            // are imported.
            bool oldFileExist = true;
            if(!File.Exists(Path.Combine(_layoutDirectory, oldFilename)))
            {
                oldFileExist = false;
            }
            IList<XmlNode> modified = new List<XmlNode>();

            // Get Required XML NODES from old file
            if (oldFileExist)
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(Path.Combine(_layoutDirectory, oldFilename));
                // The loop goes down the fixed nesting: document nodes, the element named
                // _docLayout, the element named _dockingManager, its panel entries, then each
                // entry's property nodes.
                foreach (XmlNode node in doc)
                {
                    foreach (XmlNode node2 in node.ChildNodes)
                    {
                        if (node2.Attributes["Name"] != null && (node2.Attributes["Name"].Value == "_docLayout"))
                        {
                            foreach (XmlNode node3 in node2.ChildNodes)
                            {
                                if (node3.Attributes["Name"] != null && (node3.Attributes["Name"].Value == "_dockingManager"))
                                {
                                    foreach (XmlNode node4 in node3.ChildNodes)
                                    {
                                        foreach (XmlNode node5 in node4.ChildNodes)
                                        {
                                            if (IsDocumentGroupNode(node5))
                                            {
                                                // A document-group name node ends the scan of that
                                                // entry, so group entries are never collected even
                                                // if they also contain the fixed-name node.
                                                break;
                                            }

                                            if (IsMovablePanelNode(node5))
                                            {
                                                modified.Add(node4);
                                                break;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // Open New XML file
            XmlDocument newfile = new XmlDocument();
            newfile.Load(Path.Combine(_layoutDirectory, newFilename));
            foreach (XmlNode node in newfile)
            {
                foreach (XmlNode node2 in node.ChildNodes)
                {
                    if (node2.Attributes["Name"] != null && (node2.Attributes["Name"].Value == "_docLayout"))
                    {
                        foreach (XmlNode node3 in node2.ChildNodes)
                        {
                            if (node3.Attributes["Name"] != null && (node3.Attributes["Name"].Value == "_dockingManager"))
                            {
                                // Removals are collected first and applied after the loop, because
                                // removing children while enumerating ChildNodes would disturb the
                                // enumeration.
                                IList<XmlNode> toRemove = new List<XmlNode>();
                                foreach (XmlNode node4 in node3.ChildNodes)
                                {
                                    foreach (XmlNode node5 in node4.ChildNodes)
                                    {
                                        if (IsDocumentGroupNode(node5))
                                        {
                                            break;
                                        }

                                        if (IsMovablePanelNode(node5))
                                        {
                                            toRemove.Add(node4);
                                            break;
                                        }
                                    }
                                }

                                foreach (XmlNode removenode in toRemove)
                                {
                                    node3.RemoveChild(removenode);
                                }

                                if (oldFileExist)
                                {
                                    foreach (XmlNode moveNode in modified)
                                    {
                                        // Nodes from the old document must be imported into the
                                        // new document before they can be appended.
                                        XmlNode importNode = node3.OwnerDocument.ImportNode(moveNode, true);
                                        node3.AppendChild(importNode);
                                    }
                                }

                                // Every child of the docking manager is renamed DockingPanel1..N,
                                // and LoadedPanelsCount is set to N. Example: 5 remaining entries
                                // plus 1 imported gives DockingPanel1–DockingPanel6 and a count of
                                // "6". Each child is expected to carry Name and LoadedPanelsCount
                                // attributes.
                                int renameCounter = 0;
                                foreach (XmlNode alterNode in node3.ChildNodes)
                                {
                                    alterNode.Attributes["Name"].Value = "DockingPanel" + (++renameCounter);
                                }

                                node3.Attributes["LoadedPanelsCount"].Value = renameCounter.ToString();
                            }
                        }
                    }
                }
            }

            // Overwrites the new layout file in place; SwapToFile reads it afterwards.
            newfile.Save(Path.Combine(_layoutDirectory, newFilename));
        }

        /// <summary>
        /// Despite its name, this sets the process's working directory: the saved folder when it
        /// still exists, otherwise the versioned Documents folder, which it creates first.
        /// </summary>
        private void LoadLayoutMode()
        {
            if (!System.IO.Directory.Exists(_applicationDataDirectory))
            {
                System.IO.Directory.CreateDirectory(_applicationDataDirectory);
            }

            var filename = _mainWindowViewModel.RestoreCurrentFolder();
            if (System.IO.Directory.Exists(filename))
            {
                Directory.SetCurrentDirectory(filename);
            }
            else
            {
                Directory.SetCurrentDirectory(_applicationDataDirectory);
            }
        }

        #region Hooking into Windows message queue

        /// <summary>
        /// Static hook: for message 0x0219 it asks the view model to toggle the USB device state,
        /// and it never marks the message handled.
        /// </summary>
        private static IntPtr WinProc(IntPtr hwnd, int msg, IntPtr wParam, IntPtr lParam, ref bool handled)
        {
            if (msg == 0x0219)
            {
                MainWindowViewModel.ToggleUSBDevice();
            }

            return IntPtr.Zero;
        }

        #endregion

        #region IDisposable pattern

        /// <summary>
        /// Standard dispose pattern: the view model is released once, and only on an explicit
        /// Dispose call.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!_disposed)
            {
                if (disposing)
                {
                    _mainWindowViewModel.Dispose();
                }

                _disposed = true;
            }
        }

        public void Dispose()
        {
            Dispose(true);
        }

        bool _disposed;

        #endregion

        /// <summary>
        /// Loads templates from the main templates folder (top level only) and then from every
        /// installed plug-in folder including subfolders; folders that do not exist are skipped.
        /// </summary>
        private void LoadAvailablePlugIns()
        {
            if (Directory.Exists(ViewModelGlobals.TemplatesPath))
            {
                LoadTemplatesAndCategories(Directory.GetFiles(ViewModelGlobals.TemplatesPath, "*.template"));
            }

            foreach (string pluginTemplateFolder in ViewModelGlobals.Helper.InstalledPluginFolders)
                if (Directory.Exists(pluginTemplateFolder))
                {
                    LoadTemplatesAndCategories(Directory.GetFiles(pluginTemplateFolder, "*.template", SearchOption.AllDirectories));
                }
        }

        /// <summary>
        /// Groups templates by category: a group is created the first time a category appears, and
        /// each entry gets its 1-based position in that group, so the third entry of a category is
        /// given index 3.
        /// </summary>
        private static void LoadTemplatesAndCategories(ICollection<string> files)
        {
            foreach (var file in files)
            {
                var projectTemplateEntry = new
                    ProjectTemplateEntry(file);
                if (!ViewModelGlobals.ProjectTemplates.Any(t => t.GroupName == projectTemplateEntry.Category))
                {
                    ViewModelGlobals.ProjectTemplates.Add(new
                        ProjectTemplateGroup(projectTemplateEntry.Category));
                }

                // The group is looked up again so that the same code handles both a new group and
                // an existing one.
                var projectTemplateGroup = ViewModelGlobals.ProjectTemplates.First(t => t.GroupName == projectTemplateEntry.Category);
                projectTemplateGroup.Entries.Add(projectTemplateEntry);
                projectTemplateGroup.Entries.Last().UpdateIndex(projectTemplateGroup.Entries.Count);
            }
        }

        /// <summary>
        /// Reads values item(n−1) down to item0, with n taken from the key's ValueCount; with 3
        /// values it adds item2, item1, then item0. It relies on the values being named
        /// contiguously from item0.
        /// </summary>
        private void LoadMRUFileList()
        {
            var key = Registry.CurrentUser.OpenSubKey(MRUFilesRegistryKeyPath);
            if (key != null)
            {
                int valueCount = key.ValueCount;
                for (int index = valueCount - 1; -1 < index; --index)
                {
                    ViewModelGlobals.RecentFiles.AddFile(key.GetValue("item" + index.ToString()).ToString());
                }
            }
        }

        /// <summary>
        /// Writes the recent-file list as item0, item1, … in the order GetList returns it, creating
        /// the key when needed.
        /// </summary>
        private void SaveMRUFileList()
        {
            var key = Registry.CurrentUser.CreateSubKey(MRUFilesRegistryKeyPath);
            int i = 0;
            foreach (var temp in ViewModelGlobals.RecentFiles.GetList())
            {
                key.SetValue("item" + i++, temp);
            }
            key.Close();
        }
		
        /// <summary>
        /// Selection and focus changes in either document group make that group's selected tab the
        /// view model's current one.
        /// </summary>
        private void DocumentLayoutGroupOnSelectedItemChanged(object sender, DevExpress.Xpf.Docking.Base.SelectedItemChangedEventArgs e)
        {
            SetDocLayout(sender);
        }

        private void DocumentLayoutGroupOnGotFocus(object sender, RoutedEventArgs e)
        {
            SetDocLayout(sender);
        }

        /// <summary>
        /// Copies the selected panel's Tag into the view model only when it differs, so the setter
        /// is not triggered again for the same tab; a group with no selection is ignored.
        /// </summary>
        private void SetDocLayout(object sender)
        {
            DocumentGroup dg = sender as DocumentGroup;
            if (dg != null && dg.SelectedItem != null && DocumentGroupViewModel.Instance.Tag != Convert.ToString(dg.SelectedItem.Tag))
            {
                DocumentGroupViewModel.Instance.Tag = Convert.ToString(dg.SelectedItem.Tag);
            }
        }

        #endregion
    }
}
