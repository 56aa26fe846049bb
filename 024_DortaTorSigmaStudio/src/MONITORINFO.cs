/*
 * Mirrors Win32 MONITORINFO: monitor and work-area rectangles, flags, and cbSize.
 */
using System.Runtime.CompilerServices;

#nullable disable
namespace DortaTor.SigmaStudio
{
    public struct MONITORINFO
    {
        public int cbSize;
        public RECT rcMonitor;
        public RECT rcWork;
        public uint dwFlags;
    }
}
