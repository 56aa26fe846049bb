namespace DortaTor.SigmaStudio.Properties
{
    using System.Configuration;

    /// <summary>
    /// The program's application settings (the title the main window shows while no project is open;
    /// with a project open it shows "name - SigmaStudio").
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        public static Settings Default { get; } = (Settings)Synchronized(new Settings());

        [ApplicationScopedSetting]
        [DefaultSettingValue("SigmaStudio")]
        public string ApplicationTitle => (string)this["ApplicationTitle"];
    }
}
