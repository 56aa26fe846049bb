namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.MasterControlPort
{
    /// <summary>
    /// Texts of the master-control-port dialogs looked up by key. No resource table exists in
    /// the tree: a key stands for its own text, so the dialog's choices and the comparisons
    /// made against them stay equal.
    /// </summary>
    internal static class SigmaStudioLocalizationProvider
    {
        internal static readonly LocalizedStrings LocalizedResources = new LocalizedStrings();

        internal sealed class LocalizedStrings
        {
            public string GetString(string key) => key;
        }
    }
}
