using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.IO;
using System.Reflection;
using DortaTor.Components;
using DortaTor.SigmaStudio.ViewModel.TopToolBar;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Components;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.SigmaStudio.ViewModel
{
    /// <summary>
    /// A static glabal ViewModel class, contains all required globals
    /// for ViewModelHelper to render actual canvas view.
    /// </summary>
    public static class ViewModelGlobals
    {
        /// <summary>
        /// Dictionary to hold all plugin relationships.
        /// key: uses this plugin's relationship.
        /// Value: List of plugins that is being used.
        /// </summary>
        private static readonly Dictionary<string, List<IPlugin>> mPluginRelationships = new Dictionary<string, List<IPlugin>>();
        /// <summary>
        /// Relationship dictionary.
        /// key: uid of the item.
        /// </summary>
        public static Dictionary<string, List<IPlugin>> PluginRelationships
        {
            // Shared process-wide and not synchronized; the dictionary instance is fixed, only its
            // contents change.
            get { return mPluginRelationships; }
        }

        /// <summary>
        /// List of toggle properties.
        /// uid = plugin uid.
        /// </summary>
        private static readonly Dictionary<string, PluginProperty> mToggleProperty = new Dictionary<string, PluginProperty>();
        /// <summary>
        /// List of global toggle properties.
        /// uid = plugin uid.
        /// </summary>
        public static Dictionary<string, PluginProperty> ToggleProperty
        {
            // Same instance for the life of the process; callers mutate it in place.
            get { return mToggleProperty; }
        }

        /// <summary>
        /// Readonly global manager,
        /// </summary>
        public static IComponentManager Manager
        {
            // Resolved on every read, so it always reflects the current singleton rather than a
            // captured copy.
            get { return ComponentManager.ManagerInstance.Instance; }
        }

        /// <summary>
        /// Readonly global ViewModelHelper instance access.
        /// </summary>
        public static ViewModelHelper Helper
        {
            get { return ViewModelHelper.Instance; }
        }

        /// <summary>
        /// Readonly application path
        /// </summary>
        private static string AppPath()
        {
            // Folder name is built from the executing assembly's major and minor version only, so
            // builds that differ only in build or revision share one folder; e.g. version 4.7.x
            // gives ...\DortaTor\SigmaStudio_4.7 under the common application data folder.
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "DortaTor", "SigmaStudio_" +
                                                                                                              Assembly.GetExecutingAssembly().GetName().Version.Major.ToString(CultureInfo.CurrentCulture) + "." +
                                                                                                              Assembly.GetExecutingAssembly().GetName().Version.Minor.ToString(CultureInfo.CurrentCulture));
        }

        /// <summary>
        /// Generic plugin path.
        /// </summary>
        public static string PluginPath
        {
            // Recomputed on each read; no folder is created here.
            get => Path.Combine(AppPath(), "Plugins");
        }

        /// <summary>
        /// Holds the recent file list.
        /// </summary>
        private static readonly RecentFileListViewModel mRecentFiles = new RecentFileListViewModel(5);

        /// <summary>
        /// Readonly reference to RecentFileListViewModel.
        /// </summary>
        public static RecentFileListViewModel RecentFiles
        {
            get { return mRecentFiles; }
        }

        /// <summary>
        /// Holds the templates folder path.
        /// </summary>
        public static string TemplatesPath
        {
            // Sits beside Plugins under the same version-specific folder.
            get => Path.Combine(AppPath(), "Templates");
        }

        /// <summary>
        /// A private collection of projects available from the templates folder.
        /// </summary>
        private static readonly ObservableCollection<ProjectTemplateGroup> mProjectTemplates = new ObservableCollection<ProjectTemplateGroup>();

        /// <summary>
        /// a public property exposing the private Projects collection.
        /// </summary>
        public static ObservableCollection<ProjectTemplateGroup> ProjectTemplates
        {
            get { return mProjectTemplates; }
        }

        /// <summary>
        /// PropertyClipBoard object.
        /// </summary>
        private static PropertyClipBoard mClipBoard;
        /// <summary>
        /// PropertyClipBoard object.
        /// </summary>
        public static PropertyClipBoard ClipBoard
        {
            get { return mClipBoard; }
            set { mClipBoard = value; }
        }

        /// <summary>
        /// CopyClipBoard object.
        /// </summary>
        private static CopyClipBoard mCopyBoard = new CopyClipBoard();
        /// <summary>
        /// CopyClipBoard object.
        /// </summary>
        public static CopyClipBoard CopyBoard
        {
            get { return mCopyBoard; }
            set { mCopyBoard = value; }
        }


        /// <summary>
        /// Starts empty rather than null, meaning no node selected for ProgramBuilder.
        /// </summary>
        private static string mParentViewModelUid = string.Empty;

        /// <summary>
        /// Helper field.
        /// In case a node was selected for ProgramBuilder to use this will hold
        /// the uid of the parent view model node entry.
        /// </summary>
        public static string ParentViewModelUid
        {
            get 
            { 
                return mParentViewModelUid; 
            }
            set { 
                mParentViewModelUid = value; 
            }
        }

        private static bool mbIsDiagramHighlightRequired = false;

        /// <summary>
        /// Required for helping Diagram Highlight option.
        /// </summary>
        public static bool IsDiagramHighlightRequired
        {
            get { return mbIsDiagramHighlightRequired; }
            set { mbIsDiagramHighlightRequired = value; }
        }

        private static bool mbItemCopied = false;
        public static bool ItemCopied
        {
            get { return mbItemCopied; }
            set { mbItemCopied = value; }
        }

        /// <summary>
        /// Yes-No enabled dialog service.
        /// </summary>
        private static IDialogService mYesNoDialogService = null;
        /// <summary>
        /// Window Yes-No enabled dialog service.
        /// </summary>
        public static IDialogService YesNoDialogService
        {
            get { return mYesNoDialogService; }
            set { mYesNoDialogService = value; }
        }

        /// <summary>
        /// Window Yes only dialog service.
        /// </summary>
        private static IDialogService mYesNoOnlyDialogService = null;
        /// <summary>
        /// Window Yes only dialog service.
        /// </summary>
        public static IDialogService YesNoOnlyDialogService
        {
            get { return mYesNoOnlyDialogService; }
            set { mYesNoOnlyDialogService = value; }
        }

        /// <summary>
        /// This is the registry key which will be queried to get to
        /// get to all plugin feed paths.
        /// Must be visible in local builds.
        /// </summary>
        public static string PackageRegisterKey
        {
            // Relative registry path; the hive it is opened under is chosen by the caller.
            get => @"SOFTWARE\DortaTor\SigmaStudio\Packages";
        }


       /// <summary>
        /// This is the registry key which will be queried to get to
        /// get to all plugin feed paths.
        /// Must be visible in local builds.
        /// </summary>
        public static string PluginFeed
        {
            // Value name read under PackageRegisterKey.
            get => @"InstalledPackages";
        }
    }
}
