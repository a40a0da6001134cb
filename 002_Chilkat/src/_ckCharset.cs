/*
 * Fixes a sequential 168-byte layout for a native charset value, although only the first eight
 * bytes are declared.
 */
using System.Runtime.InteropServices;
using Microsoft.VisualC;
using System.Runtime.CompilerServices;
using System.Security.Permissions;

[StructLayout(LayoutKind.Sequential, Size = 168)]
[NativeCppClass]
[DebugInfoInPDB]
[UnsafeValueType]
[MiscellaneousBits(64)]
internal struct _ckCharset
{
    // Fields
    private long m_storage; // offset 0x0
}
