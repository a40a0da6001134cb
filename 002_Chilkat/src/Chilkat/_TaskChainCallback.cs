/*
 * Declares a fixed 32-byte sequential value type matching a native task-chain callback object.
 */
namespace Chilkat {
    [Microsoft.VisualC.DebugInfoInPDB]
    [Microsoft.VisualC.MiscellaneousBits(64)]
    [System.Runtime.CompilerServices.NativeCppClass]
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 32)]
    internal struct _TaskChainCallback
    {
        /// <summary>
        /// The layout Size, not this 8-byte field, sets the struct's 32 bytes.
        /// </summary>
        private long storage;
    }
}
