/// <summary>
/// Gives Accounts a 704-byte native object to point to; the Size attribute, not its single field,
/// sets that size.
/// </summary>
[System.Runtime.CompilerServices.NativeCppClass]
[Microsoft.VisualC.MiscellaneousBits(64)]
[Microsoft.VisualC.DebugInfoInPDB]
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 704)]
[System.Runtime.CompilerServices.UnsafeValueType]
internal struct ClsAccounts
{
    private long storage;
}
