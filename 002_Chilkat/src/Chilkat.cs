/*
 * Declares opaque value types for native engine objects, so that managed wrappers can hold typed
 * pointers to them and pass those pointers back to native routines. Each type's byte size comes
 * from its StructLayout Size rather than from its fields. The shown managed code never reads these
 * fields. It obtains pointers through native allocation and initializer calls and forwards them
 * unchanged.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Microsoft.VisualC;

/// <summary>
/// Size makes ClsZ occupy 352 bytes, although its one long field alone would make it 8 bytes.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 352)]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
[NativeCppClass]
internal struct ClsZ
{
	/// <summary>
	/// The single private field exists only to give the struct 8-byte alignment. The extra bytes
	/// declared in Size stay uninterpreted on the managed side.
	/// </summary>
	private long storage;
}
[StructLayout(LayoutKind.Sequential, Size = 56)]
[MiscellaneousBits(64)]
[NativeCppClass]
[DebugInfoInPDB]
internal struct ZipDn
{
	private long storage;
}
[StructLayout(LayoutKind.Sequential, Size = 24)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct ZipEntryDn
{
	private long storage;
}

/// <summary>
/// This block is 16 bytes with a short field, so it is 2-byte aligned, unlike the long-backed
/// types. UnsafeValueType tells the runtime that the type holds an unmanaged buffer that could
/// overflow, so stack instances get overrun checks.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
[MiscellaneousBits(65)]
[DebugInfoInPDB]
[UnsafeValueType]
internal struct _SYSTEMTIME
{
	private short storage;
}

/// <summary>
/// Engine objects: each begins with its reference count and LastMethodSuccess flag, which is
/// what RefCountedObject and ClsBase point at.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
[NativeCppClass]
internal struct RefCountedObject
{
	private long storage;
}
[StructLayout(LayoutKind.Sequential, Size = 8)]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
[NativeCppClass]
internal struct ClsBase
{
	private long storage;
}
[StructLayout(LayoutKind.Sequential, Size = 8)]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
[NativeCppClass]
internal struct ClsTask
{
	private long storage;
}
[StructLayout(LayoutKind.Sequential, Size = 8)]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
[NativeCppClass]
internal struct ClsAuthUtil
{
	private long storage;
}
[StructLayout(LayoutKind.Sequential, Size = 24)]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
[NativeCppClass]
internal struct ClsCertChain
{
	private long storage;
}
[StructLayout(LayoutKind.Sequential, Size = 8)]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
[NativeCppClass]
internal struct ClsFormats
{
	private long storage;
}
[StructLayout(LayoutKind.Sequential, Size = 8)]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
[NativeCppClass]
internal struct ClsOAuth1
{
	private long storage;
}
[StructLayout(LayoutKind.Sequential, Size = 16)]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
[NativeCppClass]
internal struct ClsPkcs11
{
	private long storage;
}
[StructLayout(LayoutKind.Sequential, Size = 16)]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
[NativeCppClass]
internal struct ClsScMinidriver
{
	private long storage;
}
[StructLayout(LayoutKind.Sequential, Size = 16)]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
[NativeCppClass]
internal struct ClsSecureString
{
	private long storage;
}
[StructLayout(LayoutKind.Sequential, Size = 16)]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
[NativeCppClass]
internal struct ClsServerSentEvent
{
	private long storage;
}
[StructLayout(LayoutKind.Sequential, Size = 556)]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
[NativeCppClass]
internal struct ClsSysUtil
{
	private long storage;
}
[StructLayout(LayoutKind.Sequential, Size = 360)]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
[NativeCppClass]
internal struct ClsFileSys
{
	private long storage;
}
[StructLayout(LayoutKind.Sequential, Size = 16)]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
[NativeCppClass]
internal struct ClsUrl
{
	private long storage;
}
[StructLayout(LayoutKind.Sequential, Size = 8)]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
[NativeCppClass]
internal struct ClsXmlCertVault
{
	private long storage;
}
[StructLayout(LayoutKind.Sequential, Size = 24)]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
[NativeCppClass]
internal struct DataBuffer
{
	private long storage;
}
