/*
 * Static bridge methods receive callbacks from native code and raise the matching events on
 * managed CodeSign, Compression, Crypt2, Dkim, Dns and Ftp2 wrapper objects. Each callback
 * structure carries, in its sixth 32-bit slot, a GCHandle value that leads back to the managed
 * wrapper. Every method reads that slot, casts it to a GCHandle, and raises an event only when the
 * handle's Target is non-null. The wrapper found there is both the sender and the object whose
 * Fire method runs. Abort-capable callbacks clear the native abort flag first and set it only when
 * a handler asked to stop. Task-completion callbacks take a reference on the native task before
 * wrapping it.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

internal unsafe partial class Module1 {


	/// <summary>
	/// Reports progress as an integer percent. The native abort flag is cleared on entry, so a dead
	/// wrapper or a handler that leaves Abort unset lets the operation go on. For example, pctDone
	/// 40 with a handler that sets e.Abort leaves *abort true when this returns.
	/// </summary>
	unsafe internal static void OnCodeSignPercentDone(Chilkat._CodeSignCallback* c, int pctDone, bool* abort) {
		if (abort != null) { *abort = false; }
		// The args object is built before the handle check, so it is created even when no event
		// ends up being raised.
		Chilkat.PercentDoneEventArgs e = new Chilkat.PercentDoneEventArgs(pctDone);
		IntPtr ptrTarget;
		Chilkat.CodeSign obj;
		IntPtr ptrSender;
		IntPtr ptrCheck;
		// (int*)c + 5 steps five ints, 20 bytes, into the callback structure. The 32-bit value
		// there is widened to an IntPtr and read as a GCHandle. The same slot is read again for
		// the sender and the target below, so all three reads give the same handle.
		ptrCheck = new IntPtr(*((int*)c + 5));
		GCHandle gch;
		// A handle whose Target is null means there is no live wrapper, and the callback returns
		// without raising anything. The cast from IntPtr to GCHandle needs a non-zero slot value.
		if (((GCHandle)ptrCheck).Target != null) {
			ptrSender = new IntPtr(*((int*)c + 5));
			gch = (System.Runtime.InteropServices.GCHandle)ptrSender;
			// obj becomes the sender argument. Because it comes from the same handle as the
			// target, the wrapper receives itself as sender.
			obj = (Chilkat.CodeSign)gch.Target;
			ptrTarget = new IntPtr(*((int*)c + 5));
			gch = (System.Runtime.InteropServices.GCHandle)ptrTarget;
			((Chilkat.CodeSign)gch.Target).FirePercentDone(obj, e);
			// The flag is only ever raised here, never lowered, so the false written on entry
			// stands unless the handler asked to stop. e.Abort is read after FirePercentDone
			// returns.
			if (abort != null && e.Abort) { *abort = true; }
		}


	}
	/// <summary>
	/// Forwards a name/value pair of native strings as a ProgressInfo event. There is no abort
	/// flag, so a handler cannot stop the operation from this callback.
	/// </summary>
	unsafe internal static void OnCodeSignProgressInfo(Chilkat._CodeSignCallback* c, sbyte* name, sbyte* value) {
		// name and value are passed on as raw sbyte pointers into native memory;
		// ProgressInfoEventArgs decides how they are read.
		Chilkat.ProgressInfoEventArgs e = new Chilkat.ProgressInfoEventArgs(name, value);
		IntPtr ptrCheck;
		ptrCheck = new IntPtr(*((int*)c + 5));
		GCHandle gch;
		if (((GCHandle)ptrCheck).Target != null) {
			IntPtr ptrSender;
			ptrSender = new IntPtr(*((int*)c + 5));
			gch = (System.Runtime.InteropServices.GCHandle)ptrSender;
			Chilkat.CodeSign obj;
			obj = (Chilkat.CodeSign)gch.Target;
			IntPtr ptrTarget;
			ptrTarget = new IntPtr(*((int*)c + 5));
			gch = (System.Runtime.InteropServices.GCHandle)ptrTarget;
			((Chilkat.CodeSign)gch.Target).FireProgressInfo(obj, e);
		}


	}
	/// <summary>
	/// Forwards one native text buffer as a TextData event, using the same handle lookup as the
	/// other bridges.
	/// </summary>
	unsafe internal static void OnCodeSignTextData(Chilkat._CodeSignCallback* c, sbyte* data) {
		// The raw pointer goes straight into the args. Nothing here checks data for null.
		Chilkat.TextDataEventArgs e = new Chilkat.TextDataEventArgs(data);
		IntPtr ptrCheck;
		ptrCheck = new IntPtr(*((int*)c + 5));
		GCHandle gch;
		if (((GCHandle)ptrCheck).Target != null) {
			IntPtr ptrSender;
			ptrSender = new IntPtr(*((int*)c + 5));
			gch = (System.Runtime.InteropServices.GCHandle)ptrSender;
			Chilkat.CodeSign obj;
			obj = (Chilkat.CodeSign)gch.Target;
			IntPtr ptrTarget;
			ptrTarget = new IntPtr(*((int*)c + 5));
			gch = (System.Runtime.InteropServices.GCHandle)ptrTarget;
			((Chilkat.CodeSign)gch.Target).FireTextData(obj, e);
		}


	}
	/// <summary>
	/// Forwards a native byte block and its length as a BinaryData event. Nothing here checks
	/// length, so a zero length still raises the event when the wrapper is live.
	/// </summary>
	unsafe internal static void OnCodeSignBinaryData(Chilkat._CodeSignCallback* c, byte* data, uint length) {
		Chilkat.BinaryDataEventArgs e = new Chilkat.BinaryDataEventArgs(data, length);
		IntPtr ptrCheck;
		ptrCheck = new IntPtr(*((int*)c + 5));
		GCHandle gch;
		if (((GCHandle)ptrCheck).Target != null) {
			IntPtr ptrSender;
			ptrSender = new IntPtr(*((int*)c + 5));
			gch = (System.Runtime.InteropServices.GCHandle)ptrSender;
			Chilkat.CodeSign obj;
			obj = (Chilkat.CodeSign)gch.Target;
			IntPtr ptrTarget;
			ptrTarget = new IntPtr(*((int*)c + 5));
			gch = (System.Runtime.InteropServices.GCHandle)ptrTarget;
			((Chilkat.CodeSign)gch.Target).FireBinaryData(obj, e);
		}


	}
	/// <summary>
	/// Raises TaskCompleted on the CodeSign wrapper, passing the native task on as a Chilkat.Task
	/// inside the event args.
	/// </summary>
	unsafe internal static void OnCodeSignTaskCompleted(Chilkat._CodeSignCallback* c, ClsTask* pClsTask) {
		// A null task pointer ends the call with no event and no call to IncRefCount.
		if (pClsTask != null) {
			// IncRefCount runs on the task before it is wrapped. It also runs when the handle's Target
			// turns out null and no event is raised.
			IncRefCount((RefCountedObject*)pClsTask);
			// The Task wrapper is built from the same native pointer that was passed to IncRefCount.
			Chilkat.TaskCompletedEventArgs e = new Chilkat.TaskCompletedEventArgs(new Chilkat.Task(pClsTask));
			IntPtr ptrCheck;
			ptrCheck = new IntPtr(*((int*)c + 5));
			GCHandle gch;
			if (((GCHandle)ptrCheck).Target != null) {
				IntPtr ptrSender;
				ptrSender = new IntPtr(*((int*)c + 5));
				gch = (System.Runtime.InteropServices.GCHandle)ptrSender;
				Chilkat.CodeSign obj;
				obj = (Chilkat.CodeSign)gch.Target;
				IntPtr ptrTarget;
				ptrTarget = new IntPtr(*((int*)c + 5));
				gch = (System.Runtime.InteropServices.GCHandle)ptrTarget;
				((Chilkat.CodeSign)gch.Target).FireTaskCompleted(obj, e);
			}


		}
	}
	/// <summary>
	/// Asks the managed side whether to abort. Unlike the PercentDone bridges, all of the work sits
	/// inside the abort != null test. A null flag pointer therefore means no event at all. With a
	/// flag but no live wrapper, the caller reads false.
	/// </summary>
	unsafe internal static void OnCompressionAbortCheck(Chilkat._CompressionCallback* c, bool* abort) {
		if (abort != null) {
			*abort = false;
			Chilkat.AbortCheckEventArgs e;
			IntPtr ptrTarget;
			Chilkat.Compression obj;
			IntPtr ptrSender;
			IntPtr ptrCheck;
			ptrCheck = new IntPtr(*((int*)c + 5));
			GCHandle gch;
			if (((GCHandle)ptrCheck).Target != null) {
				// The args are created only after the handle check, unlike in the data and
				// progress bridges.
				e = new Chilkat.AbortCheckEventArgs();
				ptrSender = new IntPtr(*((int*)c + 5));
				gch = (System.Runtime.InteropServices.GCHandle)ptrSender;
				obj = (Chilkat.Compression)gch.Target;
				ptrTarget = new IntPtr(*((int*)c + 5));
				gch = (System.Runtime.InteropServices.GCHandle)ptrTarget;
				((Chilkat.Compression)gch.Target).FireAbortCheck(obj, e);
				// Only a true e.Abort changes the flag; false leaves the value written at entry.
				if (e.Abort) { *abort = true; }
			}


		}
	}
	/// <summary>
	/// Follows the same flow as the CodeSign percent bridge, targeting a Compression wrapper. The
	/// abort write is guarded twice because abort may be null while the event still fires.
	/// </summary>
	unsafe internal static void OnCompressionPercentDone(Chilkat._CompressionCallback* c, int pctDone, bool* abort) {
		// Clearing happens before the handle lookup, so the native side reads false whenever no
		// handler intervenes.
		if (abort != null) { *abort = false; }
		Chilkat.PercentDoneEventArgs e = new Chilkat.PercentDoneEventArgs(pctDone);
		IntPtr ptrTarget;
		Chilkat.Compression obj;
		IntPtr ptrSender;
		IntPtr ptrCheck;
		ptrCheck = new IntPtr(*((int*)c + 5));
		GCHandle gch;
		if (((GCHandle)ptrCheck).Target != null) {
			ptrSender = new IntPtr(*((int*)c + 5));
			gch = (System.Runtime.InteropServices.GCHandle)ptrSender;
			obj = (Chilkat.Compression)gch.Target;
			ptrTarget = new IntPtr(*((int*)c + 5));
			gch = (System.Runtime.InteropServices.GCHandle)ptrTarget;
			((Chilkat.Compression)gch.Target).FirePercentDone(obj, e);
			if (abort != null && e.Abort) { *abort = true; }
		}


	}
	/// <summary>
	/// Compression progress info, with the same handle lookup and no abort path.
	/// </summary>
	unsafe internal static void OnCompressionProgressInfo(Chilkat._CompressionCallback* c, sbyte* name, sbyte* value) {
		Chilkat.ProgressInfoEventArgs e = new Chilkat.ProgressInfoEventArgs(name, value);
		IntPtr ptrCheck;
		ptrCheck = new IntPtr(*((int*)c + 5));
		GCHandle gch;
		if (((GCHandle)ptrCheck).Target != null) {
			IntPtr ptrSender;
			ptrSender = new IntPtr(*((int*)c + 5));
			gch = (System.Runtime.InteropServices.GCHandle)ptrSender;
			Chilkat.Compression obj;
			obj = (Chilkat.Compression)gch.Target;
			IntPtr ptrTarget;
			ptrTarget = new IntPtr(*((int*)c + 5));
			gch = (System.Runtime.InteropServices.GCHandle)ptrTarget;
			((Chilkat.Compression)gch.Target).FireProgressInfo(obj, e);
		}


	}
	/// <summary>
	/// Compression text data. The args wrap the native pointer before the wrapper is known to be
	/// live.
	/// </summary>
	unsafe internal static void OnCompressionTextData(Chilkat._CompressionCallback* c, sbyte* data) {
		Chilkat.TextDataEventArgs e = new Chilkat.TextDataEventArgs(data);
		IntPtr ptrCheck;
		ptrCheck = new IntPtr(*((int*)c + 5));
		GCHandle gch;
		if (((GCHandle)ptrCheck).Target != null) {
			IntPtr ptrSender;
			ptrSender = new IntPtr(*((int*)c + 5));
			gch = (System.Runtime.InteropServices.GCHandle)ptrSender;
			Chilkat.Compression obj;
			obj = (Chilkat.Compression)gch.Target;
			IntPtr ptrTarget;
			ptrTarget = new IntPtr(*((int*)c + 5));
			gch = (System.Runtime.InteropServices.GCHandle)ptrTarget;
			((Chilkat.Compression)gch.Target).FireTextData(obj, e);
		}


	}
	/// <summary>
	/// Compression binary data. The pointer and unsigned length are handed to the args unchanged.
	/// </summary>
	unsafe internal static void OnCompressionBinaryData(Chilkat._CompressionCallback* c, byte* data, uint length) {
		Chilkat.BinaryDataEventArgs e = new Chilkat.BinaryDataEventArgs(data, length);
		IntPtr ptrCheck;
		ptrCheck = new IntPtr(*((int*)c + 5));
		GCHandle gch;
		if (((GCHandle)ptrCheck).Target != null) {
			IntPtr ptrSender;
			ptrSender = new IntPtr(*((int*)c + 5));
			gch = (System.Runtime.InteropServices.GCHandle)ptrSender;
			Chilkat.Compression obj;
			obj = (Chilkat.Compression)gch.Target;
			IntPtr ptrTarget;
			ptrTarget = new IntPtr(*((int*)c + 5));
			gch = (System.Runtime.InteropServices.GCHandle)ptrTarget;
			((Chilkat.Compression)gch.Target).FireBinaryData(obj, e);
		}


	}
	/// <summary>
	/// Task completion for the Compression wrapper. IncRefCount runs before the target check, as in the
	/// CodeSign bridge.
	/// </summary>
	unsafe internal static void OnCompressionTaskCompleted(Chilkat._CompressionCallback* c, ClsTask* pClsTask) {
		if (pClsTask != null) {
			IncRefCount((RefCountedObject*)pClsTask);
			Chilkat.TaskCompletedEventArgs e = new Chilkat.TaskCompletedEventArgs(new Chilkat.Task(pClsTask));
			IntPtr ptrCheck;
			ptrCheck = new IntPtr(*((int*)c + 5));
			GCHandle gch;
			if (((GCHandle)ptrCheck).Target != null) {
				IntPtr ptrSender;
				ptrSender = new IntPtr(*((int*)c + 5));
				gch = (System.Runtime.InteropServices.GCHandle)ptrSender;
				Chilkat.Compression obj;
				obj = (Chilkat.Compression)gch.Target;
				IntPtr ptrTarget;
				ptrTarget = new IntPtr(*((int*)c + 5));
				gch = (System.Runtime.InteropServices.GCHandle)ptrTarget;
				((Chilkat.Compression)gch.Target).FireTaskCompleted(obj, e);
			}


		}
	}
	/// <summary>
	/// Abort poll for Crypt2. The flag pointer must be non-null for the handler to run at all.
	/// </summary>
	unsafe internal static void OnCrypt2AbortCheck(Chilkat._Crypt2Callback* c, bool* abort) {
		if (abort != null) {
			*abort = false;
			Chilkat.AbortCheckEventArgs e;
			IntPtr ptrTarget;
			Chilkat.Crypt2 obj;
			IntPtr ptrSender;
			IntPtr ptrCheck;
			ptrCheck = new IntPtr(*((int*)c + 5));
			GCHandle gch;
			if (((GCHandle)ptrCheck).Target != null) {
				// Args are built fresh on each poll, so an Abort set on an earlier call does not
				// carry over.
				e = new Chilkat.AbortCheckEventArgs();
				ptrSender = new IntPtr(*((int*)c + 5));
				gch = (System.Runtime.InteropServices.GCHandle)ptrSender;
				obj = (Chilkat.Crypt2)gch.Target;
				ptrTarget = new IntPtr(*((int*)c + 5));
				gch = (System.Runtime.InteropServices.GCHandle)ptrTarget;
				((Chilkat.Crypt2)gch.Target).FireAbortCheck(obj, e);
				// Copies the handler's decision back to native memory, but only in the true
				// direction.
				if (e.Abort) { *abort = true; }
			}


		}
	}
	/// <summary>
	/// Crypt2 percent bridge. The abort flag is cleared first and set only when a handler sets
	/// e.Abort.
	/// </summary>
	unsafe internal static void OnCrypt2PercentDone(Chilkat._Crypt2Callback* c, int pctDone, bool* abort) {
		if (abort != null) { *abort = false; }
		Chilkat.PercentDoneEventArgs e = new Chilkat.PercentDoneEventArgs(pctDone);
		IntPtr ptrTarget;
		Chilkat.Crypt2 obj;
		IntPtr ptrSender;
		IntPtr ptrCheck;
		ptrCheck = new IntPtr(*((int*)c + 5));
		GCHandle gch;
		if (((GCHandle)ptrCheck).Target != null) {
			ptrSender = new IntPtr(*((int*)c + 5));
			gch = (System.Runtime.InteropServices.GCHandle)ptrSender;
			obj = (Chilkat.Crypt2)gch.Target;
			ptrTarget = new IntPtr(*((int*)c + 5));
			gch = (System.Runtime.InteropServices.GCHandle)ptrTarget;
			((Chilkat.Crypt2)gch.Target).FirePercentDone(obj, e);
			if (abort != null && e.Abort) { *abort = true; }
		}


	}
	/// <summary>
	/// Crypt2 progress info, forwarded without any way to abort.
	/// </summary>
	unsafe internal static void OnCrypt2ProgressInfo(Chilkat._Crypt2Callback* c, sbyte* name, sbyte* value) {
		Chilkat.ProgressInfoEventArgs e = new Chilkat.ProgressInfoEventArgs(name, value);
		IntPtr ptrCheck;
		ptrCheck = new IntPtr(*((int*)c + 5));
		GCHandle gch;
		if (((GCHandle)ptrCheck).Target != null) {
			IntPtr ptrSender;
			ptrSender = new IntPtr(*((int*)c + 5));
			gch = (System.Runtime.InteropServices.GCHandle)ptrSender;
			Chilkat.Crypt2 obj;
			obj = (Chilkat.Crypt2)gch.Target;
			IntPtr ptrTarget;
			ptrTarget = new IntPtr(*((int*)c + 5));
			gch = (System.Runtime.InteropServices.GCHandle)ptrTarget;
			((Chilkat.Crypt2)gch.Target).FireProgressInfo(obj, e);
		}


	}
	/// <summary>
	/// Crypt2 text data, raised only while the handle's Target is live.
	/// </summary>
	unsafe internal static void OnCrypt2TextData(Chilkat._Crypt2Callback* c, sbyte* data) {
		Chilkat.TextDataEventArgs e = new Chilkat.TextDataEventArgs(data);
		IntPtr ptrCheck;
		ptrCheck = new IntPtr(*((int*)c + 5));
		GCHandle gch;
		if (((GCHandle)ptrCheck).Target != null) {
			IntPtr ptrSender;
			ptrSender = new IntPtr(*((int*)c + 5));
			gch = (System.Runtime.InteropServices.GCHandle)ptrSender;
			Chilkat.Crypt2 obj;
			obj = (Chilkat.Crypt2)gch.Target;
			IntPtr ptrTarget;
			ptrTarget = new IntPtr(*((int*)c + 5));
			gch = (System.Runtime.InteropServices.GCHandle)ptrTarget;
			((Chilkat.Crypt2)gch.Target).FireTextData(obj, e);
		}


	}
	/// <summary>
	/// Crypt2 binary data. The length is passed as given, including zero.
	/// </summary>
	unsafe internal static void OnCrypt2BinaryData(Chilkat._Crypt2Callback* c, byte* data, uint length) {
		Chilkat.BinaryDataEventArgs e = new Chilkat.BinaryDataEventArgs(data, length);
		IntPtr ptrCheck;
		ptrCheck = new IntPtr(*((int*)c + 5));
		GCHandle gch;
		if (((GCHandle)ptrCheck).Target != null) {
			IntPtr ptrSender;
			ptrSender = new IntPtr(*((int*)c + 5));
			gch = (System.Runtime.InteropServices.GCHandle)ptrSender;
			Chilkat.Crypt2 obj;
			obj = (Chilkat.Crypt2)gch.Target;
			IntPtr ptrTarget;
			ptrTarget = new IntPtr(*((int*)c + 5));
			gch = (System.Runtime.InteropServices.GCHandle)ptrTarget;
			((Chilkat.Crypt2)gch.Target).FireBinaryData(obj, e);
		}


	}
	/// <summary>
	/// Crypt2 task completion, with the same order of steps as the CodeSign and Compression
	/// bridges.
	/// </summary>
	unsafe internal static void OnCrypt2TaskCompleted(Chilkat._Crypt2Callback* c, ClsTask* pClsTask) {
		if (pClsTask != null) {
			// IncRefCount runs first, so the native task's count goes up by one on every call with
			// a non-null task, whether or not the Crypt2 wrapper is still reachable.
			IncRefCount((RefCountedObject*)pClsTask);
			Chilkat.TaskCompletedEventArgs e = new Chilkat.TaskCompletedEventArgs(new Chilkat.Task(pClsTask));
			IntPtr ptrCheck;
			ptrCheck = new IntPtr(*((int*)c + 5));
			GCHandle gch;
			if (((GCHandle)ptrCheck).Target != null) {
				IntPtr ptrSender;
				ptrSender = new IntPtr(*((int*)c + 5));
				gch = (System.Runtime.InteropServices.GCHandle)ptrSender;
				Chilkat.Crypt2 obj;
				obj = (Chilkat.Crypt2)gch.Target;
				IntPtr ptrTarget;
				ptrTarget = new IntPtr(*((int*)c + 5));
				gch = (System.Runtime.InteropServices.GCHandle)ptrTarget;
				((Chilkat.Crypt2)gch.Target).FireTaskCompleted(obj, e);
			}


		}
	}
	/// <summary>
	/// Dkim abort poll. A null flag pointer skips the event entirely.
	/// </summary>
	unsafe internal static void OnDkimAbortCheck(Chilkat._DkimCallback* c, bool* abort) {
		if (abort != null) {
			*abort = false;
			Chilkat.AbortCheckEventArgs e;
			IntPtr ptrTarget;
			Chilkat.Dkim obj;
			IntPtr ptrSender;
			IntPtr ptrCheck;
			ptrCheck = new IntPtr(*((int*)c + 5));
			GCHandle gch;
			if (((GCHandle)ptrCheck).Target != null) {
				// The args exist only on the path where the wrapper is live.
				e = new Chilkat.AbortCheckEventArgs();
				ptrSender = new IntPtr(*((int*)c + 5));
				gch = (System.Runtime.InteropServices.GCHandle)ptrSender;
				obj = (Chilkat.Dkim)gch.Target;
				ptrTarget = new IntPtr(*((int*)c + 5));
				gch = (System.Runtime.InteropServices.GCHandle)ptrTarget;
				((Chilkat.Dkim)gch.Target).FireAbortCheck(obj, e);
				// Only a true answer is written back. The entry value of false covers every other
				// outcome.
				if (e.Abort) { *abort = true; }
			}


		}
	}
	/// <summary>
	/// Dkim percent bridge. The clear happens before the lookup and outside it, so it runs even
	/// without a live wrapper.
	/// </summary>
	unsafe internal static void OnDkimPercentDone(Chilkat._DkimCallback* c, int pctDone, bool* abort) {
		if (abort != null) { *abort = false; }
		Chilkat.PercentDoneEventArgs e = new Chilkat.PercentDoneEventArgs(pctDone);
		IntPtr ptrTarget;
		Chilkat.Dkim obj;
		IntPtr ptrSender;
		IntPtr ptrCheck;
		ptrCheck = new IntPtr(*((int*)c + 5));
		GCHandle gch;
		if (((GCHandle)ptrCheck).Target != null) {
			ptrSender = new IntPtr(*((int*)c + 5));
			gch = (System.Runtime.InteropServices.GCHandle)ptrSender;
			obj = (Chilkat.Dkim)gch.Target;
			ptrTarget = new IntPtr(*((int*)c + 5));
			gch = (System.Runtime.InteropServices.GCHandle)ptrTarget;
			((Chilkat.Dkim)gch.Target).FirePercentDone(obj, e);
			// The null check repeats here because the event fires even when abort is null.
			if (abort != null && e.Abort) { *abort = true; }
		}


	}
	/// <summary>
	/// Dkim progress info, with the same handle read from the same slot of the callback structure.
	/// </summary>
	unsafe internal static void OnDkimProgressInfo(Chilkat._DkimCallback* c, sbyte* name, sbyte* value) {
		Chilkat.ProgressInfoEventArgs e = new Chilkat.ProgressInfoEventArgs(name, value);
		IntPtr ptrCheck;
		ptrCheck = new IntPtr(*((int*)c + 5));
		GCHandle gch;
		if (((GCHandle)ptrCheck).Target != null) {
			IntPtr ptrSender;
			ptrSender = new IntPtr(*((int*)c + 5));
			gch = (System.Runtime.InteropServices.GCHandle)ptrSender;
			Chilkat.Dkim obj;
			obj = (Chilkat.Dkim)gch.Target;
			IntPtr ptrTarget;
			ptrTarget = new IntPtr(*((int*)c + 5));
			gch = (System.Runtime.InteropServices.GCHandle)ptrTarget;
			((Chilkat.Dkim)gch.Target).FireProgressInfo(obj, e);
		}


	}
	/// <summary>
	/// Dkim text data, forwarded unchanged.
	/// </summary>
	unsafe internal static void OnDkimTextData(Chilkat._DkimCallback* c, sbyte* data) {
		Chilkat.TextDataEventArgs e = new Chilkat.TextDataEventArgs(data);
		IntPtr ptrCheck;
		ptrCheck = new IntPtr(*((int*)c + 5));
		GCHandle gch;
		if (((GCHandle)ptrCheck).Target != null) {
			IntPtr ptrSender;
			ptrSender = new IntPtr(*((int*)c + 5));
			gch = (System.Runtime.InteropServices.GCHandle)ptrSender;
			Chilkat.Dkim obj;
			obj = (Chilkat.Dkim)gch.Target;
			IntPtr ptrTarget;
			ptrTarget = new IntPtr(*((int*)c + 5));
			gch = (System.Runtime.InteropServices.GCHandle)ptrTarget;
			((Chilkat.Dkim)gch.Target).FireTextData(obj, e);
		}


	}
	/// <summary>
	/// Dkim binary data. Pointer and length go to the args together.
	/// </summary>
	unsafe internal static void OnDkimBinaryData(Chilkat._DkimCallback* c, byte* data, uint length) {
		Chilkat.BinaryDataEventArgs e = new Chilkat.BinaryDataEventArgs(data, length);
		IntPtr ptrCheck;
		ptrCheck = new IntPtr(*((int*)c + 5));
		GCHandle gch;
		if (((GCHandle)ptrCheck).Target != null) {
			IntPtr ptrSender;
			ptrSender = new IntPtr(*((int*)c + 5));
			gch = (System.Runtime.InteropServices.GCHandle)ptrSender;
			Chilkat.Dkim obj;
			obj = (Chilkat.Dkim)gch.Target;
			IntPtr ptrTarget;
			ptrTarget = new IntPtr(*((int*)c + 5));
			gch = (System.Runtime.InteropServices.GCHandle)ptrTarget;
			((Chilkat.Dkim)gch.Target).FireBinaryData(obj, e);
		}


	}
	/// <summary>
	/// Task completion for the Dkim wrapper. IncRefCount runs even when no event is raised.
	/// </summary>
	unsafe internal static void OnDkimTaskCompleted(Chilkat._DkimCallback* c, ClsTask* pClsTask) {
		if (pClsTask != null) {
			IncRefCount((RefCountedObject*)pClsTask);
			// The task wrapper is created before the handle check, so it exists even when no event
			// is raised.
			Chilkat.TaskCompletedEventArgs e = new Chilkat.TaskCompletedEventArgs(new Chilkat.Task(pClsTask));
			IntPtr ptrCheck;
			ptrCheck = new IntPtr(*((int*)c + 5));
			GCHandle gch;
			if (((GCHandle)ptrCheck).Target != null) {
				IntPtr ptrSender;
				ptrSender = new IntPtr(*((int*)c + 5));
				gch = (System.Runtime.InteropServices.GCHandle)ptrSender;
				Chilkat.Dkim obj;
				obj = (Chilkat.Dkim)gch.Target;
				IntPtr ptrTarget;
				ptrTarget = new IntPtr(*((int*)c + 5));
				gch = (System.Runtime.InteropServices.GCHandle)ptrTarget;
				((Chilkat.Dkim)gch.Target).FireTaskCompleted(obj, e);
			}


		}
	}
	/// <summary>
	/// Dns abort poll. The flag is forced to false before any managed code runs.
	/// </summary>
	unsafe internal static void OnDnsAbortCheck(Chilkat._DnsCallback* c, bool* abort) {
		if (abort != null) {
			*abort = false;
			Chilkat.AbortCheckEventArgs e;
			IntPtr ptrTarget;
			Chilkat.Dns obj;
			IntPtr ptrSender;
			IntPtr ptrCheck;
			ptrCheck = new IntPtr(*((int*)c + 5));
			GCHandle gch;
			if (((GCHandle)ptrCheck).Target != null) {
				// Args are created only after the Target check succeeds.
				e = new Chilkat.AbortCheckEventArgs();
				ptrSender = new IntPtr(*((int*)c + 5));
				gch = (System.Runtime.InteropServices.GCHandle)ptrSender;
				obj = (Chilkat.Dns)gch.Target;
				ptrTarget = new IntPtr(*((int*)c + 5));
				gch = (System.Runtime.InteropServices.GCHandle)ptrTarget;
				((Chilkat.Dns)gch.Target).FireAbortCheck(obj, e);
				// Writes true only when the Dns handler asked to stop.
				if (e.Abort) { *abort = true; }
			}


		}
	}
	/// <summary>
	/// Dns percent bridge. For example, a handler that leaves e.Abort false at pctDone 75 leaves
	/// *abort false.
	/// </summary>
	unsafe internal static void OnDnsPercentDone(Chilkat._DnsCallback* c, int pctDone, bool* abort) {
		if (abort != null) { *abort = false; }
		Chilkat.PercentDoneEventArgs e = new Chilkat.PercentDoneEventArgs(pctDone);
		IntPtr ptrTarget;
		Chilkat.Dns obj;
		IntPtr ptrSender;
		IntPtr ptrCheck;
		ptrCheck = new IntPtr(*((int*)c + 5));
		GCHandle gch;
		if (((GCHandle)ptrCheck).Target != null) {
			ptrSender = new IntPtr(*((int*)c + 5));
			gch = (System.Runtime.InteropServices.GCHandle)ptrSender;
			obj = (Chilkat.Dns)gch.Target;
			ptrTarget = new IntPtr(*((int*)c + 5));
			gch = (System.Runtime.InteropServices.GCHandle)ptrTarget;
			((Chilkat.Dns)gch.Target).FirePercentDone(obj, e);
			// abort is checked again because it may be null even though the event was raised.
			if (abort != null && e.Abort) { *abort = true; }
		}


	}
	/// <summary>
	/// Dns progress info, with no way to abort from this path.
	/// </summary>
	unsafe internal static void OnDnsProgressInfo(Chilkat._DnsCallback* c, sbyte* name, sbyte* value) {
		Chilkat.ProgressInfoEventArgs e = new Chilkat.ProgressInfoEventArgs(name, value);
		IntPtr ptrCheck;
		ptrCheck = new IntPtr(*((int*)c + 5));
		GCHandle gch;
		if (((GCHandle)ptrCheck).Target != null) {
			IntPtr ptrSender;
			ptrSender = new IntPtr(*((int*)c + 5));
			gch = (System.Runtime.InteropServices.GCHandle)ptrSender;
			Chilkat.Dns obj;
			obj = (Chilkat.Dns)gch.Target;
			IntPtr ptrTarget;
			ptrTarget = new IntPtr(*((int*)c + 5));
			gch = (System.Runtime.InteropServices.GCHandle)ptrTarget;
			((Chilkat.Dns)gch.Target).FireProgressInfo(obj, e);
		}


	}
	/// <summary>
	/// Dns text data, raised only while the handle's Target is live.
	/// </summary>
	unsafe internal static void OnDnsTextData(Chilkat._DnsCallback* c, sbyte* data) {
		Chilkat.TextDataEventArgs e = new Chilkat.TextDataEventArgs(data);
		IntPtr ptrCheck;
		ptrCheck = new IntPtr(*((int*)c + 5));
		GCHandle gch;
		if (((GCHandle)ptrCheck).Target != null) {
			IntPtr ptrSender;
			ptrSender = new IntPtr(*((int*)c + 5));
			gch = (System.Runtime.InteropServices.GCHandle)ptrSender;
			Chilkat.Dns obj;
			obj = (Chilkat.Dns)gch.Target;
			IntPtr ptrTarget;
			ptrTarget = new IntPtr(*((int*)c + 5));
			gch = (System.Runtime.InteropServices.GCHandle)ptrTarget;
			((Chilkat.Dns)gch.Target).FireTextData(obj, e);
		}


	}
	/// <summary>
	/// Dns binary data. A zero length is not filtered out.
	/// </summary>
	unsafe internal static void OnDnsBinaryData(Chilkat._DnsCallback* c, byte* data, uint length) {
		Chilkat.BinaryDataEventArgs e = new Chilkat.BinaryDataEventArgs(data, length);
		IntPtr ptrCheck;
		ptrCheck = new IntPtr(*((int*)c + 5));
		GCHandle gch;
		if (((GCHandle)ptrCheck).Target != null) {
			IntPtr ptrSender;
			ptrSender = new IntPtr(*((int*)c + 5));
			gch = (System.Runtime.InteropServices.GCHandle)ptrSender;
			Chilkat.Dns obj;
			obj = (Chilkat.Dns)gch.Target;
			IntPtr ptrTarget;
			ptrTarget = new IntPtr(*((int*)c + 5));
			gch = (System.Runtime.InteropServices.GCHandle)ptrTarget;
			((Chilkat.Dns)gch.Target).FireBinaryData(obj, e);
		}


	}
	/// <summary>
	/// Dns task completion. A null task pointer does nothing, and otherwise the reference is taken
	/// before the handle check.
	/// </summary>
	unsafe internal static void OnDnsTaskCompleted(Chilkat._DnsCallback* c, ClsTask* pClsTask) {
		if (pClsTask != null) {
			IncRefCount((RefCountedObject*)pClsTask);
			// The event args own the new Task wrapper built on the native task pointer.
			Chilkat.TaskCompletedEventArgs e = new Chilkat.TaskCompletedEventArgs(new Chilkat.Task(pClsTask));
			IntPtr ptrCheck;
			ptrCheck = new IntPtr(*((int*)c + 5));
			GCHandle gch;
			if (((GCHandle)ptrCheck).Target != null) {
				IntPtr ptrSender;
				ptrSender = new IntPtr(*((int*)c + 5));
				gch = (System.Runtime.InteropServices.GCHandle)ptrSender;
				Chilkat.Dns obj;
				obj = (Chilkat.Dns)gch.Target;
				IntPtr ptrTarget;
				ptrTarget = new IntPtr(*((int*)c + 5));
				gch = (System.Runtime.InteropServices.GCHandle)ptrTarget;
				((Chilkat.Dns)gch.Target).FireTaskCompleted(obj, e);
			}


		}
	}
	/// <summary>
	/// Ftp2 abort poll, following the same rule: cleared to false, then set true only when the Ftp2
	/// handler sets e.Abort.
	/// </summary>
	unsafe internal static void OnFtp2AbortCheck(Chilkat._Ftp2Callback* c, bool* abort) {
		if (abort != null) {
			*abort = false;
			Chilkat.AbortCheckEventArgs e;
			IntPtr ptrTarget;
			Chilkat.Ftp2 obj;
			IntPtr ptrSender;
			IntPtr ptrCheck;
			ptrCheck = new IntPtr(*((int*)c + 5));
			GCHandle gch;
			if (((GCHandle)ptrCheck).Target != null) {
				// Fresh args on each poll keep one call's answer from leaking into the next.
				e = new Chilkat.AbortCheckEventArgs();
				ptrSender = new IntPtr(*((int*)c + 5));
				gch = (System.Runtime.InteropServices.GCHandle)ptrSender;
				obj = (Chilkat.Ftp2)gch.Target;
				ptrTarget = new IntPtr(*((int*)c + 5));
				gch = (System.Runtime.InteropServices.GCHandle)ptrTarget;
				((Chilkat.Ftp2)gch.Target).FireAbortCheck(obj, e);
				// Only this write can leave the native flag true.
				if (e.Abort) { *abort = true; }
			}


		}
	}
	/// <summary>
	/// Ftp2 progress info bridge. As with the other ProgressInfo bridges, the args wrap the raw
	/// name and value pointers before the handle is checked.
	/// </summary>
	unsafe internal static void OnFtp2ProgressInfo(Chilkat._Ftp2Callback* c, sbyte* name, sbyte* value) {
		Chilkat.ProgressInfoEventArgs e = new Chilkat.ProgressInfoEventArgs(name, value);
		IntPtr ptrCheck;
		// The same 20-byte offset locates the Ftp2 wrapper's handle as for every other wrapper
		// type here.
		ptrCheck = new IntPtr(*((int*)c + 5));
		GCHandle gch;
		if (((GCHandle)ptrCheck).Target != null) {
			IntPtr ptrSender;
			ptrSender = new IntPtr(*((int*)c + 5));
			gch = (System.Runtime.InteropServices.GCHandle)ptrSender;
			Chilkat.Ftp2 obj;
			obj = (Chilkat.Ftp2)gch.Target;
			IntPtr ptrTarget;
			ptrTarget = new IntPtr(*((int*)c + 5));
			gch = (System.Runtime.InteropServices.GCHandle)ptrTarget;
			((Chilkat.Ftp2)gch.Target).FireProgressInfo(obj, e);
		}


	}
}
