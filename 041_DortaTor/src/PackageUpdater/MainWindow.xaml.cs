namespace PackageUpdater
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Net.NetworkInformation;
    using System.Reflection;
    using System.Text.RegularExpressions;
    using System.Threading;
    using System.Timers;
    using System.Windows;
    using System.Windows.Input;
    using DortaTor.SoftwareUpdates;
    using NuGet;

    /// <summary>
    /// Package update view model.
    /// </summary>
    /// <seealso cref="System.ComponentModel.INotifyPropertyChanged" />
    /// <seealso cref="System.IDisposable" />
    internal class PackageUpdateViewModel : INotifyPropertyChanged, IDisposable
    {
        /// <summary>
        /// The package information.
        /// </summary>
        private PackageInfo packageInf;

        /// <summary>
        /// The linq query of packages.
        /// </summary>
        private IQueryable<IPackage> packagesLinqOject;

        /// <summary>
        /// The package repositoy.
        /// </summary>
        private IPackageRepository packageRepositoy;

        /// <summary>
        /// The list of packages.
        /// </summary>
        private List<IPackage> listOfPackages;

        /// <summary>
        /// The list of packagesto sow.
        /// </summary>
        private List<IPackage> listOfPackagesToSow;

        /// <summary>
        /// The source.
        /// </summary>
        private string source;

        /// <summary>
        /// The package manage.
        /// </summary>
        private PackageManager packageManage;

        /// <summary>
        /// The download folder.
        /// </summary>
        private string downloadFolder;

        /// <summary>
        /// The release download folder.
        /// </summary>
        private string releaseDownloadFolder;

        /// <summary>
        /// The debug download folder.
        /// </summary>
        private string debugDownloadFolder;

        /// <summary>
        /// The sigma studio applitacion
        /// </summary>
        private string sigmaStudioApp;

        /// <summary>
        /// The application path.
        /// </summary>
        private string appPath;

        /// <summary>
        /// The package buttom enable.
        /// </summary>
        private bool packageButtonEnable;

        /// <summary>
        /// The package buttom.
        /// </summary>
        private string packageButtom;

        /// <summary>
        /// The package description.
        /// </summary>
        private string packageDescription;

        /// <summary>
        /// The package release notes.
        /// </summary>
        private string packageReleaseNotes;

        /// <summary>
        /// The package selected.
        /// </summary>
        private IPackage packageSelected;

        /// <summary>
        /// The sigma studio version.
        /// </summary>
        private Version sigmaStudioVersion;

        /// <summary>
        /// The alert is open.
        /// </summary>
        private bool alertIsOpen;

        /// <summary>
        /// The no internet alert is open.
        /// </summary>
        private bool noInternetAlertIsOpen;

        /// <summary>
        /// The updatesvc timer.
        /// </summary>
        private System.Timers.Timer updatesvc = new System.Timers.Timer(10000);

        /// <summary>
        /// The package list to display.
        /// </summary>
        private ObservableCollection<PackageInfo> packageListToDisplay =
            new ObservableCollection<PackageInfo>();

        /// <summary>
        /// The relaunch s sp lus.
        /// </summary>
        private ICommand relaunchSSPlus;

        /// <summary>
        /// The agree to install.
        /// </summary>
        private ICommand agreeToInstall;

        /// <summary>
        /// The property changed.
        /// </summary>
        private PropertyChangedEventHandler propertyChanged;

        /// <summary>
        /// The disposed.
        /// </summary>
        private bool disposed;

        /// <summary>
        /// Initializes a new instance of the <see cref="PackageUpdateViewModel" /> class.
        /// </summary>
        public PackageUpdateViewModel()
        {
            this.listOfPackages = new List<IPackage>();
            this.listOfPackagesToSow = new List<IPackage>();
            this.source = "https://nuget.example/api/nuget/nuget.sigmastudio";
            // Shared for all users under CommonApplicationData. The install step expects each
            // package here in a subfolder named Id.Version.
            this.downloadFolder = Path.Combine(
                        Environment.GetFolderPath(
                        Environment.SpecialFolder.CommonApplicationData),
                        "DortaTor",
                        "SigmaStudio Update files");
            this.releaseDownloadFolder = Path.Combine(
                        Environment.GetFolderPath(
                        Environment.SpecialFolder.CommonApplicationData),
                        "DortaTor",
                        "SigmaStudio " +
                        Assembly.GetExecutingAssembly().GetName().Version.Major.ToString(CultureInfo.CurrentCulture) +
                        "." +
                        Assembly.GetExecutingAssembly().GetName().Version.Minor.ToString(CultureInfo.CurrentCulture),
                        "Release");
            this.debugDownloadFolder = Path.Combine(
                        Environment.GetFolderPath(
                            Environment.SpecialFolder.CommonApplicationData),
                        "DortaTor",
                        "SigmaStudio " +
                        Assembly.GetExecutingAssembly().GetName().Version.Major.ToString(CultureInfo.CurrentCulture) +
                        "." +
                        Assembly.GetExecutingAssembly().GetName().Version.Minor.ToString(CultureInfo.CurrentCulture),
                        "Debug");
            this.sigmaStudioApp = "SigmaStudio";
            this.appPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory);

            // The feed is opened only when the ping succeeds. Otherwise the repository,
            // packageManage and sigmaStudioVersion stay null and the list stays empty.
            if (CheckConnecttoSource())
            {
                this.packageRepositoy = PackageRepositoryFactory.Default.CreateRepository(this.source);
                this.packagesLinqOject = this.packageRepositoy.GetPackages();
                // The whole feed is read once into a list here. Later filtering and selection work
                // on this snapshot, not on the live query.
                this.listOfPackages = this.packagesLinqOject.ToList();
                this.packageManage = new PackageManager(this.packageRepositoy, this.downloadFolder);

                // VersionSS is the first startup argument. new Version throws on text that is not
                // a dotted version such as "4.7.2". Without the argument no packages are listed.
                if (App.VersionSS != null)
                {
                    this.sigmaStudioVersion = new Version(App.VersionSS);

                    this.LoadNugetPackages();
                }
            }
        }

        /// <summary>
        /// Occurs when a property value changes.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                // Compare-and-swap loop: combine onto a snapshot and retry if another thread
                // changed the field in the meantime, so concurrent subscriptions are not lost.
                PropertyChangedEventHandler original = this.propertyChanged;
                PropertyChangedEventHandler subscribers;
                do
                {
                    subscribers = original;
                    PropertyChangedEventHandler subscription =
                        (PropertyChangedEventHandler)Delegate.Combine(subscribers, value);
                    original = Interlocked.CompareExchange(ref this.propertyChanged, subscription, subscribers);
                } while (original != subscribers);
            }

            remove
            {
                // Same retry loop as add, so a concurrent add and remove cannot overwrite each
                // other.
                PropertyChangedEventHandler original = this.propertyChanged;
                PropertyChangedEventHandler subscribers;
                do
                {
                    subscribers = original;
                    PropertyChangedEventHandler subscription =
                        (PropertyChangedEventHandler)Delegate.Remove(subscribers, value);
                    original = Interlocked.CompareExchange(ref this.propertyChanged, subscription, subscribers);
                } while (original != subscribers);
            }
        }

        /// <summary>
        /// Gets or sets the package list to display.
        /// </summary>
        /// <returns>
        /// Packages to display.
        /// </returns>
        public ObservableCollection<PackageInfo> PackageListToDisplay
        {
            get
            {
                return this.packageListToDisplay;
            }

            set
            {
                this.packageListToDisplay = value;
            }
        }

        /// <summary>
        /// Gets or sets the package selected.
        /// </summary>
        /// <returns>
        /// Package Selected.
        /// </returns>
        public PackageInfo PackageSelected
        {
            get
            {
                return this.packageInf;
            }

            // Setting the selection refreshes the description, release notes and button state. A
            // null value leaves them as they were.
            set
            {
                this.packageInf = value;
                this.PackageSelectedChanged();
            }
        }

        /// <summary>
        /// Gets a value indicating whether [alert is open].
        /// </summary>
        /// <returns>
        /// True: Alert is open or
        /// False: Alert Is not open.
        /// </returns>
        public bool AlertIsOpen
        {
            get
            {
                return this.alertIsOpen;
            }

            set
            {
                this.alertIsOpen = value;
                this.RaisePropertyChanged("AlertIsOpen");
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance has not internet alert is open.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance has not internet alert is open; otherwise, <c>false</c>.
        /// </value>
        public bool InternetNotificationIsOpen
        {
            get
            {
                return this.noInternetAlertIsOpen;
            }

            set
            {
                this.noInternetAlertIsOpen = value;
                this.RaisePropertyChanged("InternetNotificationIsOpen");
            }
        }

        /// <summary>
        /// Gets or sets the package buttom enable.
        /// </summary>
        /// <returns>
        /// True: Buttom is enable to install package or false: buttom is disable to install package.
        /// </returns>
        public bool PackageButtonEnable
        {
            get
            {
                return this.packageButtonEnable;
            }

            set
            {
                this.packageButtonEnable = value;
                this.RaisePropertyChanged("PackageButtonEnable");
            }
        }

        /// <summary>
        /// Gets or sets the package buttom.
        /// </summary>
        /// <value>
        /// The package buttom.
        /// </value>
        public string PackageButton
        {
            get
            {
                return this.packageButtom;
            }

            set
            {
                this.packageButtom = value;
                this.RaisePropertyChanged("PackageButton");
            }
        }

        /// <summary>
        /// Gets or sets the package description.
        /// </summary>
        /// <returns>
        /// Description Package.
        /// </returns>
        public string PackageDescription
        {
            get
            {
                return this.packageDescription;
            }

            set
            {
                this.packageDescription = value;
                this.RaisePropertyChanged("PackageDescription");
            }
        }

        /// <summary>
        /// Gets or sets the package release notes.
        /// </summary>
        /// <returns>
        /// Release Notes Package.
        /// </returns>
        public string PackageReleaseNotes
        {
            get
            {
                return this.packageReleaseNotes;
            }

            set
            {
                this.packageReleaseNotes = value;
                this.RaisePropertyChanged("PackageReleaseNotes");
            }
        }

        /// <summary>
        /// Gets relaunch s sp lus.
        /// </summary>
        public ICommand RelaunchSSPlus
        {
            get
            {
                // Created on first use and cached, so every binding gets the same command
                // instance.
                if (this.relaunchSSPlus is null)
                {
                    this.relaunchSSPlus = new RelayCommand(this.RelaunchSigmaStudioPlus, param => CanExecuteSigmaStudioPlus());
                }

                return this.relaunchSSPlus;
            }
        }

        /// <summary>
        /// Gets agree to install.
        /// </summary>
        public ICommand AgreeToInstall
        {
            get
            {
                if (this.agreeToInstall is null)
                {
                    this.agreeToInstall = new RelayCommand(this.InstallPackagesNugetFolder, param => CanexecuteInstallPackage());
                }

                return this.agreeToInstall;
            }
        }

        /// <summary>
        /// Determines whether [can execute sigma studio plus].
        /// </summary>
        /// <returns>
        /// True: Possible to execute
        /// False: Not possible to execute
        /// </returns>
        private static bool CanExecuteSigmaStudioPlus()
        {
            return true;
        }

        /// <summary>
        /// Relaunches the sigma studio plus.
        /// </summary>
        private void RelaunchSigmaStudioPlus(object o)
        {
            int p = 0;
            // Processes are matched by name without ".exe". If any instance is running the updater
            // only exits. Otherwise it starts SigmaStudio.exe from this updater's own directory
            // and then exits.
            foreach (Process pr in Process.GetProcessesByName(this.sigmaStudioApp))
            {
                p++;
            }

            if (p > 0)
            {
                Application.Current.Shutdown();
            }
            else
            {
                ProcessStartInfo pstartInfo = new ProcessStartInfo
                {
                    FileName = Path.Combine(
                    AppDomain.CurrentDomain.BaseDirectory,
                    this.sigmaStudioApp + ".exe"),
                };
                Process.Start(pstartInfo);

                Application.Current.Shutdown();
            }
        }

        /// <summary>
        /// Determines whether [can execute install package].
        /// </summary>
        /// <returns>
        /// True: Possible to execute
        /// False: Not possible to execute
        /// </returns>
        private static bool CanexecuteInstallPackage()
        {
            return true;
        }

        /// <summary>
        /// Installs the selected package.
        /// </summary>
        private void InstallPackagesNugetFolder(object o)
        {
            if (CheckConnecttoSource())
            {
                // CloseMainWindow only asks each instance to close, as if the user closed its
                // window. It does not kill the process, so an instance may prompt or stay open.
                foreach (Process pr in Process.GetProcessesByName(this.sigmaStudioApp))
                {
                    pr.CloseMainWindow();
                }

                // Fixed wait so instances have time to exit before the check below. This blocks
                // the calling thread for four seconds.
                Thread.Sleep(4000);

                // check that SigmaStudio is closed before installing
                if (Process.GetProcessesByName(this.sigmaStudioApp).Count() == 0)
                {
                    if (!Directory.Exists(this.downloadFolder))
                    {
                        Directory.CreateDirectory(this.downloadFolder);
                    }

                    // Installs every listed package whose build is above the running build and not
                    // above the selected one, in list order. For example, with running build 2 and
                    // selected build 5, builds 3, 4 and 5 are installed, while builds 2 and 6 are
                    // skipped.
                    for (int i = 0; i < this.listOfPackagesToSow.Count; i++)
                    {
                        if (this.packageSelected.Version.Version.Build >= this.listOfPackagesToSow[i].Version.Version.Build && this.listOfPackagesToSow[i].Version.Version.Build > this.sigmaStudioVersion.Build)
                        {
                            this.packageManage.InstallPackage(
                                this.listOfPackagesToSow[i].Id,
                                this.listOfPackagesToSow[i].Version);

                            // Files from "libs" go next to this updater, files from "lib" go to
                            // the Release folder, and files from "lib\Debug" go to the Debug
                            // folder. Existing files are overwritten. GetFiles is not recursive,
                            // so the "lib" copy leaves out its Debug subfolder.
                            if (Directory.Exists(this.downloadFolder + "\\" + this.listOfPackagesToSow[i].Id + "." + this.listOfPackagesToSow[i].Version?.ToString() + "\\libs"))
                            {
                                foreach (string newPath in Directory.GetFiles(this.downloadFolder + "\\" + this.listOfPackagesToSow[i].Id + "." + this.listOfPackagesToSow[i].Version?.ToString() + "\\libs").Where(x => x.Contains(string.Empty)))
                                {
                                    string copyFrom = newPath;
                                    string copyTo = this.appPath + "\\" + Path.GetFileName(newPath);
                                    File.Copy(copyFrom, copyTo, true);
                                }
                            }

                            if (Directory.Exists(this.downloadFolder + "\\" + this.listOfPackagesToSow[i].Id + "." + this.listOfPackagesToSow[i].Version?.ToString() + "\\lib"))
                            {
                                foreach (string newPath in Directory.GetFiles(this.downloadFolder + "\\" + this.listOfPackagesToSow[i].Id + "." + this.listOfPackagesToSow[i].Version?.ToString() + "\\lib").Where(x => x.Contains(string.Empty)))
                                {
                                    string copyFrom = newPath;
                                    string copyTo = this.releaseDownloadFolder + "\\" + Path.GetFileName(newPath);
                                    File.Copy(copyFrom, copyTo, true);
                                }
                            }

                            if (Directory.Exists(this.downloadFolder + "\\" + this.listOfPackagesToSow[i].Id + "." + this.listOfPackagesToSow[i].Version?.ToString() + "\\lib\\Debug"))
                            {
                                foreach (string newPath in Directory.GetFiles(this.downloadFolder + "\\" + this.listOfPackagesToSow[i].Id + "." + this.listOfPackagesToSow[i].Version?.ToString() + "\\lib\\Debug").Where(x => x.Contains(string.Empty)))
                                {
                                    string copyFrom = newPath;
                                    string copyTo = this.debugDownloadFolder + "\\" + Path.GetFileName(newPath);
                                    File.Copy(copyFrom, copyTo, true);
                                }
                            }

                            // Every file in the package root whose full path contains ".exe" is
                            // copied over SigmaStudio.exe in this updater's directory. If several
                            // match, the last one copied wins.
                            foreach (string newPath in Directory.GetFiles(this.downloadFolder + "\\" + this.listOfPackagesToSow[i].Id + "." + this.listOfPackagesToSow[i].Version?.ToString()).Where(x => x.Contains(".exe")))
                            {
                                string copyFrom = newPath;
                                string copyTo =
                                    Path.Combine(
                                            AppDomain.CurrentDomain.BaseDirectory,
                                            this.sigmaStudioApp + ".exe");
                                File.Copy(copyFrom, copyTo, true);
                            }
                        }
                    }

                    // The selected version now counts as installed. Rebuilding the list makes the
                    // button state compare against the new build.
                    this.sigmaStudioVersion = this.packageSelected.Version.Version;

                    this.LoadNugetPackages();

                    this.AlertIsOpen = false;

                    // Stops the retry timer when this call came from a timer tick.
                    this.updatesvc.Enabled = false;
                }
                else
                {
                    // if SigmaStudio in not closed , the buttom call funtion each 10 seconds until
                    // sigma studio close
                    this.updatesvc.Elapsed -= new ElapsedEventHandler(this.OnTimedEvent);
                    // The removal just above keeps exactly one handler attached, however many
                    // times this retry path runs.
                    this.updatesvc.Elapsed += new ElapsedEventHandler(this.OnTimedEvent);
                    // AutoReset is set, but OnTimedEvent disables the timer on every tick. Each
                    // failed check therefore rearms it for one more 10-second wait.
                    this.updatesvc.AutoReset = true;
                    this.updatesvc.Enabled = true;
                }
            }
            else
            {
                // With no connection nothing is closed or installed; only the notification is
                // shown.
                this.InternetNotificationIsOpen = true;
            }
        }

        /// <summary>
        /// Checks the connectto source.
        /// </summary>
        /// <returns>
        /// True: Connection is OK or False: Connection is lost
        /// </returns>
        private static bool CheckConnecttoSource()
        {
            // Reachability rests on a single ping with a 1000 ms timeout. Any exception, such as
            // an unresolvable host name, counts as no connection.
            string nameOrAddress = "nuget.example";
            Ping pingSender = new Ping();
            bool connectOk = false;
            try
            {
                PingReply reply = pingSender.Send(nameOrAddress, 1000);
                if (reply.Status == IPStatus.Success)
                {
                    connectOk = true;
                }
            }
            catch
            {
                connectOk = false;
            }

            return connectOk;
        }

        /// <summary>
        /// Raises the property changed.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        private void RaisePropertyChanged(string propertyName)
        {
            if (this.propertyChanged != null)
            {
                this.propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Called when [timed event].
        /// </summary>
        /// <param name="source">The source.</param>
        /// <param name="e">The <see cref="ElapsedEventArgs" /> instance containing the event data.</param>
        private void OnTimedEvent(object source, ElapsedEventArgs e)
        {
            // The timer fires on a thread-pool thread. It is disabled first so a second tick
            // cannot start during the install. The install then runs synchronously on the UI
            // dispatcher, because it updates bound properties and the observable package list.
            this.updatesvc.Enabled = false;
            Application.Current.Dispatcher.Invoke(() => this.InstallPackagesNugetFolder(null));
        }

        /// <summary>
        /// Loads the nuget packages.
        /// </summary>
        private void LoadNugetPackages()
        {
            int i = 0;
            // Only the display list is cleared here; listOfPackagesToSow keeps what earlier calls
            // added.
            this.PackageListToDisplay.Clear();
            for (; i < this.listOfPackages.Count; i++)
            {
                // Only packages with the same major and minor as the running version are listed.
                // Build numbers are compared later, when a package is selected or installed.
                if (this.sigmaStudioVersion.Major == this.listOfPackages[i].Version.Version.Major && this.sigmaStudioVersion.Minor == this.listOfPackages[i].Version.Version.Minor)
                {
                    string date = string.Empty;
                    // A description may carry a "Date= ... ;" marker. The non-greedy match stops
                    // at the first " ;", and the text in between is shown as the date.
                    // PackageSelectedChanged strips the same marker from the shown description.
                    Match match = Regex.Match(this.listOfPackages[i].Description, "Date= (.*?) ;");
                    if (match.Success)
                    {
                        date = match.Groups[1].Value;
                    }

                    PackageInfo pack = new PackageInfo
                    {
                        PluginName = this.listOfPackages[i].Id,
                        Version = this.listOfPackages[i].Version.ToString(),
                        Date = date,
                        Description = string.Empty,
                    };
                    this.PackageListToDisplay.Add(pack);
                    this.listOfPackagesToSow.Add(this.listOfPackages[i]);
                }
            }

            // Prevent a null exception when no nuget packages are added
            if (this.listOfPackages.Count > 0 && this.PackageListToDisplay.Count > 0)
            {
                // The first listed package becomes the selection, which fills in the description
                // and button state.
                this.PackageSelected = this.PackageListToDisplay[0];
            }
        }

        /// <summary>
        /// Packages the selected changed.
        /// </summary>
        private void PackageSelectedChanged()
        {
            if (this.packageInf != null)
            {
                // Looks up the feed package by Id and exact version text. First throws if nothing
                // matches.
                this.packageSelected = this.listOfPackages.First(x => x.Id == this.packageInf.PluginName && string.Compare(x.Version.ToString(), this.packageInf.Version, StringComparison.CurrentCulture) == 0);
                this.PackageDescription = Regex.Replace(this.packageSelected.Description, "Date= (.*?) ;", string.Empty);
                this.PackageReleaseNotes = this.packageSelected.ReleaseNotes;

                // Only the build number decides whether an update is offered, because major and
                // minor already match through the listing filter. For example, running 4.7.2 with
                // package 4.7.3 enables "Update".
                if (this.packageSelected.Version.Version.Build > this.sigmaStudioVersion.Build)
                {
                    this.PackageButton = "Update";
                    this.PackageButtonEnable = true;
                }
                else
                {
                    this.PackageButton = "No Update Available";
                    this.PackageButtonEnable = false;
                }
            }
        }

        /// <summary>
        /// Performs application-defined tasks associated with freeing, releasing, or resetting unmanaged resources.
        /// </summary>
        /// <param name="disposing">True: disposing.</param>
        protected virtual void Dispose(bool disposing)
        {
            // A second call does nothing. The timer is stopped and disposed only when disposing is
            // true.
            if (!this.disposed)
            {
                if (disposing && this.updatesvc != null)
                {
                    if (this.updatesvc.Enabled)
                    {
                        this.updatesvc.Enabled = false;
                    }

                    this.updatesvc.Dispose();
                }

                this.disposed = true;
            }
        }

        /// <summary>
        /// Performs application-defined tasks associated with freeing, releasing, or resetting unmanaged resources.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
