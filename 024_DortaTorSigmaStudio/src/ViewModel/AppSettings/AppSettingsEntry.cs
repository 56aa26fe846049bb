
/*
 * Holds one application setting: a name that starts empty rather than null, a category and an
 * untyped value.
 */
namespace DortaTor.SigmaStudio.ViewModel.AppSettings
{
    public class AppSettingsEntry
    {
        public string Name { get; set; }
        public EAppSettingsCategory Category { get; set; }
        public object Value { get; set; }
        public AppSettingsEntry()
        {
            Name = string.Empty;
        }
    }
}
