using System;

namespace DortaTor.TypeDefinitions.Events
{
    /// <summary>
    /// Plugin added menu options on the main menu of the application.
    /// </summary>
    public class PluginMenuActionArgs
    {
        private EMenuType mainMenuType;

        private string menuName;

        private bool launchConfigPage;

        private bool addMenuItemOnLaunch;

        private string pluginName;

        private Type pluginInterfaceType;

        private string pluginUid;

        /// <summary>
        /// Gets or sets the type of main menu where the Plugin wants to attach the menu option.
        /// </summary>
        public EMenuType MainMenuType
        {
            get { return mainMenuType; }
            set { mainMenuType = value; }
        }

        /// <summary>
        /// Gets or sets the Plugin menu name. This menu would be part of the table top menu in the applications
        /// and would be the plugin name.
        /// </summary>
        public string MenuName
        {
            get { return menuName; }
            set { menuName = value; }
        }

        /// <summary>
        /// Gets or sets if the configuration page should be launched by the core environment when 
        /// a menu is added. This value has to be set during the invocation of InitializePluginMenus 
        /// service api.
        /// </summary>
        public bool LaunchConfigPage
        {
            get { return launchConfigPage; }
            set { launchConfigPage = value; }
        }

        /// <summary>
        /// Gets or sets if a menu item have to be added for this plugin during CreatePlugin service 
        /// api execution. If Plugin have to add menu option for itself(outside of the 
        /// creation pipeline) this option can be turned off.
        /// </summary>
        public bool AddMenuItemOnLaunch
        {
            get { return addMenuItemOnLaunch; }
            set { addMenuItemOnLaunch = value; }
        }

        /// <summary>
        /// Gets or sets the plugin name which has contributed this action
        /// </summary>
        public string PluginName
        {
            get { return pluginName; }
            set { pluginName = value; }
        }

        /// <summary>
        /// Gets or sets the plugin interface type which has contributed this action
        /// </summary>
        public Type PluginInterfaceType
        {
            get { return pluginInterfaceType; }
            set { pluginInterfaceType = value; }
        }

        /// <summary>
        /// Gets or sets the plugin UID which has contributed this action.
        /// </summary>
        public string PluginUid
        {
            get { return pluginUid; }
            set { pluginUid = value; }
        }

        /// <summary>
        /// Default constructor.
        /// </summary>
        /// <param name="menuType">Type of menu to which Plugin would be like to contribute its
        /// menu option.</param>
        /// <param name="menuName">Name of the menu. This would be Plugin name by default.</param>
        /// <param name="launchConfigPage">Flag indicating if the configuration page should be 
        /// launched along with menu addition.</param>
        /// <param name="addMenuItemOnLaunch">Flag to indicate if a menu item should be added 
        /// when the plugin is created.</param>
        public PluginMenuActionArgs(EMenuType menuType, string menuName, bool launchConfigPage = false,
            bool addMenuItemOnLaunch = false)
        {
            // These defaults make the name and UID properties non-null unless a caller assigns
            // null. Without a more specific value, the interface type falls back to IPlugin.
            this.menuName = string.Empty;
            this.pluginName = string.Empty;
            // Callers contributing through a derived plugin interface should set
            // PluginInterfaceType themselves.
            this.pluginInterfaceType = typeof(Plugins.IPlugin);
            this.pluginUid = string.Empty;
            MainMenuType = menuType;
            // A null menuName passes straight through and replaces the empty-string default.
            MenuName = menuName;
            LaunchConfigPage = launchConfigPage;
            AddMenuItemOnLaunch = addMenuItemOnLaunch;
        }

    }
}
