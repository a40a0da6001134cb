/*
 * Turns native progress, text, binary, abort and task-completion callbacks for Mht, OAuth2, Pdf,
 * PrivateKey, Rest and SCard objects into managed events. Every handler gets a pointer to a
 * callback structure and reads the 32-bit value at byte offset 20 as a GCHandle. If that handle
 * still has a target, the handler casts the target to the matching managed class and calls its
 * Fire method, passing the same object as both receiver and sender. Abort and percent-done
 * handlers clear the native abort flag before dispatch and set it only when a subscriber sets
 * Abort. Task-completed handlers raise the native task's reference count before wrapping it.
 */
using System;

internal partial class Module1 {

  /// <summary>
  /// Raises ProgressInfo on the Mht that owns structure c, with the native name and value pointers
  /// wrapped in ProgressInfoEventArgs. The arguments are built before the handle check, so they are
  /// created even when no event follows.
  /// </summary>
  internal static unsafe void OnMhtProgressInfo(Chilkat._MhtCallback* c, sbyte* name, sbyte* value) {
    System.IntPtr ownerHandle;
    Chilkat.Mht sender;
    System.IntPtr senderHandle;
    System.IntPtr checkHandle;
    Chilkat.ProgressInfoEventArgs args = new Chilkat.ProgressInfoEventArgs(name, value);
    // The four bytes at offset 20 of the callback structure are taken as the GCHandle value that
    // links it to its managed object. The explicit IntPtr-to-GCHandle conversion throws
    // InvalidOperationException if that value is zero, so a zero value fails rather than being
    // skipped.
    checkHandle = new System.IntPtr(*(int*)(((byte*)c + 20)));
    System.Runtime.InteropServices.GCHandle checkGc = (System.Runtime.InteropServices.GCHandle)checkHandle;
    // A handle whose Target is null has no managed object to notify, so the callback returns
    // without raising anything and without touching the arguments.
    if (checkGc.Target != null) {
      // The same offset is read again for the sender and then for the owner, so both resolve to
      // one object. The event is fired on that object with itself as sender. The cast throws
      // InvalidCastException if the target is not an Mht.
      senderHandle = new System.IntPtr(*(int*)(((byte*)c + 20)));
      System.Runtime.InteropServices.GCHandle senderGc = (System.Runtime.InteropServices.GCHandle)senderHandle;
      sender = (Chilkat.Mht)senderGc.Target;
      ownerHandle = new System.IntPtr(*(int*)(((byte*)c + 20)));
      System.Runtime.InteropServices.GCHandle ownerGc = (System.Runtime.InteropServices.GCHandle)ownerHandle;
      ((Chilkat.Mht)ownerGc.Target).FireProgressInfo(sender, args);
    }
  }
  /// <summary>
  /// Raises TextData on the owning Mht, wrapping the native text pointer in TextDataEventArgs. The
  /// lookup and the skip on a null target work exactly as in the progress handler above.
  /// </summary>
  internal static unsafe void OnMhtTextData(Chilkat._MhtCallback* c, sbyte* data) {
    System.IntPtr ownerHandle;
    Chilkat.Mht sender;
    System.IntPtr senderHandle;
    System.IntPtr checkHandle;
    Chilkat.TextDataEventArgs args = new Chilkat.TextDataEventArgs(data);
    checkHandle = new System.IntPtr(*(int*)(((byte*)c + 20)));
    System.Runtime.InteropServices.GCHandle checkGc = (System.Runtime.InteropServices.GCHandle)checkHandle;
    if (checkGc.Target != null) {
      senderHandle = new System.IntPtr(*(int*)(((byte*)c + 20)));
      System.Runtime.InteropServices.GCHandle senderGc = (System.Runtime.InteropServices.GCHandle)senderHandle;
      sender = (Chilkat.Mht)senderGc.Target;
      ownerHandle = new System.IntPtr(*(int*)(((byte*)c + 20)));
      System.Runtime.InteropServices.GCHandle ownerGc = (System.Runtime.InteropServices.GCHandle)ownerHandle;
      ((Chilkat.Mht)ownerGc.Target).FireTextData(sender, args);
    }
  }
  /// <summary>
  /// Raises BinaryData on the owning Mht. The data pointer and its byte count travel together into
  /// BinaryDataEventArgs, and a length of zero is passed on unchanged rather than filtered here.
  /// </summary>
  internal static unsafe void OnMhtBinaryData(Chilkat._MhtCallback* c, byte* data, uint length) {
    System.IntPtr ownerHandle;
    Chilkat.Mht sender;
    System.IntPtr senderHandle;
    System.IntPtr checkHandle;
    Chilkat.BinaryDataEventArgs args = new Chilkat.BinaryDataEventArgs(data, length);
    checkHandle = new System.IntPtr(*(int*)(((byte*)c + 20)));
    System.Runtime.InteropServices.GCHandle checkGc = (System.Runtime.InteropServices.GCHandle)checkHandle;
    if (checkGc.Target != null) {
      senderHandle = new System.IntPtr(*(int*)(((byte*)c + 20)));
      System.Runtime.InteropServices.GCHandle senderGc = (System.Runtime.InteropServices.GCHandle)senderHandle;
      sender = (Chilkat.Mht)senderGc.Target;
      ownerHandle = new System.IntPtr(*(int*)(((byte*)c + 20)));
      System.Runtime.InteropServices.GCHandle ownerGc = (System.Runtime.InteropServices.GCHandle)ownerHandle;
      ((Chilkat.Mht)ownerGc.Target).FireBinaryData(sender, args);
    }
  }
  /// <summary>
  /// Raises TaskCompleted on the owning Mht. A null task pointer is ignored entirely: no reference
  /// is taken, no wrapper is built and no event is raised.
  /// </summary>
  internal static unsafe void OnMhtTaskCompleted(Chilkat._MhtCallback* c, ClsTask* pClsTask) {
    if (pClsTask != null) {
      // The native task's reference count is raised once before the pointer is wrapped in a
      // managed Task. This happens ahead of the handle check, so the increment occurs whether or
      // not the event is eventually raised.
      IncRefCount((RefCountedObject*)pClsTask);
      System.IntPtr ownerHandle;
      Chilkat.Mht sender;
      System.IntPtr senderHandle;
      System.IntPtr checkHandle;
      // The Task wrapper is built around the same native pointer that was just counted, and the
      // event arguments carry it to subscribers.
      Chilkat.TaskCompletedEventArgs args = new Chilkat.TaskCompletedEventArgs(new Chilkat.Task(pClsTask));
      checkHandle = new System.IntPtr(*(int*)(((byte*)c + 20)));
      System.Runtime.InteropServices.GCHandle checkGc = (System.Runtime.InteropServices.GCHandle)checkHandle;
      if (checkGc.Target != null) {
        senderHandle = new System.IntPtr(*(int*)(((byte*)c + 20)));
        System.Runtime.InteropServices.GCHandle senderGc = (System.Runtime.InteropServices.GCHandle)senderHandle;
        sender = (Chilkat.Mht)senderGc.Target;
        ownerHandle = new System.IntPtr(*(int*)(((byte*)c + 20)));
        System.Runtime.InteropServices.GCHandle ownerGc = (System.Runtime.InteropServices.GCHandle)ownerHandle;
        ((Chilkat.Mht)ownerGc.Target).FireTaskCompleted(sender, args);
      }
    }
  }
  /// <summary>
  /// Answers a native abort query for OAuth2. When abort is null the whole method does nothing, not
  /// even raising the event, since there is no flag to write the answer into.
  /// </summary>
  internal static unsafe void OnOAuth2AbortCheck(Chilkat._OAuth2Callback* c, bool* abort) {
    if (abort != null) {
      *abort = false;
      Chilkat.AbortCheckEventArgs args;
      System.IntPtr ownerHandle;
      Chilkat.OAuth2 sender;
      System.IntPtr senderHandle;
      System.IntPtr checkHandle = new System.IntPtr(*(int*)(((byte*)c + 20)));
      System.Runtime.InteropServices.GCHandle checkGc = (System.Runtime.InteropServices.GCHandle)checkHandle;
      if (checkGc.Target != null) {
        // Unlike the data handlers, the arguments here are created only after the target check, so
        // nothing is allocated when there is no owner.
        args = new Chilkat.AbortCheckEventArgs();
        senderHandle = new System.IntPtr(*(int*)(((byte*)c + 20)));
        System.Runtime.InteropServices.GCHandle senderGc = (System.Runtime.InteropServices.GCHandle)senderHandle;
        sender = (Chilkat.OAuth2)senderGc.Target;
        ownerHandle = new System.IntPtr(*(int*)(((byte*)c + 20)));
        System.Runtime.InteropServices.GCHandle ownerGc = (System.Runtime.InteropServices.GCHandle)ownerHandle;
        ((Chilkat.OAuth2)ownerGc.Target).FireAbortCheck(sender, args);
        // Only a true Abort is copied back. Because the flag was cleared first, the value the
        // native side reads equals args.Abort. For example, one subscriber setting Abort yields
        // true, and none setting it yields false.
        if (args.Abort) *abort = true;
      }
    }
  }
  /// <summary>
  /// Reports progress for OAuth2. pctDone is handed to PercentDoneEventArgs as received, with no
  /// range check here. Unlike AbortCheck, a null abort pointer does not suppress the event; it only
  /// means the subscriber's Abort choice cannot be reported.
  /// </summary>
  internal static unsafe void OnOAuth2PercentDone(Chilkat._OAuth2Callback* c, int pctDone, bool* abort) {
    // The flag is cleared before dispatch, so it reads false whenever the owner is gone or no
    // subscriber sets Abort.
    if (abort != null)
      *abort = false;
    Chilkat.PercentDoneEventArgs args = new Chilkat.PercentDoneEventArgs(pctDone);
    System.IntPtr ownerHandle;
    Chilkat.OAuth2 sender;
    System.IntPtr senderHandle;
    System.IntPtr checkHandle = new System.IntPtr(*(int*)(((byte*)c + 20)));
    System.Runtime.InteropServices.GCHandle checkGc = (System.Runtime.InteropServices.GCHandle)checkHandle;
    if (checkGc.Target != null) {
      senderHandle = new System.IntPtr(*(int*)(((byte*)c + 20)));
      System.Runtime.InteropServices.GCHandle senderGc = (System.Runtime.InteropServices.GCHandle)senderHandle;
      sender = (Chilkat.OAuth2)senderGc.Target;
      ownerHandle = new System.IntPtr(*(int*)(((byte*)c + 20)));
      System.Runtime.InteropServices.GCHandle ownerGc = (System.Runtime.InteropServices.GCHandle)ownerHandle;
      ((Chilkat.OAuth2)ownerGc.Target).FirePercentDone(sender, args);
      // The second null test guards the write-back. With pctDone 50 and a subscriber that sets
      // Abort, the native flag becomes true. With abort null, the same request is dropped silently
      // after the event has run.
      if (abort != null)
      {
        if (args.Abort) *abort = true;
      }
    }
  }
  /// <summary>
  /// Raises ProgressInfo on the owning OAuth2 object, passing the native name and value pointers
  /// inside ProgressInfoEventArgs. Nothing is raised when the handle at offset 20 has no target.
  /// </summary>
  internal static unsafe void OnOAuth2ProgressInfo(Chilkat._OAuth2Callback* c, sbyte* name, sbyte* value) {
    System.IntPtr ownerHandle;
    Chilkat.OAuth2 sender;
    System.IntPtr senderHandle;
    System.IntPtr checkHandle;
    Chilkat.ProgressInfoEventArgs args = new Chilkat.ProgressInfoEventArgs(name, value);
    // This reads the same offset 20 used by every handler in this partial class, so all callback
    // structures here share that layout for the handle.
    checkHandle = new System.IntPtr(*(int*)(((byte*)c + 20)));
    System.Runtime.InteropServices.GCHandle checkGc = (System.Runtime.InteropServices.GCHandle)checkHandle;
    if (checkGc.Target != null) {
      senderHandle = new System.IntPtr(*(int*)(((byte*)c + 20)));
      System.Runtime.InteropServices.GCHandle senderGc = (System.Runtime.InteropServices.GCHandle)senderHandle;
      sender = (Chilkat.OAuth2)senderGc.Target;
      ownerHandle = new System.IntPtr(*(int*)(((byte*)c + 20)));
      System.Runtime.InteropServices.GCHandle ownerGc = (System.Runtime.InteropServices.GCHandle)ownerHandle;
      ((Chilkat.OAuth2)ownerGc.Target).FireProgressInfo(sender, args);
    }
  }
  /// <summary>
  /// Raises TextData on the owning OAuth2 object. The native text pointer is wrapped before the
  /// target check, and the cast throws if the handle refers to a different class.
  /// </summary>
  internal static unsafe void OnOAuth2TextData(Chilkat._OAuth2Callback* c, sbyte* data) {
    System.IntPtr ownerHandle;
    Chilkat.OAuth2 sender;
    System.IntPtr senderHandle;
    System.IntPtr checkHandle;
    Chilkat.TextDataEventArgs args = new Chilkat.TextDataEventArgs(data);
    checkHandle = new System.IntPtr(*(int*)(((byte*)c + 20)));
    System.Runtime.InteropServices.GCHandle checkGc = (System.Runtime.InteropServices.GCHandle)checkHandle;
    if (checkGc.Target != null) {
      senderHandle = new System.IntPtr(*(int*)(((byte*)c + 20)));
      System.Runtime.InteropServices.GCHandle senderGc = (System.Runtime.InteropServices.GCHandle)senderHandle;
      sender = (Chilkat.OAuth2)senderGc.Target;
      ownerHandle = new System.IntPtr(*(int*)(((byte*)c + 20)));
      System.Runtime.InteropServices.GCHandle ownerGc = (System.Runtime.InteropServices.GCHandle)ownerHandle;
      ((Chilkat.OAuth2)ownerGc.Target).FireTextData(sender, args);
    }
  }
  /// <summary>
  /// Raises BinaryData on the owning OAuth2 object, with the data pointer and its length kept
  /// together in one BinaryDataEventArgs.
  /// </summary>
  internal static unsafe void OnOAuth2BinaryData(Chilkat._OAuth2Callback* c, byte* data, uint length) {
    System.IntPtr ownerHandle;
    Chilkat.OAuth2 sender;
    System.IntPtr senderHandle;
    System.IntPtr checkHandle;
    Chilkat.BinaryDataEventArgs args = new Chilkat.BinaryDataEventArgs(data, length);
    checkHandle = new System.IntPtr(*(int*)(((byte*)c + 20)));
    System.Runtime.InteropServices.GCHandle checkGc = (System.Runtime.InteropServices.GCHandle)checkHandle;
    if (checkGc.Target != null) {
      senderHandle = new System.IntPtr(*(int*)(((byte*)c + 20)));
      System.Runtime.InteropServices.GCHandle senderGc = (System.Runtime.InteropServices.GCHandle)senderHandle;
      sender = (Chilkat.OAuth2)senderGc.Target;
      ownerHandle = new System.IntPtr(*(int*)(((byte*)c + 20)));
      System.Runtime.InteropServices.GCHandle ownerGc = (System.Runtime.InteropServices.GCHandle)ownerHandle;
      ((Chilkat.OAuth2)ownerGc.Target).FireBinaryData(sender, args);
    }
  }
  /// <summary>
  /// Raises TaskCompleted on the owning OAuth2 object. A null task pointer skips everything,
  /// including the reference-count increment.
  /// </summary>
  internal static unsafe void OnOAuth2TaskCompleted(Chilkat._OAuth2Callback* c, ClsTask* pClsTask) {
    if (pClsTask != null) {
      // The count is raised before the Task wrapper is built and before the owner is looked up, so
      // the order is increment, wrap, check, fire.
      IncRefCount((RefCountedObject*)pClsTask);
      System.IntPtr ownerHandle;
      Chilkat.OAuth2 sender;
      System.IntPtr senderHandle;
      System.IntPtr checkHandle;
      Chilkat.TaskCompletedEventArgs args = new Chilkat.TaskCompletedEventArgs(new Chilkat.Task(pClsTask));
      checkHandle = new System.IntPtr(*(int*)(((byte*)c + 20)));
      System.Runtime.InteropServices.GCHandle checkGc = (System.Runtime.InteropServices.GCHandle)checkHandle;
      if (checkGc.Target != null) {
        senderHandle = new System.IntPtr(*(int*)(((byte*)c + 20)));
        System.Runtime.InteropServices.GCHandle senderGc = (System.Runtime.InteropServices.GCHandle)senderHandle;
        sender = (Chilkat.OAuth2)senderGc.Target;
        ownerHandle = new System.IntPtr(*(int*)(((byte*)c + 20)));
        System.Runtime.InteropServices.GCHandle ownerGc = (System.Runtime.InteropServices.GCHandle)ownerHandle;
        ((Chilkat.OAuth2)ownerGc.Target).FireTaskCompleted(sender, args);
      }
    }
  }
  /// <summary>
  /// Answers a native abort query for Pdf. A null abort pointer makes the call a no-op, and a live
  /// owner receives fresh AbortCheckEventArgs each time.
  /// </summary>
  internal static unsafe void OnPdfAbortCheck(Chilkat._PdfCallback* c, bool* abort) {
    if (abort != null) {
      *abort = false;
      Chilkat.AbortCheckEventArgs args;
      System.IntPtr ownerHandle;
      Chilkat.Pdf sender;
      System.IntPtr senderHandle;
      System.IntPtr checkHandle = new System.IntPtr(*(int*)(((byte*)c + 20)));
      System.Runtime.InteropServices.GCHandle checkGc = (System.Runtime.InteropServices.GCHandle)checkHandle;
      if (checkGc.Target != null) {
        args = new Chilkat.AbortCheckEventArgs();
        senderHandle = new System.IntPtr(*(int*)(((byte*)c + 20)));
        System.Runtime.InteropServices.GCHandle senderGc = (System.Runtime.InteropServices.GCHandle)senderHandle;
        sender = (Chilkat.Pdf)senderGc.Target;
        ownerHandle = new System.IntPtr(*(int*)(((byte*)c + 20)));
        System.Runtime.InteropServices.GCHandle ownerGc = (System.Runtime.InteropServices.GCHandle)ownerHandle;
        ((Chilkat.Pdf)ownerGc.Target).FireAbortCheck(sender, args);
        // The flag is written only when a subscriber has set Abort, so the result equals
        // args.Abort for this one query.
        if (args.Abort) *abort = true;
      }
    }
  }
  /// <summary>
  /// Reports progress for Pdf. The event fires even when abort is null; the pointer only decides
  /// whether the subscriber's answer can be returned.
  /// </summary>
  internal static unsafe void OnPdfPercentDone(Chilkat._PdfCallback* c, int pctDone, bool* abort) {
    if (abort != null)
      *abort = false;
    Chilkat.PercentDoneEventArgs args = new Chilkat.PercentDoneEventArgs(pctDone);
    System.IntPtr ownerHandle;
    Chilkat.Pdf sender;
    System.IntPtr senderHandle;
    System.IntPtr checkHandle = new System.IntPtr(*(int*)(((byte*)c + 20)));
    System.Runtime.InteropServices.GCHandle checkGc = (System.Runtime.InteropServices.GCHandle)checkHandle;
    if (checkGc.Target != null) {
      senderHandle = new System.IntPtr(*(int*)(((byte*)c + 20)));
      System.Runtime.InteropServices.GCHandle senderGc = (System.Runtime.InteropServices.GCHandle)senderHandle;
      sender = (Chilkat.Pdf)senderGc.Target;
      ownerHandle = new System.IntPtr(*(int*)(((byte*)c + 20)));
      System.Runtime.InteropServices.GCHandle ownerGc = (System.Runtime.InteropServices.GCHandle)ownerHandle;
      ((Chilkat.Pdf)ownerGc.Target).FirePercentDone(sender, args);
      // The abort pointer is checked again because the event ran regardless of it. For example,
      // pctDone 100 with Abort set and a non-null pointer makes the flag true.
      if (abort != null)
      {
        if (args.Abort) *abort = true;
      }
    }
  }
  /// <summary>
  /// Raises ProgressInfo on the owning Pdf with the native name and value pointers. The lookup
  /// steps and the null-target skip match the other ProgressInfo handlers.
  /// </summary>
  internal static unsafe void OnPdfProgressInfo(Chilkat._PdfCallback* c, sbyte* name, sbyte* value) {
    System.IntPtr ownerHandle;
    Chilkat.Pdf sender;
    System.IntPtr senderHandle;
    System.IntPtr checkHandle;
    Chilkat.ProgressInfoEventArgs args = new Chilkat.ProgressInfoEventArgs(name, value);
    checkHandle = new System.IntPtr(*(int*)(((byte*)c + 20)));
    System.Runtime.InteropServices.GCHandle checkGc = (System.Runtime.InteropServices.GCHandle)checkHandle;
    if (checkGc.Target != null) {
      senderHandle = new System.IntPtr(*(int*)(((byte*)c + 20)));
      System.Runtime.InteropServices.GCHandle senderGc = (System.Runtime.InteropServices.GCHandle)senderHandle;
      sender = (Chilkat.Pdf)senderGc.Target;
      ownerHandle = new System.IntPtr(*(int*)(((byte*)c + 20)));
      System.Runtime.InteropServices.GCHandle ownerGc = (System.Runtime.InteropServices.GCHandle)ownerHandle;
      ((Chilkat.Pdf)ownerGc.Target).FireProgressInfo(sender, args);
    }
  }
  /// <summary>
  /// Raises TextData on the owning Pdf. The target is read as a Pdf, so a handle pointing at any
  /// other class throws InvalidCastException.
  /// </summary>
  internal static unsafe void OnPdfTextData(Chilkat._PdfCallback* c, sbyte* data) {
    System.IntPtr ownerHandle;
    Chilkat.Pdf sender;
    System.IntPtr senderHandle;
    System.IntPtr checkHandle;
    Chilkat.TextDataEventArgs args = new Chilkat.TextDataEventArgs(data);
    checkHandle = new System.IntPtr(*(int*)(((byte*)c + 20)));
    System.Runtime.InteropServices.GCHandle checkGc = (System.Runtime.InteropServices.GCHandle)checkHandle;
    if (checkGc.Target != null) {
      senderHandle = new System.IntPtr(*(int*)(((byte*)c + 20)));
      System.Runtime.InteropServices.GCHandle senderGc = (System.Runtime.InteropServices.GCHandle)senderHandle;
      sender = (Chilkat.Pdf)senderGc.Target;
      ownerHandle = new System.IntPtr(*(int*)(((byte*)c + 20)));
      System.Runtime.InteropServices.GCHandle ownerGc = (System.Runtime.InteropServices.GCHandle)ownerHandle;
      ((Chilkat.Pdf)ownerGc.Target).FireTextData(sender, args);
    }
  }
  /// <summary>
  /// Raises BinaryData on the owning Pdf, with the data pointer and its byte length passed together
  /// in BinaryDataEventArgs.
  /// </summary>
  internal static unsafe void OnPdfBinaryData(Chilkat._PdfCallback* c, byte* data, uint length) {
    System.IntPtr ownerHandle;
    Chilkat.Pdf sender;
    System.IntPtr senderHandle;
    System.IntPtr checkHandle;
    Chilkat.BinaryDataEventArgs args = new Chilkat.BinaryDataEventArgs(data, length);
    checkHandle = new System.IntPtr(*(int*)(((byte*)c + 20)));
    System.Runtime.InteropServices.GCHandle checkGc = (System.Runtime.InteropServices.GCHandle)checkHandle;
    if (checkGc.Target != null) {
      senderHandle = new System.IntPtr(*(int*)(((byte*)c + 20)));
      System.Runtime.InteropServices.GCHandle senderGc = (System.Runtime.InteropServices.GCHandle)senderHandle;
      sender = (Chilkat.Pdf)senderGc.Target;
      ownerHandle = new System.IntPtr(*(int*)(((byte*)c + 20)));
      System.Runtime.InteropServices.GCHandle ownerGc = (System.Runtime.InteropServices.GCHandle)ownerHandle;
      ((Chilkat.Pdf)ownerGc.Target).FireBinaryData(sender, args);
    }
  }
  /// <summary>
  /// Raises TaskCompleted on the owning Pdf. The native task is counted and wrapped only when
  /// pClsTask is non-null.
  /// </summary>
  internal static unsafe void OnPdfTaskCompleted(Chilkat._PdfCallback* c, ClsTask* pClsTask) {
    if (pClsTask != null) {
      // The increment comes before the handle check, so a task delivered while the owner is gone
      // is still counted once.
      IncRefCount((RefCountedObject*)pClsTask);
      System.IntPtr ownerHandle;
      Chilkat.Pdf sender;
      System.IntPtr senderHandle;
      System.IntPtr checkHandle;
      Chilkat.TaskCompletedEventArgs args = new Chilkat.TaskCompletedEventArgs(new Chilkat.Task(pClsTask));
      checkHandle = new System.IntPtr(*(int*)(((byte*)c + 20)));
      System.Runtime.InteropServices.GCHandle checkGc = (System.Runtime.InteropServices.GCHandle)checkHandle;
      if (checkGc.Target != null) {
        senderHandle = new System.IntPtr(*(int*)(((byte*)c + 20)));
        System.Runtime.InteropServices.GCHandle senderGc = (System.Runtime.InteropServices.GCHandle)senderHandle;
        sender = (Chilkat.Pdf)senderGc.Target;
        ownerHandle = new System.IntPtr(*(int*)(((byte*)c + 20)));
        System.Runtime.InteropServices.GCHandle ownerGc = (System.Runtime.InteropServices.GCHandle)ownerHandle;
        ((Chilkat.Pdf)ownerGc.Target).FireTaskCompleted(sender, args);
      }
    }
  }
  /// <summary>
  /// Answers a native abort query for PrivateKey. A null abort pointer means no event, and a
  /// non-null pointer always ends holding args.Abort or false.
  /// </summary>
  internal static unsafe void OnPrivateKeyAbortCheck(Chilkat._PrivateKeyCallback* c, bool* abort) {
    if (abort != null) {
      *abort = false;
      Chilkat.AbortCheckEventArgs args;
      System.IntPtr ownerHandle;
      Chilkat.PrivateKey sender;
      System.IntPtr senderHandle;
      System.IntPtr checkHandle = new System.IntPtr(*(int*)(((byte*)c + 20)));
      System.Runtime.InteropServices.GCHandle checkGc = (System.Runtime.InteropServices.GCHandle)checkHandle;
      if (checkGc.Target != null) {
        args = new Chilkat.AbortCheckEventArgs();
        senderHandle = new System.IntPtr(*(int*)(((byte*)c + 20)));
        System.Runtime.InteropServices.GCHandle senderGc = (System.Runtime.InteropServices.GCHandle)senderHandle;
        sender = (Chilkat.PrivateKey)senderGc.Target;
        ownerHandle = new System.IntPtr(*(int*)(((byte*)c + 20)));
        System.Runtime.InteropServices.GCHandle ownerGc = (System.Runtime.InteropServices.GCHandle)ownerHandle;
        ((Chilkat.PrivateKey)ownerGc.Target).FireAbortCheck(sender, args);
        // The flag is only ever set to true here; clearing is done once at the start.
        if (args.Abort) *abort = true;
      }
    }
  }
  /// <summary>
  /// Reports progress for PrivateKey. The percentage is passed through unchecked, and the event
  /// fires even with a null abort pointer.
  /// </summary>
  internal static unsafe void OnPrivateKeyPercentDone(Chilkat._PrivateKeyCallback* c, int pctDone, bool* abort) {
    if (abort != null)
      *abort = false;
    Chilkat.PercentDoneEventArgs args = new Chilkat.PercentDoneEventArgs(pctDone);
    System.IntPtr ownerHandle;
    Chilkat.PrivateKey sender;
    System.IntPtr senderHandle;
    System.IntPtr checkHandle = new System.IntPtr(*(int*)(((byte*)c + 20)));
    System.Runtime.InteropServices.GCHandle checkGc = (System.Runtime.InteropServices.GCHandle)checkHandle;
    if (checkGc.Target != null) {
      senderHandle = new System.IntPtr(*(int*)(((byte*)c + 20)));
      System.Runtime.InteropServices.GCHandle senderGc = (System.Runtime.InteropServices.GCHandle)senderHandle;
      sender = (Chilkat.PrivateKey)senderGc.Target;
      ownerHandle = new System.IntPtr(*(int*)(((byte*)c + 20)));
      System.Runtime.InteropServices.GCHandle ownerGc = (System.Runtime.InteropServices.GCHandle)ownerHandle;
      ((Chilkat.PrivateKey)ownerGc.Target).FirePercentDone(sender, args);
      // The write-back is guarded separately from the reset because both the event and this step
      // run when abort is null.
      if (abort != null)
      {
        if (args.Abort) *abort = true;
      }
    }
  }
  /// <summary>
  /// Raises ProgressInfo on the owning PrivateKey, with the name and value pointers placed in
  /// ProgressInfoEventArgs before the target check.
  /// </summary>
  internal static unsafe void OnPrivateKeyProgressInfo(Chilkat._PrivateKeyCallback* c, sbyte* name, sbyte* value) {
    System.IntPtr ownerHandle;
    Chilkat.PrivateKey sender;
    System.IntPtr senderHandle;
    System.IntPtr checkHandle;
    Chilkat.ProgressInfoEventArgs args = new Chilkat.ProgressInfoEventArgs(name, value);
    checkHandle = new System.IntPtr(*(int*)(((byte*)c + 20)));
    System.Runtime.InteropServices.GCHandle checkGc = (System.Runtime.InteropServices.GCHandle)checkHandle;
    if (checkGc.Target != null) {
      senderHandle = new System.IntPtr(*(int*)(((byte*)c + 20)));
      System.Runtime.InteropServices.GCHandle senderGc = (System.Runtime.InteropServices.GCHandle)senderHandle;
      sender = (Chilkat.PrivateKey)senderGc.Target;
      ownerHandle = new System.IntPtr(*(int*)(((byte*)c + 20)));
      System.Runtime.InteropServices.GCHandle ownerGc = (System.Runtime.InteropServices.GCHandle)ownerHandle;
      ((Chilkat.PrivateKey)ownerGc.Target).FireProgressInfo(sender, args);
    }
  }
  /// <summary>
  /// Raises TextData on the owning PrivateKey. The sender and owner come from the same handle
  /// value, so subscribers see the object they subscribed on as sender.
  /// </summary>
  internal static unsafe void OnPrivateKeyTextData(Chilkat._PrivateKeyCallback* c, sbyte* data) {
    System.IntPtr ownerHandle;
    Chilkat.PrivateKey sender;
    System.IntPtr senderHandle;
    System.IntPtr checkHandle;
    Chilkat.TextDataEventArgs args = new Chilkat.TextDataEventArgs(data);
    checkHandle = new System.IntPtr(*(int*)(((byte*)c + 20)));
    System.Runtime.InteropServices.GCHandle checkGc = (System.Runtime.InteropServices.GCHandle)checkHandle;
    if (checkGc.Target != null) {
      senderHandle = new System.IntPtr(*(int*)(((byte*)c + 20)));
      System.Runtime.InteropServices.GCHandle senderGc = (System.Runtime.InteropServices.GCHandle)senderHandle;
      sender = (Chilkat.PrivateKey)senderGc.Target;
      ownerHandle = new System.IntPtr(*(int*)(((byte*)c + 20)));
      System.Runtime.InteropServices.GCHandle ownerGc = (System.Runtime.InteropServices.GCHandle)ownerHandle;
      ((Chilkat.PrivateKey)ownerGc.Target).FireTextData(sender, args);
    }
  }
  /// <summary>
  /// Raises BinaryData on the owning PrivateKey with the raw pointer and its uint length.
  /// </summary>
  internal static unsafe void OnPrivateKeyBinaryData(Chilkat._PrivateKeyCallback* c, byte* data, uint length) {
    System.IntPtr ownerHandle;
    Chilkat.PrivateKey sender;
    System.IntPtr senderHandle;
    System.IntPtr checkHandle;
    Chilkat.BinaryDataEventArgs args = new Chilkat.BinaryDataEventArgs(data, length);
    checkHandle = new System.IntPtr(*(int*)(((byte*)c + 20)));
    System.Runtime.InteropServices.GCHandle checkGc = (System.Runtime.InteropServices.GCHandle)checkHandle;
    if (checkGc.Target != null) {
      senderHandle = new System.IntPtr(*(int*)(((byte*)c + 20)));
      System.Runtime.InteropServices.GCHandle senderGc = (System.Runtime.InteropServices.GCHandle)senderHandle;
      sender = (Chilkat.PrivateKey)senderGc.Target;
      ownerHandle = new System.IntPtr(*(int*)(((byte*)c + 20)));
      System.Runtime.InteropServices.GCHandle ownerGc = (System.Runtime.InteropServices.GCHandle)ownerHandle;
      ((Chilkat.PrivateKey)ownerGc.Target).FireBinaryData(sender, args);
    }
  }
  /// <summary>
  /// Raises TaskCompleted on the owning PrivateKey. A null pClsTask returns immediately without any
  /// reference change.
  /// </summary>
  internal static unsafe void OnPrivateKeyTaskCompleted(Chilkat._PrivateKeyCallback* c, ClsTask* pClsTask) {
    if (pClsTask != null) {
      // The RefCountedObject cast lets the shared IncRefCount helper raise the count on the task
      // pointer before it is wrapped.
      IncRefCount((RefCountedObject*)pClsTask);
      System.IntPtr ownerHandle;
      Chilkat.PrivateKey sender;
      System.IntPtr senderHandle;
      System.IntPtr checkHandle;
      Chilkat.TaskCompletedEventArgs args = new Chilkat.TaskCompletedEventArgs(new Chilkat.Task(pClsTask));
      checkHandle = new System.IntPtr(*(int*)(((byte*)c + 20)));
      System.Runtime.InteropServices.GCHandle checkGc = (System.Runtime.InteropServices.GCHandle)checkHandle;
      if (checkGc.Target != null) {
        senderHandle = new System.IntPtr(*(int*)(((byte*)c + 20)));
        System.Runtime.InteropServices.GCHandle senderGc = (System.Runtime.InteropServices.GCHandle)senderHandle;
        sender = (Chilkat.PrivateKey)senderGc.Target;
        ownerHandle = new System.IntPtr(*(int*)(((byte*)c + 20)));
        System.Runtime.InteropServices.GCHandle ownerGc = (System.Runtime.InteropServices.GCHandle)ownerHandle;
        ((Chilkat.PrivateKey)ownerGc.Target).FireTaskCompleted(sender, args);
      }
    }
  }
  /// <summary>
  /// Answers a native abort query for Rest. The event is raised only when both the abort pointer is
  /// non-null and the handle has a target.
  /// </summary>
  internal static unsafe void OnRestAbortCheck(Chilkat._RestCallback* c, bool* abort) {
    if (abort != null) {
      *abort = false;
      Chilkat.AbortCheckEventArgs args;
      System.IntPtr ownerHandle;
      Chilkat.Rest sender;
      System.IntPtr senderHandle;
      System.IntPtr checkHandle = new System.IntPtr(*(int*)(((byte*)c + 20)));
      System.Runtime.InteropServices.GCHandle checkGc = (System.Runtime.InteropServices.GCHandle)checkHandle;
      if (checkGc.Target != null) {
        args = new Chilkat.AbortCheckEventArgs();
        senderHandle = new System.IntPtr(*(int*)(((byte*)c + 20)));
        System.Runtime.InteropServices.GCHandle senderGc = (System.Runtime.InteropServices.GCHandle)senderHandle;
        sender = (Chilkat.Rest)senderGc.Target;
        ownerHandle = new System.IntPtr(*(int*)(((byte*)c + 20)));
        System.Runtime.InteropServices.GCHandle ownerGc = (System.Runtime.InteropServices.GCHandle)ownerHandle;
        ((Chilkat.Rest)ownerGc.Target).FireAbortCheck(sender, args);
        // args.Abort decides the outcome. A subscriber that sets it makes the native operation see
        // true on this query.
        if (args.Abort) *abort = true;
      }
    }
  }
  /// <summary>
  /// Reports progress for Rest. PercentDoneEventArgs is built before the target check from the
  /// pctDone value as given.
  /// </summary>
  internal static unsafe void OnRestPercentDone(Chilkat._RestCallback* c, int pctDone, bool* abort) {
    if (abort != null)
      *abort = false;
    Chilkat.PercentDoneEventArgs args = new Chilkat.PercentDoneEventArgs(pctDone);
    System.IntPtr ownerHandle;
    Chilkat.Rest sender;
    System.IntPtr senderHandle;
    System.IntPtr checkHandle = new System.IntPtr(*(int*)(((byte*)c + 20)));
    System.Runtime.InteropServices.GCHandle checkGc = (System.Runtime.InteropServices.GCHandle)checkHandle;
    if (checkGc.Target != null) {
      senderHandle = new System.IntPtr(*(int*)(((byte*)c + 20)));
      System.Runtime.InteropServices.GCHandle senderGc = (System.Runtime.InteropServices.GCHandle)senderHandle;
      sender = (Chilkat.Rest)senderGc.Target;
      ownerHandle = new System.IntPtr(*(int*)(((byte*)c + 20)));
      System.Runtime.InteropServices.GCHandle ownerGc = (System.Runtime.InteropServices.GCHandle)ownerHandle;
      ((Chilkat.Rest)ownerGc.Target).FirePercentDone(sender, args);
      // The answer is copied back only when there is a flag to hold it. For example, pctDone 25
      // with Abort set and abort null raises the event but reports nothing.
      if (abort != null)
      {
        if (args.Abort) *abort = true;
      }
    }
  }
  /// <summary>
  /// Raises ProgressInfo on the owning Rest. The lookup is identical to the other classes, with
  /// only the cast target differing.
  /// </summary>
  internal static unsafe void OnRestProgressInfo(Chilkat._RestCallback* c, sbyte* name, sbyte* value) {
    System.IntPtr ownerHandle;
    Chilkat.Rest sender;
    System.IntPtr senderHandle;
    System.IntPtr checkHandle;
    Chilkat.ProgressInfoEventArgs args = new Chilkat.ProgressInfoEventArgs(name, value);
    checkHandle = new System.IntPtr(*(int*)(((byte*)c + 20)));
    System.Runtime.InteropServices.GCHandle checkGc = (System.Runtime.InteropServices.GCHandle)checkHandle;
    if (checkGc.Target != null) {
      senderHandle = new System.IntPtr(*(int*)(((byte*)c + 20)));
      System.Runtime.InteropServices.GCHandle senderGc = (System.Runtime.InteropServices.GCHandle)senderHandle;
      sender = (Chilkat.Rest)senderGc.Target;
      ownerHandle = new System.IntPtr(*(int*)(((byte*)c + 20)));
      System.Runtime.InteropServices.GCHandle ownerGc = (System.Runtime.InteropServices.GCHandle)ownerHandle;
      ((Chilkat.Rest)ownerGc.Target).FireProgressInfo(sender, args);
    }
  }
  /// <summary>
  /// Raises TextData on the owning Rest with the native text pointer wrapped in TextDataEventArgs.
  /// </summary>
  internal static unsafe void OnRestTextData(Chilkat._RestCallback* c, sbyte* data) {
    System.IntPtr ownerHandle;
    Chilkat.Rest sender;
    System.IntPtr senderHandle;
    System.IntPtr checkHandle;
    Chilkat.TextDataEventArgs args = new Chilkat.TextDataEventArgs(data);
    checkHandle = new System.IntPtr(*(int*)(((byte*)c + 20)));
    System.Runtime.InteropServices.GCHandle checkGc = (System.Runtime.InteropServices.GCHandle)checkHandle;
    if (checkGc.Target != null) {
      senderHandle = new System.IntPtr(*(int*)(((byte*)c + 20)));
      System.Runtime.InteropServices.GCHandle senderGc = (System.Runtime.InteropServices.GCHandle)senderHandle;
      sender = (Chilkat.Rest)senderGc.Target;
      ownerHandle = new System.IntPtr(*(int*)(((byte*)c + 20)));
      System.Runtime.InteropServices.GCHandle ownerGc = (System.Runtime.InteropServices.GCHandle)ownerHandle;
      ((Chilkat.Rest)ownerGc.Target).FireTextData(sender, args);
    }
  }
  /// <summary>
  /// Raises BinaryData on the owning Rest. The length is passed unchanged, including zero.
  /// </summary>
  internal static unsafe void OnRestBinaryData(Chilkat._RestCallback* c, byte* data, uint length) {
    System.IntPtr ownerHandle;
    Chilkat.Rest sender;
    System.IntPtr senderHandle;
    System.IntPtr checkHandle;
    Chilkat.BinaryDataEventArgs args = new Chilkat.BinaryDataEventArgs(data, length);
    checkHandle = new System.IntPtr(*(int*)(((byte*)c + 20)));
    System.Runtime.InteropServices.GCHandle checkGc = (System.Runtime.InteropServices.GCHandle)checkHandle;
    if (checkGc.Target != null) {
      senderHandle = new System.IntPtr(*(int*)(((byte*)c + 20)));
      System.Runtime.InteropServices.GCHandle senderGc = (System.Runtime.InteropServices.GCHandle)senderHandle;
      sender = (Chilkat.Rest)senderGc.Target;
      ownerHandle = new System.IntPtr(*(int*)(((byte*)c + 20)));
      System.Runtime.InteropServices.GCHandle ownerGc = (System.Runtime.InteropServices.GCHandle)ownerHandle;
      ((Chilkat.Rest)ownerGc.Target).FireBinaryData(sender, args);
    }
  }
  /// <summary>
  /// Raises TaskCompleted on the owning Rest. A null task pointer is ignored, and a non-null one is
  /// counted, wrapped and then offered to the owner if present.
  /// </summary>
  internal static unsafe void OnRestTaskCompleted(Chilkat._RestCallback* c, ClsTask* pClsTask) {
    if (pClsTask != null) {
      // The count is raised once per callback, before the wrapper and before the handle check.
      IncRefCount((RefCountedObject*)pClsTask);
      System.IntPtr ownerHandle;
      Chilkat.Rest sender;
      System.IntPtr senderHandle;
      System.IntPtr checkHandle;
      Chilkat.TaskCompletedEventArgs args = new Chilkat.TaskCompletedEventArgs(new Chilkat.Task(pClsTask));
      checkHandle = new System.IntPtr(*(int*)(((byte*)c + 20)));
      System.Runtime.InteropServices.GCHandle checkGc = (System.Runtime.InteropServices.GCHandle)checkHandle;
      if (checkGc.Target != null) {
        senderHandle = new System.IntPtr(*(int*)(((byte*)c + 20)));
        System.Runtime.InteropServices.GCHandle senderGc = (System.Runtime.InteropServices.GCHandle)senderHandle;
        sender = (Chilkat.Rest)senderGc.Target;
        ownerHandle = new System.IntPtr(*(int*)(((byte*)c + 20)));
        System.Runtime.InteropServices.GCHandle ownerGc = (System.Runtime.InteropServices.GCHandle)ownerHandle;
        ((Chilkat.Rest)ownerGc.Target).FireTaskCompleted(sender, args);
      }
    }
  }
  /// <summary>
  /// Answers a native abort query for SCard. With abort null the method returns without raising
  /// anything.
  /// </summary>
  internal static unsafe void OnSCardAbortCheck(Chilkat._SCardCallback* c, bool* abort) {
    if (abort != null) {
      *abort = false;
      Chilkat.AbortCheckEventArgs args;
      System.IntPtr ownerHandle;
      Chilkat.SCard sender;
      System.IntPtr senderHandle;
      System.IntPtr checkHandle = new System.IntPtr(*(int*)(((byte*)c + 20)));
      System.Runtime.InteropServices.GCHandle checkGc = (System.Runtime.InteropServices.GCHandle)checkHandle;
      if (checkGc.Target != null) {
        args = new Chilkat.AbortCheckEventArgs();
        senderHandle = new System.IntPtr(*(int*)(((byte*)c + 20)));
        System.Runtime.InteropServices.GCHandle senderGc = (System.Runtime.InteropServices.GCHandle)senderHandle;
        sender = (Chilkat.SCard)senderGc.Target;
        ownerHandle = new System.IntPtr(*(int*)(((byte*)c + 20)));
        System.Runtime.InteropServices.GCHandle ownerGc = (System.Runtime.InteropServices.GCHandle)ownerHandle;
        ((Chilkat.SCard)ownerGc.Target).FireAbortCheck(sender, args);
        // The flag is set to true only when a subscriber sets Abort, so the value returned is
        // exactly args.Abort.
        if (args.Abort) *abort = true;
      }
    }
  }
  /// <summary>
  /// Reports progress for SCard. The event is raised whenever the owner exists, regardless of
  /// whether abort is null.
  /// </summary>
  internal static unsafe void OnSCardPercentDone(Chilkat._SCardCallback* c, int pctDone, bool* abort) {
    if (abort != null)
      *abort = false;
    Chilkat.PercentDoneEventArgs args = new Chilkat.PercentDoneEventArgs(pctDone);
    System.IntPtr ownerHandle;
    Chilkat.SCard sender;
    System.IntPtr senderHandle;
    System.IntPtr checkHandle = new System.IntPtr(*(int*)(((byte*)c + 20)));
    System.Runtime.InteropServices.GCHandle checkGc = (System.Runtime.InteropServices.GCHandle)checkHandle;
    if (checkGc.Target != null) {
      senderHandle = new System.IntPtr(*(int*)(((byte*)c + 20)));
      System.Runtime.InteropServices.GCHandle senderGc = (System.Runtime.InteropServices.GCHandle)senderHandle;
      sender = (Chilkat.SCard)senderGc.Target;
      ownerHandle = new System.IntPtr(*(int*)(((byte*)c + 20)));
      System.Runtime.InteropServices.GCHandle ownerGc = (System.Runtime.InteropServices.GCHandle)ownerHandle;
      ((Chilkat.SCard)ownerGc.Target).FirePercentDone(sender, args);
      // The abort pointer is tested again before the write-back. For example, pctDone 75 with
      // Abort set gives true only when the pointer is non-null.
      if (abort != null)
      {
        if (args.Abort) *abort = true;
      }
    }
  }
  /// <summary>
  /// Raises ProgressInfo on the owning SCard with the native name and value pointers. A null target
  /// skips the event.
  /// </summary>
  internal static unsafe void OnSCardProgressInfo(Chilkat._SCardCallback* c, sbyte* name, sbyte* value) {
    System.IntPtr ownerHandle;
    Chilkat.SCard sender;
    System.IntPtr senderHandle;
    System.IntPtr checkHandle;
    Chilkat.ProgressInfoEventArgs args = new Chilkat.ProgressInfoEventArgs(name, value);
    checkHandle = new System.IntPtr(*(int*)(((byte*)c + 20)));
    System.Runtime.InteropServices.GCHandle checkGc = (System.Runtime.InteropServices.GCHandle)checkHandle;
    if (checkGc.Target != null) {
      senderHandle = new System.IntPtr(*(int*)(((byte*)c + 20)));
      System.Runtime.InteropServices.GCHandle senderGc = (System.Runtime.InteropServices.GCHandle)senderHandle;
      sender = (Chilkat.SCard)senderGc.Target;
      ownerHandle = new System.IntPtr(*(int*)(((byte*)c + 20)));
      System.Runtime.InteropServices.GCHandle ownerGc = (System.Runtime.InteropServices.GCHandle)ownerHandle;
      ((Chilkat.SCard)ownerGc.Target).FireProgressInfo(sender, args);
    }
  }
  /// <summary>
  /// Raises TextData on the owning SCard. The handle at offset 20 is read as before, and the target
  /// is cast to SCard for both sender and receiver.
  /// </summary>
  internal static unsafe void OnSCardTextData(Chilkat._SCardCallback* c, sbyte* data) {
    System.IntPtr ownerHandle;
    Chilkat.SCard sender;
    System.IntPtr senderHandle;
    System.IntPtr checkHandle;
    Chilkat.TextDataEventArgs args = new Chilkat.TextDataEventArgs(data);
    checkHandle = new System.IntPtr(*(int*)(((byte*)c + 20)));
    System.Runtime.InteropServices.GCHandle checkGc = (System.Runtime.InteropServices.GCHandle)checkHandle;
    if (checkGc.Target != null) {
      senderHandle = new System.IntPtr(*(int*)(((byte*)c + 20)));
      System.Runtime.InteropServices.GCHandle senderGc = (System.Runtime.InteropServices.GCHandle)senderHandle;
      sender = (Chilkat.SCard)senderGc.Target;
      ownerHandle = new System.IntPtr(*(int*)(((byte*)c + 20)));
      System.Runtime.InteropServices.GCHandle ownerGc = (System.Runtime.InteropServices.GCHandle)ownerHandle;
      ((Chilkat.SCard)ownerGc.Target).FireTextData(sender, args);
    }
  }
}
