/*
 * Checks that each wrapper type reports its fresh property values, whether it is built on its own
 * or around an engine object the test created, and that it releases exactly one engine reference
 * when disposed, however often Dispose runs. One shared case table feeds a single theory. A
 * separate fact covers the buffer, file-system and system-utility wrappers and watches native heap
 * use through glibc's mallinfo2.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Chilkat;
using Xunit;

/// <summary>
/// The wrappers over the engine's objects, through the engine stand-in: each object begins with
/// its reference count.
/// </summary>
public unsafe class EngineTests
{
    /// <summary>
    /// These are custom delegates rather than Func because a pointer type cannot be a generic type
    /// argument.
    /// </summary>
    public delegate void* Create();
    public delegate IDisposable Wrap(void* impl);

    /// <summary>
    /// The array order must match the theory's parameter list, since xUnit passes each MemberData
    /// row positionally.
    /// </summary>
    static object[] Case(string name, Create create, Func<IDisposable> createNew, Wrap wrap, Func<IDisposable, string> properties, string fresh)
    {
        return new object[] { name, create, createNew, wrap, properties, fresh };
    }

    public static IEnumerable<object[]> Wrappers()
    {
        return new[]
        {
            Case("Accounts", () => Module1.ChilkatAccounts_Create(), () => new Accounts(), p => new Accounts(p), w => "", ""),
            Case("AuthUtil", () => Module1.CreateAuthUtil(), () => new AuthUtil(), p => new AuthUtil(p), w => "", ""),
            Case("CertChain", () => Module1.CertChain_Create(), () => new CertChain(), p => new CertChain(p),
                w => { var c = (CertChain)w; return c.NumCerts + " " + c.NumExpiredCerts + " " + c.ReachesRoot; }, "0 0 False"),
            Case("Formats", () => Module1.Formats_Create(), () => new Formats(), p => new Formats(p), w => "", ""),
            Case("OAuth1", () => Module1.chilkat_createClsOAuth1(), () => new OAuth1(), p => new OAuth1(p), w => "", ""),
            Case("Pkcs11", () => Module1._ckxwCreatePkcs1132(), () => new Pkcs11(), p => new Pkcs11(p), w => ((Pkcs11)w).NumCerts.ToString(), "0"),
            Case("ScMinidriver", () => Module1.ScMinidriver_Create(), () => new ScMinidriver(), p => new ScMinidriver(p), w => ((ScMinidriver)w).MaxContainers.ToString(), "0"),
            Case("SecureString", () => Module1.ChilkatObjectRef_CppConstruct13(), () => new Chilkat.SecureString(), p => new Chilkat.SecureString(p),
                w => { var s = (Chilkat.SecureString)w; bool was = s.ReadOnly; s.ReadOnly = true; return was + " " + s.ReadOnly; }, "False True"),
            Case("ServerSentEvent", () => Module1.ServerSentEvent_Create(), () => new ServerSentEvent(), p => new ServerSentEvent(p), w => ((ServerSentEvent)w).Retry.ToString(), "0"),
            Case("Url", () => Module1.CkUrl_Create(), () => new Url(), p => new Url(p), w => ((Url)w).Port + " " + ((Url)w).Ssl, "0 False"),
            Case("XmlCertVault", () => Module1._ckxwCreateXmlCertVault32(), () => new XmlCertVault(), p => new XmlCertVault(p), w => "", "")
        };
    }

    /// <summary>
    /// Reads LastMethodSuccess by reflection, first setting it when write has a value, because the
    /// wrappers share no type that exposes it. Reading back right after a write shows whether the
    /// setter took effect.
    /// </summary>
    static bool LastMethodSuccess(IDisposable wrapper, bool? write = null)
    {
        var property = wrapper.GetType().GetProperty("LastMethodSuccess");
        if (write.HasValue)
            property.SetValue(wrapper, write.Value);
        return (bool)property.GetValue(wrapper);
    }

    [Theory]
    [MemberData(nameof(Wrappers))]
    public void WrapperHoldsItsEngineObjectUntilDisposed(string name, Create create, Func<IDisposable> createNew, Wrap wrap, Func<IDisposable, string> properties, string fresh)
    {
        using (IDisposable created = createNew())
        {
            Assert.Equal(fresh, properties(created));
            Assert.True(LastMethodSuccess(created, true));
            Assert.False(LastMethodSuccess(created, false));
        }

        // The test holds two references of its own, so the object outlives the wrapper.
        void* impl = create();
        // The test takes two references of its own, so disposing the wrapper cannot free the
        // object while the test still reads its memory.
        Module1.IncRefCount((RefCountedObject*)impl);
        Module1.IncRefCount((RefCountedObject*)impl);
        IDisposable wrapper = wrap(impl);
        // The first int of the object is its reference count, read after wrapping so that any
        // reference the wrapper took is included in held.
        int held = *(int*)impl;
        LastMethodSuccess(wrapper, true);

        wrapper.Dispose();
        Assert.Equal(held - 1, *(int*)impl);
        // A second Dispose must leave the count where the first one left it.
        wrapper.Dispose();
        Assert.Equal(held - 1, *(int*)impl);
        Assert.False(LastMethodSuccess(wrapper), name);
        Assert.True(*((bool*)impl + 4));
        // Gives back only the test's own references: if held is 3, the count is 2 after disposal,
        // the loop runs twice, and the count ends at zero.
        while (held-- > 1)
            Module1.DecRefCount((RefCountedObject*)impl);
    }

    /// <summary>
    /// The field order mirrors glibc's struct mallinfo2, with its size_t fields as UIntPtr.
    /// Uordblks is the total of bytes currently allocated.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    struct MallInfo2 { public UIntPtr Arena, Ordblks, Smblks, Hblks, Hblkhd, Usmblks, Fsmblks, Uordblks, Fordblks, Keepcost; }

    [DllImport("libc")]
    static extern MallInfo2 mallinfo2();

    [Fact]
    public void ByteBufferFileSysAndSysUtilAreCreatedAndDisposed()
    {
        var buffer = new ByteBuffer();
        Assert.Equal(0u, buffer.Length);
        Assert.Empty(buffer.GetBytes());
        buffer.Dispose();
        // Even after disposal, GetBytes still returns a non-null array.
        Assert.NotNull(buffer.GetBytes());

        // Each FileSys takes a 360-byte native block: ten thousand of them disposed
        // hold none of it, past what other tests running beside this one may hold.
        new FileSys().Dispose();
        // The baseline is taken after one FileSys has already been created and disposed, so
        // one-time allocations do not count as growth.
        long inUse = (long)mallinfo2().Uordblks;
        for (int i = 0; i < 10000; i++)
            new FileSys().Dispose();
        // If every FileSys had kept its 360 bytes, growth would be 3,600,000. The bound of
        // 1,800,000 allows half that for other activity.
        Assert.InRange((long)mallinfo2().Uordblks - inUse, long.MinValue, 1800000);
        new SysUtil().Dispose();
    }
}
