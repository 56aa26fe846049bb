/*
 * Starts the WPF application. A splash screen runs on its own STA thread, and startup waits until
 * that thread has assigned and shown it. Startup then registers a file logger and the service
 * types with ViewModelGlobals.Manager, may start a Thrift server on a configured port, shows the
 * main window and opens a project file passed on the command line. Finally it tells the splash
 * screen that loading is done. The static SplashScreen property is shared between the two threads.
 * Unhandled dispatcher exceptions, with their inner exceptions, are written to a timestamped file
 * next to the assembly.
 */
using DortaTor.Components.Sdk;
using DortaTor.SigmaStudio.Scripting;
using DortaTor.SigmaStudio.ViewModel;
using DortaTor.SigmaStudio.Views;
using Serilog;
using System;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows;
using System.Windows.Threading;

namespace DortaTor.SigmaStudio
{
    public partial class App : Application, IDisposable
    {
        /// <summary>
        /// The splash thread signals this once SplashScreen is assigned and shown, and
        /// CreateSplashScreen blocks on it.
        /// </summary>
        private ManualResetEvent _splashScreenReady;
        private Thread           _splashScreenThread;
        private bool             _disposed = false;

        public static ISplashScreen SplashScreen { get; set; }

        #region -  Event handlers -
        private void ApplicationStartup(object sender, StartupEventArgs e)
        {
            // This must run first, because SplashScreen is null until the splash thread sets it
            // and the AddMessage calls below depend on it.
            CreateSplashScreen();
            SplashScreen.AddMessage("Initializing");
            RegisterDependencies();

            // Create Logger folder
            if (!Directory.Exists("Logger"))
            {
                Directory.CreateDirectory("Logger");
            }

            // The file name embeds the local time as _yyyyMMddHHmmss_, so each run writes its own
            // file in the relative Logger folder, which is resolved against the current working
            // directory.
            ViewModelGlobals.Manager.Register<ILogger>(
                new LoggerConfiguration()
                    .WriteTo
                    .File($"Logger/log{DateTime.Now.ToString("_yyyyMMddHHmmss_")}.txt")
                    .CreateLogger());
            
            ViewModelGlobals.Manager.Register<ISdkFacade>(typeof(SdkFacade), true);
            ViewModelGlobals.Manager.Register<IUiLoader>(typeof(UiLoader), true);
            SplashScreen.AddMessage("Loading Main Window");
            StartThrift();
            SplashScreen.AddMessage("Loading User Control");
            MainWindow mainWindow = new MainWindow();
            MainWindow = mainWindow;
            // Setting Topmost on and then off brings the window in front of the splash screen
            // without keeping it pinned above other windows.
            mainWindow.Topmost = true;
            mainWindow.Show();
            mainWindow.Activate();
            mainWindow.Topmost = false;
            // A project is opened only when there is exactly one argument and it names an existing
            // file; any other argument count is ignored.
            if (e.Args.Length == 1 && File.Exists(e.Args[0]))
            {
                ViewModelGlobals.Helper.OpenProject(e.Args[0], false);
            }

            LoadComplete();
        }

        private static void StartThrift()
        {
            var result = ViewModelGlobals.Helper.GetAppSettings(AppConstants.ServerIpSettingsKey,
                                                                AppConstants.ServerPortSettingsKey,
                                                                9090);

            // If the setting lookup returns null, no server is started.
            if (result != null)
            {
                new SdkFacadeThriftServer(Convert.ToInt32(result));
            }
        }

        private void Application_DispatcherUnhandledException(
            object sender,
            DispatcherUnhandledExceptionEventArgs e)
        {
            #region -  Log unhandled exception -
            string logFile    = $"EvalBoardManager_exception{DateTime.Now.ToString("_yyyyMMddHHmmss_")}.txt";
            // The crash file goes in the executing assembly's folder, not in the working-directory
            // Logger folder.
            string logFullPath = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), logFile);

            LogUnhandledException(e.Exception, logFullPath);

            ViewModelHelper.HandleErrorNotification("An unhandled exception occured." +
                                                   $"\r\nEvalBoardManager will close." +
                                                   $"\r\nDetails are saved to '{logFullPath}'.");
            #endregion

            // Marking the exception handled stops WPF's default behaviour of ending the
            // application on it.
            e.Handled = true;
        }
        #endregion // Event handlers

        #region -  Splash Screen -
        /// <summary>
        /// Shows the splash screen.
        /// </summary>
        private void CreateSplashScreen()
        {
            _splashScreenReady  = new ManualResetEvent(false);
            _splashScreenThread = new Thread(ShowSplashScreen);
            // WPF windows need an STA thread. As a background thread, it will not keep the process
            // alive once the foreground threads end.
            _splashScreenThread.SetApartmentState(ApartmentState.STA);
            _splashScreenThread.IsBackground = true;
            _splashScreenThread.Name         = nameof(DortaTor) + nameof(SigmaStudio);
            _splashScreenThread.Start();
            _splashScreenReady.WaitOne();
        }

        private void ShowSplashScreen()
        {
            ISplashScreen splashScreen = new SplashScreenView();
            SplashScreen = splashScreen;
            splashScreen.Show();
            _splashScreenReady.Set();
            // This runs a message loop on the splash thread so its window keeps processing
            // messages until that dispatcher is shut down.
            System.Windows.Threading.Dispatcher.Run();
        }

        private void LoadComplete()
        {
            SplashScreen.LoadComplete();
        }

        private void LogUnhandledException(Exception ex, string path)
        {
            // Deleting first means that the append-mode writer below always starts an empty file.
            if (File.Exists(path))
            {
                File.Delete(path);
            }

            using (StreamWriter sw = new StreamWriter(path, true)) 
            {
                sw.WriteLine("Exception\r\n--------------------------------------");
                sw.WriteLine("Time: " + DateTime.Now.ToString(CultureInfo.CurrentCulture));
                sw.WriteLine();

                // This walks the chain from the outermost exception inward, writing the type,
                // message and stack trace of each one.
                for (; ex != null; ex = ex.InnerException)
                {
                    sw.WriteLine(ex.GetType().FullName);
                    sw.WriteLine("Message: " + ex.Message);
                    sw.WriteLine("StackTrace: " + ex.StackTrace);
                }
            }
        }
        #endregion // Splash Screen
        #region -  Internal utilities -

        private void RegisterDependencies()
        {
        }

        protected virtual void Dispose(bool disposing)
        {
            // The flag makes repeated calls a no-op. Only the wait handle is released, and the
            // splash thread is left running.
            if (_disposed == false)
            {
                if (disposing)
                {
                    _splashScreenReady.Dispose();
                }

                _disposed = true;
            }
        }

        public void Dispose()
        {
            Dispose(true);
        }
        #endregion // Internal utilities
    }
}
