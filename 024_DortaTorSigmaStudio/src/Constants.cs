namespace DortaTor.SigmaStudio
{
    /// <summary>
    /// Names the GUI's undo commands look up among a shape's plug-in properties.
    /// </summary>
    internal static class Constants
    {
        internal static class properties
        {
            /// <summary>Plug-in property listing the uids of a shape's virtual output shapes.</summary>
            internal const string VirtualOutputShapeUid = "VirtualOutputShapeUid";
        }
    }
}
