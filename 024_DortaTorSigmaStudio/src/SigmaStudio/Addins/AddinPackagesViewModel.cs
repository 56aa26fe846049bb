/*
 * Runs a WPF panel that lists NuGet add-in packages from a remote feed and from a local add-ins
 * folder under the common application data directory, and installs or uninstalls them. The
 * constructor builds the repository and both package lists, but only when the connectivity check
 * passes. It then calls GatherInformation, which fills PackageListToDisplay for the current tab
 * and selects its first entry; that setter runs ShowPackageDetails, which fills the detail
 * properties and sets currentPackage. Every command acts on currentPackage. HandleEvent queues
 * plug-ins that a project lacks, and ProcessMissingPlugIns works through that queue one pop-up at
 * a time before opening the project.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Input;
using DortaTor.Components.Sdk;
using DortaTor.SigmaStudio.ViewModel;
using DortaTor.SigmaStudio.ViewModel.DownloadableAddin;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Events;
using Microsoft.Win32;
using NuGet;
using System.Reflection;
using System.Net;

namespace SigmaStudio.Addins
{
    internal class AddinPackagesViewModel : ViewModelBase, IViewModel
    {
        #region ***** Variables/Fields/Objects/Enumerations *****
        /// <summary>
        /// Loads and unloads downloadable add-ins and opens projects; its load call's return value
        /// decides whether an uninstall goes ahead.
        /// </summary>
        private ISdkFacade sdkFacade;
        private readonly IUiLoader uiLoader;
        /// <summary>
        /// Root folder for installed packages; each package lives in a subfolder named Id.Version,
        /// which is how packagePath is rebuilt.
        /// </summary>
        private readonly string addinsFolder;

        /// <summary>
        /// Assigned only by InitializeRepository, so it stays null when the constructor's
        /// connectivity check fails.
        /// </summary>
        private IPackageRepository repository;
        private IQueryable<IPackage> remotePackagesQuery;
        private IQueryable<IPackage> localPackagesQuery;

        private PackageManager packageManager;
        /// <summary>
        /// Remote feed packages, all versions, reordered so packages carrying the supported tag
        /// come first; replaced on every LoadRemotePackages call.
        /// </summary>
        private List<IPackage> availablePackages;
        private List<IPackage> remotePackages;
        private List<IPackage> localPackages;
        /// <summary>
        /// Local repository packages, ordered the same way as availablePackages; rebuilt after
        /// every install and uninstall.
        /// </summary>
        private List<IPackage> installedPackages;

        private string packagePath;
        /// <summary>
        /// Package shown in the details pane, set by ShowPackageDetails or ProcessMissingPlugIns;
        /// every command reads it.
        /// </summary>
        private IPackage currentPackage;

        /// <summary>
        /// File name that starts with a separator; after an uninstall the file of this name is
        /// deleted from the package folder.
        /// </summary>
        private readonly string markerFileName;
        /// <summary>
        /// Used as a queue: ProcessMissingPlugIns always reads and removes entry 0.
        /// </summary>
        private List<string> missingPlugIns;
        private readonly ObservableCollection<PackageInfo> packageListToDisplay;

        /// <summary>
        /// Turned true only when ProcessMissingPlugIns opens a pop-up for a missing plug-in.
        /// </summary>
        private bool started;
        private PackageInfo packageSelected;
        private string packageTitle;
        private string packageVersion;
        private string packageButton;
        private string packageAuthors;
        private string packageDescription;
        private string packageSSVersions;
        private string packageDSPSupported;
        private string packageReleaseNotes;
        private bool disclaimerIsOpen;
        private Visibility licenseActionVisibility;
        private Visibility descriptionActionVisibility;
        private string popUpHeader;
        private string popUpContent;
        private int packageSelectedIndex;
        /// <summary>
        /// 0 and 2 list feed packages and 1 lists installed packages; see GatherInformation.
        /// </summary>
        private int tabActionSelected;
        private bool showAllVersions;
        private bool showInstalled;
        private Visibility detailsVisibility;
        private string description;
        private string projectToOpen;

        private ICommand actionOnPackageCommand;
        private ICommand buttonClickOnPanelCommand;
        private ICommand licenseOnPanelCommand;
        private ICommand descriptionOnPanelCommand;

        public event EventHandler<ViewModelEventArgs> VMEvent;

        #endregion 

        #region ***** Properties *****

        private List<string> MissingPlugIns
        {
            get => missingPlugIns;
            set => missingPlugIns = value;
        }

        public Visibility DetailsVisibility
        {
            get => detailsVisibility;
            set
            {
                detailsVisibility = value;
                NotifyPropertyChanged("DetailsVisibility");
            }
        }

        /// <summary>
        /// Raises no change notification. Assigning null keeps the previous details and
        /// currentPackage.
        /// </summary>
        public PackageInfo PackageSelected
        {
            get { return packageSelected; }
            set
            {
                packageSelected = value;
                if (packageSelected != null)
                {
                    ShowPackageDetails();
                }
            }
        }

        public string PackageTitle
        {
            get => packageTitle;
            set
            {
                packageTitle = value;
                NotifyPropertyChanged("PackageTitle");
            }
        }

        public string PackageVersion
        {
            get => packageVersion;
            set
            {
                packageVersion = value;
                NotifyPropertyChanged("PackageVersion");
            }
        }

        public string PackageButton
        {
            get => packageButton;
            set
            {
                packageButton = value;
                NotifyPropertyChanged("PackageButton");
            }
        }

        public string PackageAuthors
        {
            get => packageAuthors;
            set
            {
                packageAuthors = value;
                NotifyPropertyChanged("PackageAuthors");
            }
        }

        public string PackageDescription
        {
            get => this.packageDescription;
            set
            {
                this.packageDescription = value;
                NotifyPropertyChanged("PackageDescription");
            }
        }

        public string PackageSSVersions
        {
            get => packageSSVersions;
            set
            {
                packageSSVersions = value;
                NotifyPropertyChanged("PackageSSVersions");
            }
        }

        public string PackageDSPSupported
        {
            get => packageDSPSupported;
            set
            {
                packageDSPSupported = value;
                NotifyPropertyChanged("PackageDSPSupported");
            }
        }

        public string PackageReleaseNotes
        {
            get => this.packageReleaseNotes;
            set
            {
                this.packageReleaseNotes = value;
                NotifyPropertyChanged("PackageReleaseNotes");
            }
        }

        public bool DisclaimerIsOpen
        {
            get { return disclaimerIsOpen; }
            set
            {
                disclaimerIsOpen = value;
                NotifyPropertyChanged("DisclaimerIsOpen");
            }
        }

        public Visibility LicenseActionVisibility
        {
            get => licenseActionVisibility;
            set
            {
                licenseActionVisibility = value;
                NotifyPropertyChanged("LicenseActionVisibility");
            }
        }

        public Visibility DescriptionActionVisibility
        {
            get => descriptionActionVisibility;
            set
            {
                descriptionActionVisibility = value;
                NotifyPropertyChanged("DescriptionActionVisibility");
            }
        }

        public string PopUpHeader
        {
            get => popUpHeader;
            set
            {
                popUpHeader = value;
                NotifyPropertyChanged("PopUpHeader");
            }
        }

        public string PopUpContent
        {
            get => popUpContent;
            set
            {
                popUpContent = value;
                NotifyPropertyChanged("PopUpContent");
            }
        }

        public int PackageSelectedIndex
        {
            get => packageSelectedIndex;
            set
            {
                packageSelectedIndex = value;
                NotifyPropertyChanged("PackageSelectedIndex");
            }
        }

        /// <summary>
        /// The setter re-lists for the new tab and then selects the first entry, but it raises no
        /// change notification.
        /// </summary>
        public int TabActionSelected
        {
            get => tabActionSelected;
            set
            {
                tabActionSelected = value;
                GatherInformation(TabActionSelected);
            }
        }

        /// <summary>
        /// Re-lists with tab 0 whatever tab is selected, because the flag only affects the feed
        /// listing.
        /// </summary>
        public bool ShowInstalled
        {
            get => showInstalled;
            set
            {
                showInstalled = value;
                GatherInformation(0);
                NotifyPropertyChanged("ShowInstalled");
            }
        }
        public bool ShowAllVersions
        {
            get => showAllVersions;
            set
            {
                showAllVersions = value;
                GatherInformation(0);
                NotifyPropertyChanged("ShowAllVersions");
            }
        }

        public ObservableCollection<PackageInfo> PackageListToDisplay
        {
            get => packageListToDisplay;
        }

        public bool Started
        {
            get => started;
            set => started = value;
        }
        #endregion 

        #region ***** Commands *****
        /// <summary>
        /// Bound to the pop-up's action button; what it does depends on the current PopUpHeader.
        /// </summary>
        public ICommand ActionOnPackage => actionOnPackageCommand ?? (actionOnPackageCommand = new RelayCommand(param => ExecuteActionOnPackage(), param => CanExecuteActionOnPackage()));
        private bool CanExecuteActionOnPackage() { return true; }
        /// <summary>
        /// The header makes this a small state machine. After Install, the header is "Disclaimer",
        /// so the first press only loads the license and switches the header to "View License". A
        /// second press installs. With a header from ProcessMissingPlugIns, a press installs and
        /// then moves on through the missing plug-in queue.
        /// </summary>
        private void ExecuteActionOnPackage()
        {
            if (ViewModelGlobals.Helper.IsInternetConnected())
            {
                string temp = PopUpHeader;
                if (temp.Equals("Disclaimer"))
                {
                    LoadLicense();
                    return;
                }
                // If any dependency Id is absent from the feed list, the press does nothing and
                // shows no message.
                if (AreDependenciesAvailable(currentPackage)) //Did We Search all Dependencies
                {
                    packageManager.InstallPackage(currentPackage.Id, currentPackage.Version);
                    // Same path form that the Uninstall branch deletes from.
                    packagePath = addinsFolder + "\\" + currentPackage.Id + @"." + currentPackage.Version;

                    DisclaimerIsOpen = false;
                    // Opens the key for writing, or creates it, and closes it without writing
                    // anything, so the key exists after any install.
                    RegistryKey subKey = Registry.CurrentUser.OpenSubKey(ViewModelGlobals.PackageRegisterKey, true);
                    if (subKey == null)
                        subKey = Registry.CurrentUser.CreateSubKey(ViewModelGlobals.PackageRegisterKey);
                    subKey.Close();

                    // The return value is ignored here; the Uninstall branch checks it.
                    sdkFacade.LoadUnLoadDownloadablePlugIn(packagePath, @"Downloadable Addins");

                    uiLoader.LoadPlugin(packagePath, @"onLoad");
                    // Reloading the installed list before re-listing is what switches the details
                    // button from Install to Uninstall.
                    LoadLocalPackages();
                    GatherInformation(TabActionSelected);
                    // A manual install started through the license view does not advance the
                    // queue; the disclaimer route and the missing plug-in route do.
                    if (!temp.Equals("View License"))
                    {
                        ProcessMissingPlugIns();
                    }
                }
            }
            else
            {
                ShowNoInternetMessage();
                return;
            }
        }

        public ICommand ButtonClickOnPanel => buttonClickOnPanelCommand ?? (buttonClickOnPanelCommand = new RelayCommand(param => ExecuteButtonClick(), param => CanExecuteButtonClick()));
        private bool CanExecuteButtonClick() { return true; }
        /// <summary>
        /// The button label set by ShowPackageDetails decides the action. Install only opens the
        /// disclaimer pop-up and leaves the download to ActionOnPackage.
        /// </summary>
        private void ExecuteButtonClick()
        {
            if (ViewModelGlobals.Helper.IsInternetConnected())
            {
                if (PackageButton.Equals("Install"))
                {
                    SetDisclaimer();
                    DisclaimerIsOpen = true;
                    return;
                }

                if (PackageButton.Equals("Uninstall"))
                {
                    packagePath = addinsFolder + "\\" + currentPackage.Id + @"." + currentPackage.Version;
                    // The package is removed only when the facade call returns false; on true the
                    // click has no further effect.
                    if (!sdkFacade.LoadUnLoadDownloadablePlugIn(packagePath, @"Downloadable Addins"))
                    {
                        packageManager.UninstallPackage(currentPackage.Id, currentPackage.Version);

                        uiLoader.LoadPlugin(packagePath, @"onUnload");
                        // Deleted after UninstallPackage, so the removal runs against the path the
                        // package used.
                        File.Delete(packagePath + "\\" + markerFileName);

                        LoadLocalPackages();
                        GatherInformation(TabActionSelected);
                    }
                }
            }
            else
            {
                ShowNoInternetMessage();
                return;
            }
        }

        public ICommand LicenseOnPanel => licenseOnPanelCommand ?? (licenseOnPanelCommand = new RelayCommand(param => ExecuteViewLicense(), param => CanExecuteViewLicense()));
        private bool CanExecuteViewLicense() { return true; }
        /// <summary>
        /// Downloads synchronously without a connectivity check. Because the header becomes "View
        /// License" and not "Disclaimer", the next ActionOnPackage press installs directly.
        /// </summary>
        private void ExecuteViewLicense()
        {
            DisclaimerIsOpen = true;
            string html_code = string.Empty;
            using (WebClient client = new WebClient())
            {
                html_code = client.DownloadString(currentPackage.LicenseUrl);
            }
            PopUpContent = html_code;
            PopUpHeader = "View License";
            DisclaimerIsOpen = true;
        }

        public ICommand DescriptionOnPanel => descriptionOnPanelCommand ?? (descriptionOnPanelCommand = new RelayCommand(param => ExecuteDescription(), param => CanExecuteDescription()));
        private bool CanExecuteDescription() { return true; }
        /// <summary>
        /// Opens the project page only for absolute http or https URLs. The button that leads here
        /// is shown only when ProjectUrl is not null.
        /// </summary>
        private void ExecuteDescription()
        {
            Uri projectUrl = currentPackage.ProjectUrl;
            if (projectUrl.IsAbsoluteUri && (projectUrl.Scheme == Uri.UriSchemeHttp || projectUrl.Scheme == Uri.UriSchemeHttps))
            {
                Process.Start(projectUrl.ToString());
            }
        }
        #endregion 

        #region ***** Constructor *****
        /// <summary>
        /// The lists must exist before InitializeRepository fills them. tabActionSelected is still
        /// 0 here, so the first listing shows feed packages.
        /// </summary>
        public AddinPackagesViewModel()
        {
            addinsFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), @"DortaTor", @"SigmaStudio", @"Downloadable Addins");
            availablePackages = new List<IPackage>();
            remotePackages = new List<IPackage>();
            localPackages = new List<IPackage>();
            installedPackages = new List<IPackage>();
            markerFileName = "\\{7db0f284-19dd-48ca-aada-2eb0aa0e3bc4}";
            missingPlugIns = new List<string>();
            packageListToDisplay = new ObservableCollection<PackageInfo>();
            
            sdkFacade = ViewModelGlobals.Manager.Create<ISdkFacade>();
            uiLoader = ViewModelGlobals.Manager.Create<IUiLoader>();
            if (ViewModelGlobals.Helper.IsInternetConnected())
            {
                InitializeRepository(); //Initiate all Components
            }
            SetDisclaimer();
            GatherInformation(TabActionSelected);
        }
        #endregion

        #region ***** Functions *****

        /// <summary>
        /// Only ShowDownloadableAddinWindow events are handled. The names are appended to the
        /// queue, the project name is kept for later, and processing starts at once.
        /// </summary>
        public void HandleEvent(object sender, ViewModelEventArgs e)
        {
            if (e.VMEventType == EViewModelEventType.ShowDownloadableAddinWindow)
            {
                foreach (var plugIn in e.MissingPlugInsForDownload)
                {
                    MissingPlugIns.Add(plugIn);
                }
                projectToOpen = e.Name;
                ProcessMissingPlugIns();
            }
        }

        /// <summary>
        /// Changes the header from "Disclaimer" to "View License", which turns the next
        /// ActionOnPackage press into an install.
        /// </summary>
        public void LoadLicense()
        {
            if (ViewModelGlobals.Helper.IsInternetConnected())
            {
                string html_code;
                using (WebClient client = new WebClient())
                {
                    html_code = client.DownloadString(currentPackage.LicenseUrl);
                }
                PopUpContent = html_code;
                PopUpHeader = "View License";
            }
            else
            {
                ShowNoInternetMessage();
                return;
            }
        }

        /// <summary>
        /// Takes the front name and refreshes the feed list. It then checks each feed package whose
        /// Id occurs anywhere in that name, so Id "Eq" matches "EqBand", and that is a latest
        /// version, has its dependencies available and allows the running client version. Each
        /// match overwrites the pop-up, so the last match wins. Example: with the queue ["A","B"]
        /// and no match for A, A is removed and the method recurses; B matches and its pop-up
        /// opens. After the install, ActionOnPackage calls this again, the queue is empty, and the
        /// project opens.
        /// </summary>
        public void ProcessMissingPlugIns()
        {
            bool found = false;
            Started = false;
            if (MissingPlugIns.Count > 0)
            {
                LoadRemotePackages();
                foreach (var x in availablePackages)
                {
                    if (MissingPlugIns[0].Contains(x.Id) && x.IsLatestVersion && AreDependenciesAvailable(x))
                    {
                        // Version.CompareTo(null) returns a positive value, so a package with no
                        // MinClientVersion passes this test.
                        if (System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.CompareTo(x.MinClientVersion) >= 0)
                        {
                            found = true;
                            using (WebClient client = new WebClient())
                            {
                                PopUpContent = client.DownloadString(x.LicenseUrl);
                            }
                            PopUpHeader = @"All Dependencies Required for " + x.Id;
                            currentPackage = x;
                            Started = true;
                            DisclaimerIsOpen = true;
                        }
                    }
                }
                // Runs whether or not a match was found, so a name is never offered twice.
                MissingPlugIns.RemoveAt(0);
                // Recursion stops at the first name that opens a pop-up; later names wait until
                // that pop-up's install calls this method again.
                if (found == false)
                    ProcessMissingPlugIns();
            }
            else
            {
                // Reached only once the queue is empty, opening the project named in the
                // triggering event.
                sdkFacade.OpenExistingProject(projectToOpen, true);
            }
        }

        /// <summary>
        /// Reports the missing connection through the shared message handler as a single error
        /// message.
        /// </summary>
        private void ShowNoInternetMessage()
        {
            var lError = "No Internet Connection, Check Connection! ";
            var message = new MessageEventArgs(string.Empty);
            message.Messages.Add(new Message(lError, EMessageType.Error));
            ViewModelHelper.HandleMessage(message);
            return;
        }

        /// <summary>
        /// Blanks every detail field and hides the pane and both links; GatherInformation uses it
        /// when the list is empty.
        /// </summary>
        private void ClearDetails()
        {
            PackageTitle = string.Empty;
            PackageVersion = string.Empty;
            PackageButton = string.Empty;
            PackageAuthors = string.Empty;
            PackageDescription = string.Empty;
            PackageSSVersions = string.Empty;
            PackageDSPSupported = string.Empty;
            PackageReleaseNotes = string.Empty;
            DescriptionActionVisibility = Visibility.Hidden;
            LicenseActionVisibility = Visibility.Hidden;
            DetailsVisibility = Visibility.Hidden;
        }

        /// <summary>
        /// Called before every details view, so the pop-up starts each time at the disclaimer step
        /// of ActionOnPackage.
        /// </summary>
        private void SetDisclaimer()
        {
            PopUpHeader = "Disclaimer";
            PopUpContent = "This plug-in is not part of RALDAREN's design environment and was developed by 3rd party providers \nDISCLAIMER: Use at your own risk";
        }

        /// <summary>
        /// Values 0 and 2 both list feed packages, 1 lists installed packages, and any other value
        /// leaves the list as it was. d is scratch space that the fill methods overwrite with
        /// author text. The first entry is then selected, which loads its details.
        /// </summary>
        private void GatherInformation(int c)
        {
            string d = "";
            if (c == 0)
            {
                FillAvailablePackages(ref d);
            }
            else if (c == 1)
            {
                FillInstalledPackages(ref d);
            }
            else if (c == 2)
            {
                FillAvailablePackages(ref d);
            }

            if (PackageListToDisplay.Count == 0)
            {
                ClearDetails();
                return;
            }
            PackageSelected = PackageListToDisplay[0];
        }

        /// <summary>
        /// Each outer pass skips forward to the next package that passes the flag filter and then
        /// adds it if the client version allows it. With neither flag set, only latest versions
        /// that are not installed pass. ShowInstalled alone shows latest versions. ShowAllVersions
        /// alone shows every version that is not installed. Both flags show everything. Example:
        /// [X1 old, X2 latest, Y1 latest and installed] with no flags lists only X2.
        /// </summary>
        private void FillAvailablePackages(ref string c)
        {
            int d = 0;
            PackageListToDisplay.Clear();
            while (d < availablePackages.Count)
            {
                if (!ShowInstalled && !ShowAllVersions)
                {
                    while (d < availablePackages.Count)
                    {
                        if (!this.availablePackages[d].IsLatestVersion || this.IsInstalled(this.availablePackages[d].Id, this.availablePackages[d].Version))
                        {
                            d++;
                        }
                        else
                        {
                            break;
                        }
                    }
                }
                else if (!ShowAllVersions)
                {
                    while (d < availablePackages.Count)
                    {
                        if (!this.availablePackages[d].IsLatestVersion)
                        {
                            d++;
                        }
                        else
                        {
                            break;
                        }
                    }
                }
                else
                {
                    if (!ShowInstalled)
                    {
                        while (d < availablePackages.Count)
                        {
                            if (this.IsInstalled(this.availablePackages[d].Id, this.availablePackages[d].Version))
                            {
                                d++;
                            }
                            else
                            {
                                break;
                            }
                        }
                    }
                }

                // False when the skip loop ran off the end, which ends the outer loop without
                // adding anything.
                if (d < availablePackages.Count)
                {
                    if (System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.CompareTo(availablePackages[d].MinClientVersion) >= 0)
                    {
                        var e = new PackageInfo();
                        foreach (var l in availablePackages[d].Authors)
                            c = l + ","; //only supports 1 author, grab last one

                        // A package without an icon gets the built-in image resource path.
                        if (availablePackages[d].IconUrl == null)
                        {
                            e.ImageSourcePath = "/CaAwu9WBfT4wt8rdYN;component/BxxlrEtcJxpiRJAvrY2;V1.0.0.0;item/kkxlatLgUfv7HQ0Snx7.jpg";
                        }
                        else if (availablePackages[d].IconUrl != null)
                        {
                            e.ImageSourcePath = availablePackages[d].IconUrl.ToString();
                        }

                        e.PluginName = availablePackages[d].Id;
                        e.PluginDescription = availablePackages[d].Summary;
                        e.PluginAuthor = c;
                        // ShowPackageDetails strips this exact "Version " prefix to find the
                        // package again, so the two formats must stay the same.
                        e.PluginVersion = @"Version " + availablePackages[d].Version;
                        PackageListToDisplay.Add(e);
                    }
                    d++;
                }
            }
        }

        /// <summary>
        /// Lists every installed package that the running client version allows, with no flag
        /// filtering.
        /// </summary>
        private void FillInstalledPackages(ref string c)
        {
            int d = 0;
            PackageListToDisplay.Clear();
            while (d < installedPackages.Count)
            {
                if (System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.CompareTo(installedPackages[d].MinClientVersion) >= 0)
                {

                    var e = new PackageInfo();
                    foreach (var l in installedPackages[d].Authors)
                        c = l + ","; //only supports 1 author, grab last one

                    if (installedPackages[d].IconUrl == null)
                    {
                        e.ImageSourcePath = "/CaAwu9WBfT4wt8rdYN;component/BxxlrEtcJxpiRJAvrY2;V1.0.0.0;item/kkxlatLgUfv7HQ0Snx7.jpg";
                    }
                    else if (installedPackages[d].IconUrl != null)
                    {
                        e.ImageSourcePath = installedPackages[d].IconUrl.ToString();
                    }

                    e.PluginName = installedPackages[d].Id;
                    e.PluginDescription = installedPackages[d].Summary;
                    e.PluginAuthor = c;
                    e.PluginVersion = @"Version " + installedPackages[d].Version;
                    PackageListToDisplay.Add(e);
                }
                d++;
            }
        }

        /// <summary>
        /// Lists the latest feed versions that are newer than an installed version with the same Id
        /// and are not themselves installed. The comparison uses NuGet SemanticVersion ordering.
        /// </summary>
        private void FillUpdatablePackages(ref string c)
        {
            int d = 0;
            PackageListToDisplay.Clear();
            while (d < availablePackages.Count)
            {
                foreach (var x in installedPackages)
                {
                    if (availablePackages[d].Id.Equals(x.Id) && availablePackages[d].IsLatestVersion)
                    {
                        if (availablePackages[d].Version.CompareTo(x.Version) == 1) //A Newer Version was found
                        {
                            if (!installedPackages.Any(t => t.Id == availablePackages[d].Id && t.Version == availablePackages[d].Version))
                            {
                                if (System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.CompareTo(availablePackages[d].MinClientVersion) >= 0)
                                {
                                    var e = new PackageInfo();
                                    foreach (var l in availablePackages[d].Authors)
                                        c = l + ","; //only supports 1 author, grab last one

                                    if (availablePackages[d].IconUrl == null)
                                    {
                                        e.ImageSourcePath = "/CaAwu9WBfT4wt8rdYN;component/BxxlrEtcJxpiRJAvrY2;V1.0.0.0;item/kkxlatLgUfv7HQ0Snx7.jpg";
                                    }
                                    else if (availablePackages[d].IconUrl != null)
                                    {
                                        e.ImageSourcePath = availablePackages[d].IconUrl.ToString();
                                    }

                                    e.PluginName = availablePackages[d].Id;
                                    e.PluginDescription = availablePackages[d].Summary;
                                    e.PluginAuthor = c;
                                    e.PluginVersion = @"Version " + availablePackages[d].Version;
                                    PackageListToDisplay.Add(e);
                                }
                            }
                        }
                    }
                }
                d++;
            }
        }

        /// <summary>
        /// Matches a case-sensitive Id and an equal version, so installing a different version of
        /// the same Id does not count.
        /// </summary>
        private bool IsInstalled(string c, SemanticVersion d) =>
            installedPackages.Any(t => t.Id == c && t.Version.CompareTo(d) == 0);

        /// <summary>
        /// Connects to the feed in ViewModelGlobals.PluginFeed, then loads both lists, remote
        /// first.
        /// </summary>
        private void InitializeRepository()
        {
            repository = PackageRepositoryFactory.Default.CreateRepository(ViewModelGlobals.PluginFeed);
            LoadRemotePackages();
            LoadLocalPackages();
        }

        /// <summary>
        /// Pulls the whole feed, every version of every package, into memory on each call.
        /// </summary>
        private void LoadRemotePackages()
        {
            remotePackagesQuery = repository.GetPackages();
            remotePackages = remotePackagesQuery.ToList();
            availablePackages.Clear();
            availablePackages = SortSupportedFirst(remotePackages);
        }

        private void LoadLocalPackages()
        {
            // A new PackageManager is created on every reload; it ties installs to the current
            // feed and to addinsFolder.
            packageManager = new PackageManager(repository, addinsFolder);
            localPackagesQuery = packageManager.LocalRepository.GetPackages();
            localPackages = localPackagesQuery.ToList();
            installedPackages.Clear();
            installedPackages = SortSupportedFirst(localPackages);
        }

        /// <summary>
        /// A stable two-pass partition: packages whose Tags string contains the supported tag come
        /// first, and the rest follow in their original order. Because the check is a substring
        /// test, any longer tag containing that text also counts. Example: [A untagged, B tagged, C
        /// other tag] becomes [B, A, C].
        /// </summary>
        private List<IPackage> SortSupportedFirst(List<IPackage> c)
        {
            var d = new List<IPackage>();

            foreach (var x in c)
            {
                if (x.Tags != null)
                {
                    if (x.Tags.Contains(@"Raldaren_Supported"))
                    {
                        d.Add(x);
                    }
                }
            }

            foreach (var x in c)
            {
                if (x.Tags == null)
                {
                    d.Add(x);
                }
                else
                {
                    if (!x.Tags.Contains(@"Raldaren_Supported"))
                    {
                        d.Add(x);
                    }
                }
            }
            return d;
        }

        /// <summary>
        /// Checks only that each dependency Id appears somewhere in the feed list; version ranges
        /// are ignored. A package with null or empty DependencySets passes.
        /// </summary>
        private bool AreDependenciesAvailable(IPackage c)
        {
            bool d = true;
            if (c.DependencySets != null)
            {
                foreach (var dependencySet in c.DependencySets)
                {
                    foreach (var dependency in dependencySet.Dependencies)
                    {
                        if (!availablePackages.Any(t => t.Id == dependency.Id))
                        {
                            return false;
                        }
                    }
                }
            }
            return d;
        }

        /// <summary>
        /// Finds currentPackage again from the selected entry's name and version string, then
        /// splits the description into display fields. Bracketed text becomes the
        /// supported-versions field, text after "Avalible DSP cores:" in braces becomes the DSP
        /// field, and anything after "Tags:" is dropped. What remains is shown as the description.
        /// </summary>
        private void ShowPackageDetails()
        {
            SetDisclaimer();
            LicenseActionVisibility = Visibility.Visible;
            if (TabActionSelected == 0 || TabActionSelected == 2)
            {
                // First throws when no package matches, so the listed name and version text must
                // match a package in the list exactly.
                currentPackage = availablePackages.First(c => c.Id == packageSelected.PluginName && c.Version.ToString().CompareTo(packageSelected.PluginVersion.Replace("Version ", string.Empty)) == 0);
            }
            else if (TabActionSelected == 1 && packageSelected != null)
            {
                currentPackage = installedPackages.First(c => c.Id == packageSelected.PluginName && c.Version.ToString().CompareTo(packageSelected.PluginVersion.Replace("Version ", string.Empty)) == 0);
            }

            PackageTitle = currentPackage.Id;
            PackageVersion = currentPackage.Version.ToString();
            // The same exact Id and version test as IsInstalled, deciding what ExecuteButtonClick
            // will do.
            if (installedPackages.Any(c => c.Id == currentPackage.Id && c.Version.CompareTo(currentPackage.Version) == 0))
            {
                PackageButton = "Uninstall"; 
            }
            else
            {
                PackageButton = "Install";
            }

            // Joins all authors with commas, unlike the list entries, which keep only the last
            // author.
            String authors = string.Empty;
            foreach (var x in currentPackage.Authors)
            {
                if (authors != string.Empty)
                {
                    authors += ",";
                }
                authors += x;
            }
            PackageAuthors = authors;
            description = currentPackage.Description;
          
            string ssVersions;
            Match versionsMatch;
            // (.*) is greedy and does not cross line breaks, so it spans from the first "[" to the
            // last "]" on a line. Example: "Works [1.0, 2.0] now" gives "1.0, 2.0" and leaves
            // "Works  now".
            if ((versionsMatch = Regex.Match(description, @"\[(.*)\]")).Success)
            {
                ssVersions = versionsMatch.Groups[1].Value;
                description = Regex.Replace(description, @"\[(.*)\]", "");
            }
            else
            {
                // Fallback text shown when the description has no bracketed part.
                ssVersions = "Downloadable Addins v" + @"1.0.0.0";
            }
            PackageSSVersions = ssVersions;

            string dspCores;
            Match dspMatch = Regex.Match(description, @"Avalible DSP cores:{(.*)}");
            if (dspMatch.Success)
            {
                dspCores = dspMatch.Groups[1].Value;
                description = Regex.Replace(description, @"Avalible DSP cores:{(.*)}", "");
            }
            else
            {
                dspCores = string.Empty;
            }
            PackageDSPSupported = dspCores.Trim();
            // Removes from "Tags:" to the end of that line, so text on the following lines stays.
            if (Regex.Match(description, @"Tags:(.*)").Success)
            {
                description = Regex.Replace(description, @"Tags:(.*)", "");
            }

            if (currentPackage.DependencySets != null)
            {
                StringBuilder sb = new StringBuilder();
                foreach (var x in currentPackage.DependencySets)
                {
                    foreach(PackageDependency y in x.Dependencies)
                    {
                        sb.Append(y.ToString().Trim(new char[] { '}', '{' }));
                        sb.Append(",");
                    }
                }
                if (sb.ToString() != null && sb.ToString() != "")
                {
                    ssVersions = ssVersions + "," + sb.ToString();
                }
            }
            PackageDescription = description.Trim();
            PackageReleaseNotes = currentPackage.ReleaseNotes;
            // Shows the project link only when the package has a URL, which ExecuteDescription
            // then opens.
            if (currentPackage.ProjectUrl != null)
            {
                DescriptionActionVisibility = Visibility.Visible;
            }
            else
            {
                DescriptionActionVisibility = Visibility.Hidden;
            }
            DetailsVisibility = Visibility.Visible;
        }

        /// <summary>
        /// Same bracket parsing as ShowPackageDetails. It returns the bracketed text in d and the
        /// description without it in e, and d is empty when there is no match.
        /// </summary>
        private void ParseVersions(IPackage c, out string d, out string e)
        {
            e = c.Description;
            Match versionsMatch = Regex.Match(e, @"\[(.*)\]");
            if (versionsMatch.Success)
            {
                d = versionsMatch.Groups[1].Value;
                e = Regex.Replace(e, @"\[(.*)\]", "");
            }
            else
            {
                d = string.Empty;
            }
        }
        #endregion
    }
}
