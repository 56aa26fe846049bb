namespace DortaTor.SigmaStudio
{
    /// <summary>
    /// The Win32 RECT structure (MONITORINFO).
    /// </summary>
    public struct RECT
    {
        public int left;
        public int top;
        public int right;
        public int bottom;
    }
}
