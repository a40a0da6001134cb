/*
 * Native-to-managed callback bridges. Each On… handler gets a pointer to a native callback block
 * and reads a 32-bit GCHandle value stored 20 bytes into it. If that handle's target is alive, the
 * handler raises the matching event on the Ssh, SshTunnel, Stream, Tar or TrustedRoots wrapper.
 * Handlers given an abort or skip pointer first clear it, then copy the event's flag back so
 * native code learns whether to stop. The ManagedStream functions go the other way: they let
 * native code write to, query and test end-of-stream on a .NET Stream whose handle sits 40 bytes
 * into a _ckDnStream block. The slot helpers resolve or free handles kept in such slots, and
 * freeing zeroes the slot.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.IO;
using System.Diagnostics;
using System.Security;
using System.Security.Permissions;


  internal partial class Module1
  {
  /// <summary>
  /// Raises PercentDone and reports the handler's Abort choice to native code. The event still
  /// fires when abort is null; only the write-back is skipped.
  /// </summary>
  internal unsafe static void OnSshPercentDone (Chilkat._SshCallback* c, int pctDone, bool* abort)
{
  // Clearing first means a handler that never sets Abort, or a dead target, leaves the native
  // operation running.
  if (abort != null)
  *abort = false;
  Chilkat.PercentDoneEventArgs evt_args = new Chilkat.PercentDoneEventArgs(pctDone);
  // Rebuilds the GCHandle from the Int32 at byte offset 20. A null Target means the managed
  // wrapper is no longer reachable, and no event is raised.
  GCHandle g = (GCHandle )new System.IntPtr(*(Int32*)((Byte*) c+20));
  if (g.Target != null) {
    // Target is read from the same slot again, so application and the object whose FirePercentDone
    // runs are the same instance; it is passed as the sender.
    Chilkat.Ssh application = (Chilkat.Ssh) ((GCHandle )new System.IntPtr(*(Int32*)((Byte*) c+20))).Target;
    ((Chilkat.Ssh) ((GCHandle )new System.IntPtr(*(Int32*)((Byte*) c+20))).Target).FirePercentDone(application,evt_args);
    // Checked again because the event runs even when abort is null, and writing through a null
    // pointer would fault.
    if (abort != null)
    {
    // Only a true Abort is copied back. False leaves the value cleared at the start.
    if (evt_args.Abort)
    *abort = true;
    }
  }
}

  internal unsafe static void OnSshProgressInfo (Chilkat._SshCallback* c, sbyte* name, sbyte* value)
{
  // The args are built from the two native strings before the target check, so construction
  // happens even when no event is raised.
  Chilkat.ProgressInfoEventArgs evt_args = new Chilkat.ProgressInfoEventArgs(name,value);
  GCHandle g = (GCHandle )new System.IntPtr(*(Int32*)((Byte*) c+20));
  if (g.Target != null) {
    Chilkat.Ssh application = (Chilkat.Ssh) ((GCHandle )new System.IntPtr(*(Int32*)((Byte*) c+20))).Target;
    ((Chilkat.Ssh) ((GCHandle )new System.IntPtr(*(Int32*)((Byte*) c+20))).Target).FireProgressInfo(application,evt_args);
  }
}

  /// <summary>
  /// Forwards a native text chunk to the Ssh wrapper's TextData event. Nothing is returned to
  /// native code.
  /// </summary>
  internal unsafe static void OnSshTextData (Chilkat._SshCallback* c, sbyte* data)
{
  Chilkat.TextDataEventArgs evt_args = new Chilkat.TextDataEventArgs(data);
  GCHandle g = (GCHandle )new System.IntPtr(*(Int32*)((Byte*) c+20));
  if (g.Target != null) {
    Chilkat.Ssh application = (Chilkat.Ssh) ((GCHandle )new System.IntPtr(*(Int32*)((Byte*) c+20))).Target;
    ((Chilkat.Ssh) ((GCHandle )new System.IntPtr(*(Int32*)((Byte*) c+20))).Target).FireTextData(application,evt_args);
  }
}

  internal unsafe static void OnSshBinaryData (Chilkat._SshCallback* c, byte* data, System.UInt32 length)
{
  // The pointer and length go to the args together. A zero length is passed through unchanged.
  Chilkat.BinaryDataEventArgs evt_args = new Chilkat.BinaryDataEventArgs(data,length);
  GCHandle g = (GCHandle )new System.IntPtr(*(Int32*)((Byte*) c+20));
  if (g.Target != null) {
    Chilkat.Ssh application = (Chilkat.Ssh) ((GCHandle )new System.IntPtr(*(Int32*)((Byte*) c+20))).Target;
    ((Chilkat.Ssh) ((GCHandle )new System.IntPtr(*(Int32*)((Byte*) c+20))).Target).FireBinaryData(application,evt_args);
  }
}

  /// <summary>
  /// A null task means nothing is raised and IncRefCount is not called.
  /// </summary>
  internal unsafe static void OnSshTaskCompleted (Chilkat._SshCallback* c, ClsTask* pClsTask)
{
  if (pClsTask != null)
  {
    // Raises the native task's count before it is wrapped in Chilkat.Task. The increment happens
    // even when the target check below fails and no event is raised.
    Module1.IncRefCount((RefCountedObject *) (pClsTask)) ;
  Chilkat.TaskCompletedEventArgs evt_args = new Chilkat.TaskCompletedEventArgs(new Chilkat.Task(pClsTask));
  GCHandle g = (GCHandle )new System.IntPtr(*(Int32*)((Byte*) c+20));
  if (g.Target != null) {
    Chilkat.Ssh application = (Chilkat.Ssh) ((GCHandle )new System.IntPtr(*(Int32*)((Byte*) c+20))).Target;
    ((Chilkat.Ssh) ((GCHandle )new System.IntPtr(*(Int32*)((Byte*) c+20))).Target).FireTaskCompleted(application,evt_args);
  }
  }
}

  internal unsafe static void OnSshTunnelAbortCheck (Chilkat._SshTunnelCallback* c, bool* abort)
{
  // Unlike the percent-done handlers, the whole event sits inside this check. With no abort
  // pointer there is nowhere to report the answer, so no event is raised.
  if (abort != null)
  {
  *abort = false;
  Chilkat.AbortCheckEventArgs evt_args = new Chilkat.AbortCheckEventArgs();
  GCHandle g = (GCHandle )new System.IntPtr(*(Int32*)((Byte*) c+20));
    if (g.Target != null) {
    Chilkat.SshTunnel application = (Chilkat.SshTunnel) ((GCHandle )new System.IntPtr(*(Int32*)((Byte*) c+20))).Target;
    ((Chilkat.SshTunnel) ((GCHandle )new System.IntPtr(*(Int32*)((Byte*) c+20))).Target).FireAbortCheck(application,evt_args);
    // Only a true Abort is written back. Otherwise the cleared false stays.
    if (evt_args.Abort)
    *abort = true;
    }
  }
}

  /// <summary>
  /// Same clear, fire, copy-back order as OnSshPercentDone, cast to SshTunnel.
  /// </summary>
  internal unsafe static void OnSshTunnelPercentDone (Chilkat._SshTunnelCallback* c, int pctDone, bool* abort)
{
  if (abort != null)
  *abort = false;
  Chilkat.PercentDoneEventArgs evt_args = new Chilkat.PercentDoneEventArgs(pctDone);
  GCHandle g = (GCHandle )new System.IntPtr(*(Int32*)((Byte*) c+20));
  if (g.Target != null) {
    Chilkat.SshTunnel application = (Chilkat.SshTunnel) ((GCHandle )new System.IntPtr(*(Int32*)((Byte*) c+20))).Target;
    ((Chilkat.SshTunnel) ((GCHandle )new System.IntPtr(*(Int32*)((Byte*) c+20))).Target).FirePercentDone(application,evt_args);
    if (abort != null)
    {
    if (evt_args.Abort)
    *abort = true;
    }
  }
}

  /// <summary>
  /// Forwards a name/value progress pair to the tunnel wrapper.
  /// </summary>
  internal unsafe static void OnSshTunnelProgressInfo (Chilkat._SshTunnelCallback* c, sbyte* name, sbyte* value)
{
  Chilkat.ProgressInfoEventArgs evt_args = new Chilkat.ProgressInfoEventArgs(name,value);
  GCHandle g = (GCHandle )new System.IntPtr(*(Int32*)((Byte*) c+20));
  if (g.Target != null) {
    Chilkat.SshTunnel application = (Chilkat.SshTunnel) ((GCHandle )new System.IntPtr(*(Int32*)((Byte*) c+20))).Target;
    ((Chilkat.SshTunnel) ((GCHandle )new System.IntPtr(*(Int32*)((Byte*) c+20))).Target).FireProgressInfo(application,evt_args);
  }
}

  /// <summary>
  /// Forwards native text to the tunnel's TextData event.
  /// </summary>
  internal unsafe static void OnSshTunnelTextData (Chilkat._SshTunnelCallback* c, sbyte* data)
{
  Chilkat.TextDataEventArgs evt_args = new Chilkat.TextDataEventArgs(data);
  GCHandle g = (GCHandle )new System.IntPtr(*(Int32*)((Byte*) c+20));
  if (g.Target != null) {
    Chilkat.SshTunnel application = (Chilkat.SshTunnel) ((GCHandle )new System.IntPtr(*(Int32*)((Byte*) c+20))).Target;
    ((Chilkat.SshTunnel) ((GCHandle )new System.IntPtr(*(Int32*)((Byte*) c+20))).Target).FireTextData(application,evt_args);
  }
}

  /// <summary>
  /// Forwards a native byte block and its length to the tunnel's BinaryData event.
  /// </summary>
  internal unsafe static void OnSshTunnelBinaryData (Chilkat._SshTunnelCallback* c, byte* data, System.UInt32 length)
{
  Chilkat.BinaryDataEventArgs evt_args = new Chilkat.BinaryDataEventArgs(data,length);
  GCHandle g = (GCHandle )new System.IntPtr(*(Int32*)((Byte*) c+20));
  if (g.Target != null) {
    Chilkat.SshTunnel application = (Chilkat.SshTunnel) ((GCHandle )new System.IntPtr(*(Int32*)((Byte*) c+20))).Target;
    ((Chilkat.SshTunnel) ((GCHandle )new System.IntPtr(*(Int32*)((Byte*) c+20))).Target).FireBinaryData(application,evt_args);
  }
}

  /// <summary>
  /// Same flow as OnSshTaskCompleted, for tunnel tasks.
  /// </summary>
  internal unsafe static void OnSshTunnelTaskCompleted (Chilkat._SshTunnelCallback* c, ClsTask* pClsTask)
{
  if (pClsTask != null)
  {
    Module1.IncRefCount((RefCountedObject *) (pClsTask)) ;
  Chilkat.TaskCompletedEventArgs evt_args = new Chilkat.TaskCompletedEventArgs(new Chilkat.Task(pClsTask));
  GCHandle g = (GCHandle )new System.IntPtr(*(Int32*)((Byte*) c+20));
  if (g.Target != null) {
    Chilkat.SshTunnel application = (Chilkat.SshTunnel) ((GCHandle )new System.IntPtr(*(Int32*)((Byte*) c+20))).Target;
    ((Chilkat.SshTunnel) ((GCHandle )new System.IntPtr(*(Int32*)((Byte*) c+20))).Target).FireTaskCompleted(application,evt_args);
  }
  }
}

  /// <summary>
  /// Asks the Stream wrapper whether to abort. A null abort pointer means no event.
  /// </summary>
  internal unsafe static void OnStreamAbortCheck (Chilkat._StreamCallback* c, bool* abort)
{
  if (abort != null)
  {
  *abort = false;
  Chilkat.AbortCheckEventArgs evt_args = new Chilkat.AbortCheckEventArgs();
  GCHandle g = (GCHandle )new System.IntPtr(*(Int32*)((Byte*) c+20));
    if (g.Target != null) {
    Chilkat.Stream application = (Chilkat.Stream) ((GCHandle )new System.IntPtr(*(Int32*)((Byte*) c+20))).Target;
    ((Chilkat.Stream) ((GCHandle )new System.IntPtr(*(Int32*)((Byte*) c+20))).Target).FireAbortCheck(application,evt_args);
    if (evt_args.Abort)
    *abort = true;
    }
  }
}

  /// <summary>
  /// Same order as OnSshPercentDone. The event fires even when abort is null.
  /// </summary>
  internal unsafe static void OnStreamPercentDone (Chilkat._StreamCallback* c, int pctDone, bool* abort)
{
  if (abort != null)
  *abort = false;
  Chilkat.PercentDoneEventArgs evt_args = new Chilkat.PercentDoneEventArgs(pctDone);
  GCHandle g = (GCHandle )new System.IntPtr(*(Int32*)((Byte*) c+20));
  if (g.Target != null) {
    Chilkat.Stream application = (Chilkat.Stream) ((GCHandle )new System.IntPtr(*(Int32*)((Byte*) c+20))).Target;
    ((Chilkat.Stream) ((GCHandle )new System.IntPtr(*(Int32*)((Byte*) c+20))).Target).FirePercentDone(application,evt_args);
    if (abort != null)
    {
    if (evt_args.Abort)
    *abort = true;
    }
  }
}

  /// <summary>
  /// Forwards a progress name/value pair to the Stream wrapper.
  /// </summary>
  internal unsafe static void OnStreamProgressInfo (Chilkat._StreamCallback* c, sbyte* name, sbyte* value)
{
  Chilkat.ProgressInfoEventArgs evt_args = new Chilkat.ProgressInfoEventArgs(name,value);
  GCHandle g = (GCHandle )new System.IntPtr(*(Int32*)((Byte*) c+20));
  if (g.Target != null) {
    Chilkat.Stream application = (Chilkat.Stream) ((GCHandle )new System.IntPtr(*(Int32*)((Byte*) c+20))).Target;
    ((Chilkat.Stream) ((GCHandle )new System.IntPtr(*(Int32*)((Byte*) c+20))).Target).FireProgressInfo(application,evt_args);
  }
}

  /// <summary>
  /// Forwards native text to the Stream wrapper.
  /// </summary>
  internal unsafe static void OnStreamTextData (Chilkat._StreamCallback* c, sbyte* data)
{
  Chilkat.TextDataEventArgs evt_args = new Chilkat.TextDataEventArgs(data);
  GCHandle g = (GCHandle )new System.IntPtr(*(Int32*)((Byte*) c+20));
  if (g.Target != null) {
    Chilkat.Stream application = (Chilkat.Stream) ((GCHandle )new System.IntPtr(*(Int32*)((Byte*) c+20))).Target;
    ((Chilkat.Stream) ((GCHandle )new System.IntPtr(*(Int32*)((Byte*) c+20))).Target).FireTextData(application,evt_args);
  }
}

  /// <summary>
  /// Forwards a native byte block to the Stream wrapper.
  /// </summary>
  internal unsafe static void OnStreamBinaryData (Chilkat._StreamCallback* c, byte* data, System.UInt32 length)
{
  Chilkat.BinaryDataEventArgs evt_args = new Chilkat.BinaryDataEventArgs(data,length);
  GCHandle g = (GCHandle )new System.IntPtr(*(Int32*)((Byte*) c+20));
  if (g.Target != null) {
    Chilkat.Stream application = (Chilkat.Stream) ((GCHandle )new System.IntPtr(*(Int32*)((Byte*) c+20))).Target;
    ((Chilkat.Stream) ((GCHandle )new System.IntPtr(*(Int32*)((Byte*) c+20))).Target).FireBinaryData(application,evt_args);
  }
}

  /// <summary>
  /// Same flow as OnSshTaskCompleted, for stream tasks.
  /// </summary>
  internal unsafe static void OnStreamTaskCompleted (Chilkat._StreamCallback* c, ClsTask* pClsTask)
{
  if (pClsTask != null)
  {
    Module1.IncRefCount((RefCountedObject *) (pClsTask)) ;
  Chilkat.TaskCompletedEventArgs evt_args = new Chilkat.TaskCompletedEventArgs(new Chilkat.Task(pClsTask));
  GCHandle g = (GCHandle )new System.IntPtr(*(Int32*)((Byte*) c+20));
  if (g.Target != null) {
    Chilkat.Stream application = (Chilkat.Stream) ((GCHandle )new System.IntPtr(*(Int32*)((Byte*) c+20))).Target;
    ((Chilkat.Stream) ((GCHandle )new System.IntPtr(*(Int32*)((Byte*) c+20))).Target).FireTaskCompleted(application,evt_args);
  }
  }
}

  /// <summary>
  /// Writes a block from native code into the managed stream whose handle sits at offset 40. An
  /// end-of-stream exception is not a failure: it sets the flag byte at offset 52, which ManagedStreamEndOfStream
  /// reports, and the call still returns true. Any other exception returns false.
  /// </summary>
  [return: MarshalAsAttribute(UnmanagedType.U1)]
  internal unsafe static bool ManagedStreamWrite (Chilkat._ckDnStream *c, byte *buffer, System.UInt32 nbytes, System.UInt32 idleTimeoutMs_wf, _ckIoParams *ioParams, LogBase *log)
  {
  // A null buffer or a zero count returns true without touching the stream, so an empty write
  // counts as success.
  if (buffer != null)
  {
  if (nbytes != 0) {
	bool ok = true;
	// Copies the native bytes into a new managed array, because Stream.Write takes a byte[] rather
	// than a pointer.
	Byte[] managedByteArray = Chilkat.CkMarshal.UnmanagedToManaged(buffer,(int)nbytes);
	// EndOfStreamException derives from IOException, so its catch must come first. If it did not,
	// end-of-stream would be reported as a failure instead of setting the flag.
	try {
	// Resolves the Stream from the handle slot at offset 40 on every call, with no cached
	// reference.
	StreamFromHandle((StreamHandleSlot*)((Byte*) c+40)).Write(managedByteArray,0,(int)nbytes);
	}
	catch (EndOfStreamException) {
	*((Byte*) c+52) = 1;
	}
	catch (IOException) {
	ok = false;
	}
	catch (Exception) {
	ok = false;
	}
	// True on success or end-of-stream; false after any other exception.
	return ok;
  }
  }
  return true;
 }

  [return: MarshalAsAttribute(UnmanagedType.U1)]
  internal unsafe static bool ManagedStreamCanWrite (Chilkat._ckDnStream* c)
  {
    // Reads the offset-40 handle directly. There is no try block here, so an exception from the
    // handle or the cast passes to the caller, unlike ManagedStreamLength.
    GCHandle g = (GCHandle )new System.IntPtr(*(Int32*)((Byte*) c+40));
    return ((Stream) g.Target).CanWrite;
  }

  /// <summary>
  /// Same precondition as ManagedStreamCanWrite: offset 40 must hold a live handle to a Stream.
  /// </summary>
  [return: MarshalAsAttribute(UnmanagedType.U1)]
  internal unsafe static bool ManagedStreamCanRead (Chilkat._ckDnStream* c)
  {
    // Same direct read as ManagedStreamCanWrite, returning CanRead.
    GCHandle g = (GCHandle )new System.IntPtr(*(Int32*)((Byte*) c+40));
    return ((Stream) g.Target).CanRead;
  }

  /// <summary>
  /// Returns -1 when Length throws, for example NotSupportedException on a non-seekable stream.
  /// This lets native code tell an unknown size from a zero length.
  /// </summary>
  internal unsafe static System.Int64 ManagedStreamLength (Chilkat._ckDnStream *c)
  {
    System.Int64 sizeInBytes = -1;
  try {
  sizeInBytes = StreamFromHandle((StreamHandleSlot*)((Byte*) c+40)).Length;
  }
  catch (Exception) {
  sizeInBytes = -1;
  }
  return sizeInBytes;
 }

  /// <summary>
  /// Reads the end-of-stream flag at offset 52, which ManagedStreamWrite sets on EndOfStreamException.
  /// </summary>
  [return: MarshalAsAttribute(UnmanagedType.U1)]
  internal unsafe static bool ManagedStreamEndOfStream (Chilkat._ckDnStream *c)
  {
    // Any nonzero byte counts as end-of-stream. Nothing in these functions resets it.
    return *((Byte*) c+52) != 0;
  }

  /// <summary>
  /// Returns true without reading c.
  /// </summary>
  [return: MarshalAsAttribute(UnmanagedType.U1)]
  internal unsafe static bool aga (Chilkat._ckDnStream* c)
  {
    return true;
  }

  [DebuggerStepThrough]
  [SecurityCritical]
	internal unsafe static void FreeStreamHandle(StreamHandleSlot* c)
	{
		// The slot stores the handle as a 32-bit int. The handle is freed, then the slot is zeroed
		// so it no longer holds the released value.
		GCHandle handle = (GCHandle )new IntPtr(*(int*)c);
		handle.Free();
		*(int*)c=0;
		return;
	}

  /// <summary>
  /// Returns the Stream behind the handle in the slot. The slot must not have been cleared by FreeStreamHandle.
  /// </summary>
  [SecuritySafeCritical]
	internal unsafe static Stream StreamFromHandle(StreamHandleSlot* c)
	{
		// Casting the slot value back to a GCHandle and reading Target gives the Stream. The cast
		// fails if the target is of another type.
		GCHandle handle = (GCHandle )new IntPtr(*(int*)c);
		return (Stream)handle.Target;
	}

  /// <summary>
  /// Same pattern as FreeStreamHandle, for a slot that holds a byte array handle.
  /// </summary>
  [DebuggerStepThrough]
  [SecurityCritical]
	internal unsafe static void FreeByteArrayHandle(ByteArrayHandleSlot* c)
	{
		// Frees the handle, then zeroes the int slot.
		GCHandle handle = (GCHandle )new IntPtr(*(int*)c);
		handle.Free();
		*(int*)c=0;
		return;
	}

  [SecuritySafeCritical]
	internal unsafe static byte[] ByteArrayFromHandle(ByteArrayHandleSlot* c)
	{
		// Mirror of StreamFromHandle for byte-array slots. The cast fails if the target is not a
		// byte[].
		GCHandle handle = (GCHandle )new IntPtr(*(int*)c);
		return (byte[])handle.Target;
	}

  /// <summary>
  /// Asks the Tar wrapper whether to abort. No event is raised when abort is null.
  /// </summary>
  internal unsafe static void OnTarAbortCheck (Chilkat._TarCallback* c, bool* abort)
{
  if (abort != null)
  {
  *abort = false;
  Chilkat.AbortCheckEventArgs evt_args = new Chilkat.AbortCheckEventArgs();
  GCHandle g = (GCHandle )new System.IntPtr(*(Int32*)((Byte*) c+20));
    if (g.Target != null) {
    Chilkat.Tar application = (Chilkat.Tar) ((GCHandle )new System.IntPtr(*(Int32*)((Byte*) c+20))).Target;
    ((Chilkat.Tar) ((GCHandle )new System.IntPtr(*(Int32*)((Byte*) c+20))).Target).FireAbortCheck(application,evt_args);
    // Only a true Abort is copied to native code.
    if (evt_args.Abort)
    *abort = true;
    }
  }
}

  /// <summary>
  /// Same clear, fire, copy-back order as OnSshPercentDone, cast to Tar.
  /// </summary>
  internal unsafe static void OnTarPercentDone (Chilkat._TarCallback* c, int pctDone, bool* abort)
{
  if (abort != null)
  *abort = false;
  Chilkat.PercentDoneEventArgs evt_args = new Chilkat.PercentDoneEventArgs(pctDone);
  GCHandle g = (GCHandle )new System.IntPtr(*(Int32*)((Byte*) c+20));
  if (g.Target != null) {
    Chilkat.Tar application = (Chilkat.Tar) ((GCHandle )new System.IntPtr(*(Int32*)((Byte*) c+20))).Target;
    ((Chilkat.Tar) ((GCHandle )new System.IntPtr(*(Int32*)((Byte*) c+20))).Target).FirePercentDone(application,evt_args);
    if (abort != null)
    {
    if (evt_args.Abort)
    *abort = true;
    }
  }
}

  /// <summary>
  /// Forwards a progress name/value pair to the Tar wrapper.
  /// </summary>
  internal unsafe static void OnTarProgressInfo (Chilkat._TarCallback* c, sbyte* name, sbyte* value)
{
  Chilkat.ProgressInfoEventArgs evt_args = new Chilkat.ProgressInfoEventArgs(name,value);
  GCHandle g = (GCHandle )new System.IntPtr(*(Int32*)((Byte*) c+20));
  if (g.Target != null) {
    Chilkat.Tar application = (Chilkat.Tar) ((GCHandle )new System.IntPtr(*(Int32*)((Byte*) c+20))).Target;
    ((Chilkat.Tar) ((GCHandle )new System.IntPtr(*(Int32*)((Byte*) c+20))).Target).FireProgressInfo(application,evt_args);
  }
}

  /// <summary>
  /// Same flow as OnSshTaskCompleted, for archive tasks.
  /// </summary>
  internal unsafe static void OnTarTaskCompleted (Chilkat._TarCallback* c, ClsTask* pClsTask)
{
  if (pClsTask != null)
  {
    Module1.IncRefCount((RefCountedObject *) (pClsTask)) ;
  Chilkat.TaskCompletedEventArgs evt_args = new Chilkat.TaskCompletedEventArgs(new Chilkat.Task(pClsTask));
  GCHandle g = (GCHandle )new System.IntPtr(*(Int32*)((Byte*) c+20));
  if (g.Target != null) {
    Chilkat.Tar application = (Chilkat.Tar) ((GCHandle )new System.IntPtr(*(Int32*)((Byte*) c+20))).Target;
    ((Chilkat.Tar) ((GCHandle )new System.IntPtr(*(Int32*)((Byte*) c+20))).Target).FireTaskCompleted(application,evt_args);
  }
  }
}

  /// <summary>
  /// Called per archive entry so the handler can skip it. isDirectory arrives as a one-byte bool,
  /// and fileSize is a 64-bit count passed through unchanged.
  /// </summary>
  internal unsafe static void OnTarNextTarFile (Chilkat._TarCallback *c, sbyte *fileName, System.Int64 fileSize, [MarshalAsAttribute(UnmanagedType.U1)] bool isDirectory, bool* skip)
{
  // With a null skip pointer the answer cannot be returned, so no event is raised.
  if (skip != null)
  {
  *skip = false;
  // The entry's name, size and directory flag go into the args before the target check.
  Chilkat.NextTarFileEventArgs evt_args = new Chilkat.NextTarFileEventArgs(fileName,fileSize,isDirectory);
  GCHandle g = (GCHandle )new System.IntPtr(*(Int32*)((Byte*) c+20));
    if (g.Target != null) {
    Chilkat.Tar application = (Chilkat.Tar) ((GCHandle )new System.IntPtr(*(Int32*)((Byte*) c+20))).Target;
    ((Chilkat.Tar) ((GCHandle )new System.IntPtr(*(Int32*)((Byte*) c+20))).Target).FireNextTarFile(application,evt_args);
    // Only a true Skip is written back. Otherwise the entry stays unskipped.
    if (evt_args.Skip)
    *skip = true;
    }
  }
}

  /// <summary>
  /// Asks the TrustedRoots wrapper whether to abort. A null abort pointer means no event.
  /// </summary>
  internal unsafe static void OnTrustedRootsAbortCheck (Chilkat._TrustedRootsCallback* c, bool* abort)
{
  if (abort != null)
  {
  *abort = false;
  Chilkat.AbortCheckEventArgs evt_args = new Chilkat.AbortCheckEventArgs();
  GCHandle g = (GCHandle )new System.IntPtr(*(Int32*)((Byte*) c+20));
    if (g.Target != null) {
    Chilkat.TrustedRoots application = (Chilkat.TrustedRoots) ((GCHandle )new System.IntPtr(*(Int32*)((Byte*) c+20))).Target;
    ((Chilkat.TrustedRoots) ((GCHandle )new System.IntPtr(*(Int32*)((Byte*) c+20))).Target).FireAbortCheck(application,evt_args);
    // Only a true Abort is copied back.
    if (evt_args.Abort)
    *abort = true;
    }
  }
}

  /// <summary>
  /// Same clear, fire, copy-back order as OnSshPercentDone, cast to TrustedRoots.
  /// </summary>
  internal unsafe static void OnTrustedRootsPercentDone (Chilkat._TrustedRootsCallback* c, int pctDone, bool* abort)
{
  if (abort != null)
  *abort = false;
  Chilkat.PercentDoneEventArgs evt_args = new Chilkat.PercentDoneEventArgs(pctDone);
  GCHandle g = (GCHandle )new System.IntPtr(*(Int32*)((Byte*) c+20));
  if (g.Target != null) {
    Chilkat.TrustedRoots application = (Chilkat.TrustedRoots) ((GCHandle )new System.IntPtr(*(Int32*)((Byte*) c+20))).Target;
    ((Chilkat.TrustedRoots) ((GCHandle )new System.IntPtr(*(Int32*)((Byte*) c+20))).Target).FirePercentDone(application,evt_args);
    if (abort != null)
    {
    if (evt_args.Abort)
    *abort = true;
    }
  }
}

  /// <summary>
  /// Forwards a progress name/value pair to the TrustedRoots wrapper.
  /// </summary>
  internal unsafe static void OnTrustedRootsProgressInfo (Chilkat._TrustedRootsCallback* c, sbyte* name, sbyte* value)
{
  Chilkat.ProgressInfoEventArgs evt_args = new Chilkat.ProgressInfoEventArgs(name,value);
  GCHandle g = (GCHandle )new System.IntPtr(*(Int32*)((Byte*) c+20));
  if (g.Target != null) {
    Chilkat.TrustedRoots application = (Chilkat.TrustedRoots) ((GCHandle )new System.IntPtr(*(Int32*)((Byte*) c+20))).Target;
    ((Chilkat.TrustedRoots) ((GCHandle )new System.IntPtr(*(Int32*)((Byte*) c+20))).Target).FireProgressInfo(application,evt_args);
  }
}

  /// <summary>
  /// Forwards native text to the TrustedRoots wrapper's TextData event.
  /// </summary>
  internal unsafe static void OnTrustedRootsTextData (Chilkat._TrustedRootsCallback* c, sbyte* data)
{
  Chilkat.TextDataEventArgs evt_args = new Chilkat.TextDataEventArgs(data);
  GCHandle g = (GCHandle )new System.IntPtr(*(Int32*)((Byte*) c+20));
  if (g.Target != null) {
    Chilkat.TrustedRoots application = (Chilkat.TrustedRoots) ((GCHandle )new System.IntPtr(*(Int32*)((Byte*) c+20))).Target;
    ((Chilkat.TrustedRoots) ((GCHandle )new System.IntPtr(*(Int32*)((Byte*) c+20))).Target).FireTextData(application,evt_args);
  }
}

  /// <summary>
  /// Forwards a native byte block and its length to the TrustedRoots wrapper's BinaryData event.
  /// Nothing is returned to native code.
  /// </summary>
  internal unsafe static void OnTrustedRootsBinaryData (Chilkat._TrustedRootsCallback* c, byte* data, System.UInt32 length)
{
  Chilkat.BinaryDataEventArgs evt_args = new Chilkat.BinaryDataEventArgs(data,length);
  GCHandle g = (GCHandle )new System.IntPtr(*(Int32*)((Byte*) c+20));
  if (g.Target != null) {
    Chilkat.TrustedRoots application = (Chilkat.TrustedRoots) ((GCHandle )new System.IntPtr(*(Int32*)((Byte*) c+20))).Target;
    ((Chilkat.TrustedRoots) ((GCHandle )new System.IntPtr(*(Int32*)((Byte*) c+20))).Target).FireBinaryData(application,evt_args);
  }
}


  }
