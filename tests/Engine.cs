using System;
using System.Runtime.InteropServices;
using System.Text;

/// <summary>
/// Plays the engine's part in the tests: a callback block that holds a managed object's GCHandle
/// as an int at a byte offset, and native copies of strings and bytes.
/// </summary>
public static unsafe class Engine
{
    public static byte* Block(object target, int at = 20)
    {
        byte* block = Bytes(new byte[64]);
        *(int*)(block + at) = (int)GCHandle.ToIntPtr(GCHandle.Alloc(target));
        return block;
    }

    public static sbyte* Utf8(string text)
    {
        return (sbyte*)Bytes(Encoding.UTF8.GetBytes(text + "\0"));
    }

    public static byte* Bytes(byte[] bytes)
    {
        IntPtr p = Marshal.AllocHGlobal(bytes.Length);
        Marshal.Copy(bytes, 0, p, bytes.Length);
        return (byte*)p;
    }
}
