using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace GV300MT
{
    /// <summary>
    /// Win32 hot key registration through user32.
    /// </summary>
    class HotKey
    {
        /// <summary>
        /// Registers a hot key with Windows.
        /// </summary>
        /// <param name="hWnd">Handle to the window that will handle the hot key message.</param>
        /// <param name="id">The id of the hot key.</param>
        /// <param name="fsModifiers">Keys that must be pressed in combination with the key specified by the uVirtKey parameter in order to generate the WM_HOTKEY message.</param>
        /// <param name="vk">The virtual-key code of the hot key.</param>
        /// <returns>If the function succeeds, the return value is true.</returns>
        [DllImport("user32.dll", SetLastError = true)]
        public static extern bool RegisterHotKey(IntPtr hWnd, int id, KeyModifiers fsModifiers, Keys vk);

        /// <summary>
        /// Frees a hot key previously registered by the calling thread.
        /// </summary>
        /// <param name="hWnd">Handle to the window associated with the hot key to be freed. This parameter should be NULL if the hot key is not associated with a window.</param>
        /// <param name="id">The id of the hot key to be freed.</param>
        /// <returns>If the function succeeds, the return value is true.</returns>
        [DllImport("user32.dll", SetLastError = true)]
        public static extern bool UnregisterHotKey(IntPtr hWnd, int id);

        /// <summary>
        /// The values match the Win32 MOD_ flags and combine with bitwise OR, e.g. Ctrl | Shift is
        /// 6.
        /// </summary>
        [Flags]
        public enum KeyModifiers
        {
            None = 0,
            Alt = 1,
            Ctrl = 2,
            Shift = 4,
            WindowsKey = 8
        }
    }
}
