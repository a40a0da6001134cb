/*
 * Static entry points that native code calls during an operation on an Ai, As2, AuthGoogle, Bz2,
 * Cert or CodeSign object, each turning one native event into a managed Fire call on that object.
 * Every handler reads a 32-bit value stored 20 bytes into the callback struct it receives, turns
 * it into a GCHandle, and stops when that handle's Target is null. Abort-check and percent-done
 * handlers also answer through a bool pointer: they clear it first and set it only when a listener
 * set Abort. Task-completed handlers add a reference to the native task before wrapping it in a
 * Task.
 */
using System;
using System.Runtime.InteropServices;
using Chilkat;

internal partial class Module1
{

    /// <summary>
    /// Lets a listener cancel a running Ai operation. When abort is null the method does nothing
    /// and no AbortCheck event is raised. Otherwise *abort ends true only if a listener set
    /// evtObj.Abort. If Target is null or no listener acts, it stays false.
    /// </summary>
    unsafe internal static void OnAiAbortCheck(_AiCallback *c, bool *abort)
	{
		if (abort != null)
        {
            *abort = false;
		    // The handle is read again from the callback struct at each use rather than kept in a
		    // variable. Each read takes the same four bytes at offset 20, so all three reads give
		    // the same handle unless the struct changes between them.
		    GCHandle handle;
		    Ai _obj;
            handle = (GCHandle)(new IntPtr(*(int*)((byte*)c + 20)));
		    // A null Target means no managed object stands behind the handle. The event args are
		    // then never created, and native code sees the false written above.
		    if (handle.Target != null)
            {
                // Here the args are created only after the Target check. The percent-done,
                // progress, text, binary and task handlers below create theirs before it.
                AbortCheckEventArgs evtObj = new AbortCheckEventArgs();
			    handle = (GCHandle)(new IntPtr(*(int*)((byte*)c + 20)));
			    // _obj is passed as the sender, and the Fire call is made on that same object, so
			    // a listener receives the wrapper that raised the event.
			    _obj = (Ai)handle.Target;
			    handle = (GCHandle)(new IntPtr(*(int*)((byte*)c + 20)));
			    ((Ai)handle.Target).FireAbortCheck(_obj,evtObj);
			    // Only true is copied back. A listener that leaves Abort false keeps the cleared
			    // value, so a stale true cannot survive from an earlier check.
			    if (evtObj.Abort == true)
			    {
				    *abort = true;
			    }
		    }
        }
    }

    /// <summary>
    /// Forwards progress to the Ai object. For example, pctDone 40 goes into PercentDoneEventArgs
    /// unchanged. Unlike the abort check, the event fires even when abort is null. In that case a
    /// listener's Abort request is simply not reported back.
    /// </summary>
    unsafe internal static void OnAiPercentDone(_AiCallback *c, int pctDone, bool *abort)
	{
		// Clearing first means a null Target, or a listener that ignores Abort, reports "continue"
		// to native code.
		if (abort != null)
        {
            *abort = false;
        }
        // The args are built before the Target check, so they are created even when the event is
        // then dropped.
        PercentDoneEventArgs evtObj = new PercentDoneEventArgs(pctDone);
        GCHandle handle;
        Ai _obj;
        handle = (GCHandle)(new IntPtr(*(int*)((byte*)c + 20)));
        if (handle.Target != null)
        {
            handle = (GCHandle)(new IntPtr(*(int*)((byte*)c + 20)));
            _obj = (Ai)handle.Target;
            handle = (GCHandle)(new IntPtr(*(int*)((byte*)c + 20)));
            ((Ai)handle.Target).FirePercentDone(_obj,evtObj);
            // abort is tested again because the event was fired whether or not the pointer was
            // null. Writing through a null pointer here would fault.
            if (abort != null && evtObj.Abort == true)
	        {
	            *abort = true;
	        }
        }
    }

    /// <summary>
    /// Forwards a name/value pair of native strings to the Ai object. There is no abort pointer, so
    /// a listener cannot cancel from this event.
    /// </summary>
    unsafe internal static void OnAiProgressInfo(_AiCallback *c, sbyte *name, sbyte *value)
	{
		// Both native string pointers go straight to the args constructor, before the Target
		// check.
		ProgressInfoEventArgs evtObj = new ProgressInfoEventArgs(name, value);
        GCHandle handle;
        Ai _obj;
        handle = (GCHandle)(new IntPtr(*(int*)((byte*)c + 20)));
        if (handle.Target != null)
        {
            handle = (GCHandle)(new IntPtr(*(int*)((byte*)c + 20)));
            _obj = (Ai)handle.Target;
            handle = (GCHandle)(new IntPtr(*(int*)((byte*)c + 20)));
            ((Ai)handle.Target).FireProgressInfo(_obj,evtObj);
        }
    }

    /// <summary>
    /// Forwards one native text string to the Ai object. Nothing is returned to native code.
    /// </summary>
    unsafe internal static void OnAiTextData(_AiCallback *c, sbyte *data)
	{
		TextDataEventArgs evtObj = new TextDataEventArgs(data);
        GCHandle handle;
        Ai _obj;
        handle = (GCHandle)(new IntPtr(*(int*)((byte*)c + 20)));
        if (handle.Target != null)
        {
            handle = (GCHandle)(new IntPtr(*(int*)((byte*)c + 20)));
            _obj = (Ai)handle.Target;
            handle = (GCHandle)(new IntPtr(*(int*)((byte*)c + 20)));
            ((Ai)handle.Target).FireTextData(_obj,evtObj);
        }
    }

    /// <summary>
    /// Forwards a native byte buffer and its length to the Ai object. A length of 0 is passed
    /// through unchanged, and no check is made here on data or length.
    /// </summary>
    unsafe internal static void OnAiBinaryData(_AiCallback *c, byte *data, uint length)
	{
		BinaryDataEventArgs evtObj = new BinaryDataEventArgs(data, length);
        GCHandle handle;
        Ai _obj;
        handle = (GCHandle)(new IntPtr(*(int*)((byte*)c + 20)));
        if (handle.Target != null)
        {
            handle = (GCHandle)(new IntPtr(*(int*)((byte*)c + 20)));
            _obj = (Ai)handle.Target;
            handle = (GCHandle)(new IntPtr(*(int*)((byte*)c + 20)));
            ((Ai)handle.Target).FireBinaryData(_obj,evtObj);
        }
    }

    /// <summary>
    /// Runs when an asynchronous Ai task finishes. It hands a managed Task around the native task
    /// to the TaskCompleted listeners.
    /// </summary>
    unsafe internal static void OnAiTaskCompleted(_AiCallback *c, ClsTask *pClsTask)
	{
		if (pClsTask != null)
	    {
	        // IncRefCount is called on the native task before the Task wrapper is built around it, and
	        // this order must be kept. A null task skips both the call and the event.
	        Module1.IncRefCount((RefCountedObject *)pClsTask);
		    // The Task and its args are built before the Target check, so they exist even when
		    // Target is null and no event fires.
		    TaskCompletedEventArgs evtObj = new TaskCompletedEventArgs(new Task(pClsTask));
            GCHandle handle;
            Ai _obj;
            handle = (GCHandle)(new IntPtr(*(int*)((byte*)c + 20)));
            if (handle.Target != null)
            {
                handle = (GCHandle)(new IntPtr(*(int*)((byte*)c + 20)));
                _obj = (Ai)handle.Target;
                handle = (GCHandle)(new IntPtr(*(int*)((byte*)c + 20)));
                ((Ai)handle.Target).FireTaskCompleted(_obj,evtObj);
            }
	    }
    }

    /// <summary>
    /// Same flow as OnAiAbortCheck, for an As2 object. A null abort pointer skips the event
    /// entirely, and only a listener's true is written back.
    /// </summary>
    unsafe internal static void OnAs2AbortCheck(_As2Callback *c, bool *abort)
	{
		if (abort != null)
        {
            *abort = false;
		    GCHandle handle;
		    As2 _obj;
            // Offset 20 is the same as for the Ai callback struct. The code relies on each
            // callback struct keeping the handle at that position.
            handle = (GCHandle)(new IntPtr(*(int*)((byte*)c + 20)));
		    if (handle.Target != null)
            {
                // As in the Ai handler, these args exist only once a live Target is known.
                AbortCheckEventArgs evtObj = new AbortCheckEventArgs();
			    handle = (GCHandle)(new IntPtr(*(int*)((byte*)c + 20)));
			    _obj = (As2)handle.Target;
			    handle = (GCHandle)(new IntPtr(*(int*)((byte*)c + 20)));
			    ((As2)handle.Target).FireAbortCheck(_obj,evtObj);
			    if (evtObj.Abort == true)
			    {
				    *abort = true;
			    }
		    }
        }
    }

    /// <summary>
    /// As2 percent-done. The pointer is cleared when present and set only by a listener's Abort.
    /// The event still fires when abort is null.
    /// </summary>
    unsafe internal static void OnAs2PercentDone(_As2Callback *c, int pctDone, bool *abort)
	{
		if (abort != null)
        {
            *abort = false;
        }
        // Created before the Target check, as in the Ai version.
        PercentDoneEventArgs evtObj = new PercentDoneEventArgs(pctDone);
        GCHandle handle;
        As2 _obj;
        handle = (GCHandle)(new IntPtr(*(int*)((byte*)c + 20)));
        if (handle.Target != null)
        {
            handle = (GCHandle)(new IntPtr(*(int*)((byte*)c + 20)));
            _obj = (As2)handle.Target;
            handle = (GCHandle)(new IntPtr(*(int*)((byte*)c + 20)));
            ((As2)handle.Target).FirePercentDone(_obj,evtObj);
            // This null test keeps the write safe when native code passed no abort pointer.
            if (abort != null && evtObj.Abort == true)
	        {
	            *abort = true;
	        }
        }
    }

    /// <summary>
    /// As2 progress info. The name/value pair reaches listeners with no way to cancel.
    /// </summary>
    unsafe internal static void OnAs2ProgressInfo(_As2Callback *c, sbyte *name, sbyte *value)
	{
		ProgressInfoEventArgs evtObj = new ProgressInfoEventArgs(name, value);
        GCHandle handle;
        As2 _obj;
        handle = (GCHandle)(new IntPtr(*(int*)((byte*)c + 20)));
        if (handle.Target != null)
        {
            handle = (GCHandle)(new IntPtr(*(int*)((byte*)c + 20)));
            _obj = (As2)handle.Target;
            handle = (GCHandle)(new IntPtr(*(int*)((byte*)c + 20)));
            ((As2)handle.Target).FireProgressInfo(_obj,evtObj);
        }
    }

    /// <summary>
    /// As2 text data. A single native string goes to FireTextData when the handle's Target is live.
    /// </summary>
    unsafe internal static void OnAs2TextData(_As2Callback *c, sbyte *data)
	{
		TextDataEventArgs evtObj = new TextDataEventArgs(data);
        GCHandle handle;
        As2 _obj;
        handle = (GCHandle)(new IntPtr(*(int*)((byte*)c + 20)));
        if (handle.Target != null)
        {
            handle = (GCHandle)(new IntPtr(*(int*)((byte*)c + 20)));
            _obj = (As2)handle.Target;
            handle = (GCHandle)(new IntPtr(*(int*)((byte*)c + 20)));
            ((As2)handle.Target).FireTextData(_obj,evtObj);
        }
    }

    /// <summary>
    /// As2 binary data. The buffer pointer and length go unchanged into BinaryDataEventArgs.
    /// </summary>
    unsafe internal static void OnAs2BinaryData(_As2Callback *c, byte *data, uint length)
	{
		BinaryDataEventArgs evtObj = new BinaryDataEventArgs(data, length);
        GCHandle handle;
        As2 _obj;
        handle = (GCHandle)(new IntPtr(*(int*)((byte*)c + 20)));
        if (handle.Target != null)
        {
            handle = (GCHandle)(new IntPtr(*(int*)((byte*)c + 20)));
            _obj = (As2)handle.Target;
            handle = (GCHandle)(new IntPtr(*(int*)((byte*)c + 20)));
            ((As2)handle.Target).FireBinaryData(_obj,evtObj);
        }
    }

    /// <summary>
    /// As2 task completion. When pClsTask is null, nothing else in the method runs.
    /// </summary>
    unsafe internal static void OnAs2TaskCompleted(_As2Callback *c, ClsTask *pClsTask)
	{
		if (pClsTask != null)
	    {
	        // IncRefCount must run before the Task wrapper is created, as in the Ai handler.
	        Module1.IncRefCount((RefCountedObject *)pClsTask);
		    // The wrapper and args are made before the Target test, so the reference added above
		    // is taken even when no event is raised.
		    TaskCompletedEventArgs evtObj = new TaskCompletedEventArgs(new Task(pClsTask));
            GCHandle handle;
            As2 _obj;
            handle = (GCHandle)(new IntPtr(*(int*)((byte*)c + 20)));
            if (handle.Target != null)
            {
                handle = (GCHandle)(new IntPtr(*(int*)((byte*)c + 20)));
                _obj = (As2)handle.Target;
                handle = (GCHandle)(new IntPtr(*(int*)((byte*)c + 20)));
                ((As2)handle.Target).FireTaskCompleted(_obj,evtObj);
            }
	    }
    }

    /// <summary>
    /// AuthGoogle abort check, same pattern as the Ai and As2 ones. Nothing fires without an abort
    /// pointer, and the default answer is "continue".
    /// </summary>
    unsafe internal static void OnAuthGoogleAbortCheck(_AuthGoogleCallback *c, bool *abort)
	{
		if (abort != null)
        {
            *abort = false;
		    GCHandle handle;
		    AuthGoogle _obj;
            handle = (GCHandle)(new IntPtr(*(int*)((byte*)c + 20)));
		    // When Target is null, the method returns with *abort false.
		    if (handle.Target != null)
            {
                AbortCheckEventArgs evtObj = new AbortCheckEventArgs();
			    handle = (GCHandle)(new IntPtr(*(int*)((byte*)c + 20)));
			    _obj = (AuthGoogle)handle.Target;
			    handle = (GCHandle)(new IntPtr(*(int*)((byte*)c + 20)));
			    ((AuthGoogle)handle.Target).FireAbortCheck(_obj,evtObj);
			    if (evtObj.Abort == true)
			    {
				    *abort = true;
			    }
		    }
        }
    }

    /// <summary>
    /// AuthGoogle percent-done. For example, pctDone 100 reaches the listener as 100, and setting
    /// Abort then still writes true when the pointer is present.
    /// </summary>
    unsafe internal static void OnAuthGooglePercentDone(_AuthGoogleCallback *c, int pctDone, bool *abort)
	{
		if (abort != null)
        {
            *abort = false;
        }
        // Built before the Target check, so it is constructed even when the event is dropped.
        PercentDoneEventArgs evtObj = new PercentDoneEventArgs(pctDone);
        GCHandle handle;
        AuthGoogle _obj;
        handle = (GCHandle)(new IntPtr(*(int*)((byte*)c + 20)));
        if (handle.Target != null)
        {
            handle = (GCHandle)(new IntPtr(*(int*)((byte*)c + 20)));
            _obj = (AuthGoogle)handle.Target;
            handle = (GCHandle)(new IntPtr(*(int*)((byte*)c + 20)));
            ((AuthGoogle)handle.Target).FirePercentDone(_obj,evtObj);
            // Both conditions are needed: abort may be null here, because the event fired
            // regardless.
            if (abort != null && evtObj.Abort == true)
	        {
	            *abort = true;
	        }
        }
    }

    /// <summary>
    /// AuthGoogle progress info. This is a one-way notification, with no abort channel.
    /// </summary>
    unsafe internal static void OnAuthGoogleProgressInfo(_AuthGoogleCallback *c, sbyte *name, sbyte *value)
	{
		ProgressInfoEventArgs evtObj = new ProgressInfoEventArgs(name, value);
        GCHandle handle;
        AuthGoogle _obj;
        handle = (GCHandle)(new IntPtr(*(int*)((byte*)c + 20)));
        if (handle.Target != null)
        {
            handle = (GCHandle)(new IntPtr(*(int*)((byte*)c + 20)));
            _obj = (AuthGoogle)handle.Target;
            handle = (GCHandle)(new IntPtr(*(int*)((byte*)c + 20)));
            ((AuthGoogle)handle.Target).FireProgressInfo(_obj,evtObj);
        }
    }

    /// <summary>
    /// AuthGoogle text data, delivered only when the handle's Target is live.
    /// </summary>
    unsafe internal static void OnAuthGoogleTextData(_AuthGoogleCallback *c, sbyte *data)
	{
		TextDataEventArgs evtObj = new TextDataEventArgs(data);
        GCHandle handle;
        AuthGoogle _obj;
        handle = (GCHandle)(new IntPtr(*(int*)((byte*)c + 20)));
        if (handle.Target != null)
        {
            handle = (GCHandle)(new IntPtr(*(int*)((byte*)c + 20)));
            _obj = (AuthGoogle)handle.Target;
            handle = (GCHandle)(new IntPtr(*(int*)((byte*)c + 20)));
            ((AuthGoogle)handle.Target).FireTextData(_obj,evtObj);
        }
    }

    /// <summary>
    /// AuthGoogle binary data. The length is the native uint and is not checked or converted here.
    /// </summary>
    unsafe internal static void OnAuthGoogleBinaryData(_AuthGoogleCallback *c, byte *data, uint length)
	{
		BinaryDataEventArgs evtObj = new BinaryDataEventArgs(data, length);
        GCHandle handle;
        AuthGoogle _obj;
        handle = (GCHandle)(new IntPtr(*(int*)((byte*)c + 20)));
        if (handle.Target != null)
        {
            handle = (GCHandle)(new IntPtr(*(int*)((byte*)c + 20)));
            _obj = (AuthGoogle)handle.Target;
            handle = (GCHandle)(new IntPtr(*(int*)((byte*)c + 20)));
            ((AuthGoogle)handle.Target).FireBinaryData(_obj,evtObj);
        }
    }

    /// <summary>
    /// AuthGoogle task completion. Its order follows the Ai handler: add the reference, wrap, then
    /// look up the target.
    /// </summary>
    unsafe internal static void OnAuthGoogleTaskCompleted(_AuthGoogleCallback *c, ClsTask *pClsTask)
	{
		if (pClsTask != null)
	    {
	        // IncRefCount must run before the Task wrapper is created, as in the Ai handler.
	        Module1.IncRefCount((RefCountedObject *)pClsTask);
		    // The Task wrapper is built around the same pClsTask pointer that was just passed to
		    // IncRefCount.
		    TaskCompletedEventArgs evtObj = new TaskCompletedEventArgs(new Task(pClsTask));
            GCHandle handle;
            AuthGoogle _obj;
            handle = (GCHandle)(new IntPtr(*(int*)((byte*)c + 20)));
            if (handle.Target != null)
            {
                handle = (GCHandle)(new IntPtr(*(int*)((byte*)c + 20)));
                _obj = (AuthGoogle)handle.Target;
                handle = (GCHandle)(new IntPtr(*(int*)((byte*)c + 20)));
                ((AuthGoogle)handle.Target).FireTaskCompleted(_obj,evtObj);
            }
	    }
    }

    /// <summary>
    /// Bz2 abort check. The event only fires when native code supplies an abort pointer, and the
    /// pointer ends true only on a listener's request.
    /// </summary>
    unsafe internal static void OnBz2AbortCheck(_Bz2Callback *c, bool *abort)
	{
		if (abort != null)
        {
            *abort = false;
		    GCHandle handle;
		    Bz2 _obj;
            handle = (GCHandle)(new IntPtr(*(int*)((byte*)c + 20)));
		    // A null Target skips the event and leaves the answer false.
		    if (handle.Target != null)
            {
                AbortCheckEventArgs evtObj = new AbortCheckEventArgs();
			    handle = (GCHandle)(new IntPtr(*(int*)((byte*)c + 20)));
			    _obj = (Bz2)handle.Target;
			    handle = (GCHandle)(new IntPtr(*(int*)((byte*)c + 20)));
			    ((Bz2)handle.Target).FireAbortCheck(_obj,evtObj);
			    if (evtObj.Abort == true)
			    {
				    *abort = true;
			    }
		    }
        }
    }

    /// <summary>
    /// Bz2 percent-done. The pointer is reset to false when present, and the event fires even
    /// without a pointer.
    /// </summary>
    unsafe internal static void OnBz2PercentDone(_Bz2Callback *c, int pctDone, bool *abort)
	{
		if (abort != null)
        {
            *abort = false;
        }
        PercentDoneEventArgs evtObj = new PercentDoneEventArgs(pctDone);
        GCHandle handle;
        Bz2 _obj;
        handle = (GCHandle)(new IntPtr(*(int*)((byte*)c + 20)));
        if (handle.Target != null)
        {
            handle = (GCHandle)(new IntPtr(*(int*)((byte*)c + 20)));
            _obj = (Bz2)handle.Target;
            handle = (GCHandle)(new IntPtr(*(int*)((byte*)c + 20)));
            ((Bz2)handle.Target).FirePercentDone(_obj,evtObj);
            // The second null test protects the write, because the event was raised whether or not
            // abort was given.
            if (abort != null && evtObj.Abort == true)
	        {
	            *abort = true;
	        }
        }
    }

    /// <summary>
    /// Bz2 progress info. The name/value pointers go to the args before the Target test.
    /// </summary>
    unsafe internal static void OnBz2ProgressInfo(_Bz2Callback *c, sbyte *name, sbyte *value)
	{
		ProgressInfoEventArgs evtObj = new ProgressInfoEventArgs(name, value);
        GCHandle handle;
        Bz2 _obj;
        handle = (GCHandle)(new IntPtr(*(int*)((byte*)c + 20)));
        if (handle.Target != null)
        {
            handle = (GCHandle)(new IntPtr(*(int*)((byte*)c + 20)));
            _obj = (Bz2)handle.Target;
            handle = (GCHandle)(new IntPtr(*(int*)((byte*)c + 20)));
            ((Bz2)handle.Target).FireProgressInfo(_obj,evtObj);
        }
    }

    /// <summary>
    /// Bz2 text data. The native string is wrapped and forwarded when a Target exists.
    /// </summary>
    unsafe internal static void OnBz2TextData(_Bz2Callback *c, sbyte *data)
	{
		TextDataEventArgs evtObj = new TextDataEventArgs(data);
        GCHandle handle;
        Bz2 _obj;
        handle = (GCHandle)(new IntPtr(*(int*)((byte*)c + 20)));
        if (handle.Target != null)
        {
            handle = (GCHandle)(new IntPtr(*(int*)((byte*)c + 20)));
            _obj = (Bz2)handle.Target;
            handle = (GCHandle)(new IntPtr(*(int*)((byte*)c + 20)));
            ((Bz2)handle.Target).FireTextData(_obj,evtObj);
        }
    }

    /// <summary>
    /// Bz2 binary data. The pointer and length reach listeners unchanged.
    /// </summary>
    unsafe internal static void OnBz2BinaryData(_Bz2Callback *c, byte *data, uint length)
	{
		BinaryDataEventArgs evtObj = new BinaryDataEventArgs(data, length);
        GCHandle handle;
        Bz2 _obj;
        handle = (GCHandle)(new IntPtr(*(int*)((byte*)c + 20)));
        if (handle.Target != null)
        {
            handle = (GCHandle)(new IntPtr(*(int*)((byte*)c + 20)));
            _obj = (Bz2)handle.Target;
            handle = (GCHandle)(new IntPtr(*(int*)((byte*)c + 20)));
            ((Bz2)handle.Target).FireBinaryData(_obj,evtObj);
        }
    }

    /// <summary>
    /// Bz2 task completion. A null task pointer skips the reference count, the wrapper and the
    /// event.
    /// </summary>
    unsafe internal static void OnBz2TaskCompleted(_Bz2Callback *c, ClsTask *pClsTask)
	{
		if (pClsTask != null)
	    {
	        // IncRefCount must run before the Task wrapper is created, as in the Ai handler.
	        Module1.IncRefCount((RefCountedObject *)pClsTask);
		    // The wrapper and args exist even when Target turns out to be null.
		    TaskCompletedEventArgs evtObj = new TaskCompletedEventArgs(new Task(pClsTask));
            GCHandle handle;
            Bz2 _obj;
            handle = (GCHandle)(new IntPtr(*(int*)((byte*)c + 20)));
            if (handle.Target != null)
            {
                handle = (GCHandle)(new IntPtr(*(int*)((byte*)c + 20)));
                _obj = (Bz2)handle.Target;
                handle = (GCHandle)(new IntPtr(*(int*)((byte*)c + 20)));
                ((Bz2)handle.Target).FireTaskCompleted(_obj,evtObj);
            }
	    }
    }

    /// <summary>
    /// Cert abort check. It answers through *abort, which stays false unless a listener sets Abort.
    /// Without a pointer, nothing runs.
    /// </summary>
    unsafe internal static void OnCertAbortCheck(_CertCallback *c, bool *abort)
	{
		if (abort != null)
        {
            *abort = false;
		    GCHandle handle;
		    Cert _obj;
            handle = (GCHandle)(new IntPtr(*(int*)((byte*)c + 20)));
		    // A null Target ends the call here with *abort false.
		    if (handle.Target != null)
            {
                AbortCheckEventArgs evtObj = new AbortCheckEventArgs();
			    handle = (GCHandle)(new IntPtr(*(int*)((byte*)c + 20)));
			    _obj = (Cert)handle.Target;
			    handle = (GCHandle)(new IntPtr(*(int*)((byte*)c + 20)));
			    ((Cert)handle.Target).FireAbortCheck(_obj,evtObj);
			    if (evtObj.Abort == true)
			    {
				    *abort = true;
			    }
		    }
        }
    }

    /// <summary>
    /// Cert percent-done. pctDone is copied into the args as given; for example, 0 arrives as 0.
    /// </summary>
    unsafe internal static void OnCertPercentDone(_CertCallback *c, int pctDone, bool *abort)
	{
		if (abort != null)
        {
            *abort = false;
        }
        PercentDoneEventArgs evtObj = new PercentDoneEventArgs(pctDone);
        GCHandle handle;
        Cert _obj;
        handle = (GCHandle)(new IntPtr(*(int*)((byte*)c + 20)));
        if (handle.Target != null)
        {
            handle = (GCHandle)(new IntPtr(*(int*)((byte*)c + 20)));
            _obj = (Cert)handle.Target;
            handle = (GCHandle)(new IntPtr(*(int*)((byte*)c + 20)));
            ((Cert)handle.Target).FirePercentDone(_obj,evtObj);
            // Checked again because abort may be null even after the event fired.
            if (abort != null && evtObj.Abort == true)
	        {
	            *abort = true;
	        }
        }
    }

    /// <summary>
    /// Cert progress info. It has no abort pointer, so it is a notification only.
    /// </summary>
    unsafe internal static void OnCertProgressInfo(_CertCallback *c, sbyte *name, sbyte *value)
	{
		ProgressInfoEventArgs evtObj = new ProgressInfoEventArgs(name, value);
        GCHandle handle;
        Cert _obj;
        handle = (GCHandle)(new IntPtr(*(int*)((byte*)c + 20)));
        if (handle.Target != null)
        {
            handle = (GCHandle)(new IntPtr(*(int*)((byte*)c + 20)));
            _obj = (Cert)handle.Target;
            handle = (GCHandle)(new IntPtr(*(int*)((byte*)c + 20)));
            ((Cert)handle.Target).FireProgressInfo(_obj,evtObj);
        }
    }

    /// <summary>
    /// Cert text data. The native string is forwarded when the handle's Target is non-null.
    /// </summary>
    unsafe internal static void OnCertTextData(_CertCallback *c, sbyte *data)
	{
		TextDataEventArgs evtObj = new TextDataEventArgs(data);
        GCHandle handle;
        Cert _obj;
        handle = (GCHandle)(new IntPtr(*(int*)((byte*)c + 20)));
        if (handle.Target != null)
        {
            handle = (GCHandle)(new IntPtr(*(int*)((byte*)c + 20)));
            _obj = (Cert)handle.Target;
            handle = (GCHandle)(new IntPtr(*(int*)((byte*)c + 20)));
            ((Cert)handle.Target).FireTextData(_obj,evtObj);
        }
    }

    /// <summary>
    /// Cert binary data. The buffer and its length are wrapped before the Target check.
    /// </summary>
    unsafe internal static void OnCertBinaryData(_CertCallback *c, byte *data, uint length)
	{
		BinaryDataEventArgs evtObj = new BinaryDataEventArgs(data, length);
        GCHandle handle;
        Cert _obj;
        handle = (GCHandle)(new IntPtr(*(int*)((byte*)c + 20)));
        if (handle.Target != null)
        {
            handle = (GCHandle)(new IntPtr(*(int*)((byte*)c + 20)));
            _obj = (Cert)handle.Target;
            handle = (GCHandle)(new IntPtr(*(int*)((byte*)c + 20)));
            ((Cert)handle.Target).FireBinaryData(_obj,evtObj);
        }
    }

    /// <summary>
    /// Cert task completion. The reference is added, then the task is wrapped, then the event is
    /// raised if a live Target exists.
    /// </summary>
    unsafe internal static void OnCertTaskCompleted(_CertCallback *c, ClsTask *pClsTask)
	{
		if (pClsTask != null)
	    {
	        // IncRefCount must run before the Task wrapper is created, as in the Ai handler.
	        Module1.IncRefCount((RefCountedObject *)pClsTask);
		    // Built before the Target test, so the Task wrapper is created whether or not the
		    // event fires.
		    TaskCompletedEventArgs evtObj = new TaskCompletedEventArgs(new Task(pClsTask));
            GCHandle handle;
            Cert _obj;
            handle = (GCHandle)(new IntPtr(*(int*)((byte*)c + 20)));
            if (handle.Target != null)
            {
                handle = (GCHandle)(new IntPtr(*(int*)((byte*)c + 20)));
                _obj = (Cert)handle.Target;
                handle = (GCHandle)(new IntPtr(*(int*)((byte*)c + 20)));
                ((Cert)handle.Target).FireTaskCompleted(_obj,evtObj);
            }
	    }
    }

    /// <summary>
    /// CodeSign abort check, with the same contract as the others. No pointer means no event, and
    /// only a listener's true is passed back to native code.
    /// </summary>
    unsafe internal static void OnCodeSignAbortCheck(_CodeSignCallback *c, bool *abort)
	{
		if (abort != null)
        {
            *abort = false;
		    GCHandle handle;
		    CodeSign _obj;
            handle = (GCHandle)(new IntPtr(*(int*)((byte*)c + 20)));
		    // A null Target leaves *abort false and raises nothing.
		    if (handle.Target != null)
            {
                AbortCheckEventArgs evtObj = new AbortCheckEventArgs();
			    handle = (GCHandle)(new IntPtr(*(int*)((byte*)c + 20)));
			    _obj = (CodeSign)handle.Target;
			    handle = (GCHandle)(new IntPtr(*(int*)((byte*)c + 20)));
			    ((CodeSign)handle.Target).FireAbortCheck(_obj,evtObj);
			    // Only a true request is copied out. Otherwise the false written at the start
			    // stands.
			    if (evtObj.Abort == true)
			    {
				    *abort = true;
			    }
		    }
        }
    }

}
