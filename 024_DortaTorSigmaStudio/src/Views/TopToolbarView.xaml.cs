/*
 * Code-behind for a WPF toolbar control whose buttons show or collapse docking panels and whose
 * top-level menus gain items at runtime. Each toggle handler switches one LayoutPanel between
 * Collapsed and Visible, records the new state in a flag on the TopToolbarViewModel it creates,
 * and then asks that view model to raise its layout-change event. Menu items come from two
 * sources: plugin entries fetched once in the constructor, and add or remove requests the view
 * model raises later through NotifyTopToolBarView. Both paths place a new MenuItem under File,
 * Edit, Action, View, Format, Tools or Help only when no MenuItem there already has the same
 * header. Each placed item is kept in a dictionary that the click handlers use to route the click
 * back to the view model; the About handler builds its dialog in code, and Dispose releases the
 * view model.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows;
using System.Windows.Media;
using System.Windows.Controls;
using System.Reflection;
using Microsoft.Win32;
using DortaTor.SigmaStudio.ViewModel.TopToolBar;
using DortaTor.SigmaStudio.ViewModel;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Events;
using DevExpress.Xpf.Diagram;
using DevExpress.Xpf.Docking;
using System.Windows.Media.Imaging;
using Newtonsoft.Json.Linq;

namespace DortaTor.SigmaStudio.Views
{
    public partial class TopToolbarView : UserControl, IDisposable
    {

        #region Private Members

        // Private Member Variables
        private DortaTor.SigmaStudio.ViewModel.TopToolBar.TopToolbarViewModel topToolbarViewModel;
        /// <summary>
        /// Most recent About window. CloseButton_Click falls back to it when the clicked element is
        /// not inside a window; each About click replaces it with a new instance.
        /// </summary>
        private Window aboutWindow;
        /// <summary>
        /// Guards Dispose(bool) so the owned view model is disposed at most once, however often
        /// Dispose is called.
        /// </summary>
        private bool _isDisposed = false;

        #endregion

        #region Public Methods

        /// <summary>
        /// Menu items added on view-model request, keyed by the MenuItem instance and holding that
        /// request's IsConfigurable value, which UserCreatedMenuItem_Click passes back to the view
        /// model.
        /// </summary>
        private Dictionary<MenuItem, bool> _dynamicMenuExceptionList { get; set; }
        /// <summary>
        /// Plugin menu items keyed by MenuItem, holding the PluginMenuActionArgs that
        /// DynamicMenuItem_Click hands to the view model. The removal methods below touch only
        /// _dynamicMenuExceptionList, not this dictionary.
        /// </summary>
        private Dictionary<MenuItem, PluginMenuActionArgs> _dynamicMenuItemList { get; set; }
        /// <summary>
        /// Order matters here: both dictionaries must exist before any item is placed,
        /// InitializeComponent must run before the XAML-named menus such as File and _recentMenu
        /// are touched, and the view-model handler is attached before the menu work starts.
        /// </summary>
        public TopToolbarView()
        {
            _dynamicMenuExceptionList = new Dictionary<MenuItem, bool>();
            _dynamicMenuItemList = new Dictionary<MenuItem, PluginMenuActionArgs>();
         
            InitializeComponent();

            // Each panel and group property starts as a fresh DevExpress object, so the toggle
            // handlers always have a non-null instance to read; the public setters allow another
            // instance to be assigned.
            TreeToolBoxPanel = new LayoutPanel();
            SideMenuLayoutGroup = new LayoutGroup();
            ProjectPanel = new LayoutPanel();
            PropertyPanel  = new LayoutPanel();
            OutputPanel = new LayoutPanel();
            CapturePanel = new LayoutPanel();
            SequencePanel = new LayoutPanel();
            MemoryPanel = new LayoutPanel();
            ParamPanel = new LayoutPanel();
            UndoHistoryPanel = new LayoutPanel();
            SchematicPanel = new LayoutPanel();

            // The view model is created here, so every TopToolbarView owns its own instance, and
            // it becomes the binding source for the XAML.
            this.topToolbarViewModel = new DortaTor.SigmaStudio.ViewModel.TopToolBar.TopToolbarViewModel();
            this.topToolbarViewModel.NotifyTopToolBarView += topToolbarView_NotifyTopToolBarView;
            this.DataContext = this.topToolbarViewModel;

            // The recent-files submenu binds to the shared recent-files collection rather than
            // inheriting this view's DataContext.
            _recentMenu.DataContext = ViewModelGlobals.RecentFiles;
            // Plugin items are read once, at construction; this call is the only place plugin
            // entries reach the menus.
            CreateDynamicPluginDLLMenuItems(this.topToolbarViewModel.GetPluginDLLMenuItems());
            SetTemplateMenuItem();
        }

        /// <summary>
        /// Builds one submenu under _templateMenu per project template group, with the group name
        /// as header and the group's Entries as ItemsSource, so WPF generates the child items from
        /// the entries. An empty ProjectTemplates collection leaves _templateMenu with no added
        /// submenus.
        /// </summary>
        private void SetTemplateMenuItem()
        {
            // Both dictionaries are read from the SigmaStudioUserControls assembly through pack
            // URIs. They are used only to pick out one style and one template and are not merged
            // into this control's resources.
            var rsPath = new ResourceDictionary() { Source = new Uri("/SigmaStudioUserControls;component/Resources/Resources.xaml", UriKind.RelativeOrAbsolute) };
            var ctPath = new ResourceDictionary() { Source = new Uri("/SigmaStudioUserControls;component/Resources/ControlTemplate.xaml", UriKind.RelativeOrAbsolute) };

            // Two styles share the key MenuItemStyle but come from different dictionaries: the
            // local one styles the generated child items, and the loaded one styles the group
            // submenu itself. A missing key makes the dictionary indexer return null, which leaves
            // the default look.
            Style RecentFileSubMenuStyle = (Style)this.Resources["MenuItemStyle"];
            Style TemplateMenStyle = (Style)rsPath["MenuItemStyle"];
            ControlTemplate RecentFileSubMenuTemplate = (ControlTemplate)ctPath["SubMenuTemplate"];

            foreach (ProjectTemplateGroup projectTemplateGroup in ViewModelGlobals.ProjectTemplates)
            {
                MenuItem subMenu = new MenuItem
                {
                    Header = projectTemplateGroup.GroupName,
                    ItemsSource = projectTemplateGroup.Entries,
                    ItemContainerStyle = RecentFileSubMenuStyle,
                    Style = TemplateMenStyle,
                    Template = RecentFileSubMenuTemplate
                };

                _templateMenu.Items.Add(subMenu);
            }
        }

        #endregion Public Methods

        #region Button Event Handlers

        // Called when the toolbox button is pressed.
        private void ShowToolBox(object sender, RoutedEventArgs e)
        {
            // Only Collapsed counts as hidden; a panel in the Hidden state falls into the else
            // branch and is collapsed.
            if (this.TreeToolBoxPanel.Visibility == Visibility.Collapsed)
            {
                // Closed is cleared before Visibility is set, so a panel left in the closed state
                // reopens instead of only turning visible.
                this.TreeToolBoxPanel.Closed = false;
                this.TreeToolBoxPanel.Visibility = Visibility.Visible;
           

                // Open the toolbox pane when the toolbox button gets pressed.
                topToolbarViewModel.IsToolBoxOpen = true;
            }
            else
            {
                this.TreeToolBoxPanel.Visibility = Visibility.Collapsed;
                // Close the toolbox pane when the toolbox button gets pressed again.
                topToolbarViewModel.IsToolBoxOpen = false;
            }
            // Raised on both branches after the flag is updated, so listeners read the new open
            // state.
            topToolbarViewModel.InvokeLayoutChangeVMEvent();

        }

        // Calls when the Show-Project-Button is pressed.
        private void ShowProject(object sender, RoutedEventArgs e)
        {
            // Same toggle pattern as ShowToolBox, with the state kept in IsProjectWindowOpen.
            if (this.ProjectPanel.Visibility == Visibility.Collapsed)
            {
                this.ProjectPanel.Closed = false;
                this.ProjectPanel.Visibility = Visibility.Visible;

                topToolbarViewModel.IsProjectWindowOpen = true;
            }
            else
            {
                this.ProjectPanel.Visibility = Visibility.Collapsed;
                topToolbarViewModel.IsProjectWindowOpen = false;
            }
            topToolbarViewModel.InvokeLayoutChangeVMEvent();
        }

        // Calls when the Show-Properties-Button is pressed.
        private void ShowProperties(object sender, RoutedEventArgs e)
        {
            // Same toggle pattern, with the state kept in IsPropertiesWindowOpen.
            if (this.PropertyPanel.Visibility == Visibility.Collapsed)
            {
                this.PropertyPanel.Closed = false;
                this.PropertyPanel.Visibility = Visibility.Visible;

                // Check the Properties Window into the view model.
                topToolbarViewModel.IsPropertiesWindowOpen = true;
            }
            else
            {
                this.PropertyPanel.Visibility = Visibility.Collapsed;
                topToolbarViewModel.IsPropertiesWindowOpen = false;
            }
            topToolbarViewModel.InvokeLayoutChangeVMEvent();
        }

        // Calls when the Show-Output-Button is pressed.
        private void ShowOutputWindow(object sender, RoutedEventArgs e)
        {
            // Same toggle pattern, with the state kept in IsOutputWindowOpen.
            if (this.OutputPanel.Visibility == Visibility.Collapsed)
            {
                this.OutputPanel.Closed = false;
                this.OutputPanel.Visibility = Visibility.Visible;

                // Check the Output Window into the view model.
                topToolbarViewModel.IsOutputWindowOpen = true;
            }
            else
            {
                this.OutputPanel.Visibility = Visibility.Collapsed;
                topToolbarViewModel.IsOutputWindowOpen = false;
            }
            topToolbarViewModel.InvokeLayoutChangeVMEvent();
        }

        /// <summary>
        /// Toggles the capture panel and mirrors its state into IsCaptureWindowOpen before the
        /// layout-change event.
        /// </summary>
        void ShowCaptureWindow(object sender, RoutedEventArgs e)
        {
            if (this.CapturePanel.Visibility == Visibility.Collapsed)
            {
                this.CapturePanel.Closed = false;
                this.CapturePanel.Visibility = Visibility.Visible;

                topToolbarViewModel.IsCaptureWindowOpen = true;
            }
            else
            {
                this.CapturePanel.Visibility =  Visibility.Collapsed;
                topToolbarViewModel.IsCaptureWindowOpen = false;
            }
            topToolbarViewModel.InvokeLayoutChangeVMEvent();
        }

        /// <summary>
        /// Toggles the sequence panel and mirrors its state into IsSequenceWindowOpen before the
        /// layout-change event.
        /// </summary>
        void ShowSequenceWindow(object sender, RoutedEventArgs e)
        {
            if (this.SequencePanel.Visibility == Visibility.Collapsed)
            {
                this.SequencePanel.Closed = false;
                this.SequencePanel.Visibility =  Visibility.Visible;

                topToolbarViewModel.IsSequenceWindowOpen = true;
            }
            else
            {
                this.SequencePanel.Visibility =  Visibility.Collapsed;
                topToolbarViewModel.IsSequenceWindowOpen = false;
            }
            topToolbarViewModel.InvokeLayoutChangeVMEvent();
        }

        /// <summary>
        /// Toggles the memory panel and mirrors its state into IsMemoryWindowOpen before the
        /// layout-change event.
        /// </summary>
        void ShowMemoryWindow(object sender, RoutedEventArgs e)
        {
            if (this.MemoryPanel.Visibility == Visibility.Collapsed)
            {
                this.MemoryPanel.Closed = false;
                this.MemoryPanel.Visibility = Visibility.Visible;

                topToolbarViewModel.IsMemoryWindowOpen = true;
            }
            else
            {
                this.MemoryPanel.Visibility =  Visibility.Collapsed;
                topToolbarViewModel.IsMemoryWindowOpen = false;
            }
            topToolbarViewModel.InvokeLayoutChangeVMEvent();
        }

        /// <summary>
        /// Toggles the parameter panel and mirrors its state into IsParamWindowOpen before the
        /// layout-change event.
        /// </summary>
        void ShowParamWindow(object sender, RoutedEventArgs e)
        {
            if (this.ParamPanel.Visibility == Visibility.Collapsed)
            {
                this.ParamPanel.Closed = false;
                this.ParamPanel.Visibility = Visibility.Visible;

                topToolbarViewModel.IsParamWindowOpen = true;
            }
            else
            {
                this.ParamPanel.Visibility =  Visibility.Collapsed;
                topToolbarViewModel.IsParamWindowOpen = false;
            }
            topToolbarViewModel.InvokeLayoutChangeVMEvent();
        }

        /// <summary>
        /// Toggles the schematic panel and mirrors its state into IsSchematicWindowOpen before the
        /// layout-change event.
        /// </summary>
        void ShowSchematicWindow(object sender, RoutedEventArgs e)
        {
            if (this.SchematicPanel.Visibility == Visibility.Collapsed)
            {
                this.SchematicPanel.Closed = false;
                this.SchematicPanel.Visibility = Visibility.Visible;
                topToolbarViewModel.IsSchematicWindowOpen = true;

            }
            else
            {
                this.SchematicPanel.Visibility = Visibility.Collapsed;
                topToolbarViewModel.IsSchematicWindowOpen = false;
            }
            topToolbarViewModel.InvokeLayoutChangeVMEvent();
        }
        /// <summary>
        /// Builds the About dialog entirely in code and opens it with Show, which does not block,
        /// so the main window stays usable and repeated clicks open further windows.
        /// </summary>
        void AboutWindow_Click(object sender, RoutedEventArgs e)
        {
            // The column widths 350 + 100 and the row heights 110 + 25 + 20 + 20 + 20 + 20 + 60
            // add up to 450 by 275. That matches the Max sizes set here and on the window, so the
            // fixed cells fill the dialog exactly.
            Grid grid1 = new Grid() { MaxWidth = 450, MaxHeight = 275 };
            grid1.ColumnDefinitions.Add(new ColumnDefinition() { Width = new GridLength(350), Name = "col1" });
            grid1.ColumnDefinitions.Add(new ColumnDefinition() { Width = new GridLength(100), Name = "col2" });
            grid1.RowDefinitions.Add(new RowDefinition() { Height = new GridLength(110), Name = "row1" });
            grid1.RowDefinitions.Add(new RowDefinition() { Height = new GridLength(25), Name = "row2" });
            grid1.RowDefinitions.Add(new RowDefinition() { Height = new GridLength(20), Name = "row3" });
            grid1.RowDefinitions.Add(new RowDefinition() { Height = new GridLength(20), Name = "row4" });
            grid1.RowDefinitions.Add(new RowDefinition() { Height = new GridLength(20), Name = "row5" });
            grid1.RowDefinitions.Add(new RowDefinition() { Height = new GridLength(20), Name = "row6" });
            grid1.RowDefinitions.Add(new RowDefinition() { Height = new GridLength(60), Name = "row7" });

            // Main logo
            Image aboutLogo = new Image() { Source = new BitmapImage(new Uri("SigmaStudio;component/Resources/AboutLogo_600x375.png", UriKind.Relative)) };
            // The logo spans all seven rows and both columns as a backdrop. The text blocks added
            // after it draw on top, because later children of a Grid render above earlier ones.
            grid1.Children.Add(aboutLogo);
            Grid.SetRow(aboutLogo, 0);
            Grid.SetRowSpan(aboutLogo, 7);
            Grid.SetColumn(aboutLogo, 0);
            Grid.SetColumnSpan(aboutLogo, 2);
            // Products used
            TextBlock productsUsed = new TextBlock() { Text = "ADAU1701: ADAU1701xSigmaStudio3.36.2018.7.17,21MB,62secs, SHA-1:17992d748479fa69af9231cde9d52937" + Environment.NewLine +
                "ADAU1452: ADAU1452xSigmaStudio3.15.2019.2.12,10MB,356secs,SHA-1:703cd6c8cb2f031cec2b9eab1b8c7fa2", Foreground = new SolidColorBrush(Color.FromArgb(255, 146, 163, 179)), Margin = new Thickness(20, 0, 0, 10), FontWeight = FontWeights.Bold, VerticalAlignment = VerticalAlignment.Bottom };
            // Row 1 uses bottom alignment and a 10-unit bottom margin, so this two-line text sits
            // just above the version rows.
            grid1.Children.Add(productsUsed);
            Grid.SetRow(productsUsed, 1);
            Grid.SetColumn(productsUsed, 0);

            // Open-Source Copyright & License
            TextBlock copyrightLicense = new TextBlock() { Text = "Click the \"LICENSE\" Button For Open Source License", Foreground = new SolidColorBrush(Color.FromArgb(255, 146, 163, 179)), Margin = new Thickness(20, 0, 0, 10), VerticalAlignment = VerticalAlignment.Bottom };
            // Shares row 6 with the button in column 1, so the hint text and the button sit side
            // by side at the foot of the dialog.
            grid1.Children.Add(copyrightLicense);
            Grid.SetRow(copyrightLicense, 6);
            Grid.SetColumn(copyrightLicense, 0);

            // Version
            TextBlock buildDate = new TextBlock()
            {
                Text = "Version: " + Assembly.GetExecutingAssembly().GetName().Version.Major + "." + Assembly.GetExecutingAssembly().GetName().Version.Minor,
                Foreground = new SolidColorBrush(Color.FromArgb(255, 146, 163, 179)),
                Margin = new Thickness(20, 0, 0, 0)
            };
            // Shows only the Major and Minor parts of the executing assembly's version; Build and
            // Revision get their own rows, 3 and 4, below.
            grid1.Children.Add(buildDate);
            Grid.SetRow(buildDate, 2);
            Grid.SetColumn(buildDate, 0);

            TextBlock buildVersion = new TextBlock()
            {
                Text = "Build: " + Assembly.GetExecutingAssembly().GetName().Version.Build,
                Foreground = new SolidColorBrush(Color.FromArgb(255, 146, 163, 179)),
                Margin = new Thickness(20, 0, 0, 0)
            };
            grid1.Children.Add(buildVersion);
            Grid.SetRow(buildVersion, 3);
            Grid.SetColumn(buildVersion, 0);

            TextBlock buildRevision = new TextBlock()
            {
                Text = "Revision: " + Assembly.GetExecutingAssembly().GetName().Version.Revision,
                Foreground = new SolidColorBrush(Color.FromArgb(255, 146, 163, 179)),
                Margin = new Thickness(20, 0, 0, 0)
            };
            grid1.Children.Add(buildRevision);
            Grid.SetRow(buildRevision, 4);
            Grid.SetColumn(buildRevision, 0);

            // The displayed build time is the last-write time of the assembly file on disk, read
            // through FileInfo rather than from assembly metadata. Anything that rewrites that
            // file changes the value shown, and the text is formatted with the current culture.
            DateTime buildDateTime = new FileInfo(Assembly.GetExecutingAssembly().Location).LastWriteTime;
            TextBlock buildVersionBuildTime = new TextBlock()
            {
                Text = "BuildTime: " + buildDateTime.ToString("yyyy-MM-dd h:mm:ss", System.Globalization.CultureInfo.CurrentCulture),
                Foreground = new SolidColorBrush(Color.FromArgb(255, 146, 163, 179)),
                Margin = new Thickness(20, 0, 0, 0)
            };
            grid1.Children.Add(buildVersionBuildTime);
            Grid.SetRow(buildVersionBuildTime, 5);
            Grid.SetColumn(buildVersionBuildTime, 0);

            // Open-Source button
            Button licenseButtonContent = new Button()
            {
                Content = "License",
                Foreground = new SolidColorBrush(Color.FromArgb(255, 146, 163, 179)),
                Width = 70,
                Height = 30,
                HorizontalAlignment = HorizontalAlignment.Right,
                Margin = new Thickness(0, 0, 15, 10)
            };
            licenseButtonContent.Click += CloseButton_Click;
            grid1.Children.Add(licenseButtonContent);
            Grid.SetRow(licenseButtonContent, 6);
            Grid.SetColumn(licenseButtonContent, 1);

            // WindowStyle None removes the title bar, so Title is not drawn as a caption. Topmost
            // keeps the dialog above other windows, and NoResize keeps it at the fixed grid size.
            aboutWindow = new Window()
            {
                MaxWidth = 450f,
                MaxHeight = 275F,
                Name = "aboutWindow1",
                Topmost = true,
                Content = grid1,
                ResizeMode = ResizeMode.NoResize,
                Title = "About SigmaStudio",
                WindowStyle = WindowStyle.None,
                WindowStartupLocation = WindowStartupLocation.CenterScreen,
                BorderBrush = Brushes.Gray,
                BorderThickness = new Thickness(1)
            };

            // Show returns at once. The reference kept in aboutWindow is what CloseButton_Click
            // uses when it cannot find the window from the sender.
            aboutWindow.Show();
        }

        /// <summary>
        /// Closes the window that contains the clicked element, found with Window.GetWindow. If the
        /// sender is not a DependencyObject or is not inside a window, the last About window is
        /// closed instead, and nothing happens when neither exists.
        /// </summary>
        void CloseButton_Click(object sender, RoutedEventArgs e)
        {
            DependencyObject source = sender as DependencyObject;
            Window ownerWindow = (source != null ? Window.GetWindow(source) : null) ?? this.aboutWindow;
            if (ownerWindow != null)
            {
                ownerWindow.Close();
            }
        }

        /// <summary>
        /// For each plugin description, builds a MenuItem that uses MenuName as both Name and
        /// Header and passes it to both placement methods. An empty list adds nothing. Name must be
        /// a valid WPF element name, because FrameworkElement rejects any other value.
        /// </summary>
        void CreateDynamicPluginDLLMenuItems(IList<PluginMenuActionArgs> pluginMenus)
        {
            foreach(PluginMenuActionArgs pluginMenu in pluginMenus)
            {
                bool bFlag = true;
                EMenuType eMenuType = pluginMenu.MainMenuType;

                MenuItem menuItem = new MenuItem
                {
                    Name = pluginMenu.MenuName,
                    Header = pluginMenu.MenuName
                };
                menuItem.Click += DynamicMenuItem_Click;
                // FindResource searches this control and its ancestors and throws when the key is
                // absent, unlike the null-returning dictionary lookups in SetTemplateMenuItem.
                menuItem.Style = this.FindResource("MenuItemStyle") as Style;
                menuItem.Template = this.FindResource("TopMenuItemTemplate") as ControlTemplate;

                // Each menu type is covered by only one of the two switches, so at most one
                // placement happens. bFlag is declared inside the loop, so every plugin starts
                // with a fresh true value that only a matching header can turn false.
                SetFileEditActionMenuItem(eMenuType, ref bFlag, menuItem, pluginMenu);
                SetViewFormatToolsHelpMenuItem(eMenuType, ref bFlag, menuItem, pluginMenu);
            }
        }

        /// <summary>
        /// Places a plugin MenuItem under File, Edit or Action unless a MenuItem with the same
        /// header already exists there, whether it came from XAML or from an earlier add. Other
        /// menu types fall through this switch untouched and are left to
        /// SetViewFormatToolsHelpMenuItem. On success the item is recorded with its plugin args so
        /// DynamicMenuItem_Click can find them.
        /// </summary>
        void SetFileEditActionMenuItem(EMenuType eMenuType, ref bool bFlag, MenuItem menuItem, PluginMenuActionArgs args)
        {
            switch (eMenuType)
            {
                case EMenuType.File:
                    for (int iCnt = 0; iCnt < this.File.Items.Count; iCnt++)
                    {
                        // Only MenuItem children are compared, so separators and other items are
                        // skipped. The comparison is exact and case-sensitive on
                        // Header.ToString(); for example, an existing File item titled Open stops
                        // a plugin item also titled Open.
                        if (this.File.Items[iCnt] is MenuItem && ((MenuItem)this.File.Items[iCnt]).Header.ToString() == menuItem.Header.ToString())
                        {
                            bFlag = false;
                            break;
                        }
                    }

                    if (bFlag)
                    {
                        this.File.Items.Add(menuItem);
                        // Each key is a MenuItem created for this call, so Add cannot meet an
                        // existing key.
                        _dynamicMenuItemList.Add(menuItem, args);
                    }

                    break;

                case EMenuType.Edit:
                    for (int iCnt = 0; iCnt < this.Edit.Items.Count; iCnt++)
                    {
                        if (this.Edit.Items[iCnt] is MenuItem && ((MenuItem)this.Edit.Items[iCnt]).Header.ToString() == menuItem.Header.ToString())
                        {
                            bFlag = false;
                            break;
                        }
                    }

                    if (bFlag)
                    {
                        this.Edit.Items.Add(menuItem);
                        _dynamicMenuItemList.Add(menuItem, args);
                    }

                    break;

                case EMenuType.Action:
                    for (int iCnt = 0; iCnt < this.Action.Items.Count; iCnt++)
                    {
                        if (this.Action.Items[iCnt] is MenuItem && ((MenuItem)this.Action.Items[iCnt]).Header.ToString() == menuItem.Header.ToString())
                        {
                            bFlag = false;
                            break;
                        }
                    }

                    if (bFlag)
                    {
                        this.Action.Items.Add(menuItem);
                        _dynamicMenuItemList.Add(menuItem, args);
                    }
                    break;
            }
        }

        /// <summary>
        /// Counterpart for View, Format, Tools and Help, with the same header check and the same
        /// recording into _dynamicMenuItemList; any other menu type adds nothing.
        /// </summary>
        void SetViewFormatToolsHelpMenuItem(EMenuType eMenuType, ref bool bFlag, MenuItem menuItem, PluginMenuActionArgs args)
        {

            switch (eMenuType)
            {
                case EMenuType.View:
                    for (int iCnt = 0; iCnt < this.View.Items.Count; iCnt++)
                    {
                        if (this.View.Items[iCnt] is MenuItem && ((MenuItem)this.View.Items[iCnt]).Header.ToString() == menuItem.Header.ToString())
                        {
                            bFlag = false;
                            break;
                        }
                    }

                    if (bFlag)
                    {
                        this.View.Items.Add(menuItem);
                        _dynamicMenuItemList.Add(menuItem, args);
                    }
                    break;

                case EMenuType.Format:
                    for (int iCnt = 0; iCnt < this.Format.Items.Count; iCnt++)
                    {
                        if (this.Format.Items[iCnt] is MenuItem && ((MenuItem)this.Format.Items[iCnt]).Header.ToString() == menuItem.Header.ToString())
                        {
                            bFlag = false;
                            break;
                        }
                    }

                    if (bFlag)
                    {
                        this.Format.Items.Add(menuItem);
                        _dynamicMenuItemList.Add(menuItem, args);
                    }
                    break;

                case EMenuType.Tools:
                    for (int iCnt = 0; iCnt < this.Tools.Items.Count; iCnt++)
                    {
                        if (this.Tools.Items[iCnt] is MenuItem && ((MenuItem)this.Tools.Items[iCnt]).Header.ToString() == menuItem.Header.ToString())
                        {
                            bFlag = false;
                            break;
                        }
                    }

                    if (bFlag)
                    {
                        this.Tools.Items.Add(menuItem);
                        _dynamicMenuItemList.Add(menuItem, args);
                    }
                    break;

                case EMenuType.Help:
                    for (int iCnt = 0; iCnt < this.Help.Items.Count; iCnt++)
                    {
                        if (this.Help.Items[iCnt] is MenuItem && ((MenuItem)this.Help.Items[iCnt]).Header.ToString() == menuItem.Header.ToString())
                        {
                            bFlag = false;
                            break;
                        }
                    }

                    if (bFlag)
                    {
                        this.Help.Items.Add(menuItem);
                        _dynamicMenuItemList.Add(menuItem, args);
                    }
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Handles the view model's notifications. e.Type goes through Convert.ToInt32 and is then
        /// cast to EMenuType, so it must hold a value that converts to an int. For AddMenuItems the
        /// flag starts true, so the add proceeds unless a duplicate is found. For RemoveMenuItems
        /// it starts false, so removal happens only after a matching header is found, and other
        /// event types are ignored.
        /// </summary>
        void topToolbarView_NotifyTopToolBarView(object sender, ViewModelEventArgs e)
        {
            bool bFlag = true;
            bool bFlagForExceptionList = false;
            EMenuType eMenuType = (EMenuType)Convert.ToInt32(e.Type);

            if (e.VMEventType == EViewModelEventType.AddMenuItems)
            {
                CreateDynamicMenuItem(eMenuType, ref bFlag, e);
            }
            else if (e.VMEventType == EViewModelEventType.RemoveMenuItems)
            {
                RemoveDynamicMenuItem(eMenuType, ref bFlagForExceptionList, e);
            }
        }

        /// <summary>
        /// Builds an item for a view-model request with the header Name:Uid; for example, Name Gain
        /// and Uid 7 give Gain:7, the same string the removal methods rebuild to find it again. Uid
        /// also becomes the element Name, so it must be a valid WPF name.
        /// </summary>
        void CreateDynamicMenuItem(EMenuType eMenuType, ref bool bFlag, ViewModelEventArgs e)
        {
            MenuItem menuItem = new MenuItem
            {
                Name = e.Uid,
                Header = e.Name + ":" + e.Uid
            };
            // Clicks on these items go to UserCreatedMenuItem_Click, which reads
            // _dynamicMenuExceptionList rather than the plugin dictionary.
            menuItem.Click += UserCreatedMenuItem_Click;
            menuItem.Style = this.FindResource("MenuItemStyle") as Style;
            menuItem.Template = this.FindResource("TopMenuItemTemplate") as ControlTemplate;

            // Same single-placement scheme as the plugin path, resolved here to the
            // ViewModelEventArgs overloads.
            SetFileEditActionMenuItem(eMenuType, ref bFlag, menuItem, e);
            SetViewFormatToolsHelpMenuItem(eMenuType, ref bFlag, menuItem, e);
        }

        /// <summary>
        /// Overload for view-model requests. It uses the same duplicate check but records
        /// args.IsConfigurable in _dynamicMenuExceptionList; because the header includes the Uid, a
        /// second request is refused only when both Name and Uid repeat.
        /// </summary>
        void SetFileEditActionMenuItem(EMenuType eMenuType, ref bool bFlag, MenuItem menuItem, ViewModelEventArgs args)
        {
            switch (eMenuType)
            {
                case EMenuType.File:
                    for (int iCnt = 0; iCnt < this.File.Items.Count; iCnt++)
                    {
                        if (this.File.Items[iCnt] is MenuItem && ((MenuItem)this.File.Items[iCnt]).Header.ToString() == menuItem.Header.ToString())
                        {
                            bFlag = false;
                            break;
                        }
                    }

                    if (bFlag)
                    {
                        this.File.Items.Add(menuItem);
                        _dynamicMenuExceptionList.Add(menuItem, args.IsConfigurable);
                    }

                    break;

                case EMenuType.Edit:
                    for (int iCnt = 0; iCnt < this.Edit.Items.Count; iCnt++)
                    {
                        if (this.Edit.Items[iCnt] is MenuItem && ((MenuItem)this.Edit.Items[iCnt]).Header.ToString() == menuItem.Header.ToString())
                        {
                            bFlag = false;
                            break;
                        }
                    }

                    if (bFlag)
                    {
                        this.Edit.Items.Add(menuItem);
                        _dynamicMenuExceptionList.Add(menuItem, args.IsConfigurable);
                    }

                    break;

                case EMenuType.Action:
                    for (int iCnt = 0; iCnt < this.Action.Items.Count; iCnt++)
                    {
                        if (this.Action.Items[iCnt] is MenuItem && ((MenuItem)this.Action.Items[iCnt]).Header.ToString() == menuItem.Header.ToString())
                        {
                            bFlag = false;
                            break;
                        }
                    }

                    if (bFlag)
                    {
                        this.Action.Items.Add(menuItem);
                        _dynamicMenuExceptionList.Add(menuItem, args.IsConfigurable);
                    }
                    break;
            }
        }

        /// <summary>
        /// View, Format, Tools and Help half of the view-model request placement; any other menu
        /// type adds nothing.
        /// </summary>
        void SetViewFormatToolsHelpMenuItem(EMenuType eMenuType, ref bool bFlag, MenuItem menuItem, ViewModelEventArgs args )
        {

            switch (eMenuType)
            {
                case EMenuType.View:
                    for (int iCnt = 0; iCnt < this.View.Items.Count; iCnt++)
                    {
                        if (this.View.Items[iCnt] is MenuItem && ((MenuItem)this.View.Items[iCnt]).Header.ToString() == menuItem.Header.ToString())
                        {
                            bFlag = false;
                            break;
                        }
                    }

                    if (bFlag)
                    {
                        this.View.Items.Add(menuItem);
                        _dynamicMenuExceptionList.Add(menuItem, args.IsConfigurable);
                    }
                    break;

                case EMenuType.Format:
                    for (int iCnt = 0; iCnt < this.Format.Items.Count; iCnt++)
                    {
                        if (this.Format.Items[iCnt] is MenuItem && ((MenuItem)this.Format.Items[iCnt]).Header.ToString() == menuItem.Header.ToString())
                        {
                            bFlag = false;
                            break;
                        }
                    }

                    if (bFlag)
                    {
                        this.Format.Items.Add(menuItem);
                        _dynamicMenuExceptionList.Add(menuItem, args.IsConfigurable);
                    }
                    break;

                case EMenuType.Tools:
                    for (int iCnt = 0; iCnt < this.Tools.Items.Count; iCnt++)
                    {
                        if (this.Tools.Items[iCnt] is MenuItem && ((MenuItem)this.Tools.Items[iCnt]).Header.ToString() == menuItem.Header.ToString())
                        {
                            bFlag = false;
                            break;
                        }
                    }

                    if (bFlag)
                    {
                        this.Tools.Items.Add(menuItem);
                        _dynamicMenuExceptionList.Add(menuItem, args.IsConfigurable);
                    }
                    break;

                case EMenuType.Help:
                    for (int iCnt = 0; iCnt < this.Help.Items.Count; iCnt++)
                    {
                        if (this.Help.Items[iCnt] is MenuItem && ((MenuItem)this.Help.Items[iCnt]).Header.ToString() == menuItem.Header.ToString())
                        {
                            bFlag = false;
                            break;
                        }
                    }

                    if (bFlag)
                    {
                        this.Help.Items.Add(menuItem);
                        _dynamicMenuExceptionList.Add(menuItem, args.IsConfigurable);
                    }
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Starts with menuItem null and passes it by value, so each called method searches on its
        /// own and keeps its match local. bFlag, passed by ref, is the only shared state, and only
        /// the method whose switch covers the menu type can set it.
        /// </summary>
        void RemoveDynamicMenuItem(EMenuType eMenuType, ref bool bFlag, ViewModelEventArgs e)
        {
            MenuItem menuItem = null;

            RemoveFileEditActiveMenuItem(eMenuType, ref bFlag, menuItem, e);
            RemoveViewFormatToolsHelpMenuItem(eMenuType, ref bFlag , menuItem, e);
        }
        
        /// <summary>
        /// Finds the first MenuItem under File, Edit or Action whose header equals Name, a colon,
        /// then Uid, removes it from the menu, and drops its IsConfigurable entry. Only that first
        /// match is removed; when nothing matches, bFlag stays false and menuItem stays null, so
        /// nothing changes.
        /// </summary>
        void RemoveFileEditActiveMenuItem(EMenuType eMenuType, ref bool bFlag, MenuItem menuItem, ViewModelEventArgs e)
        {
            switch (eMenuType)
            {
                case EMenuType.File:
                    for (int iCnt = 0; iCnt < this.File.Items.Count; iCnt++)
                    {
                        if (this.File.Items[iCnt] is MenuItem && ((MenuItem)this.File.Items[iCnt]).Header.ToString() == e.Name + ":" + e.Uid)
                        {
                            bFlag = true;
                            menuItem = this.File.Items[iCnt] as MenuItem;
                            break;
                        }
                    }

                    // Both conditions must hold, and menuItem is non-null only when the loop found
                    // a match. Dictionary.Remove returns false without throwing when the item was
                    // never recorded, such as a XAML item that shares the header.
                    if (bFlag && menuItem != null)
                    {
                        this.File.Items.Remove(menuItem);
                        _dynamicMenuExceptionList.Remove(menuItem);
                    }

                    break;

                case EMenuType.Edit:
                    for (int iCnt = 0; iCnt < this.Edit.Items.Count; iCnt++)
                    {
                        if (this.Edit.Items[iCnt] is MenuItem && ((MenuItem)this.Edit.Items[iCnt]).Header.ToString() == e.Name+ ":" + e.Uid)
                        {
                            bFlag = true;
                            menuItem = this.Edit.Items[iCnt] as MenuItem;
                            break;
                        }
                    }

                    if (bFlag && menuItem != null)
                    {
                        this.Edit.Items.Remove(menuItem);
                        _dynamicMenuExceptionList.Remove(menuItem);
                    }

                    break;

                case EMenuType.Action:
                    for (int iCnt = 0; iCnt < this.Action.Items.Count; iCnt++)
                    {
                        if (this.Action.Items[iCnt] is MenuItem && ((MenuItem)this.Action.Items[iCnt]).Header.ToString() == e.Name + ":" + e.Uid)
                        {
                            bFlag = true;
                            menuItem = this.Action.Items[iCnt] as MenuItem;
                            break;
                        }
                    }

                    if (bFlag && menuItem != null)
                    {
                        this.Action.Items.Remove(menuItem);
                        _dynamicMenuExceptionList.Remove(menuItem);
                    }

                    break;
            }
        }

        /// <summary>
        /// View, Format, Help and Tools counterpart. Case order does not matter, since each menu
        /// type matches exactly one case.
        /// </summary>
        void RemoveViewFormatToolsHelpMenuItem(EMenuType eMenuType, ref bool bFlag, MenuItem menuItem, ViewModelEventArgs e)
        {
            switch (eMenuType)
            {
                case EMenuType.View:
                    for (int iCnt = 0; iCnt < this.View.Items.Count; iCnt++)
                    {
                        if (this.View.Items[iCnt] is MenuItem && ((MenuItem)this.View.Items[iCnt]).Header.ToString() == e.Name + ":" + e.Uid)
                        {
                            bFlag = true;
                            menuItem = this.View.Items[iCnt] as MenuItem;
                            break;
                        }
                    }

                    if (bFlag && menuItem != null)
                    {
                        this.View.Items.Remove(menuItem);
                        _dynamicMenuExceptionList.Remove(menuItem);
                    }

                    break;

                case EMenuType.Format:
                    for (int iCnt = 0; iCnt < this.Format.Items.Count; iCnt++)
                    {
                        if (this.Format.Items[iCnt] is MenuItem && ((MenuItem)this.Format.Items[iCnt]).Header.ToString() == e.Name + ":" + e.Uid)
                        {
                            bFlag = true;
                            menuItem = this.Format.Items[iCnt] as MenuItem;
                            break;
                        }
                    }

                    if (bFlag && menuItem != null)
                    {
                        this.Format.Items.Remove(menuItem);
                        _dynamicMenuExceptionList.Remove(menuItem);
                    }

                    break;

                case EMenuType.Help:
                    for (int iCnt = 0; iCnt < this.Help.Items.Count; iCnt++)
                    {
                        if (this.Help.Items[iCnt] is MenuItem && ((MenuItem)this.Help.Items[iCnt]).Header.ToString() == e.Name + ":" + e.Uid)
                        {
                            bFlag = true;
                            menuItem = this.Help.Items[iCnt] as MenuItem;
                            break;
                        }
                    }

                    if (bFlag && menuItem != null)
                    {
                        this.Help.Items.Remove(menuItem);
                        _dynamicMenuExceptionList.Remove(menuItem);
                    }

                    break;

                case EMenuType.Tools:
                    for (int iCnt = 0; iCnt < this.Tools.Items.Count; iCnt++)
                    {
                        if (this.Tools.Items[iCnt] is MenuItem && ((MenuItem)this.Tools.Items[iCnt]).Header.ToString() == e.Name + ":" + e.Uid)
                        {
                            bFlag = true;
                            menuItem = this.Tools.Items[iCnt] as MenuItem;
                            break;
                        }
                    }

                    if (bFlag && menuItem != null)
                    {
                        this.Tools.Items.Remove(menuItem);
                        _dynamicMenuExceptionList.Remove(menuItem);
                    }
                    break;
            }
        }

        /// <summary>
        /// Routes a plugin item's click to the view model with the PluginMenuActionArgs recorded
        /// when the item was placed.
        /// </summary>
        void DynamicMenuItem_Click(object sender, RoutedEventArgs e)
        {
            if (_dynamicMenuItemList.ContainsKey(sender as MenuItem))
            {
                this.topToolbarViewModel.TriggerMenuItemClick(_dynamicMenuItemList[sender as MenuItem]);
            }
        }

        /// <summary>
        /// Routes a requested item's click to the view model with the item itself and the
        /// IsConfigurable flag stored for it when it was placed.
        /// </summary>
        void UserCreatedMenuItem_Click(object sender, RoutedEventArgs e)
        {
            if (_dynamicMenuExceptionList.ContainsKey(sender as MenuItem))
            {
                this.topToolbarViewModel.TriggerMenuItemClick(sender as MenuItem, this._dynamicMenuExceptionList[sender as MenuItem]);
            }
        }

        // Calls when the Show-History-Button is pressed.
        private void ShowHistoryWindow(object sender, RoutedEventArgs e)
        {
            // Same toggle pattern as the other panels, for the undo history, with the state kept
            // in IsUndoHistoryWindowOpen.
            if (this.UndoHistoryPanel.Visibility == Visibility.Collapsed)
            {
                this.UndoHistoryPanel.Closed = false;
                this.UndoHistoryPanel.Visibility = Visibility.Visible;

                topToolbarViewModel.IsUndoHistoryWindowOpen = true;
            }
            else
            {
                this.UndoHistoryPanel.Visibility = Visibility.Collapsed;
                topToolbarViewModel.IsUndoHistoryWindowOpen = false;
            }
            topToolbarViewModel.InvokeLayoutChangeVMEvent();
        }

        #endregion

        /// <summary>
        /// Dispose pattern. With disposing true, the view model this control created is disposed;
        /// _isDisposed then turns every later call into a no-op.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {

            if (!_isDisposed)
            {                
                if (disposing)
                {
                    this.topToolbarViewModel.Dispose();
                }

                _isDisposed = true;
            }
        }

        /// <summary>
        /// Calls Dispose(true), so the owned view model is released on the first call.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
        }

        /// <summary>
        /// Docking panels that the toggle handlers show and collapse. Each is set to a new instance
        /// in the constructor and can be replaced through its setter.
        /// </summary>
        public DevExpress.Xpf.Docking.LayoutPanel TreeToolBoxPanel { get; set; }
        public DevExpress.Xpf.Docking.LayoutPanel ProjectPanel { get; set; }
        public DevExpress.Xpf.Docking.LayoutGroup SideMenuLayoutGroup { get; set; }
        public DevExpress.Xpf.Docking.LayoutPanel PropertyPanel { get; set; }
        public DevExpress.Xpf.Docking.LayoutPanel OutputPanel { get; set; }
        public DevExpress.Xpf.Docking.LayoutPanel CapturePanel { get; set; }
        public DevExpress.Xpf.Docking.LayoutPanel SequencePanel { get; set; }
        public DevExpress.Xpf.Docking.LayoutPanel MemoryPanel { get; set; }
        public DevExpress.Xpf.Docking.LayoutPanel ParamPanel { get; set; }
        public DevExpress.Xpf.Docking.LayoutPanel SchematicPanel { get; set; }
        public DevExpress.Xpf.Docking.LayoutPanel UndoHistoryPanel { get; set; }
    }
}
