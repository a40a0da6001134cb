using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

using Chilkat;

internal partial class Module1
{


// ---------------------------------------------------------------------------------------

unsafe internal static void OnSCardBinaryData(_SCardCallback* c, byte* data, UInt32 length)
{
	// The native callback struct holds the owning SCard's GCHandle as an Int32 at byte offset 20.
	// Casting it back to GCHandle recovers the managed object. Offset 20 and the 32-bit width must
	// match the native struct layout, and every callback in this file reads the same slot.
	System.IntPtr _hand = new System.IntPtr(*(Int32*)((Byte*)c + 20));
	GCHandle _g0 = (GCHandle)_hand;
	// When the handle no longer refers to an object, the binary data is dropped and no event is
	// raised.
	if (_g0.Target == null) return;
	// Create a new C# BinaryDataEventArgs object, passing the struct fields
	BinaryDataEventArgs e = new BinaryDataEventArgs(data,length);

	// This reads the same handle slot again, so _cb and _sb below are one and the same SCard
	// instance. The object raises the event with itself as the sender.
	GCHandle _hand_1 = (GCHandle)new System.IntPtr(*(Int32*)((Byte*)c + 20));
	Chilkat.SCard _cb = (Chilkat.SCard)_hand_1.Target;

	// From the .Target property, get a reference to the Chilkat.SCard instance.
	GCHandle _hand_0 = (GCHandle)new System.IntPtr(*(Int32*)((Byte*)c + 20));
	Chilkat.SCard _sb = (Chilkat.SCard)_hand_0.Target;

	// Fire the event.
	_sb.FireBinaryData(_cb,e);

}

// ---------------------------------------------------------------------------------------

unsafe internal static void OnSCardTaskCompleted(_SCardCallback* c, ClsTask *pClsTask)
{
	// A null task pointer raises no event. IncRefCount has to run before the raw pointer is wrapped in
	// Chilkat.Task, so the wrapper is built over a task whose lifetime has already been extended.
	if (pClsTask == null) return;
	// Extend the lifetime of the ClsTask until the object can be reconstructed.
	Module1.IncRefCount((RefCountedObject*)pClsTask);
	// Create a new C# TaskCompletedEventArgs object, passing the struct fields
	TaskCompletedEventArgs e = new TaskCompletedEventArgs(new Chilkat.Task(pClsTask));
	System.IntPtr _hand = new System.IntPtr(*(Int32*)((Byte*)c + 20));
	GCHandle _g0 = (GCHandle)_hand;
	if (_g0.Target == null) return;

	GCHandle _hand_1 = (GCHandle)new System.IntPtr(*(Int32*)((Byte*)c + 20));
	Chilkat.SCard _cb = (Chilkat.SCard)_hand_1.Target;

	// From the .Target property, get a reference to the Chilkat.SCard instance.
	GCHandle _hand_0 = (GCHandle)new System.IntPtr(*(Int32*)((Byte*)c + 20));
	Chilkat.SCard _sb = (Chilkat.SCard)_hand_0.Target;

	// Fire the event.
	_sb.FireTaskCompleted(_cb,e);

}

// ---------------------------------------------------------------------------------------

unsafe internal static void OnSFtpAbortCheck(_SFtpCallback* c, bool *abort)
{
	// With a null abort pointer there is nowhere to return the answer, so no event is raised.
	// False is written before the handle target is checked, so if the SFtp object is gone the
	// native caller still reads a defined "continue".
	if (abort == null) return;
	(*abort) = false;
	System.IntPtr _hand = new System.IntPtr(*(Int32*)((Byte*)c + 20));
	GCHandle _g0 = (GCHandle)_hand;
	if (_g0.Target == null) return;
	// Create a new C# AbortCheckEventArgs object.
	AbortCheckEventArgs e = new AbortCheckEventArgs();

	// Abort is only ever raised after the event. A handler that leaves e.Abort false keeps the
	// false written on entry, so a stale value from an earlier call cannot carry over.
	GCHandle _hand_1 = (GCHandle)new System.IntPtr(*(Int32*)((Byte*)c + 20));
	Chilkat.SFtp _cb = (Chilkat.SFtp)_hand_1.Target;

	// From the .Target property, get a reference to the Chilkat.SFtp instance.
	GCHandle _hand_0 = (GCHandle)new System.IntPtr(*(Int32*)((Byte*)c + 20));
	Chilkat.SFtp _sb = (Chilkat.SFtp)_hand_0.Target;

	// Fire the event.
	_sb.FireAbortCheck(_cb,e);

	// Translate the C# (bool) object back to native.
	if (e.Abort) {
		(*abort) = true;
	}
}

// ---------------------------------------------------------------------------------------

unsafe internal static void OnSFtpPercentDone(_SFtpCallback* c, Int32 pctDone, bool *abort)
{
	// Unlike the abort check, a null abort pointer does not skip this event. The percent-done
	// event still fires, and e.Abort is simply not passed back. False is written first, so the
	// early return below leaves the native flag cleared.
	if (abort != null) (*abort) = false;
	// Create a new C# PercentDoneEventArgs object, passing the struct fields
	PercentDoneEventArgs e = new PercentDoneEventArgs(pctDone);
	System.IntPtr _hand = new System.IntPtr(*(Int32*)((Byte*)c + 20));
	GCHandle _g0 = (GCHandle)_hand;
	if (_g0.Target == null) return;

	GCHandle _hand_1 = (GCHandle)new System.IntPtr(*(Int32*)((Byte*)c + 20));
	Chilkat.SFtp _cb = (Chilkat.SFtp)_hand_1.Target;

	// From the .Target property, get a reference to the Chilkat.SFtp instance.
	GCHandle _hand_0 = (GCHandle)new System.IntPtr(*(Int32*)((Byte*)c + 20));
	Chilkat.SFtp _sb = (Chilkat.SFtp)_hand_0.Target;

	// Fire the event.
	_sb.FirePercentDone(_cb,e);

	// Translate the C# (bool) object back to native.
	if (abort != null) if (e.Abort) {
		(*abort) = true;
	}
}

// ---------------------------------------------------------------------------------------

unsafe internal static void OnSFtpProgressInfo(_SFtpCallback* c, sbyte* name, sbyte* value)
{
	// Progress info for SFtp is dropped when the handle target is null. Otherwise the name and
	// value pointers go straight into ProgressInfoEventArgs.
	System.IntPtr _hand = new System.IntPtr(*(Int32*)((Byte*)c + 20));
	GCHandle _g0 = (GCHandle)_hand;
	if (_g0.Target == null) return;
	// Create a new C# ProgressInfoEventArgs object, passing the struct fields
	ProgressInfoEventArgs e = new ProgressInfoEventArgs(name,value);

	GCHandle _hand_1 = (GCHandle)new System.IntPtr(*(Int32*)((Byte*)c + 20));
	Chilkat.SFtp _cb = (Chilkat.SFtp)_hand_1.Target;

	// From the .Target property, get a reference to the Chilkat.SFtp instance.
	GCHandle _hand_0 = (GCHandle)new System.IntPtr(*(Int32*)((Byte*)c + 20));
	Chilkat.SFtp _sb = (Chilkat.SFtp)_hand_0.Target;

	// Fire the event.
	_sb.FireProgressInfo(_cb,e);

}

// ---------------------------------------------------------------------------------------

unsafe internal static void OnSFtpTaskCompleted(_SFtpCallback* c, ClsTask *pClsTask)
{
	// The rule for task completion matches SCard: a null task means no event, and IncRefCount runs before
	// the Chilkat.Task wrapper is built.
	if (pClsTask == null) return;
	// Extend the lifetime of the ClsTask until the object can be reconstructed.
	Module1.IncRefCount((RefCountedObject*)pClsTask);
	// Create a new C# TaskCompletedEventArgs object, passing the struct fields
	TaskCompletedEventArgs e = new TaskCompletedEventArgs(new Chilkat.Task(pClsTask));
	System.IntPtr _hand = new System.IntPtr(*(Int32*)((Byte*)c + 20));
	GCHandle _g0 = (GCHandle)_hand;
	if (_g0.Target == null) return;

	GCHandle _hand_1 = (GCHandle)new System.IntPtr(*(Int32*)((Byte*)c + 20));
	Chilkat.SFtp _cb = (Chilkat.SFtp)_hand_1.Target;

	// From the .Target property, get a reference to the Chilkat.SFtp instance.
	GCHandle _hand_0 = (GCHandle)new System.IntPtr(*(Int32*)((Byte*)c + 20));
	Chilkat.SFtp _sb = (Chilkat.SFtp)_hand_0.Target;

	// Fire the event.
	_sb.FireTaskCompleted(_cb,e);

}

// ---------------------------------------------------------------------------------------

unsafe internal static void OnSFtpUploadRate(_SFtpCallback* c, System.Int64 byteCount, UInt32 bytesPerSec)
{
	// byteCount is 64-bit, so totals above 4 GiB are carried intact. bytesPerSec is UInt32, so the
	// largest rate that can be reported is 4,294,967,295 bytes per second.
	System.IntPtr _hand = new System.IntPtr(*(Int32*)((Byte*)c + 20));
	GCHandle _g0 = (GCHandle)_hand;
	if (_g0.Target == null) return;
	// Create a new C# DataRateEventArgs object, passing the struct fields
	DataRateEventArgs e = new DataRateEventArgs(byteCount,bytesPerSec);

	GCHandle _hand_1 = (GCHandle)new System.IntPtr(*(Int32*)((Byte*)c + 20));
	Chilkat.SFtp _cb = (Chilkat.SFtp)_hand_1.Target;

	// From the .Target property, get a reference to the Chilkat.SFtp instance.
	GCHandle _hand_0 = (GCHandle)new System.IntPtr(*(Int32*)((Byte*)c + 20));
	Chilkat.SFtp _sb = (Chilkat.SFtp)_hand_0.Target;

	// Fire the event.
	_sb.FireUploadRate(_cb,e);

}

// ---------------------------------------------------------------------------------------

unsafe internal static void OnSFtpDownloadRate(_SFtpCallback* c, System.Int64 byteCount, UInt32 bytesPerSec)
{
	// This has the same layout as the upload-rate callback but raises DownloadRate. Both are
	// dropped when the SFtp object is gone.
	System.IntPtr _hand = new System.IntPtr(*(Int32*)((Byte*)c + 20));
	GCHandle _g0 = (GCHandle)_hand;
	if (_g0.Target == null) return;
	// Create a new C# DataRateEventArgs object, passing the struct fields
	DataRateEventArgs e = new DataRateEventArgs(byteCount,bytesPerSec);

	GCHandle _hand_1 = (GCHandle)new System.IntPtr(*(Int32*)((Byte*)c + 20));
	Chilkat.SFtp _cb = (Chilkat.SFtp)_hand_1.Target;

	// From the .Target property, get a reference to the Chilkat.SFtp instance.
	GCHandle _hand_0 = (GCHandle)new System.IntPtr(*(Int32*)((Byte*)c + 20));
	Chilkat.SFtp _sb = (Chilkat.SFtp)_hand_0.Target;

	// Fire the event.
	_sb.FireDownloadRate(_cb,e);

}

// ---------------------------------------------------------------------------------------

unsafe internal static void OnScpAbortCheck(_ScpCallback* c, bool *abort)
{
	// The SCP abort check follows the same order as SFtp. A null pointer skips the event, and
	// false is written before the target check.
	if (abort == null) return;
	(*abort) = false;
	System.IntPtr _hand = new System.IntPtr(*(Int32*)((Byte*)c + 20));
	GCHandle _g0 = (GCHandle)_hand;
	if (_g0.Target == null) return;
	// Create a new C# AbortCheckEventArgs object.
	AbortCheckEventArgs e = new AbortCheckEventArgs();

	GCHandle _hand_1 = (GCHandle)new System.IntPtr(*(Int32*)((Byte*)c + 20));
	Chilkat.Scp _cb = (Chilkat.Scp)_hand_1.Target;

	// From the .Target property, get a reference to the Chilkat.Scp instance.
	GCHandle _hand_0 = (GCHandle)new System.IntPtr(*(Int32*)((Byte*)c + 20));
	Chilkat.Scp _sb = (Chilkat.Scp)_hand_0.Target;

	// Fire the event.
	_sb.FireAbortCheck(_cb,e);

	// Translate the C# (bool) object back to native.
	if (e.Abort) {
		(*abort) = true;
	}
}

// ---------------------------------------------------------------------------------------

unsafe internal static void OnScpPercentDone(_ScpCallback* c, Int32 pctDone, bool *abort)
{
	// For SCP percent-done, the event fires even without an abort pointer. The handler's Abort is
	// returned only when the pointer is non-null.
	if (abort != null) (*abort) = false;
	// Create a new C# PercentDoneEventArgs object, passing the struct fields
	PercentDoneEventArgs e = new PercentDoneEventArgs(pctDone);
	System.IntPtr _hand = new System.IntPtr(*(Int32*)((Byte*)c + 20));
	GCHandle _g0 = (GCHandle)_hand;
	if (_g0.Target == null) return;

	GCHandle _hand_1 = (GCHandle)new System.IntPtr(*(Int32*)((Byte*)c + 20));
	Chilkat.Scp _cb = (Chilkat.Scp)_hand_1.Target;

	// From the .Target property, get a reference to the Chilkat.Scp instance.
	GCHandle _hand_0 = (GCHandle)new System.IntPtr(*(Int32*)((Byte*)c + 20));
	Chilkat.Scp _sb = (Chilkat.Scp)_hand_0.Target;

	// Fire the event.
	_sb.FirePercentDone(_cb,e);

	// Translate the C# (bool) object back to native.
	if (abort != null) if (e.Abort) {
		(*abort) = true;
	}
}

// ---------------------------------------------------------------------------------------

unsafe internal static void OnScpProgressInfo(_ScpCallback* c, sbyte* name, sbyte* value)
{
	// SCP progress info is dropped when the Scp object is gone.
	System.IntPtr _hand = new System.IntPtr(*(Int32*)((Byte*)c + 20));
	GCHandle _g0 = (GCHandle)_hand;
	if (_g0.Target == null) return;
	// Create a new C# ProgressInfoEventArgs object, passing the struct fields
	ProgressInfoEventArgs e = new ProgressInfoEventArgs(name,value);

	GCHandle _hand_1 = (GCHandle)new System.IntPtr(*(Int32*)((Byte*)c + 20));
	Chilkat.Scp _cb = (Chilkat.Scp)_hand_1.Target;

	// From the .Target property, get a reference to the Chilkat.Scp instance.
	GCHandle _hand_0 = (GCHandle)new System.IntPtr(*(Int32*)((Byte*)c + 20));
	Chilkat.Scp _sb = (Chilkat.Scp)_hand_0.Target;

	// Fire the event.
	_sb.FireProgressInfo(_cb,e);

}

// ---------------------------------------------------------------------------------------

unsafe internal static void OnScpTextData(_ScpCallback* c, sbyte* data)
{
	// The text is handed to TextDataEventArgs as a native sbyte* string. Nothing is raised when
	// the Scp object is gone.
	System.IntPtr _hand = new System.IntPtr(*(Int32*)((Byte*)c + 20));
	GCHandle _g0 = (GCHandle)_hand;
	if (_g0.Target == null) return;
	// Create a new C# TextDataEventArgs object, passing the struct fields
	TextDataEventArgs e = new TextDataEventArgs(data);

	GCHandle _hand_1 = (GCHandle)new System.IntPtr(*(Int32*)((Byte*)c + 20));
	Chilkat.Scp _cb = (Chilkat.Scp)_hand_1.Target;

	// From the .Target property, get a reference to the Chilkat.Scp instance.
	GCHandle _hand_0 = (GCHandle)new System.IntPtr(*(Int32*)((Byte*)c + 20));
	Chilkat.Scp _sb = (Chilkat.Scp)_hand_0.Target;

	// Fire the event.
	_sb.FireTextData(_cb,e);

}

// ---------------------------------------------------------------------------------------

unsafe internal static void OnScpBinaryData(_ScpCallback* c, byte* data, UInt32 length)
{
	// The binary data pointer and its UInt32 length travel together into BinaryDataEventArgs. A
	// zero length is passed through unchanged.
	System.IntPtr _hand = new System.IntPtr(*(Int32*)((Byte*)c + 20));
	GCHandle _g0 = (GCHandle)_hand;
	if (_g0.Target == null) return;
	// Create a new C# BinaryDataEventArgs object, passing the struct fields
	BinaryDataEventArgs e = new BinaryDataEventArgs(data,length);

	GCHandle _hand_1 = (GCHandle)new System.IntPtr(*(Int32*)((Byte*)c + 20));
	Chilkat.Scp _cb = (Chilkat.Scp)_hand_1.Target;

	// From the .Target property, get a reference to the Chilkat.Scp instance.
	GCHandle _hand_0 = (GCHandle)new System.IntPtr(*(Int32*)((Byte*)c + 20));
	Chilkat.Scp _sb = (Chilkat.Scp)_hand_0.Target;

	// Fire the event.
	_sb.FireBinaryData(_cb,e);

}

/// <summary>
/// This is the task-completed relay for Scp.
/// </summary>
unsafe internal static void OnScpTaskCompleted(_ScpCallback* c, ClsTask *pClsTask)
{
	// A null task means no event. IncRefCount must stay ahead of the Chilkat.Task construction below.
	if (pClsTask == null) return;
	// Extend the lifetime of the ClsTask until the object can be reconstructed.
	Module1.IncRefCount((RefCountedObject*)pClsTask);
	// Create a new C# TaskCompletedEventArgs object, passing the struct fields
	TaskCompletedEventArgs e = new TaskCompletedEventArgs(new Chilkat.Task(pClsTask));
	System.IntPtr _hand = new System.IntPtr(*(Int32*)((Byte*)c + 20));
	GCHandle _g0 = (GCHandle)_hand;
	if (_g0.Target == null) return;

	GCHandle _hand_1 = (GCHandle)new System.IntPtr(*(Int32*)((Byte*)c + 20));
	Chilkat.Scp _cb = (Chilkat.Scp)_hand_1.Target;

	// From the .Target property, get a reference to the Chilkat.Scp instance.
	GCHandle _hand_0 = (GCHandle)new System.IntPtr(*(Int32*)((Byte*)c + 20));
	Chilkat.Scp _sb = (Chilkat.Scp)_hand_0.Target;

	// Fire the event.
	_sb.FireTaskCompleted(_cb,e);

}

// ---------------------------------------------------------------------------------------

unsafe internal static void OnSecretsAbortCheck(_SecretsCallback* c, bool *abort)
{
	// The Secrets abort check follows the same order: a null pointer skips the event, and false is
	// written before the target check.
	if (abort == null) return;
	(*abort) = false;
	System.IntPtr _hand = new System.IntPtr(*(Int32*)((Byte*)c + 20));
	GCHandle _g0 = (GCHandle)_hand;
	if (_g0.Target == null) return;
	// Create a new C# AbortCheckEventArgs object.
	AbortCheckEventArgs e = new AbortCheckEventArgs();

	GCHandle _hand_1 = (GCHandle)new System.IntPtr(*(Int32*)((Byte*)c + 20));
	Chilkat.Secrets _cb = (Chilkat.Secrets)_hand_1.Target;

	// From the .Target property, get a reference to the Chilkat.Secrets instance.
	GCHandle _hand_0 = (GCHandle)new System.IntPtr(*(Int32*)((Byte*)c + 20));
	Chilkat.Secrets _sb = (Chilkat.Secrets)_hand_0.Target;

	// Fire the event.
	_sb.FireAbortCheck(_cb,e);

	// Translate the C# (bool) object back to native.
	if (e.Abort) {
		(*abort) = true;
	}
}

// ---------------------------------------------------------------------------------------

unsafe internal static void OnSecretsPercentDone(_SecretsCallback* c, Int32 pctDone, bool *abort)
{
	// For Secrets percent-done, the event fires even with a null abort pointer. The result is
	// returned only when the pointer exists.
	if (abort != null) (*abort) = false;
	// Create a new C# PercentDoneEventArgs object, passing the struct fields
	PercentDoneEventArgs e = new PercentDoneEventArgs(pctDone);
	System.IntPtr _hand = new System.IntPtr(*(Int32*)((Byte*)c + 20));
	GCHandle _g0 = (GCHandle)_hand;
	if (_g0.Target == null) return;

	GCHandle _hand_1 = (GCHandle)new System.IntPtr(*(Int32*)((Byte*)c + 20));
	Chilkat.Secrets _cb = (Chilkat.Secrets)_hand_1.Target;

	// From the .Target property, get a reference to the Chilkat.Secrets instance.
	GCHandle _hand_0 = (GCHandle)new System.IntPtr(*(Int32*)((Byte*)c + 20));
	Chilkat.Secrets _sb = (Chilkat.Secrets)_hand_0.Target;

	// Fire the event.
	_sb.FirePercentDone(_cb,e);

	// Translate the C# (bool) object back to native.
	if (abort != null) if (e.Abort) {
		(*abort) = true;
	}
}

// ---------------------------------------------------------------------------------------

unsafe internal static void OnSecretsProgressInfo(_SecretsCallback* c, sbyte* name, sbyte* value)
{
	// Secrets progress info is dropped when the handle target is null.
	System.IntPtr _hand = new System.IntPtr(*(Int32*)((Byte*)c + 20));
	GCHandle _g0 = (GCHandle)_hand;
	if (_g0.Target == null) return;
	// Create a new C# ProgressInfoEventArgs object, passing the struct fields
	ProgressInfoEventArgs e = new ProgressInfoEventArgs(name,value);

	GCHandle _hand_1 = (GCHandle)new System.IntPtr(*(Int32*)((Byte*)c + 20));
	Chilkat.Secrets _cb = (Chilkat.Secrets)_hand_1.Target;

	// From the .Target property, get a reference to the Chilkat.Secrets instance.
	GCHandle _hand_0 = (GCHandle)new System.IntPtr(*(Int32*)((Byte*)c + 20));
	Chilkat.Secrets _sb = (Chilkat.Secrets)_hand_0.Target;

	// Fire the event.
	_sb.FireProgressInfo(_cb,e);

}

// ---------------------------------------------------------------------------------------

unsafe internal static void OnSecretsTextData(_SecretsCallback* c, sbyte* data)
{
	// Secrets text data arrives as a native string. Nothing is raised when the object is gone.
	System.IntPtr _hand = new System.IntPtr(*(Int32*)((Byte*)c + 20));
	GCHandle _g0 = (GCHandle)_hand;
	if (_g0.Target == null) return;
	// Create a new C# TextDataEventArgs object, passing the struct fields
	TextDataEventArgs e = new TextDataEventArgs(data);

	GCHandle _hand_1 = (GCHandle)new System.IntPtr(*(Int32*)((Byte*)c + 20));
	Chilkat.Secrets _cb = (Chilkat.Secrets)_hand_1.Target;

	// From the .Target property, get a reference to the Chilkat.Secrets instance.
	GCHandle _hand_0 = (GCHandle)new System.IntPtr(*(Int32*)((Byte*)c + 20));
	Chilkat.Secrets _sb = (Chilkat.Secrets)_hand_0.Target;

	// Fire the event.
	_sb.FireTextData(_cb,e);

}

// ---------------------------------------------------------------------------------------

unsafe internal static void OnSecretsBinaryData(_SecretsCallback* c, byte* data, UInt32 length)
{
	// The Secrets binary data pointer and its UInt32 length are passed on together. A zero length
	// is not filtered out here.
	System.IntPtr _hand = new System.IntPtr(*(Int32*)((Byte*)c + 20));
	GCHandle _g0 = (GCHandle)_hand;
	if (_g0.Target == null) return;
	// Create a new C# BinaryDataEventArgs object, passing the struct fields
	BinaryDataEventArgs e = new BinaryDataEventArgs(data,length);

	GCHandle _hand_1 = (GCHandle)new System.IntPtr(*(Int32*)((Byte*)c + 20));
	Chilkat.Secrets _cb = (Chilkat.Secrets)_hand_1.Target;

	// From the .Target property, get a reference to the Chilkat.Secrets instance.
	GCHandle _hand_0 = (GCHandle)new System.IntPtr(*(Int32*)((Byte*)c + 20));
	Chilkat.Secrets _sb = (Chilkat.Secrets)_hand_0.Target;

	// Fire the event.
	_sb.FireBinaryData(_cb,e);

}

/// <summary>
/// This is the task-completed relay for Secrets.
/// </summary>
unsafe internal static void OnSecretsTaskCompleted(_SecretsCallback* c, ClsTask *pClsTask)
{
	// A null task means no event. IncRefCount runs before the pointer is wrapped.
	if (pClsTask == null) return;
	// Extend the lifetime of the ClsTask until the object can be reconstructed.
	Module1.IncRefCount((RefCountedObject*)pClsTask);
	// Create a new C# TaskCompletedEventArgs object, passing the struct fields
	TaskCompletedEventArgs e = new TaskCompletedEventArgs(new Chilkat.Task(pClsTask));
	System.IntPtr _hand = new System.IntPtr(*(Int32*)((Byte*)c + 20));
	GCHandle _g0 = (GCHandle)_hand;
	if (_g0.Target == null) return;

	GCHandle _hand_1 = (GCHandle)new System.IntPtr(*(Int32*)((Byte*)c + 20));
	Chilkat.Secrets _cb = (Chilkat.Secrets)_hand_1.Target;

	// From the .Target property, get a reference to the Chilkat.Secrets instance.
	GCHandle _hand_0 = (GCHandle)new System.IntPtr(*(Int32*)((Byte*)c + 20));
	Chilkat.Secrets _sb = (Chilkat.Secrets)_hand_0.Target;

	// Fire the event.
	_sb.FireTaskCompleted(_cb,e);

}

// ---------------------------------------------------------------------------------------

unsafe internal static void OnSocketAbortCheck(_SocketCallback* c, bool *abort)
{
	// The Socket abort check follows the same order: a null pointer skips the event, and false is
	// written before the target check.
	if (abort == null) return;
	(*abort) = false;
	System.IntPtr _hand = new System.IntPtr(*(Int32*)((Byte*)c + 20));
	GCHandle _g0 = (GCHandle)_hand;
	if (_g0.Target == null) return;
	// Create a new C# AbortCheckEventArgs object.
	AbortCheckEventArgs e = new AbortCheckEventArgs();

	GCHandle _hand_1 = (GCHandle)new System.IntPtr(*(Int32*)((Byte*)c + 20));
	Chilkat.Socket _cb = (Chilkat.Socket)_hand_1.Target;

	// From the .Target property, get a reference to the Chilkat.Socket instance.
	GCHandle _hand_0 = (GCHandle)new System.IntPtr(*(Int32*)((Byte*)c + 20));
	Chilkat.Socket _sb = (Chilkat.Socket)_hand_0.Target;

	// Fire the event.
	_sb.FireAbortCheck(_cb,e);

	// Translate the C# (bool) object back to native.
	if (e.Abort) {
		(*abort) = true;
	}
}

// ---------------------------------------------------------------------------------------

unsafe internal static void OnSocketPercentDone(_SocketCallback* c, Int32 pctDone, bool *abort)
{
	// For Socket percent-done, the event fires without an abort pointer, but the handler's answer
	// is then discarded.
	if (abort != null) (*abort) = false;
	// Create a new C# PercentDoneEventArgs object, passing the struct fields
	PercentDoneEventArgs e = new PercentDoneEventArgs(pctDone);
	System.IntPtr _hand = new System.IntPtr(*(Int32*)((Byte*)c + 20));
	GCHandle _g0 = (GCHandle)_hand;
	if (_g0.Target == null) return;

	GCHandle _hand_1 = (GCHandle)new System.IntPtr(*(Int32*)((Byte*)c + 20));
	Chilkat.Socket _cb = (Chilkat.Socket)_hand_1.Target;

	// From the .Target property, get a reference to the Chilkat.Socket instance.
	GCHandle _hand_0 = (GCHandle)new System.IntPtr(*(Int32*)((Byte*)c + 20));
	Chilkat.Socket _sb = (Chilkat.Socket)_hand_0.Target;

	// Fire the event.
	_sb.FirePercentDone(_cb,e);

	// Translate the C# (bool) object back to native.
	if (abort != null) if (e.Abort) {
		(*abort) = true;
	}
}

// ---------------------------------------------------------------------------------------

unsafe internal static void OnSocketProgressInfo(_SocketCallback* c, sbyte* name, sbyte* value)
{
	// Socket progress info is dropped when the Socket object is gone.
	System.IntPtr _hand = new System.IntPtr(*(Int32*)((Byte*)c + 20));
	GCHandle _g0 = (GCHandle)_hand;
	if (_g0.Target == null) return;
	// Create a new C# ProgressInfoEventArgs object, passing the struct fields
	ProgressInfoEventArgs e = new ProgressInfoEventArgs(name,value);

	GCHandle _hand_1 = (GCHandle)new System.IntPtr(*(Int32*)((Byte*)c + 20));
	Chilkat.Socket _cb = (Chilkat.Socket)_hand_1.Target;

	// From the .Target property, get a reference to the Chilkat.Socket instance.
	GCHandle _hand_0 = (GCHandle)new System.IntPtr(*(Int32*)((Byte*)c + 20));
	Chilkat.Socket _sb = (Chilkat.Socket)_hand_0.Target;

	// Fire the event.
	_sb.FireProgressInfo(_cb,e);

}

// ---------------------------------------------------------------------------------------

unsafe internal static void OnSocketTaskCompleted(_SocketCallback* c, ClsTask *pClsTask)
{
	// A null task raises no Socket event. IncRefCount precedes the Chilkat.Task construction.
	if (pClsTask == null) return;
	// Extend the lifetime of the ClsTask until the object can be reconstructed.
	Module1.IncRefCount((RefCountedObject*)pClsTask);
	// Create a new C# TaskCompletedEventArgs object, passing the struct fields
	TaskCompletedEventArgs e = new TaskCompletedEventArgs(new Chilkat.Task(pClsTask));
	System.IntPtr _hand = new System.IntPtr(*(Int32*)((Byte*)c + 20));
	GCHandle _g0 = (GCHandle)_hand;
	if (_g0.Target == null) return;

	GCHandle _hand_1 = (GCHandle)new System.IntPtr(*(Int32*)((Byte*)c + 20));
	Chilkat.Socket _cb = (Chilkat.Socket)_hand_1.Target;

	// From the .Target property, get a reference to the Chilkat.Socket instance.
	GCHandle _hand_0 = (GCHandle)new System.IntPtr(*(Int32*)((Byte*)c + 20));
	Chilkat.Socket _sb = (Chilkat.Socket)_hand_0.Target;

	// Fire the event.
	_sb.FireTaskCompleted(_cb,e);

}

// ---------------------------------------------------------------------------------------

unsafe internal static void OnSpiderAbortCheck(_SpiderCallback* c, bool *abort)
{
	// The Spider abort check follows the same order: a null pointer skips the event, and false is
	// written before the target check.
	if (abort == null) return;
	(*abort) = false;
	System.IntPtr _hand = new System.IntPtr(*(Int32*)((Byte*)c + 20));
	GCHandle _g0 = (GCHandle)_hand;
	if (_g0.Target == null) return;
	// Create a new C# AbortCheckEventArgs object.
	AbortCheckEventArgs e = new AbortCheckEventArgs();

	GCHandle _hand_1 = (GCHandle)new System.IntPtr(*(Int32*)((Byte*)c + 20));
	Chilkat.Spider _cb = (Chilkat.Spider)_hand_1.Target;

	// From the .Target property, get a reference to the Chilkat.Spider instance.
	GCHandle _hand_0 = (GCHandle)new System.IntPtr(*(Int32*)((Byte*)c + 20));
	Chilkat.Spider _sb = (Chilkat.Spider)_hand_0.Target;

	// Fire the event.
	_sb.FireAbortCheck(_cb,e);

	// Translate the C# (bool) object back to native.
	if (e.Abort) {
		(*abort) = true;
	}
}

// ---------------------------------------------------------------------------------------

unsafe internal static void OnSpiderPercentDone(_SpiderCallback* c, Int32 pctDone, bool *abort)
{
	// For Spider percent-done, the event still fires when the abort pointer is null. Abort is
	// returned only through a non-null pointer.
	if (abort != null) (*abort) = false;
	// Create a new C# PercentDoneEventArgs object, passing the struct fields
	PercentDoneEventArgs e = new PercentDoneEventArgs(pctDone);
	System.IntPtr _hand = new System.IntPtr(*(Int32*)((Byte*)c + 20));
	GCHandle _g0 = (GCHandle)_hand;
	if (_g0.Target == null) return;

	GCHandle _hand_1 = (GCHandle)new System.IntPtr(*(Int32*)((Byte*)c + 20));
	Chilkat.Spider _cb = (Chilkat.Spider)_hand_1.Target;

	// From the .Target property, get a reference to the Chilkat.Spider instance.
	GCHandle _hand_0 = (GCHandle)new System.IntPtr(*(Int32*)((Byte*)c + 20));
	Chilkat.Spider _sb = (Chilkat.Spider)_hand_0.Target;

	// Fire the event.
	_sb.FirePercentDone(_cb,e);

	// Translate the C# (bool) object back to native.
	if (abort != null) if (e.Abort) {
		(*abort) = true;
	}
}

// ---------------------------------------------------------------------------------------

unsafe internal static void OnSpiderProgressInfo(_SpiderCallback* c, sbyte* name, sbyte* value)
{
	// Spider progress info is dropped when the handle target is null.
	System.IntPtr _hand = new System.IntPtr(*(Int32*)((Byte*)c + 20));
	GCHandle _g0 = (GCHandle)_hand;
	if (_g0.Target == null) return;
	// Create a new C# ProgressInfoEventArgs object, passing the struct fields
	ProgressInfoEventArgs e = new ProgressInfoEventArgs(name,value);

	GCHandle _hand_1 = (GCHandle)new System.IntPtr(*(Int32*)((Byte*)c + 20));
	Chilkat.Spider _cb = (Chilkat.Spider)_hand_1.Target;

	// From the .Target property, get a reference to the Chilkat.Spider instance.
	GCHandle _hand_0 = (GCHandle)new System.IntPtr(*(Int32*)((Byte*)c + 20));
	Chilkat.Spider _sb = (Chilkat.Spider)_hand_0.Target;

	// Fire the event.
	_sb.FireProgressInfo(_cb,e);

}

// ---------------------------------------------------------------------------------------

unsafe internal static void OnSpiderTextData(_SpiderCallback* c, sbyte* data)
{
	// Spider text data is passed as a native string. Nothing is raised when the object is gone.
	System.IntPtr _hand = new System.IntPtr(*(Int32*)((Byte*)c + 20));
	GCHandle _g0 = (GCHandle)_hand;
	if (_g0.Target == null) return;
	// Create a new C# TextDataEventArgs object, passing the struct fields
	TextDataEventArgs e = new TextDataEventArgs(data);

	GCHandle _hand_1 = (GCHandle)new System.IntPtr(*(Int32*)((Byte*)c + 20));
	Chilkat.Spider _cb = (Chilkat.Spider)_hand_1.Target;

	// From the .Target property, get a reference to the Chilkat.Spider instance.
	GCHandle _hand_0 = (GCHandle)new System.IntPtr(*(Int32*)((Byte*)c + 20));
	Chilkat.Spider _sb = (Chilkat.Spider)_hand_0.Target;

	// Fire the event.
	_sb.FireTextData(_cb,e);

}

// ---------------------------------------------------------------------------------------

unsafe internal static void OnSpiderBinaryData(_SpiderCallback* c, byte* data, UInt32 length)
{
	// The Spider binary data pointer and its UInt32 length go to BinaryDataEventArgs together.
	System.IntPtr _hand = new System.IntPtr(*(Int32*)((Byte*)c + 20));
	GCHandle _g0 = (GCHandle)_hand;
	if (_g0.Target == null) return;
	// Create a new C# BinaryDataEventArgs object, passing the struct fields
	BinaryDataEventArgs e = new BinaryDataEventArgs(data,length);

	GCHandle _hand_1 = (GCHandle)new System.IntPtr(*(Int32*)((Byte*)c + 20));
	Chilkat.Spider _cb = (Chilkat.Spider)_hand_1.Target;

	// From the .Target property, get a reference to the Chilkat.Spider instance.
	GCHandle _hand_0 = (GCHandle)new System.IntPtr(*(Int32*)((Byte*)c + 20));
	Chilkat.Spider _sb = (Chilkat.Spider)_hand_0.Target;

	// Fire the event.
	_sb.FireBinaryData(_cb,e);

}

/// <summary>
/// This is the task-completed relay for Spider.
/// </summary>
unsafe internal static void OnSpiderTaskCompleted(_SpiderCallback* c, ClsTask *pClsTask)
{
	// A null task means no event. IncRefCount must come before the Chilkat.Task wrapper.
	if (pClsTask == null) return;
	// Extend the lifetime of the ClsTask until the object can be reconstructed.
	Module1.IncRefCount((RefCountedObject*)pClsTask);
	// Create a new C# TaskCompletedEventArgs object, passing the struct fields
	TaskCompletedEventArgs e = new TaskCompletedEventArgs(new Chilkat.Task(pClsTask));
	System.IntPtr _hand = new System.IntPtr(*(Int32*)((Byte*)c + 20));
	GCHandle _g0 = (GCHandle)_hand;
	if (_g0.Target == null) return;

	GCHandle _hand_1 = (GCHandle)new System.IntPtr(*(Int32*)((Byte*)c + 20));
	Chilkat.Spider _cb = (Chilkat.Spider)_hand_1.Target;

	// From the .Target property, get a reference to the Chilkat.Spider instance.
	GCHandle _hand_0 = (GCHandle)new System.IntPtr(*(Int32*)((Byte*)c + 20));
	Chilkat.Spider _sb = (Chilkat.Spider)_hand_0.Target;

	// Fire the event.
	_sb.FireTaskCompleted(_cb,e);

}

/// <summary>
/// This is the abort check for Ssh, with the same order as the others.
/// </summary>
unsafe internal static void OnSshAbortCheck(_SshCallback* c, bool *abort)
{
	// A null pointer skips the event. False is written before the target check, so a missing Ssh
	// object still yields "continue".
	if (abort == null) return;
	(*abort) = false;
	System.IntPtr _hand = new System.IntPtr(*(Int32*)((Byte*)c + 20));
	GCHandle _g0 = (GCHandle)_hand;
	if (_g0.Target == null) return;
	// Create a new C# AbortCheckEventArgs object.
	AbortCheckEventArgs e = new AbortCheckEventArgs();

	GCHandle _hand_1 = (GCHandle)new System.IntPtr(*(Int32*)((Byte*)c + 20));
	Chilkat.Ssh _cb = (Chilkat.Ssh)_hand_1.Target;

	// From the .Target property, get a reference to the Chilkat.Ssh instance.
	GCHandle _hand_0 = (GCHandle)new System.IntPtr(*(Int32*)((Byte*)c + 20));
	Chilkat.Ssh _sb = (Chilkat.Ssh)_hand_0.Target;

	// Fire the event.
	_sb.FireAbortCheck(_cb,e);

	// Translate the C# (bool) object back to native.
	if (e.Abort) {
		(*abort) = true;
	}
}

}
