/*
 * Defines the application's shared set of WPF routed UI commands for actions such as connecting,
 * downloading, importing and exporting, layout alignment, tree expansion and settings. Each
 * command is created once, when the type is first used, with its display text, its name and this
 * class as its owner. Five of the commands are also given default keyboard gestures. Read-only
 * static properties expose the instances so that views and handlers can refer to the same objects.
 * Executing a command depends on a CommandBinding for it further up the element tree.
 */
using System;
using System.Collections.Generic;
using System.Windows.Input;

namespace DortaTor.SigmaStudio.ViewModel
{
    /// <summary>
    /// Holds only static, read-only state, so every caller shares one instance per command.
    /// CommandBinding matches commands by object reference, so replacing any of these instances
    /// would disconnect the bindings already made to the old one.
    /// </summary>
    public static class ViewModelCommands
    {
        #region fields
        /// <summary>
        /// Link, Connect and Download all use F7 and differ only by modifier: Ctrl+Shift for Link,
        /// Shift for Connect and none for Download. Changing one of these gestures must not
        /// duplicate another, or a single key press would match two commands.
        /// </summary>
        private static readonly RoutedUICommand link = new RoutedUICommand("Link", "Link", typeof(ViewModelCommands), new InputGestureCollection { new KeyGesture(Key.F7, ModifierKeys.Control | ModifierKeys.Shift) });
        /// <summary>
        /// Shift+F7 is separate from plain F7 because a KeyGesture compares modifiers exactly, so
        /// pressing Shift+F7 does not also match Download.
        /// </summary>
        private static readonly RoutedUICommand connect = new RoutedUICommand("Connect", "Connect", typeof(ViewModelCommands), new InputGestureCollection { new KeyGesture(Key.F7, ModifierKeys.Shift) });
        private static readonly RoutedUICommand download = new RoutedUICommand("Download", "Download", typeof(ViewModelCommands), new InputGestureCollection { new KeyGesture(Key.F7) });
        /// <summary>
        /// Passing no gesture collection means this command has no default shortcut. It runs only
        /// from an element whose Command points at it, or when code calls Execute.
        /// </summary>
        private static readonly RoutedUICommand reconnect = new RoutedUICommand("Reconnect", "Reconnect", typeof(ViewModelCommands));
        /// <summary>
        /// The text and the name are both set to the same string, spaces included. The text is what
        /// menu items show when they take their header from the command.
        /// </summary>
        private static readonly RoutedUICommand export = new RoutedUICommand("Export SigmaStudio", "Export SigmaStudio", typeof(ViewModelCommands));
        private static readonly RoutedUICommand importSS = new RoutedUICommand("Import SigmaStudio", "Import SigmaStudio", typeof(ViewModelCommands));
        private static readonly RoutedUICommand exportPreset = new RoutedUICommand("Export Preset", "Export Preset", typeof(ViewModelCommands));
        private static readonly RoutedUICommand importPreset = new RoutedUICommand("Import Preset", "Import Preset", typeof(ViewModelCommands));
        private static readonly RoutedUICommand exit = new RoutedUICommand("Exit", "Exit", typeof(ViewModelCommands));
        private static readonly RoutedUICommand preset = new RoutedUICommand("Preset", "Preset", typeof(ViewModelCommands));
        /// <summary>
        /// Two gestures are registered so that Ctrl with the main-row 0 and Ctrl with the
        /// numeric-keypad 0 both trigger Fit To Screen. Each key produces a different Key value, so
        /// one gesture would miss the other key.
        /// </summary>
        private static readonly RoutedUICommand fitToScreen = new RoutedUICommand("Fit To Screen", "Fit To Screen", typeof(ViewModelCommands), new InputGestureCollection { new KeyGesture(Key.D0, ModifierKeys.Control), new KeyGesture(Key.NumPad0, ModifierKeys.Control) });
        private static readonly RoutedUICommand scrollToCentre = new RoutedUICommand("Scroll To Centre", "Scroll To Centre", typeof(ViewModelCommands));
        private static readonly RoutedUICommand contents = new RoutedUICommand("Contents", "Contents", typeof(ViewModelCommands));
        private static readonly RoutedUICommand versionControl = new RoutedUICommand("Version Control Settings", "Version Control Settings", typeof(ViewModelCommands));
        private static readonly RoutedUICommand algorithmDesigner = new RoutedUICommand("Algorithm Designer", "Algorithm Designer", typeof(ViewModelCommands));
        private static readonly RoutedUICommand closeLayoutPanel = new RoutedUICommand("Close Layout Panel", "Close Layout Panel", typeof(ViewModelCommands));
        private static readonly RoutedUICommand exportImage = new RoutedUICommand("Export Image", "Export Image", typeof(ViewModelCommands));
        /// <summary>
        /// Ctrl+T is the only letter shortcut defined here. Any other command given Ctrl+T would
        /// conflict with it.
        /// </summary>
        private static readonly RoutedUICommand toggleProperty = new RoutedUICommand("Show/Hide Property View", "Show/Hide Property View", typeof(ViewModelCommands), new InputGestureCollection { new KeyGesture(Key.T, ModifierKeys.Control) });
        /// <summary>
        /// Unlike most commands here, OpenRecent and CreateFromTemplate use a text without spaces.
        /// Any menu item that shows the command's text will display that string as written.
        /// </summary>
        private static readonly RoutedUICommand openRecent = new RoutedUICommand("OpenRecent", "OpenRecent", typeof(ViewModelCommands));
        private static readonly RoutedUICommand createFromTemplate = new RoutedUICommand("CreateFromTemplate", "CreateFromTemplate", typeof(ViewModelCommands));
        private static readonly RoutedUICommand toggleContinuousRead = new RoutedUICommand("Read All Parameters Continuously", "Read All Parameters Continuously", typeof(ViewModelCommands));
        private static readonly RoutedUICommand appSettings = new RoutedUICommand("Application Settings", "Application Settings", typeof(ViewModelCommands));
        private static readonly RoutedUICommand changeLayout = new RoutedUICommand("Change Layout", "Change Layout", typeof(ViewModelCommands));
        private static readonly RoutedUICommand addinsBrowser = new RoutedUICommand("Addins Browser", "Addins Browser", typeof(ViewModelCommands));
        private static readonly RoutedUICommand downloadableAddin = new RoutedUICommand("DownloadableAddin", "DownloadableAddin", typeof(ViewModelCommands));
        private static readonly RoutedUICommand checkSoftwareUpdates = new RoutedUICommand("Check for Software Updates", "Check for Software Updates", typeof(ViewModelCommands));
        private static readonly RoutedUICommand abTesting = new RoutedUICommand("A/B Testing", "A/B Testing", typeof(ViewModelCommands));
        private static readonly RoutedUICommand streamAudio = new RoutedUICommand("Stream Audio", "Stream Audio", typeof(ViewModelCommands));
        /// <summary>
        /// The four alignment commands have no default gestures. Each is a distinct instance, so a
        /// handler must check which command was raised rather than treat them as one.
        /// </summary>
        private static readonly RoutedUICommand leftAlign = new RoutedUICommand("LeftAlign", "LeftAlign", typeof(ViewModelCommands));
        private static readonly RoutedUICommand rightAlign = new RoutedUICommand("RightAlign", "RightAlign", typeof(ViewModelCommands));
        private static readonly RoutedUICommand topAlign = new RoutedUICommand("TopAlign", "TopAlign", typeof(ViewModelCommands));
        private static readonly RoutedUICommand bottomAlign = new RoutedUICommand("BottomAlign", "BottomAlign", typeof(ViewModelCommands));
        private static readonly RoutedUICommand expandTreeView = new RoutedUICommand("Expand Tree View", "Expand Tree View", typeof(ViewModelCommands));
        private static readonly RoutedUICommand collapseTreeView = new RoutedUICommand("Collapse Tree View", "Collapse Tree View", typeof(ViewModelCommands));
        private static readonly RoutedUICommand clearUndo = new RoutedUICommand("Clear Undo List", "Clear Undo List", typeof(ViewModelCommands));
        private static readonly RoutedUICommand resetShapeSize = new RoutedUICommand("Reset Shape Size", "Reset Shape Size", typeof(ViewModelCommands));
        #endregion

        #region properties
        /// <summary>
        /// Each property is expression-bodied and returns its static readonly field. Every read
        /// therefore yields the same object, and with no setter it cannot be replaced from outside.
        /// </summary>
        public static RoutedUICommand Link  => link; 
        public static RoutedUICommand Connect  => connect; 
        public static RoutedUICommand Download  => download; 
        public static RoutedUICommand Reconnect  => reconnect; 
        public static RoutedUICommand Export  => export; 
        public static RoutedUICommand ImportSS  => importSS; 
        public static RoutedUICommand ExportPreset  => exportPreset; 
        public static RoutedUICommand ImportPreset  => importPreset; 
        public static RoutedUICommand Exit  => exit; 
        public static RoutedUICommand Preset  => preset; 
        public static RoutedUICommand FitToScreen  => fitToScreen; 
        public static RoutedUICommand ScrollToCentre  => scrollToCentre; 
        public static RoutedUICommand Contents  => contents; 
        public static RoutedUICommand VersionControl  => versionControl; 
        public static RoutedUICommand AlgorithmDesigner  => algorithmDesigner; 
        public static RoutedUICommand CloseLayoutPanel  => closeLayoutPanel; 
        public static RoutedUICommand ExportImage  => exportImage; 
        public static RoutedUICommand ToggleProperty  => toggleProperty; 
        public static RoutedUICommand OpenRecent  => openRecent; 
        public static RoutedUICommand CreateFromTemplate  => createFromTemplate; 
        /// <summary>
        /// ToggleContinuousRead is a plain RoutedUICommand with no built-in on or off state. Any
        /// toggling has to be tracked by whatever handles the command.
        /// </summary>
        public static RoutedUICommand ToggleContinuousRead  => toggleContinuousRead;
        public static RoutedUICommand AppSettings  => appSettings; 
        public static RoutedUICommand ChangeLayout  => changeLayout; 
        public static RoutedUICommand AddinsBrowser  => addinsBrowser; 
        public static RoutedUICommand DownloadableAddin => downloadableAddin;
        public static RoutedUICommand CheckSoftwareUpdates  => checkSoftwareUpdates;
        public static RoutedUICommand ABTesting  => abTesting;
        public static RoutedUICommand StreamAudio  => streamAudio;
        public static RoutedUICommand LeftAlign  => leftAlign; 
        public static RoutedUICommand RightAlign  => rightAlign; 
        public static RoutedUICommand TopAlign  => topAlign; 
        public static RoutedUICommand BottomAlign  => bottomAlign;

        /// <summary>
        /// ExpandTreeView and CollapseTreeView are separate commands rather than one command with a
        /// parameter. A handler can still receive a CommandParameter from the element that raises
        /// either one.
        /// </summary>
        public static RoutedUICommand ExpandTreeView  => expandTreeView; 
        public static RoutedUICommand CollapseTreeView  => collapseTreeView; 
        public static RoutedUICommand ClearUndo  => clearUndo; 
        /// <summary>
        /// Adding a command means adding both a field in the fields region and a matching property
        /// here. The field alone is private and cannot be reached from views or handlers.
        /// </summary>
        public static RoutedUICommand ResetShapeSize  => resetShapeSize;

        #endregion

    }
}
