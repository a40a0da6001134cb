/*
 * Bridges callbacks from native code to events on the managed TrustedRoots, UnixCompress, Upload,
 * WebSocket, XmlDSigGen and Zip objects. Each handler takes a pointer to a native callback struct
 * and reads a 32-bit value at byte offset 20 of it. It turns that value into a GCHandle, and when
 * the handle's Target is non-null it casts the Target to the matching class and calls one of its
 * Fire methods with newly built event args. Handlers with an out pointer (abort or exclude) first
 * write 0 through it, and write 1 only if the handler set Abort or Exclude. Task-completed
 * handlers raise the native reference count before wrapping the task in a managed Task. The only
 * state shared with native code is the struct and the flag bytes it passes in.
 */
using System;
using Chilkat;

internal partial class Module1 
{
	/// <summary>
	/// Raises TaskCompleted on the TrustedRoots object tied to c. A null task pointer skips
	/// everything, so the event does not fire and the reference count is left alone.
	/// </summary>
	unsafe internal static void TrustedRootsTaskCompleted(_TrustedRootsCallback* c, ClsTask* pClsTask) {
		if (pClsTask != null) {
			// The count is raised before the pointer goes into a managed Task, so the Task holds
			// its own native reference. Without this, the native side could free the task while
			// the wrapper still points at it.
			IncRefCount((RefCountedObject*)pClsTask);
			// The Task and its args are created before the target check. With no live target, the
			// reference taken above goes only to this unused Task.
			TaskCompletedEventArgs taskCompletedEventArgs = new TaskCompletedEventArgs(new Task(pClsTask));
			// Offset 20 of the callback struct holds the handle as a 32-bit int, widened to IntPtr
			// and converted to a GCHandle. A null Target means no event is delivered.
			if (((System.Runtime.InteropServices.GCHandle)new IntPtr(*(int*)(((byte*)(c))+20))).Target != null) {
				// The cast requires that the handle was allocated for a TrustedRoots. Any other
				// Target type throws InvalidCastException here.
				TrustedRoots target = (TrustedRoots)((System.Runtime.InteropServices.GCHandle)new IntPtr(*(int*)(((byte*)(c))+20))).Target;
				((TrustedRoots)((System.Runtime.InteropServices.GCHandle)new IntPtr(*(int*)(((byte*)(c))+20))).Target).FireTaskCompleted(target, taskCompletedEventArgs);
			}
		}
	}
	/// <summary>
	/// Lets the UnixCompress handler cancel a running operation. It reports back by writing one
	/// byte through abort: 0 to continue, 1 to stop.
	/// </summary>
	unsafe internal static void UnixCompressAbortCheck(_UnixCompressCallback* c, bool* abort) {
		// With no abort pointer there is nowhere to report a result, so the event is not raised at
		// all. PercentDone below still fires in that case.
		if (abort != null) {
			*(sbyte*)abort = 0;
			// The args are created only after the pointer and target checks pass, unlike the other
			// handlers, which build them up front.
			if (((System.Runtime.InteropServices.GCHandle)new IntPtr(*(int*)(((byte*)(c))+20))).Target != null) {
				AbortCheckEventArgs abortCheckEventArgs = new AbortCheckEventArgs();
				UnixCompress target = (UnixCompress)((System.Runtime.InteropServices.GCHandle)new IntPtr(*(int*)(((byte*)(c))+20))).Target;
				((UnixCompress)((System.Runtime.InteropServices.GCHandle)new IntPtr(*(int*)(((byte*)(c))+20))).Target).FireAbortCheck(target, abortCheckEventArgs);
				// Only an explicit Abort of true flips the byte. For example, a handler that sets
				// Abort makes the native caller read 1.
				if (abortCheckEventArgs.Abort) {
					*(sbyte*)abort = 1;
				}
			}
		}
	}
	/// <summary>
	/// Reports progress as pctDone. Unlike AbortCheck, this fires even when abort is null, so a
	/// handler can observe progress without being able to cancel.
	/// </summary>
	unsafe internal static void UnixCompressPercentDone(_UnixCompressCallback* c, int pctDone, bool* abort) {
		// The null guard here and the one further down both matter, because the rest of the method
		// runs whatever abort is.
		if (abort != null) {
			*(sbyte*)abort = 0;
		}
		// pctDone is passed through as given, with no range check in this method.
		PercentDoneEventArgs percentDoneEventArgs = new PercentDoneEventArgs(pctDone);
		if (((System.Runtime.InteropServices.GCHandle)new IntPtr(*(int*)(((byte*)(c))+20))).Target != null) {
			UnixCompress target = (UnixCompress)((System.Runtime.InteropServices.GCHandle)new IntPtr(*(int*)(((byte*)(c))+20))).Target;
			((UnixCompress)((System.Runtime.InteropServices.GCHandle)new IntPtr(*(int*)(((byte*)(c))+20))).Target).FirePercentDone(target, percentDoneEventArgs);
			// With a null abort pointer, a handler's Abort request is dropped silently.
			if (abort != null && percentDoneEventArgs.Abort) {
				*(sbyte*)abort = 1;
			}
		}
	}
	/// <summary>
	/// Forwards a name/value pair of native strings to the UnixCompress handler. There is no reply
	/// channel.
	/// </summary>
	unsafe internal static void UnixCompressProgressInfo(_UnixCompressCallback* c, sbyte* name, sbyte* value) {
		// The strings are wrapped before the target check, so the conversion work happens even
		// when no target is alive.
		ProgressInfoEventArgs progressInfoEventArgs = new ProgressInfoEventArgs(name, value);
		if (((System.Runtime.InteropServices.GCHandle)new IntPtr(*(int*)(((byte*)(c))+20))).Target != null) {
			UnixCompress target = (UnixCompress)((System.Runtime.InteropServices.GCHandle)new IntPtr(*(int*)(((byte*)(c))+20))).Target;
			((UnixCompress)((System.Runtime.InteropServices.GCHandle)new IntPtr(*(int*)(((byte*)(c))+20))).Target).FireProgressInfo(target, progressInfoEventArgs);
		}
	}
	/// <summary>
	/// Forwards a native text buffer to the UnixCompress TextData event.
	/// </summary>
	unsafe internal static void UnixCompressTextData(_UnixCompressCallback* c, sbyte* data) {
		TextDataEventArgs textDataEventArgs = new TextDataEventArgs(data);
		if (((System.Runtime.InteropServices.GCHandle)new IntPtr(*(int*)(((byte*)(c))+20))).Target != null) {
			UnixCompress target = (UnixCompress)((System.Runtime.InteropServices.GCHandle)new IntPtr(*(int*)(((byte*)(c))+20))).Target;
			((UnixCompress)((System.Runtime.InteropServices.GCHandle)new IntPtr(*(int*)(((byte*)(c))+20))).Target).FireTextData(target, textDataEventArgs);
		}
	}
	/// <summary>
	/// Forwards length bytes starting at data. The buffer has no terminator, so length is the only
	/// bound the event args get.
	/// </summary>
	unsafe internal static void UnixCompressBinaryData(_UnixCompressCallback* c, byte* data, uint length) {
		BinaryDataEventArgs binaryDataEventArgs = new BinaryDataEventArgs(data, length);
		if (((System.Runtime.InteropServices.GCHandle)new IntPtr(*(int*)(((byte*)(c))+20))).Target != null) {
			UnixCompress target = (UnixCompress)((System.Runtime.InteropServices.GCHandle)new IntPtr(*(int*)(((byte*)(c))+20))).Target;
			((UnixCompress)((System.Runtime.InteropServices.GCHandle)new IntPtr(*(int*)(((byte*)(c))+20))).Target).FireBinaryData(target, binaryDataEventArgs);
		}
	}
	/// <summary>
	/// Same reference-count-then-wrap sequence as TrustedRootsTaskCompleted, aimed at a
	/// UnixCompress target.
	/// </summary>
	unsafe internal static void UnixCompressTaskCompleted(_UnixCompressCallback* c, ClsTask* pClsTask) {
		if (pClsTask != null) {
			// Keeps the native task alive for the managed Task built on the next line.
			IncRefCount((RefCountedObject*)pClsTask);
			TaskCompletedEventArgs taskCompletedEventArgs = new TaskCompletedEventArgs(new Task(pClsTask));
			if (((System.Runtime.InteropServices.GCHandle)new IntPtr(*(int*)(((byte*)(c))+20))).Target != null) {
				UnixCompress target = (UnixCompress)((System.Runtime.InteropServices.GCHandle)new IntPtr(*(int*)(((byte*)(c))+20))).Target;
				((UnixCompress)((System.Runtime.InteropServices.GCHandle)new IntPtr(*(int*)(((byte*)(c))+20))).Target).FireTaskCompleted(target, taskCompletedEventArgs);
			}
		}
	}
	/// <summary>
	/// Cancellation poll for Upload. It follows the same rule as UnixCompressAbortCheck: no event
	/// without an abort pointer, and 0 unless the handler asks to stop.
	/// </summary>
	unsafe internal static void UploadAbortCheck(_UploadCallback* c, bool* abort) {
		if (abort != null) {
			*(sbyte*)abort = 0;
			// The handle at offset 20 must refer to an Upload, or the casts below throw.
			if (((System.Runtime.InteropServices.GCHandle)new IntPtr(*(int*)(((byte*)(c))+20))).Target != null) {
				AbortCheckEventArgs abortCheckEventArgs = new AbortCheckEventArgs();
				Upload target = (Upload)((System.Runtime.InteropServices.GCHandle)new IntPtr(*(int*)(((byte*)(c))+20))).Target;
				((Upload)((System.Runtime.InteropServices.GCHandle)new IntPtr(*(int*)(((byte*)(c))+20))).Target).FireAbortCheck(target, abortCheckEventArgs);
				// The byte is flipped to 1 only when Abort is set.
				if (abortCheckEventArgs.Abort) {
					*(sbyte*)abort = 1;
				}
			}
		}
	}
	/// <summary>
	/// Upload progress. The event fires even when abort is null.
	/// </summary>
	unsafe internal static void UploadPercentDone(_UploadCallback* c, int pctDone, bool* abort) {
		if (abort != null) {
			*(sbyte*)abort = 0;
		}
		// The args are built before the target check, so they exist even when the event is not
		// delivered.
		PercentDoneEventArgs percentDoneEventArgs = new PercentDoneEventArgs(pctDone);
		if (((System.Runtime.InteropServices.GCHandle)new IntPtr(*(int*)(((byte*)(c))+20))).Target != null) {
			Upload target = (Upload)((System.Runtime.InteropServices.GCHandle)new IntPtr(*(int*)(((byte*)(c))+20))).Target;
			((Upload)((System.Runtime.InteropServices.GCHandle)new IntPtr(*(int*)(((byte*)(c))+20))).Target).FirePercentDone(target, percentDoneEventArgs);
			// Without an abort pointer, the handler's Abort flag has no effect.
			if (abort != null && percentDoneEventArgs.Abort) {
				*(sbyte*)abort = 1;
			}
		}
	}
	/// <summary>
	/// Forwards a native name/value progress pair to the Upload object.
	/// </summary>
	unsafe internal static void UploadProgressInfo(_UploadCallback* c, sbyte* name, sbyte* value) {
		ProgressInfoEventArgs progressInfoEventArgs = new ProgressInfoEventArgs(name, value);
		if (((System.Runtime.InteropServices.GCHandle)new IntPtr(*(int*)(((byte*)(c))+20))).Target != null) {
			Upload target = (Upload)((System.Runtime.InteropServices.GCHandle)new IntPtr(*(int*)(((byte*)(c))+20))).Target;
			((Upload)((System.Runtime.InteropServices.GCHandle)new IntPtr(*(int*)(((byte*)(c))+20))).Target).FireProgressInfo(target, progressInfoEventArgs);
		}
	}
	/// <summary>
	/// Forwards native text to the Upload TextData event.
	/// </summary>
	unsafe internal static void UploadTextData(_UploadCallback* c, sbyte* data) {
		TextDataEventArgs textDataEventArgs = new TextDataEventArgs(data);
		if (((System.Runtime.InteropServices.GCHandle)new IntPtr(*(int*)(((byte*)(c))+20))).Target != null) {
			Upload target = (Upload)((System.Runtime.InteropServices.GCHandle)new IntPtr(*(int*)(((byte*)(c))+20))).Target;
			((Upload)((System.Runtime.InteropServices.GCHandle)new IntPtr(*(int*)(((byte*)(c))+20))).Target).FireTextData(target, textDataEventArgs);
		}
	}
	/// <summary>
	/// Hands length bytes at data to the Upload BinaryData event.
	/// </summary>
	unsafe internal static void UploadBinaryData(_UploadCallback* c, byte* data, uint length) {
		BinaryDataEventArgs binaryDataEventArgs = new BinaryDataEventArgs(data, length);
		if (((System.Runtime.InteropServices.GCHandle)new IntPtr(*(int*)(((byte*)(c))+20))).Target != null) {
			Upload target = (Upload)((System.Runtime.InteropServices.GCHandle)new IntPtr(*(int*)(((byte*)(c))+20))).Target;
			((Upload)((System.Runtime.InteropServices.GCHandle)new IntPtr(*(int*)(((byte*)(c))+20))).Target).FireBinaryData(target, binaryDataEventArgs);
		}
	}
	/// <summary>
	/// Takes a native reference on the task before wrapping it for the Upload TaskCompleted event.
	/// </summary>
	unsafe internal static void UploadTaskCompleted(_UploadCallback* c, ClsTask* pClsTask) {
		if (pClsTask != null) {
			// The reference is taken only for a non-null pointer, as checked on the line above.
			IncRefCount((RefCountedObject*)pClsTask);
			TaskCompletedEventArgs taskCompletedEventArgs = new TaskCompletedEventArgs(new Task(pClsTask));
			if (((System.Runtime.InteropServices.GCHandle)new IntPtr(*(int*)(((byte*)(c))+20))).Target != null) {
				Upload target = (Upload)((System.Runtime.InteropServices.GCHandle)new IntPtr(*(int*)(((byte*)(c))+20))).Target;
				((Upload)((System.Runtime.InteropServices.GCHandle)new IntPtr(*(int*)(((byte*)(c))+20))).Target).FireTaskCompleted(target, taskCompletedEventArgs);
			}
		}
	}
	/// <summary>
	/// Cancellation poll for WebSocket. The byte at abort ends as 1 only if a live target's handler
	/// sets Abort.
	/// </summary>
	unsafe internal static void WebSocketAbortCheck(_WebSocketCallback* c, bool* abort) {
		if (abort != null) {
			*(sbyte*)abort = 0;
			// A null Target skips the event, and the byte stays at the 0 written just above.
			if (((System.Runtime.InteropServices.GCHandle)new IntPtr(*(int*)(((byte*)(c))+20))).Target != null) {
				AbortCheckEventArgs abortCheckEventArgs = new AbortCheckEventArgs();
				WebSocket target = (WebSocket)((System.Runtime.InteropServices.GCHandle)new IntPtr(*(int*)(((byte*)(c))+20))).Target;
				((WebSocket)((System.Runtime.InteropServices.GCHandle)new IntPtr(*(int*)(((byte*)(c))+20))).Target).FireAbortCheck(target, abortCheckEventArgs);
				// Any other outcome leaves the byte at 0.
				if (abortCheckEventArgs.Abort) {
					*(sbyte*)abort = 1;
				}
			}
		}
	}
	/// <summary>
	/// WebSocket progress. The byte is cleared when present, and the event is raised regardless of
	/// abort.
	/// </summary>
	unsafe internal static void WebSocketPercentDone(_WebSocketCallback* c, int pctDone, bool* abort) {
		if (abort != null) {
			*(sbyte*)abort = 0;
		}
		// pctDone is handed to the event args without being checked.
		PercentDoneEventArgs percentDoneEventArgs = new PercentDoneEventArgs(pctDone);
		if (((System.Runtime.InteropServices.GCHandle)new IntPtr(*(int*)(((byte*)(c))+20))).Target != null) {
			WebSocket target = (WebSocket)((System.Runtime.InteropServices.GCHandle)new IntPtr(*(int*)(((byte*)(c))+20))).Target;
			((WebSocket)((System.Runtime.InteropServices.GCHandle)new IntPtr(*(int*)(((byte*)(c))+20))).Target).FirePercentDone(target, percentDoneEventArgs);
			// Both conditions are needed: the pointer must exist and the handler must have
			// requested an abort.
			if (abort != null && percentDoneEventArgs.Abort) {
				*(sbyte*)abort = 1;
			}
		}
	}
	/// <summary>
	/// Passes a native name/value pair to the WebSocket ProgressInfo event.
	/// </summary>
	unsafe internal static void WebSocketProgressInfo(_WebSocketCallback* c, sbyte* name, sbyte* value) {
		ProgressInfoEventArgs progressInfoEventArgs = new ProgressInfoEventArgs(name, value);
		if (((System.Runtime.InteropServices.GCHandle)new IntPtr(*(int*)(((byte*)(c))+20))).Target != null) {
			WebSocket target = (WebSocket)((System.Runtime.InteropServices.GCHandle)new IntPtr(*(int*)(((byte*)(c))+20))).Target;
			((WebSocket)((System.Runtime.InteropServices.GCHandle)new IntPtr(*(int*)(((byte*)(c))+20))).Target).FireProgressInfo(target, progressInfoEventArgs);
		}
	}
	/// <summary>
	/// Passes native text to the WebSocket TextData event.
	/// </summary>
	unsafe internal static void WebSocketTextData(_WebSocketCallback* c, sbyte* data) {
		TextDataEventArgs textDataEventArgs = new TextDataEventArgs(data);
		if (((System.Runtime.InteropServices.GCHandle)new IntPtr(*(int*)(((byte*)(c))+20))).Target != null) {
			WebSocket target = (WebSocket)((System.Runtime.InteropServices.GCHandle)new IntPtr(*(int*)(((byte*)(c))+20))).Target;
			((WebSocket)((System.Runtime.InteropServices.GCHandle)new IntPtr(*(int*)(((byte*)(c))+20))).Target).FireTextData(target, textDataEventArgs);
		}
	}
	/// <summary>
	/// Passes a sized native byte buffer to the WebSocket BinaryData event.
	/// </summary>
	unsafe internal static void WebSocketBinaryData(_WebSocketCallback* c, byte* data, uint length) {
		BinaryDataEventArgs binaryDataEventArgs = new BinaryDataEventArgs(data, length);
		if (((System.Runtime.InteropServices.GCHandle)new IntPtr(*(int*)(((byte*)(c))+20))).Target != null) {
			WebSocket target = (WebSocket)((System.Runtime.InteropServices.GCHandle)new IntPtr(*(int*)(((byte*)(c))+20))).Target;
			((WebSocket)((System.Runtime.InteropServices.GCHandle)new IntPtr(*(int*)(((byte*)(c))+20))).Target).FireBinaryData(target, binaryDataEventArgs);
		}
	}
	/// <summary>
	/// WebSocket task completion. The count is raised before the managed Task wraps the pointer.
	/// </summary>
	unsafe internal static void WebSocketTaskCompleted(_WebSocketCallback* c, ClsTask* pClsTask) {
		if (pClsTask != null) {
			IncRefCount((RefCountedObject*)pClsTask);
			TaskCompletedEventArgs taskCompletedEventArgs = new TaskCompletedEventArgs(new Task(pClsTask));
			if (((System.Runtime.InteropServices.GCHandle)new IntPtr(*(int*)(((byte*)(c))+20))).Target != null) {
				WebSocket target = (WebSocket)((System.Runtime.InteropServices.GCHandle)new IntPtr(*(int*)(((byte*)(c))+20))).Target;
				((WebSocket)((System.Runtime.InteropServices.GCHandle)new IntPtr(*(int*)(((byte*)(c))+20))).Target).FireTaskCompleted(target, taskCompletedEventArgs);
			}
		}
	}
	/// <summary>
	/// Cancellation poll for XmlDSigGen, using the same clear-then-set protocol on the abort byte.
	/// </summary>
	unsafe internal static void XmlDSigGenAbortCheck(_XmlDSigGenCallback* c, bool* abort) {
		if (abort != null) {
			*(sbyte*)abort = 0;
			// The handle value is read again at offset 20 for each access, and every read must
			// yield the same XmlDSigGen.
			if (((System.Runtime.InteropServices.GCHandle)new IntPtr(*(int*)(((byte*)(c))+20))).Target != null) {
				AbortCheckEventArgs abortCheckEventArgs = new AbortCheckEventArgs();
				XmlDSigGen target = (XmlDSigGen)((System.Runtime.InteropServices.GCHandle)new IntPtr(*(int*)(((byte*)(c))+20))).Target;
				((XmlDSigGen)((System.Runtime.InteropServices.GCHandle)new IntPtr(*(int*)(((byte*)(c))+20))).Target).FireAbortCheck(target, abortCheckEventArgs);
				// Only a true Abort reaches the native caller as 1.
				if (abortCheckEventArgs.Abort) {
					*(sbyte*)abort = 1;
				}
			}
		}
	}
	/// <summary>
	/// XmlDSigGen progress. The event fires even when abort is null.
	/// </summary>
	unsafe internal static void XmlDSigGenPercentDone(_XmlDSigGenCallback* c, int pctDone, bool* abort) {
		if (abort != null) {
			*(sbyte*)abort = 0;
		}
		// The args are built before the target check.
		PercentDoneEventArgs percentDoneEventArgs = new PercentDoneEventArgs(pctDone);
		if (((System.Runtime.InteropServices.GCHandle)new IntPtr(*(int*)(((byte*)(c))+20))).Target != null) {
			XmlDSigGen target = (XmlDSigGen)((System.Runtime.InteropServices.GCHandle)new IntPtr(*(int*)(((byte*)(c))+20))).Target;
			((XmlDSigGen)((System.Runtime.InteropServices.GCHandle)new IntPtr(*(int*)(((byte*)(c))+20))).Target).FirePercentDone(target, percentDoneEventArgs);
			// A null abort pointer discards the handler's Abort request.
			if (abort != null && percentDoneEventArgs.Abort) {
				*(sbyte*)abort = 1;
			}
		}
	}
	/// <summary>
	/// Sends a native name/value pair to the XmlDSigGen ProgressInfo event.
	/// </summary>
	unsafe internal static void XmlDSigGenProgressInfo(_XmlDSigGenCallback* c, sbyte* name, sbyte* value) {
		ProgressInfoEventArgs progressInfoEventArgs = new ProgressInfoEventArgs(name, value);
		if (((System.Runtime.InteropServices.GCHandle)new IntPtr(*(int*)(((byte*)(c))+20))).Target != null) {
			XmlDSigGen target = (XmlDSigGen)((System.Runtime.InteropServices.GCHandle)new IntPtr(*(int*)(((byte*)(c))+20))).Target;
			((XmlDSigGen)((System.Runtime.InteropServices.GCHandle)new IntPtr(*(int*)(((byte*)(c))+20))).Target).FireProgressInfo(target, progressInfoEventArgs);
		}
	}
	/// <summary>
	/// Sends native text to the XmlDSigGen TextData event.
	/// </summary>
	unsafe internal static void XmlDSigGenTextData(_XmlDSigGenCallback* c, sbyte* data) {
		TextDataEventArgs textDataEventArgs = new TextDataEventArgs(data);
		if (((System.Runtime.InteropServices.GCHandle)new IntPtr(*(int*)(((byte*)(c))+20))).Target != null) {
			XmlDSigGen target = (XmlDSigGen)((System.Runtime.InteropServices.GCHandle)new IntPtr(*(int*)(((byte*)(c))+20))).Target;
			((XmlDSigGen)((System.Runtime.InteropServices.GCHandle)new IntPtr(*(int*)(((byte*)(c))+20))).Target).FireTextData(target, textDataEventArgs);
		}
	}
	/// <summary>
	/// Sends length bytes from data to the XmlDSigGen BinaryData event.
	/// </summary>
	unsafe internal static void XmlDSigGenBinaryData(_XmlDSigGenCallback* c, byte* data, uint length) {
		BinaryDataEventArgs binaryDataEventArgs = new BinaryDataEventArgs(data, length);
		if (((System.Runtime.InteropServices.GCHandle)new IntPtr(*(int*)(((byte*)(c))+20))).Target != null) {
			XmlDSigGen target = (XmlDSigGen)((System.Runtime.InteropServices.GCHandle)new IntPtr(*(int*)(((byte*)(c))+20))).Target;
			((XmlDSigGen)((System.Runtime.InteropServices.GCHandle)new IntPtr(*(int*)(((byte*)(c))+20))).Target).FireBinaryData(target, binaryDataEventArgs);
		}
	}
	/// <summary>
	/// XmlDSigGen task completion. It takes a native reference, then wraps the task and raises the
	/// event if a target exists.
	/// </summary>
	unsafe internal static void XmlDSigGenTaskCompleted(_XmlDSigGenCallback* c, ClsTask* pClsTask) {
		if (pClsTask != null) {
			IncRefCount((RefCountedObject*)pClsTask);
			TaskCompletedEventArgs taskCompletedEventArgs = new TaskCompletedEventArgs(new Task(pClsTask));
			if (((System.Runtime.InteropServices.GCHandle)new IntPtr(*(int*)(((byte*)(c))+20))).Target != null) {
				XmlDSigGen target = (XmlDSigGen)((System.Runtime.InteropServices.GCHandle)new IntPtr(*(int*)(((byte*)(c))+20))).Target;
				((XmlDSigGen)((System.Runtime.InteropServices.GCHandle)new IntPtr(*(int*)(((byte*)(c))+20))).Target).FireTaskCompleted(target, taskCompletedEventArgs);
			}
		}
	}
	/// <summary>
	/// Cancellation poll for Zip. The event is raised only when abort is non-null and the handle
	/// has a live target.
	/// </summary>
	unsafe internal static void ZipAbortCheck(_ZipCallback* c, bool* abort) {
		if (abort != null) {
			*(sbyte*)abort = 0;
			// A null Target leaves the abort byte at 0.
			if (((System.Runtime.InteropServices.GCHandle)new IntPtr(*(int*)(((byte*)(c))+20))).Target != null) {
				AbortCheckEventArgs abortCheckEventArgs = new AbortCheckEventArgs();
				Zip target = (Zip)((System.Runtime.InteropServices.GCHandle)new IntPtr(*(int*)(((byte*)(c))+20))).Target;
				((Zip)((System.Runtime.InteropServices.GCHandle)new IntPtr(*(int*)(((byte*)(c))+20))).Target).FireAbortCheck(target, abortCheckEventArgs);
				// The byte is set to 1 only when the handler sets Abort.
				if (abortCheckEventArgs.Abort) {
					*(sbyte*)abort = 1;
				}
			}
		}
	}
	/// <summary>
	/// Zip progress. abort is cleared when present, and the event fires either way.
	/// </summary>
	unsafe internal static void ZipPercentDone(_ZipCallback* c, int pctDone, bool* abort) {
		if (abort != null) {
			*(sbyte*)abort = 0;
		}
		// pctDone goes into the args without a range check.
		PercentDoneEventArgs percentDoneEventArgs = new PercentDoneEventArgs(pctDone);
		if (((System.Runtime.InteropServices.GCHandle)new IntPtr(*(int*)(((byte*)(c))+20))).Target != null) {
			Zip target = (Zip)((System.Runtime.InteropServices.GCHandle)new IntPtr(*(int*)(((byte*)(c))+20))).Target;
			((Zip)((System.Runtime.InteropServices.GCHandle)new IntPtr(*(int*)(((byte*)(c))+20))).Target).FirePercentDone(target, percentDoneEventArgs);
			// Abort is reported back only through a non-null pointer.
			if (abort != null && percentDoneEventArgs.Abort) {
				*(sbyte*)abort = 1;
			}
		}
	}
	/// <summary>
	/// Forwards a native name/value pair to the Zip ProgressInfo event.
	/// </summary>
	unsafe internal static void ZipProgressInfo(_ZipCallback* c, sbyte* name, sbyte* value) {
		ProgressInfoEventArgs progressInfoEventArgs = new ProgressInfoEventArgs(name, value);
		if (((System.Runtime.InteropServices.GCHandle)new IntPtr(*(int*)(((byte*)(c))+20))).Target != null) {
			Zip target = (Zip)((System.Runtime.InteropServices.GCHandle)new IntPtr(*(int*)(((byte*)(c))+20))).Target;
			((Zip)((System.Runtime.InteropServices.GCHandle)new IntPtr(*(int*)(((byte*)(c))+20))).Target).FireProgressInfo(target, progressInfoEventArgs);
		}
	}
	/// <summary>
	/// Zip task completion, using the same reference count and wrap sequence as the other
	/// TaskCompleted handlers.
	/// </summary>
	unsafe internal static void ZipTaskCompleted(_ZipCallback* c, ClsTask* pClsTask) {
		if (pClsTask != null) {
			// This reference is what lets the managed Task keep using pClsTask after the callback
			// returns.
			IncRefCount((RefCountedObject*)pClsTask);
			TaskCompletedEventArgs taskCompletedEventArgs = new TaskCompletedEventArgs(new Task(pClsTask));
			if (((System.Runtime.InteropServices.GCHandle)new IntPtr(*(int*)(((byte*)(c))+20))).Target != null) {
				Zip target = (Zip)((System.Runtime.InteropServices.GCHandle)new IntPtr(*(int*)(((byte*)(c))+20))).Target;
				((Zip)((System.Runtime.InteropServices.GCHandle)new IntPtr(*(int*)(((byte*)(c))+20))).Target).FireTaskCompleted(target, taskCompletedEventArgs);
			}
		}
	}
	/// <summary>
	/// Asks the Zip handler whether a file of fileSize bytes named by fileName should be left out.
	/// The answer is written as one byte through excludeFlag: 1 to exclude, 0 to include.
	/// </summary>
	unsafe internal static void ZipToBeAdded(_ZipCallback* c, sbyte* fileName, long fileSize, bool* excludeFlag) {
		// The flag is cleared first, so with no live target, or a handler that leaves Exclude
		// false, the file counts as included.
		if (excludeFlag != null) {
			*(sbyte*)excludeFlag = 0;
		}
		// The args are built before the target check, so the native name is converted even when no
		// handler runs.
		ToBeAddedEventArgs toBeAddedEventArgs = new ToBeAddedEventArgs(fileName, fileSize);
		if (((System.Runtime.InteropServices.GCHandle)new IntPtr(*(int*)(((byte*)(c))+20))).Target != null) {
			Zip target = (Zip)((System.Runtime.InteropServices.GCHandle)new IntPtr(*(int*)(((byte*)(c))+20))).Target;
			((Zip)((System.Runtime.InteropServices.GCHandle)new IntPtr(*(int*)(((byte*)(c))+20))).Target).FireToBeAdded(target, toBeAddedEventArgs);
			// With a null excludeFlag the handler still runs, but its Exclude choice cannot be
			// reported. For example, Exclude true with a valid pointer yields 1.
			if (excludeFlag != null && toBeAddedEventArgs.Exclude) {
				*(sbyte*)excludeFlag = 1;
			}
		}
	}
	/// <summary>
	/// Directory version of ZipToBeAdded. It carries only the name and no size, and uses the same
	/// clear-then-set exclude byte.
	/// </summary>
	unsafe internal static void ZipDirToBeAdded(_ZipCallback* c, sbyte* dirName, bool* excludeFlag) {
		// The flag defaults to 0, which means the directory is included unless the handler sets
		// Exclude.
		if (excludeFlag != null) {
			*(sbyte*)excludeFlag = 0;
		}
		// The args wrap only dirName. There is no size for a directory.
		DirToBeAddedEventArgs dirToBeAddedEventArgs = new DirToBeAddedEventArgs(dirName);
		if (((System.Runtime.InteropServices.GCHandle)new IntPtr(*(int*)(((byte*)(c))+20))).Target != null) {
			Zip target = (Zip)((System.Runtime.InteropServices.GCHandle)new IntPtr(*(int*)(((byte*)(c))+20))).Target;
			((Zip)((System.Runtime.InteropServices.GCHandle)new IntPtr(*(int*)(((byte*)(c))+20))).Target).FireDirToBeAdded(target, dirToBeAddedEventArgs);
			// The byte is set to 1 only when the pointer exists and the handler set Exclude.
			if (excludeFlag != null && dirToBeAddedEventArgs.Exclude) {
				*(sbyte*)excludeFlag = 1;
			}
		}
	}
}
