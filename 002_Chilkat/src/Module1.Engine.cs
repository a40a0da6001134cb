/*
 * Declares the cdecl P/Invoke bindings to the native engine in PrineVel.DLL: reference counting,
 * the last-method-success flag, one create export per wrapped class, property getters and setters,
 * a raw allocator, and library setup. Declarations with an EntryPoint bind to that export name, so
 * their C# names can change freely. The others bind by their C# name, so renaming one breaks the
 * lookup at its first call with an EntryPointNotFoundException. Every bool is marshalled as U1,
 * one byte, rather than the default four-byte BOOL. LastCreatedClassId is a single process-wide
 * static, written by the wrapper constructors.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

/// <summary>
/// The engine's exports that the wrappers and handlers call, and the type id the constructors record.
/// </summary>
partial class Module1
{
    /// <summary>
    /// Adds one reference to an engine object. The task-finished handlers call it on the task
    /// before wrapping it.
    /// </summary>
    [DllImport("PrineVel.DLL", EntryPoint = "apk", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    unsafe internal static extern void IncRefCount(RefCountedObject* p0);
    /// <summary>
    /// Releases one reference; the engine frees the object when none is left.
    /// </summary>
    [DllImport("PrineVel.DLL", CallingConvention = CallingConvention.Cdecl)]
    unsafe internal static extern void DecRefCount(RefCountedObject* p0);
    /// <summary>
    /// The parameter is ClsBase*, so a wrapper passes its class pointer cast to the base. With U1
    /// marshalling, only one byte of the native return value is read.
    /// </summary>
    [DllImport("PrineVel.DLL", EntryPoint = "aoh", CallingConvention = CallingConvention.Cdecl)]
    [return: MarshalAs(UnmanagedType.U1)]
    unsafe internal static extern bool GetLastMethodSuccess(ClsBase* p0);
    /// <summary>
    /// Setting the flag directly lets a caller preset it, as the example does with Pkcs11 before
    /// reading it back.
    /// </summary>
    [DllImport("PrineVel.DLL", EntryPoint = "aog", CallingConvention = CallingConvention.Cdecl)]
    unsafe internal static extern void SetLastMethodSuccess(ClsBase* p0, [MarshalAs(UnmanagedType.U1)] bool p1);
    /// <summary>
    /// Each create export returns a pointer to a new native object of its class, which the wrapper
    /// then passes to the matching getters and setters below.
    /// </summary>
    [DllImport("PrineVel.DLL", CallingConvention = CallingConvention.Cdecl)]
    unsafe internal static extern ClsAccounts* ChilkatAccounts_Create();
    [DllImport("PrineVel.DLL", CallingConvention = CallingConvention.Cdecl)]
    unsafe internal static extern ClsAuthUtil* CreateAuthUtil();
    [DllImport("PrineVel.DLL", CallingConvention = CallingConvention.Cdecl)]
    unsafe internal static extern ClsCertChain* CertChain_Create();
    /// <summary>
    /// Bound by the export name "ctq", so the C# name Formats_Create is only a local label.
    /// </summary>
    [DllImport("PrineVel.DLL", EntryPoint = "ctq", CallingConvention = CallingConvention.Cdecl)]
    unsafe internal static extern ClsFormats* Formats_Create();
    [DllImport("PrineVel.DLL", CallingConvention = CallingConvention.Cdecl)]
    unsafe internal static extern ClsOAuth1* chilkat_createClsOAuth1();
    /// <summary>
    /// This has no EntryPoint, so the export must be named exactly _ckxwCreatePkcs1132.
    /// </summary>
    [DllImport("PrineVel.DLL", CallingConvention = CallingConvention.Cdecl)]
    unsafe internal static extern ClsPkcs11* _ckxwCreatePkcs1132();
    [DllImport("PrineVel.DLL", EntryPoint = "gsi", CallingConvention = CallingConvention.Cdecl)]
    unsafe internal static extern ClsScMinidriver* ScMinidriver_Create();
    [DllImport("PrineVel.DLL", CallingConvention = CallingConvention.Cdecl)]
    unsafe internal static extern ClsSecureString* ChilkatObjectRef_CppConstruct13();
    [DllImport("PrineVel.DLL", EntryPoint = "gnx", CallingConvention = CallingConvention.Cdecl)]
    unsafe internal static extern ClsServerSentEvent* ServerSentEvent_Create();
    [DllImport("PrineVel.DLL", CallingConvention = CallingConvention.Cdecl)]
    unsafe internal static extern ClsUrl* CkUrl_Create();
    [DllImport("PrineVel.DLL", CallingConvention = CallingConvention.Cdecl)]
    unsafe internal static extern ClsXmlCertVault* _ckxwCreateXmlCertVault32();
    [DllImport("PrineVel.DLL", EntryPoint = "ayn", CallingConvention = CallingConvention.Cdecl)]
    unsafe internal static extern DataBuffer* DataBuffer_Create();
    /// <summary>
    /// Count getters return int, and the example prints them straight from a freshly created chain.
    /// </summary>
    [DllImport("PrineVel.DLL", CallingConvention = CallingConvention.Cdecl)]
    unsafe internal static extern int CertChain_getNumCerts(ClsCertChain* p0);
    [DllImport("PrineVel.DLL", CallingConvention = CallingConvention.Cdecl)]
    unsafe internal static extern int CertChain_getNumExpiredCerts(ClsCertChain* p0);
    [DllImport("PrineVel.DLL", CallingConvention = CallingConvention.Cdecl)]
    [return: MarshalAs(UnmanagedType.U1)]
    unsafe internal static extern bool CertChain_getReachesRoot(ClsCertChain* p0);
    /// <summary>
    /// The certificate count of a Pkcs11 object. In the example it is read right after the wrapper
    /// is created.
    /// </summary>
    [DllImport("PrineVel.DLL", CallingConvention = CallingConvention.Cdecl)]
    unsafe internal static extern int _ckGetNumCerts32(ClsPkcs11* p0);
    [DllImport("PrineVel.DLL", EntryPoint = "gsf", CallingConvention = CallingConvention.Cdecl)]
    unsafe internal static extern int ScMinidriver_getMaxContainers(ClsScMinidriver* p0);
    [DllImport("PrineVel.DLL", CallingConvention = CallingConvention.Cdecl)]
    [return: MarshalAs(UnmanagedType.U1)]
    unsafe internal static extern bool SecureString_get_ReadOnly(ClsSecureString* p0);
    /// <summary>
    /// The counterpart of SecureString_get_ReadOnly. The example sets true and reads true back.
    /// </summary>
    [DllImport("PrineVel.DLL", CallingConvention = CallingConvention.Cdecl)]
    unsafe internal static extern void SecureString_put_ReadOnly(ClsSecureString* p0, [MarshalAs(UnmanagedType.U1)] bool p1);
    [DllImport("PrineVel.DLL", EntryPoint = "gnt", CallingConvention = CallingConvention.Cdecl)]
    unsafe internal static extern int ServerSentEvent_getRetry(ClsServerSentEvent* p0);
    [DllImport("PrineVel.DLL", CallingConvention = CallingConvention.Cdecl)]
    unsafe internal static extern int CkUrl_port(ClsUrl* p0);
    [DllImport("PrineVel.DLL", CallingConvention = CallingConvention.Cdecl)]
    [return: MarshalAs(UnmanagedType.U1)]
    unsafe internal static extern bool CkUrl_ssl(ClsUrl* p0);
    /// <summary>
    /// Data pointer and size come from separate calls. A caller pairs them on the same buffer and
    /// reads no more than DataBuffer_getSize bytes.
    /// </summary>
    [DllImport("PrineVel.DLL", EntryPoint = "aqi", CallingConvention = CallingConvention.Cdecl)]
    unsafe internal static extern byte* DataBuffer_getData(DataBuffer* p0);
    [DllImport("PrineVel.DLL", EntryPoint = "aqj", CallingConvention = CallingConvention.Cdecl)]
    unsafe internal static extern uint DataBuffer_getSize(DataBuffer* p0);
    /// <summary>
    /// The '@' lets the C# keyword new serve as a method name. The size parameter is a 64-bit
    /// ulong.
    /// </summary>
    [DllImport("PrineVel.DLL", CallingConvention = CallingConvention.Cdecl)]
    unsafe internal static extern void* @new(ulong p0);
    [DllImport("PrineVel.DLL", CallingConvention = CallingConvention.Cdecl)]
    unsafe internal static extern void delete(void* p0);
    /// <summary>
    /// Unlike the Create exports, this takes a ClsFileSys* as well as returning one, and
    /// SysUtil_Construct below follows the same shape.
    /// </summary>
    [DllImport("PrineVel.DLL", EntryPoint = "bwv", CallingConvention = CallingConvention.Cdecl)]
    unsafe internal static extern ClsFileSys* FileSys_Construct(ClsFileSys* p0);
    [DllImport("PrineVel.DLL", EntryPoint = "ggr", CallingConvention = CallingConvention.Cdecl)]
    unsafe internal static extern ClsSysUtil* SysUtil_Construct(ClsSysUtil* p0);
    /// <summary>
    /// These read and set the engine's startup modes. Each one passes or returns a plain int or a
    /// one-byte bool.
    /// </summary>
    [DllImport("PrineVel.DLL", CallingConvention = CallingConvention.Cdecl)]
    [return: MarshalAs(UnmanagedType.U1)]
    unsafe internal static extern bool _ckxwGetAutoInitVersion32();
    [DllImport("PrineVel.DLL", CallingConvention = CallingConvention.Cdecl)]
    unsafe internal static extern int _ckxwGetAutoSocketsDll32();
    [DllImport("PrineVel.DLL", CallingConvention = CallingConvention.Cdecl)]
    unsafe internal static extern int _ckxwGetAutoStringBuffers();
    [DllImport("PrineVel.DLL", CallingConvention = CallingConvention.Cdecl)]
    unsafe internal static extern void _ckxwSetSocketsDll32Auto(int p0);
    [DllImport("PrineVel.DLL", CallingConvention = CallingConvention.Cdecl)]
    unsafe internal static extern void _ckxwSetStringBuffersMode(int p0);
    /// <summary>
    /// CkInit32 and _ckxwAssertInitDone32 take no arguments and return nothing. Their effect is
    /// entirely inside the engine.
    /// </summary>
    [DllImport("PrineVel.DLL", CallingConvention = CallingConvention.Cdecl)]
    unsafe internal static extern void CkInit32();
    [DllImport("PrineVel.DLL", CallingConvention = CallingConvention.Cdecl)]
    unsafe internal static extern void _ckxwAssertInitDone32();
    /// <summary>
    /// Type id that the wrapper constructors record.
    /// </summary>
    internal static int LastCreatedClassId;
}
