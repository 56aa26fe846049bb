namespace DortaTor.SigmaStudio
{
    /// <summary>
    /// Display texts of the undo commands (the names the undo history lists).
    /// </summary>
    internal static class Resources
    {
        internal const string DISPLAY_TEXT_MOVE_SHAPE_COMMAND = "Move shape";
        internal const string DISPLAY_TEXT_REMOVE_CONNECTION_COMMAND = "Remove connection";
        internal const string DISPLAY_TEXT_RESIZE_SHAPE_COMMAND = "Resize shape";
        internal const string DISPLAY_TEXT_ROTATE_SHAPE_COMMAND = "Rotate shape";
    }
}
