/*
 * Mirrors the Win32 MINMAXINFO layout: five POINT fields giving maximized size and position plus
 * minimum and maximum tracking sizes.
 */
using System.Runtime.CompilerServices;
using System.Security;
using System.Security.Permissions;

#nullable disable
namespace DortaTor.SigmaStudio
{
    public struct MINMAXINFO
    {
        public POINT ptReserved;
        public POINT ptMaxSize;
        public POINT ptMaxPosition;
        public POINT ptMinTrackSize;
        public POINT ptMaxTrackSize;
    }
}
