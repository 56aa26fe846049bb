namespace DortaTor.SigmaStudio
{
    /// <summary>
    /// The Win32 POINT structure (MINMAXINFO).
    /// </summary>
    public struct POINT
    {
        public int x;
        public int y;
    }
}
