/*
 * Passes native Chilkat engine callbacks for HttpCurl, Imap, Js, MailMan, Mcp and Mht objects on
 * to managed events. Each handler reads the callback struct's m_extension, converts it back into a
 * GCHandle, and casts its Target to the expected wrapper class. If that gives null, no event
 * fires. Handlers that take an abort flag write false into it first, raise the event, and then
 * copy a true Abort back to the engine. Task-completed handlers raise the native task's reference
 * count before wrapping it in a Chilkat.Task. The handlers share no state beyond the handle that
 * each callback carries.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Chilkat;

partial class Module1
{
    /// <summary>
    /// Tells the engine whether to stop. The flag ends as true only when a listener sets Abort, and
    /// it stays false when no HttpCurl is found behind the handle.
    /// </summary>
    unsafe internal static void OnHttpCurlAbortCheck(_HttpCurlCallback* c, bool* abort)
    {
        // A null flag leaves nowhere to write the answer, so the method returns before the handle
        // is read and AbortCheck does not fire.
        if (abort == null)
            return;
        *abort = false;
        // m_extension holds the managed handle as a raw integer, and wrapping it in IntPtr gives
        // the form that the GCHandle conversion accepts.
        IntPtr iCb = new IntPtr(c->m_extension);
        // The explicit conversion rebuilds the handle value without freeing it, so later callbacks
        // can reach the same object through the same m_extension.
        GCHandle gcHandle = (GCHandle)iCb;
        // as gives null when the target is gone or is not an HttpCurl, so a mismatched or cleared
        // handle skips the event instead of throwing.
        HttpCurl obj = gcHandle.Target as HttpCurl;
        if (obj != null)
        {
            // Each check gets its own args object, so an Abort set during an earlier check does
            // not carry over.
            AbortCheckEventArgs ev = new AbortCheckEventArgs();
            // obj is passed as the sender; the native callback pointer c is never handed to
            // listeners.
            obj.FireAbortCheck(obj, ev);
            // Only true is copied back. A listener that leaves Abort false keeps the false already
            // written above.
            if (ev.Abort)
                *abort = true;
        }

    }

    /// <summary>
    /// pctDone reaches listeners as received; nothing here checks it against a 0 to 100 range.
    /// </summary>
    unsafe internal static void OnHttpCurlPercentDone(_HttpCurlCallback* c, Int32 pctDone, bool* abort)
    {
        // Unlike the abort check, a null flag does not end the call. Progress still reaches
        // listeners, and only the write-back is skipped.
        if (abort != null)
            *abort = false;
        IntPtr iCb = new IntPtr(c->m_extension);
        GCHandle gcHandle = (GCHandle)iCb;
        HttpCurl obj = gcHandle.Target as HttpCurl;
        if (obj != null)
        {
            // With pctDone 40 and a null flag, listeners still see 40, but any Abort they set is
            // dropped by the null test below.
            PercentDoneEventArgs ev = new PercentDoneEventArgs(pctDone);
            obj.FirePercentDone(obj, ev);
            // The null test is repeated because the flag was not rejected earlier. Without it, a
            // listener setting Abort while the flag is null would dereference a null pointer.
            if (abort != null && ev.Abort)
                *abort = true;
        }

    }

    /// <summary>
    /// Forwards one name/value pair. There is no abort flag, so listeners cannot stop the operation
    /// through this event.
    /// </summary>
    unsafe internal static void OnHttpCurlProgressInfo(_HttpCurlCallback* c, sbyte* name, sbyte* value)
    {
        IntPtr iCb = new IntPtr(c->m_extension);
        GCHandle gcHandle = (GCHandle)iCb;
        HttpCurl obj = gcHandle.Target as HttpCurl;
        if (obj != null)
        {
            // The raw sbyte pointers go straight to the args constructor, which decides how they
            // become text.
            ProgressInfoEventArgs ev = new ProgressInfoEventArgs(name, value);
            obj.FireProgressInfo(obj, ev);
        }

    }

    /// <summary>
    /// Forwards a block of character data. The data pointer carries no length, so the args
    /// constructor depends on its own ending rule.
    /// </summary>
    unsafe internal static void OnHttpCurlTextData(_HttpCurlCallback* c, sbyte* data)
    {
        IntPtr iCb = new IntPtr(c->m_extension);
        GCHandle gcHandle = (GCHandle)iCb;
        HttpCurl obj = gcHandle.Target as HttpCurl;
        if (obj != null)
        {
            // A null data pointer is not tested here and goes to the args constructor as is.
            TextDataEventArgs ev = new TextDataEventArgs(data);
            obj.FireTextData(obj, ev);
        }

    }

    /// <summary>
    /// length gives the byte count at data. Binary data has no terminator, so the two values must
    /// stay paired.
    /// </summary>
    unsafe internal static void OnHttpCurlBinaryData(_HttpCurlCallback* c, byte* data, UInt32 length)
    {
        IntPtr iCb = new IntPtr(c->m_extension);
        GCHandle gcHandle = (GCHandle)iCb;
        HttpCurl obj = gcHandle.Target as HttpCurl;
        if (obj != null)
        {
            // A length of zero still raises the event, since nothing here tests it.
            BinaryDataEventArgs ev = new BinaryDataEventArgs(data,length);
            obj.FireBinaryData(obj, ev);
        }

    }

    /// <summary>
    /// Task-finished handler. A null task returns before IncRefCount, so nothing goes back to the engine
    /// and no event fires.
    /// </summary>
    unsafe internal static void OnHttpCurlTaskCompleted(_HttpCurlCallback* c, ClsTask* pClsTask)
    {
        if (pClsTask == null)
            return;
        // IncRefCount must run before the Chilkat.Task wrapper exists and before any listener sees the
        // task. Keep this order.
        IncRefCount((RefCountedObject*)pClsTask);

        // The lookup comes after IncRefCount, so the count rises even when no HttpCurl is found
        // and no event fires.
        IntPtr iCb = new IntPtr(c->m_extension);
        GCHandle gcHandle = (GCHandle)iCb;
        HttpCurl obj = gcHandle.Target as HttpCurl;
        // The Chilkat.Task wrapper is created only inside this branch, so one wrapper is made per
        // delivered completion.
        if (obj != null)
        {
            // The wrapper holds the same native task pointer that IncRefCount just received.
            TaskCompletedEventArgs ev = new TaskCompletedEventArgs(new Chilkat.Task(pClsTask));
            obj.FireTaskCompleted(obj, ev);
        }

    }

    /// <summary>
    /// Follows the same abort-check rules as OnHttpCurlAbortCheck, for Imap: null abort means no event, and the
    /// result defaults to false.
    /// </summary>
    unsafe internal static void OnImapAbortCheck(_ImapCallback* c, bool* abort)
    {
        if (abort == null)
            return;
        *abort = false;
        IntPtr iCb = new IntPtr(c->m_extension);
        GCHandle gcHandle = (GCHandle)iCb;
        // This uses the same lookup as the HttpCurl handlers, but the target must be an Imap. A
        // handle to any other class gives null here.
        Imap obj = gcHandle.Target as Imap;
        if (obj != null)
        {
            AbortCheckEventArgs ev = new AbortCheckEventArgs();
            obj.FireAbortCheck(obj, ev);
            // As in the HttpCurl version, only a true Abort overwrites the default false.
            if (ev.Abort)
                *abort = true;
        }

    }

    /// <summary>
    /// Follows the same rule as OnHttpCurlPercentDone: PercentDone fires even when abort is null, and Abort is then
    /// ignored.
    /// </summary>
    unsafe internal static void OnImapPercentDone(_ImapCallback* c, Int32 pctDone, bool* abort)
    {
        if (abort != null)
            *abort = false;
        IntPtr iCb = new IntPtr(c->m_extension);
        GCHandle gcHandle = (GCHandle)iCb;
        Imap obj = gcHandle.Target as Imap;
        if (obj != null)
        {
            PercentDoneEventArgs ev = new PercentDoneEventArgs(pctDone);
            obj.FirePercentDone(obj, ev);
            // The abort != null guard keeps the write-back from touching a missing flag.
            if (abort != null && ev.Abort)
                *abort = true;
        }

    }

    /// <summary>
    /// Forwards an Imap name/value progress pair with no abort flag, in the same way as
    /// OnHttpCurlProgressInfo.
    /// </summary>
    unsafe internal static void OnImapProgressInfo(_ImapCallback* c, sbyte* name, sbyte* value)
    {
        IntPtr iCb = new IntPtr(c->m_extension);
        GCHandle gcHandle = (GCHandle)iCb;
        Imap obj = gcHandle.Target as Imap;
        if (obj != null)
        {
            // name and value keep that order when passed to the constructor; swapping them would
            // swap the pair listeners see.
            ProgressInfoEventArgs ev = new ProgressInfoEventArgs(name, value);
            obj.FireProgressInfo(obj, ev);
        }

    }

    /// <summary>
    /// Passes Imap character data through unchanged to TextDataEventArgs.
    /// </summary>
    unsafe internal static void OnImapTextData(_ImapCallback* c, sbyte* data)
    {
        IntPtr iCb = new IntPtr(c->m_extension);
        GCHandle gcHandle = (GCHandle)iCb;
        Imap obj = gcHandle.Target as Imap;
        if (obj != null)
        {
            TextDataEventArgs ev = new TextDataEventArgs(data);
            obj.FireTextData(obj, ev);
        }

    }

    /// <summary>
    /// Imap binary data arrives as pointer plus byte count, and both go to the args together.
    /// </summary>
    unsafe internal static void OnImapBinaryData(_ImapCallback* c, byte* data, UInt32 length)
    {
        IntPtr iCb = new IntPtr(c->m_extension);
        GCHandle gcHandle = (GCHandle)iCb;
        Imap obj = gcHandle.Target as Imap;
        if (obj != null)
        {
            // A zero length is passed on and still fires BinaryData.
            BinaryDataEventArgs ev = new BinaryDataEventArgs(data,length);
            obj.FireBinaryData(obj, ev);
        }

    }

    /// <summary>
    /// Follows the same null check and IncRefCount ordering as OnHttpCurlTaskCompleted.
    /// </summary>
    unsafe internal static void OnImapTaskCompleted(_ImapCallback* c, ClsTask* pClsTask)
    {
        if (pClsTask == null)
            return;
        IncRefCount((RefCountedObject*)pClsTask);

        IntPtr iCb = new IntPtr(c->m_extension);
        GCHandle gcHandle = (GCHandle)iCb;
        Imap obj = gcHandle.Target as Imap;
        if (obj != null)
        {
            // A target that is not an Imap skips this wrapper, but the reference count raised
            // above remains raised.
            TaskCompletedEventArgs ev = new TaskCompletedEventArgs(new Chilkat.Task(pClsTask));
            obj.FireTaskCompleted(obj, ev);
        }

    }

    /// <summary>
    /// Follows the same abort-check rules as OnHttpCurlAbortCheck, for Js.
    /// </summary>
    unsafe internal static void OnJsAbortCheck(_JsCallback* c, bool* abort)
    {
        if (abort == null)
            return;
        *abort = false;
        IntPtr iCb = new IntPtr(c->m_extension);
        GCHandle gcHandle = (GCHandle)iCb;
        // The Js cast fails for any handle whose target is another class, and then nothing fires.
        Js obj = gcHandle.Target as Js;
        if (obj != null)
        {
            AbortCheckEventArgs ev = new AbortCheckEventArgs();
            obj.FireAbortCheck(obj, ev);
            if (ev.Abort)
                *abort = true;
        }

    }

    /// <summary>
    /// Follows the same rule as OnHttpCurlPercentDone: PercentDone fires even when abort is null.
    /// </summary>
    unsafe internal static void OnJsPercentDone(_JsCallback* c, Int32 pctDone, bool* abort)
    {
        if (abort != null)
            *abort = false;
        IntPtr iCb = new IntPtr(c->m_extension);
        GCHandle gcHandle = (GCHandle)iCb;
        Js obj = gcHandle.Target as Js;
        // With a null flag, Js listeners still receive pctDone; the guard below then ignores any
        // Abort they set.
        if (obj != null)
        {
            PercentDoneEventArgs ev = new PercentDoneEventArgs(pctDone);
            obj.FirePercentDone(obj, ev);
            if (abort != null && ev.Abort)
                *abort = true;
        }

    }

    /// <summary>
    /// Forwards a Js name/value progress pair; there is no flag, so listeners cannot abort from
    /// here.
    /// </summary>
    unsafe internal static void OnJsProgressInfo(_JsCallback* c, sbyte* name, sbyte* value)
    {
        IntPtr iCb = new IntPtr(c->m_extension);
        GCHandle gcHandle = (GCHandle)iCb;
        Js obj = gcHandle.Target as Js;
        if (obj != null)
        {
            ProgressInfoEventArgs ev = new ProgressInfoEventArgs(name, value);
            obj.FireProgressInfo(obj, ev);
        }

    }

    /// <summary>
    /// Js character data goes to listeners through TextDataEventArgs without any check in this
    /// method.
    /// </summary>
    unsafe internal static void OnJsTextData(_JsCallback* c, sbyte* data)
    {
        IntPtr iCb = new IntPtr(c->m_extension);
        GCHandle gcHandle = (GCHandle)iCb;
        Js obj = gcHandle.Target as Js;
        if (obj != null)
        {
            TextDataEventArgs ev = new TextDataEventArgs(data);
            obj.FireTextData(obj, ev);
        }

    }

    /// <summary>
    /// Js binary data keeps pointer and length paired, as in the other BinaryData handlers.
    /// </summary>
    unsafe internal static void OnJsBinaryData(_JsCallback* c, byte* data, UInt32 length)
    {
        IntPtr iCb = new IntPtr(c->m_extension);
        GCHandle gcHandle = (GCHandle)iCb;
        Js obj = gcHandle.Target as Js;
        if (obj != null)
        {
            BinaryDataEventArgs ev = new BinaryDataEventArgs(data,length);
            obj.FireBinaryData(obj, ev);
        }

    }

    /// <summary>
    /// Follows the same null check and IncRefCount ordering as OnHttpCurlTaskCompleted, for Js.
    /// </summary>
    unsafe internal static void OnJsTaskCompleted(_JsCallback* c, ClsTask* pClsTask)
    {
        if (pClsTask == null)
            return;
        IncRefCount((RefCountedObject*)pClsTask);

        IntPtr iCb = new IntPtr(c->m_extension);
        GCHandle gcHandle = (GCHandle)iCb;
        Js obj = gcHandle.Target as Js;
        if (obj != null)
        {
            // The Task wraps the same pointer whose count was raised above, so listeners receive
            // that native task.
            TaskCompletedEventArgs ev = new TaskCompletedEventArgs(new Chilkat.Task(pClsTask));
            obj.FireTaskCompleted(obj, ev);
        }

    }

    /// <summary>
    /// Forwards a MailMan name/value progress pair. It has the same shape as the other ProgressInfo
    /// handlers, with no abort flag.
    /// </summary>
    unsafe internal static void OnMailManProgressInfo(_MailManCallback* c, sbyte* name, sbyte* value)
    {
        IntPtr iCb = new IntPtr(c->m_extension);
        GCHandle gcHandle = (GCHandle)iCb;
        MailMan obj = gcHandle.Target as MailMan;
        if (obj != null)
        {
            ProgressInfoEventArgs ev = new ProgressInfoEventArgs(name, value);
            obj.FireProgressInfo(obj, ev);
        }

    }

    /// <summary>
    /// Follows the same rule as OnHttpCurlPercentDone: PercentDone fires even when abort is null.
    /// </summary>
    unsafe internal static void OnMailManPercentDone(_MailManCallback* c, Int32 pctDone, bool* abort)
    {
        if (abort != null)
            *abort = false;
        IntPtr iCb = new IntPtr(c->m_extension);
        GCHandle gcHandle = (GCHandle)iCb;
        MailMan obj = gcHandle.Target as MailMan;
        if (obj != null)
        {
            PercentDoneEventArgs ev = new PercentDoneEventArgs(pctDone);
            obj.FirePercentDone(obj, ev);
            // A true Abort reaches the engine only when the flag pointer exists.
            if (abort != null && ev.Abort)
                *abort = true;
        }

    }

    /// <summary>
    /// Follows the same abort-check rules as OnHttpCurlAbortCheck, for MailMan.
    /// </summary>
    unsafe internal static void OnMailManAbortCheck(_MailManCallback* c, bool* abort)
    {
        // As with the other abort checks, a missing flag means MailMan listeners are never asked.
        if (abort == null)
            return;
        *abort = false;
        IntPtr iCb = new IntPtr(c->m_extension);
        GCHandle gcHandle = (GCHandle)iCb;
        MailMan obj = gcHandle.Target as MailMan;
        if (obj != null)
        {
            AbortCheckEventArgs ev = new AbortCheckEventArgs();
            obj.FireAbortCheck(obj, ev);
            if (ev.Abort)
                *abort = true;
        }

    }

    /// <summary>
    /// Follows the same null check and IncRefCount ordering as OnHttpCurlTaskCompleted, for MailMan.
    /// </summary>
    unsafe internal static void OnMailManTaskCompleted(_MailManCallback* c, ClsTask* pClsTask)
    {
        if (pClsTask == null)
            return;
        // Placed before the MailMan lookup, so the count rises even when the target cast fails.
        IncRefCount((RefCountedObject*)pClsTask);

        IntPtr iCb = new IntPtr(c->m_extension);
        GCHandle gcHandle = (GCHandle)iCb;
        MailMan obj = gcHandle.Target as MailMan;
        if (obj != null)
        {
            TaskCompletedEventArgs ev = new TaskCompletedEventArgs(new Chilkat.Task(pClsTask));
            obj.FireTaskCompleted(obj, ev);
        }

    }

    /// <summary>
    /// Reports one received message as six string pointers and a size. Unlike the other handlers,
    /// it has no flag and no task to manage.
    /// </summary>
    unsafe internal static void OnMailManEmailReceived(_MailManCallback* c, sbyte* subject, sbyte* fromAddr, sbyte* fromName, sbyte* returnPath, sbyte* date, sbyte* uidl, Int32 sizeInBytes)
    {
        IntPtr iCb = new IntPtr(c->m_extension);
        GCHandle gcHandle = (GCHandle)iCb;
        MailMan obj = gcHandle.Target as MailMan;
        if (obj != null)
        {
            // Argument order must match the EmailEventArgs constructor exactly. Swapping fromAddr
            // and fromName, for example, would mislabel both in every event.
            EmailEventArgs ev = new EmailEventArgs(subject,fromAddr,fromName,returnPath,date,uidl,sizeInBytes);
            // sizeInBytes is an Int32 passed through unchanged; nothing here rejects a negative
            // value.
            obj.FireEmailReceived(obj, ev);
        }

    }

    /// <summary>
    /// Follows the same abort-check rules as OnHttpCurlAbortCheck, for Mcp.
    /// </summary>
    unsafe internal static void OnMcpAbortCheck(_McpCallback* c, bool* abort)
    {
        if (abort == null)
            return;
        *abort = false;
        IntPtr iCb = new IntPtr(c->m_extension);
        GCHandle gcHandle = (GCHandle)iCb;
        // The cast must yield an Mcp. Any other target, or a freed one, makes the abort check a
        // no-op that leaves false.
        Mcp obj = gcHandle.Target as Mcp;
        if (obj != null)
        {
            AbortCheckEventArgs ev = new AbortCheckEventArgs();
            obj.FireAbortCheck(obj, ev);
            if (ev.Abort)
                *abort = true;
        }

    }

    /// <summary>
    /// Follows the same rule as OnHttpCurlPercentDone: PercentDone fires even when abort is null.
    /// </summary>
    unsafe internal static void OnMcpPercentDone(_McpCallback* c, Int32 pctDone, bool* abort)
    {
        if (abort != null)
            *abort = false;
        IntPtr iCb = new IntPtr(c->m_extension);
        GCHandle gcHandle = (GCHandle)iCb;
        Mcp obj = gcHandle.Target as Mcp;
        if (obj != null)
        {
            // pctDone is passed to Mcp listeners even when the flag is null.
            PercentDoneEventArgs ev = new PercentDoneEventArgs(pctDone);
            obj.FirePercentDone(obj, ev);
            if (abort != null && ev.Abort)
                *abort = true;
        }

    }

    /// <summary>
    /// Forwards an Mcp name/value progress pair with no abort flag.
    /// </summary>
    unsafe internal static void OnMcpProgressInfo(_McpCallback* c, sbyte* name, sbyte* value)
    {
        IntPtr iCb = new IntPtr(c->m_extension);
        GCHandle gcHandle = (GCHandle)iCb;
        Mcp obj = gcHandle.Target as Mcp;
        if (obj != null)
        {
            ProgressInfoEventArgs ev = new ProgressInfoEventArgs(name, value);
            obj.FireProgressInfo(obj, ev);
        }

    }

    /// <summary>
    /// Mcp character data goes straight through to TextDataEventArgs.
    /// </summary>
    unsafe internal static void OnMcpTextData(_McpCallback* c, sbyte* data)
    {
        IntPtr iCb = new IntPtr(c->m_extension);
        GCHandle gcHandle = (GCHandle)iCb;
        Mcp obj = gcHandle.Target as Mcp;
        if (obj != null)
        {
            TextDataEventArgs ev = new TextDataEventArgs(data);
            obj.FireTextData(obj, ev);
        }

    }

    /// <summary>
    /// Mcp binary data: length must describe the bytes at data, since the args receive both
    /// together.
    /// </summary>
    unsafe internal static void OnMcpBinaryData(_McpCallback* c, byte* data, UInt32 length)
    {
        IntPtr iCb = new IntPtr(c->m_extension);
        GCHandle gcHandle = (GCHandle)iCb;
        Mcp obj = gcHandle.Target as Mcp;
        if (obj != null)
        {
            BinaryDataEventArgs ev = new BinaryDataEventArgs(data,length);
            obj.FireBinaryData(obj, ev);
        }

    }

    /// <summary>
    /// Follows the same null check and IncRefCount ordering as OnHttpCurlTaskCompleted, for Mcp.
    /// </summary>
    unsafe internal static void OnMcpTaskCompleted(_McpCallback* c, ClsTask* pClsTask)
    {
        if (pClsTask == null)
            return;
        IncRefCount((RefCountedObject*)pClsTask);

        IntPtr iCb = new IntPtr(c->m_extension);
        GCHandle gcHandle = (GCHandle)iCb;
        Mcp obj = gcHandle.Target as Mcp;
        if (obj != null)
        {
            // As in the other task handlers, the wrapper holds the pointer whose count was just
            // raised.
            TaskCompletedEventArgs ev = new TaskCompletedEventArgs(new Chilkat.Task(pClsTask));
            obj.FireTaskCompleted(obj, ev);
        }

    }

    /// <summary>
    /// Follows the same abort-check rules as OnHttpCurlAbortCheck, for Mht.
    /// </summary>
    unsafe internal static void OnMhtAbortCheck(_MhtCallback* c, bool* abort)
    {
        if (abort == null)
            return;
        *abort = false;
        IntPtr iCb = new IntPtr(c->m_extension);
        GCHandle gcHandle = (GCHandle)iCb;
        // The Mht lookup follows the same rule as the others: a null result means no event and the
        // flag stays false.
        Mht obj = gcHandle.Target as Mht;
        if (obj != null)
        {
            AbortCheckEventArgs ev = new AbortCheckEventArgs();
            obj.FireAbortCheck(obj, ev);
            // Only a listener that sets Abort to true changes the answer sent back to the engine.
            if (ev.Abort)
                *abort = true;
        }

    }

    /// <summary>
    /// Follows the same rule as OnHttpCurlPercentDone: PercentDone fires even when abort is null, and Abort is then
    /// ignored.
    /// </summary>
    unsafe internal static void OnMhtPercentDone(_MhtCallback* c, Int32 pctDone, bool* abort)
    {
        if (abort != null)
            *abort = false;
        IntPtr iCb = new IntPtr(c->m_extension);
        GCHandle gcHandle = (GCHandle)iCb;
        // With a null flag, Mht listeners still see pctDone; only the write-back below depends on
        // the flag.
        Mht obj = gcHandle.Target as Mht;
        if (obj != null)
        {
            PercentDoneEventArgs ev = new PercentDoneEventArgs(pctDone);
            obj.FirePercentDone(obj, ev);
            // Without this guard, a null flag with Abort set would be dereferenced.
            if (abort != null && ev.Abort)
                *abort = true;
        }

    }
}
