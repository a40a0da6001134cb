/*
 * Declares a fixed 32-byte sequential value type matching a native callback object.
 */
namespace Chilkat {
    [System.Runtime.CompilerServices.NativeCppClass]
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 32)]
    [Microsoft.VisualC.DebugInfoInPDB]
    [Microsoft.VisualC.MiscellaneousBits(64)]
    internal struct _TaskCallback
    {
        /// <summary>
        /// The layout Size pads this one 8-byte field out to 32 bytes.
        /// </summary>
        private long storage;
    }
}
