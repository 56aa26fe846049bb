namespace DortaTor.Plugins.CommunicationChannels
{
    /// <summary>Placeholder for a hidden-string decoder: returns a marker naming the number.</summary>
    internal static class StringResources
    {
        public static string GetString(int n)
        {
            return "[hidden " + n + "]";
        }
    }
}
