namespace DortaTor.Components.UndoManagerInternals
{
    /// <summary>
    /// Undo command names that the UndoManager treats specially.
    /// </summary>
    internal static class UndoResource
    {
        internal static class Misc
        {
            internal const string MoveUp = "Move Up";
            internal const string MoveDown = "Move Down";
            internal const string ExecuteEvenIfError = "Execute Even If Error";
        }
    }
}
