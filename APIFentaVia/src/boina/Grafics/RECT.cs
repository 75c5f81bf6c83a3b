using System.Runtime.InteropServices;

namespace boina.Grafics
{
    /// <summary>
    /// Win32 RECT, as TCM_ADJUSTRECT passes it in lParam.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct RECT
    {
        public int Left;
        public int Top;
        public int Right;
        public int Bottom;
    }
}
