/*
 * Lets the user browse for, enable, disable and delete add-in binaries. It keeps a bound
 * collection of AddinsBrowserInfo entries in step with an SDK facade. The constructor fills the
 * collection from a JSON file under the common application data folder when that file exists. Each
 * command hands the facade a plugin path, a host or remove method name and a snapshot of the whole
 * list. The collection changes according to the facade's result, or just before a new add-in is
 * hosted. Adding also asks the UI loader to load the chosen file.
 */
using DortaTor.Components.Sdk;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using Microsoft.Win32;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Windows.Input;
using DortaTor.SigmaStudio.ViewModel;

namespace DortaTor.SigmaStudio.ViewModel.DownloadableAddin
{
    internal class DownloadableAddinViewModel : ViewModelBase
    {
        private ISdkFacade _sdkFacade;
        readonly IUiLoader _uiLoader;
        readonly string _programDataPath;
        readonly ObservableCollection<AddinsBrowserInfo> _pluginsListToDisplay;


        public DownloadableAddinViewModel()
        {
            // The path is the common application data folder plus the home folder and config file
            // names. This class only reads the file, once, here.
            _programDataPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), Constants.DirectoryNames.ApplicationHomeFolder, Constants.FileNames.SigmaStudioFolderConfig);
            _pluginsListToDisplay = new ObservableCollection<AddinsBrowserInfo>();
            _sdkFacade = ViewModelGlobals.Manager.Create<ISdkFacade>();
            _uiLoader = ViewModelGlobals.Manager.Create<IUiLoader>();

            if (File.Exists(_programDataPath))
            {
                string fileString = File.ReadAllText(_programDataPath);
                // When the file exists, its deserialized list replaces the empty collection
                // created above, so PluginsListToDisplay starts with the saved entries.
                _pluginsListToDisplay = JsonConvert.DeserializeObject<ObservableCollection<AddinsBrowserInfo>>(fileString);
            }
        }

        public ObservableCollection<AddinsBrowserInfo> PluginsListToDisplay
        {
            get { return _pluginsListToDisplay; }
        }

        #region Command Interface
        ICommand _addPlugin;
        public ICommand AddPlugin
        {
            get
            {
                // The command is created on first access and cached, so bindings always get the
                // same instance.
                _addPlugin = _addPlugin ?? new RelayCommand(c => OnAddPlugin(), c => CanAddPlugin());
                return _addPlugin;
            }
        }

        ICommand _deletePlugin;
        public ICommand DeletePlugin
        {
            get
            {
                _deletePlugin = _deletePlugin ?? new RelayCommand(c => OnDeletePlugin(c), c => CanDeletePlugin());
                return _deletePlugin;
            }
        }

        ICommand _PluginLoadUnloadSelection;
        public ICommand PluginLoadUnloadSelection
        {
            get
            {
                _PluginLoadUnloadSelection = _PluginLoadUnloadSelection ?? new RelayCommand(c => OnCheckBoxClick(c), c => CanCheckBoxClick());
                return _PluginLoadUnloadSelection;
            }
        }
        #endregion

        #region Command Definitions

        private bool CanCheckBoxClick()
        {
            return true;
        }

        private void OnCheckBoxClick(object c)
        {
            AddinsBrowserInfo plugIn = c as AddinsBrowserInfo;

            // A checked entry is hosted. The host call's return value is not used, unlike on the
            // remove path below.
            if (plugIn.IsEnabled == true)
            {
                _sdkFacade.LoadUnloadInstalledPlugIn(plugIn.PlugInPath, Constants.ThriftNames.ThriftPlugInServiceHostMeth, PluginsListToDisplay.ToList());
            }
            else
            {
                // If the facade reports that the remove did not succeed, the entry is set back to
                // enabled so the checkbox shows the plugin as still loaded.
                if (!_sdkFacade.LoadUnloadInstalledPlugIn(plugIn.PlugInPath, Constants.ThriftNames.ThriftPlugInServiceRemoveMeth, PluginsListToDisplay.ToList()))
                {
                    List<AddinsBrowserInfo> pluginsBrowsingInfoList = new List<AddinsBrowserInfo>();
                    pluginsBrowsingInfoList = PluginsListToDisplay.ToList();

                    // First needs an entry with the same PlugInPath. ToList copies references to
                    // the same objects, so setting IsEnabled here changes the displayed item.
                    var pluginToBeDisable = pluginsBrowsingInfoList.First(t => t.PlugInPath == plugIn.PlugInPath);
                    pluginToBeDisable.IsEnabled = true;
                    //re-bind the PluginsListToDisplay again
                    PluginsListToDisplay.Clear();
                    // Clearing and re-adding raises collection change notifications, so the view
                    // redraws the reverted checkbox.
                    foreach (var plugin in pluginsBrowsingInfoList)
                    {
                        PluginsListToDisplay.Add(plugin);
                    }
                }

            }

        }

        private bool CanDeletePlugin()
        {
            return true;
        }

        private void OnDeletePlugin(object c)
        {

            // The command parameter is used through ToString as the plugin path. The entry is
            // removed only when the facade returns true, and First expects a matching entry to
            // exist.
            if (_sdkFacade.LoadUnloadInstalledPlugIn(c.ToString(), Constants.ThriftNames.ThriftPlugInServiceRemoveMeth, PluginsListToDisplay.ToList()))
            {
                PluginsListToDisplay.Remove(PluginsListToDisplay.First(t => t.PlugInPath == c.ToString()));
            }
        }

        private bool CanAddPlugin()
        {
            return true;
        }

        private void OnAddPlugin()
        {
            string filePath = null;
            bool IsPluginAlreadyAdded = false;

            OpenFileDialog dlg = new OpenFileDialog
            {
                InitialDirectory = AppDomain.CurrentDomain.BaseDirectory,
                Filter =StudioResources.BinaryFileAddin,
                Title = StudioResources.BrowsePackagePath
            };

            bool? result = dlg.ShowDialog();
            if (result == true)
            {
                filePath = dlg.FileName;
            }

            if (filePath != null)
            {
                //If the plugin is already added
                foreach (var item in PluginsListToDisplay)
                {
                    // Duplicates are found by file name alone, so C:\a\x.dll and D:\b\x.dll count
                    // as the same add-in. The loop keeps scanning after a match.
                    if (Path.GetFileName(item.PlugInPath) == Path.GetFileName(filePath))
                    {
                        IsPluginAlreadyAdded = true;
                    }
                }

                if (!IsPluginAlreadyAdded)
                {
                    //Add information to plugin client though thrift communication
                    AddinsBrowserInfo addinsBrowserInfo = new AddinsBrowserInfo
                    {
                        PlugInPath = filePath,
                        IsEnabled = true,
                        IsBrowserAdded = true
                    };
                    // The entry is added before the host call, so the list snapshot passed to the
                    // facade already includes it.
                    PluginsListToDisplay.Add(addinsBrowserInfo);
                    _sdkFacade.LoadUnloadInstalledPlugIn(filePath, Constants.ThriftNames.ThriftPlugInServiceHostMeth, PluginsListToDisplay.ToList());

                    _uiLoader.LoadInstalledPluginByPath(filePath);
                }
                else
                {
                    // A duplicate only produces an information message. The list, the facade and
                    // the UI loader are left untouched.
                    var messageArgs = new MessageEventArgs(string.Empty) { Messages = { new Message(StudioResources.AddinAlreadyadded, EMessageType.Information) } };
                    ViewModelHelper.HandleMessage(messageArgs);
                }
            }
        }
        #endregion
    }
}
