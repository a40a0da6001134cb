/*
 * Bridges native callbacks to .NET events for three wrapper classes: Ftp2 transfer and tree
 * events, Gzip progress and data events, and Http request and rate events. Each static entry point
 * receives a pointer to a native callback struct and reads the 32-bit value stored 20 bytes into
 * it. It turns that value into a GCHandle and, when the handle has a target, casts the target to
 * the matching wrapper class and calls its Fire method with a new event args object. Where the
 * native side passes an abort or skip flag pointer, the flag is cleared to false first and set to
 * true only if a handler set Abort or Skip on the args, so an absent or silent handler lets the
 * operation continue. The task completion entry points raise the native object's reference count
 * before wrapping it in a Task.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Chilkat;

internal partial class Module1
{
    /// <summary>
    /// Reports Ftp2 percent done. The args object is built before the handle lookup. With a null
    /// abort pointer the event still fires, but any Abort a handler sets is dropped.
    /// </summary>
    internal static unsafe void ck_FirePercentDone(_Ftp2Callback* c, Int32 pctDone, Boolean *abort)
    {
        if(abort != null) { *abort = false; }
        PercentDoneEventArgs e = new PercentDoneEventArgs(pctDone);
        // Byte offset 20 of the native callback struct holds the handle value. Four bytes are read
        // there and converted to an IntPtr, and every Ftp2, Gzip and Http entry point in this file
        // uses the same offset.
        IntPtr pCallbackData = new IntPtr(*(int*)((byte*)c + 20));
        GCHandle hCb = (GCHandle)pCallbackData;
        // A null target means there is no wrapper object to notify, so no event fires and the
        // abort flag keeps the false written above.
        if (hCb.Target != null)
        {
            // The cast throws InvalidCastException if the handle refers to any object other than
            // an Ftp2.
            Ftp2 target = (Ftp2)hCb.Target;
            target.FirePercentDone(target,e);
            // Example: a handler that sets Abort when pctDone is 40 makes the native flag true.
            // Leaving Abort unset keeps it false.
            if (abort != null && e.Abort) { *abort = true; }
        }
    }

    /// <summary>
    /// Hands a finished native task to Ftp2's TaskCompleted handlers. A null task pointer produces
    /// no event and no count change.
    /// </summary>
    internal static unsafe void ck_FireTaskCompleted(_Ftp2Callback* c, ClsTask* pClsTask)
    {
        if (pClsTask != null)
        {
            // Bump the reference count of the shared object...
            IncRefCount((RefCountedObject*)pClsTask);

            // The count is raised before the Task wrapper is built over the same pointer. It is
            // raised even when the handle target below turns out to be null.
            TaskCompletedEventArgs e = new TaskCompletedEventArgs(new Task(pClsTask));
            IntPtr pCallbackData = new IntPtr(*(int*)((byte*)c + 20));
            GCHandle hCb = (GCHandle)pCallbackData;
            if (hCb.Target != null)
            {
                Ftp2 target = (Ftp2)hCb.Target;
                target.FireTaskCompleted(target,e);
            }
        }
    }

    /// <summary>
    /// Asks Ftp2 handlers whether to skip downloading the file at pathUtf8. A null path returns at
    /// once without touching skip, so the native side keeps whatever value it placed there;
    /// otherwise skip starts at false.
    /// </summary>
    internal static unsafe void ck_FireBeginDownloadFile(_Ftp2Callback* c, sbyte* pathUtf8, Boolean *skip)
    {
        if (pathUtf8 != null)
        {
            if(skip != null) { *skip = false; }
            IntPtr pCallbackData = new IntPtr(*(int*)((byte*)c + 20));
            GCHandle hCb = (GCHandle)pCallbackData;
            if (hCb.Target != null)
            {
                // The args are built only after a live target is found, so no args object is
                // created when there is no wrapper to notify.
                FtpTreeEventArgs e = new FtpTreeEventArgs(pathUtf8);
                Ftp2 target = (Ftp2)hCb.Target;
                target.FireBeginDownloadFile(target,e);
                // Skip is copied back only as true. A handler can never leave the flag true by
                // default, because it was reset to false above.
                if (skip != null && e.Skip) { *skip = true; }
            }
        }
    }

    /// <summary>
    /// Tells Ftp2 handlers that the file at pathUtf8 finished downloading, passing numBytes along
    /// with the path. A null path fires nothing, and there is no flag to return.
    /// </summary>
    internal static unsafe void ck_FireEndDownloadFile(_Ftp2Callback* c, sbyte* pathUtf8, Int64 numBytes)
    {
        if (pathUtf8 != null)
        {
            IntPtr pCallbackData = new IntPtr(*(int*)((byte*)c + 20));
            GCHandle hCb = (GCHandle)pCallbackData;
            if (hCb.Target != null)
            {
                FtpTreeEventArgs e = new FtpTreeEventArgs(pathUtf8, numBytes);
                Ftp2 target = (Ftp2)hCb.Target;
                target.FireEndDownloadFile(target,e);
            }
        }
    }

    /// <summary>
    /// Asks handlers whether to skip the download directory at pathUtf8. It follows the same
    /// reset-then-copy rule for skip as the file download check.
    /// </summary>
    internal static unsafe void ck_FireVerifyDownloadDir(_Ftp2Callback* c, sbyte* pathUtf8, Boolean *skip)
    {
        if (pathUtf8 != null)
        {
            if(skip != null) { *skip = false; }
            IntPtr pCallbackData = new IntPtr(*(int*)((byte*)c + 20));
            GCHandle hCb = (GCHandle)pCallbackData;
            if (hCb.Target != null)
            {
                FtpTreeEventArgs e = new FtpTreeEventArgs(pathUtf8);
                Ftp2 target = (Ftp2)hCb.Target;
                target.FireVerifyDownloadDir(target,e);
                if (skip != null && e.Skip) { *skip = true; }
            }
        }
    }

    /// <summary>
    /// Upload counterpart of the begin-download check. A null path leaves skip untouched; otherwise
    /// skip is true only when a handler sets Skip.
    /// </summary>
    internal static unsafe void ck_FireBeginUploadFile(_Ftp2Callback* c, sbyte* pathUtf8, Boolean *skip)
    {
        if (pathUtf8 != null)
        {
            if(skip != null) { *skip = false; }
            IntPtr pCallbackData = new IntPtr(*(int*)((byte*)c + 20));
            GCHandle hCb = (GCHandle)pCallbackData;
            if (hCb.Target != null)
            {
                FtpTreeEventArgs e = new FtpTreeEventArgs(pathUtf8);
                Ftp2 target = (Ftp2)hCb.Target;
                target.FireBeginUploadFile(target,e);
                if (skip != null && e.Skip) { *skip = true; }
            }
        }
    }

    /// <summary>
    /// Reports a finished upload of pathUtf8 with numBytes. It mirrors the end-download path and
    /// returns nothing to the native side.
    /// </summary>
    internal static unsafe void ck_FireEndUploadFile(_Ftp2Callback* c, sbyte* pathUtf8, Int64 numBytes)
    {
        if (pathUtf8 != null)
        {
            IntPtr pCallbackData = new IntPtr(*(int*)((byte*)c + 20));
            GCHandle hCb = (GCHandle)pCallbackData;
            if (hCb.Target != null)
            {
                FtpTreeEventArgs e = new FtpTreeEventArgs(pathUtf8, numBytes);
                Ftp2 target = (Ftp2)hCb.Target;
                target.FireEndUploadFile(target,e);
            }
        }
    }

    /// <summary>
    /// Lets handlers skip a directory during upload. Skip follows the same false-unless-requested
    /// rule.
    /// </summary>
    internal static unsafe void ck_FireVerifyUploadDir(_Ftp2Callback* c, sbyte* pathUtf8, Boolean *skip)
    {
        if (pathUtf8 != null)
        {
            if(skip != null) { *skip = false; }
            IntPtr pCallbackData = new IntPtr(*(int*)((byte*)c + 20));
            GCHandle hCb = (GCHandle)pCallbackData;
            if (hCb.Target != null)
            {
                FtpTreeEventArgs e = new FtpTreeEventArgs(pathUtf8);
                Ftp2 target = (Ftp2)hCb.Target;
                target.FireVerifyUploadDir(target,e);
                if (skip != null && e.Skip) { *skip = true; }
            }
        }
    }

    /// <summary>
    /// Lets handlers skip a directory during a delete. A null path fires nothing and leaves skip as
    /// the native side set it.
    /// </summary>
    internal static unsafe void ck_FireVerifyDeleteDir(_Ftp2Callback* c, sbyte* pathUtf8, Boolean *skip)
    {
        if (pathUtf8 != null)
        {
            if(skip != null) { *skip = false; }
            IntPtr pCallbackData = new IntPtr(*(int*)((byte*)c + 20));
            GCHandle hCb = (GCHandle)pCallbackData;
            if (hCb.Target != null)
            {
                FtpTreeEventArgs e = new FtpTreeEventArgs(pathUtf8);
                Ftp2 target = (Ftp2)hCb.Target;
                target.FireVerifyDeleteDir(target,e);
                if (skip != null && e.Skip) { *skip = true; }
            }
        }
    }

    /// <summary>
    /// Per-file delete check. A handler that sets Skip makes skip true, and a null path leaves skip
    /// as the native side set it.
    /// </summary>
    internal static unsafe void ck_FireVerifyDeleteFile(_Ftp2Callback* c, sbyte* pathUtf8, Boolean *skip)
    {
        if (pathUtf8 != null)
        {
            if(skip != null) { *skip = false; }
            IntPtr pCallbackData = new IntPtr(*(int*)((byte*)c + 20));
            GCHandle hCb = (GCHandle)pCallbackData;
            if (hCb.Target != null)
            {
                FtpTreeEventArgs e = new FtpTreeEventArgs(pathUtf8);
                Ftp2 target = (Ftp2)hCb.Target;
                target.FireVerifyDeleteFile(target,e);
                if (skip != null && e.Skip) { *skip = true; }
            }
        }
    }

    /// <summary>
    /// Forwards the Ftp2 upload byte count and rate. Neither number is checked, so a bytesPerSec of
    /// 0 reaches handlers unchanged.
    /// </summary>
    internal static unsafe void ck_FireUploadRate(_Ftp2Callback* c, Int64 byteCount, UInt32 bytesPerSec)
    {
        IntPtr pCallbackData = new IntPtr(*(int*)((byte*)c + 20));
        GCHandle hCb = (GCHandle)pCallbackData;
        if (hCb.Target != null)
        {
            DataRateEventArgs e = new DataRateEventArgs(byteCount, bytesPerSec);
            Ftp2 target = (Ftp2)hCb.Target;
            target.FireUploadRate(target,e);
        }
    }

    /// <summary>
    /// Download counterpart of the upload rate report, with the same handle lookup and no return
    /// value.
    /// </summary>
    internal static unsafe void ck_FireDownloadRate(_Ftp2Callback* c, Int64 byteCount, UInt32 bytesPerSec)
    {
        IntPtr pCallbackData = new IntPtr(*(int*)((byte*)c + 20));
        GCHandle hCb = (GCHandle)pCallbackData;
        if (hCb.Target != null)
        {
            DataRateEventArgs e = new DataRateEventArgs(byteCount, bytesPerSec);
            Ftp2 target = (Ftp2)hCb.Target;
            target.FireDownloadRate(target,e);
        }
    }

    /// <summary>
    /// Polls Gzip handlers for cancellation. Unlike the percent-done callbacks, a null abort
    /// pointer skips the handle lookup and the event entirely, so the event fires only when there
    /// is a flag to write the answer to.
    /// </summary>
    internal static unsafe void ck_FireAbortCheck(_GzipCallback* c, Boolean *abort)
    {
        if(abort != null)
        {
            *abort = false;
            IntPtr pCallbackData = new IntPtr(*(int*)((byte*)c + 20));
            GCHandle hCb = (GCHandle)pCallbackData;
            if (hCb.Target != null)
            {
                AbortCheckEventArgs e = new AbortCheckEventArgs();
                Gzip target = (Gzip)hCb.Target;
                target.FireAbortCheck(target,e);
                if (e.Abort) { *abort = true; }
            }
        }
    }

    /// <summary>
    /// Gzip version of percent done. The event fires even when abort is null, and a handler's Abort
    /// is written back only when the pointer exists.
    /// </summary>
    internal static unsafe void ck_FirePercentDone(_GzipCallback* c, Int32 pctDone, Boolean *abort)
    {
        if(abort != null) { *abort = false; }
        PercentDoneEventArgs e = new PercentDoneEventArgs(pctDone);
        IntPtr pCallbackData = new IntPtr(*(int*)((byte*)c + 20));
        GCHandle hCb = (GCHandle)pCallbackData;
        if (hCb.Target != null)
        {
            Gzip target = (Gzip)hCb.Target;
            target.FirePercentDone(target,e);
            if (abort != null && e.Abort) { *abort = true; }
        }
    }

    /// <summary>
    /// Passes a name and value pair from Gzip to ProgressInfo handlers. Neither pointer is
    /// null-checked here, and the args are built before the target lookup, so they are created even
    /// when there is no wrapper to notify.
    /// </summary>
    internal static unsafe void ck_FireProgressInfo(_GzipCallback* c, sbyte* name, sbyte* value)
    {
        ProgressInfoEventArgs e = new ProgressInfoEventArgs(name, value);
        IntPtr pCallbackData = new IntPtr(*(int*)((byte*)c + 20));
        GCHandle hCb = (GCHandle)pCallbackData;
        if (hCb.Target != null)
        {
            Gzip target = (Gzip)hCb.Target;
            target.FireProgressInfo(target,e);
        }
    }

    /// <summary>
    /// Delivers a text chunk from Gzip. As with progress info, the args are built from data before
    /// the lookup.
    /// </summary>
    internal static unsafe void ck_FireTextData(_GzipCallback* c, sbyte* data)
    {
        TextDataEventArgs e = new TextDataEventArgs(data);
        IntPtr pCallbackData = new IntPtr(*(int*)((byte*)c + 20));
        GCHandle hCb = (GCHandle)pCallbackData;
        if (hCb.Target != null)
        {
            Gzip target = (Gzip)hCb.Target;
            target.FireTextData(target,e);
        }
    }

    /// <summary>
    /// Delivers length bytes starting at data to BinaryData handlers. Length is passed through
    /// unchecked, so a length of 0 reaches handlers unchanged.
    /// </summary>
    internal static unsafe void ck_FireBinaryData(_GzipCallback* c, byte* data, UInt32 length)
    {
        BinaryDataEventArgs e = new BinaryDataEventArgs(data, length);
        IntPtr pCallbackData = new IntPtr(*(int*)((byte*)c + 20));
        GCHandle hCb = (GCHandle)pCallbackData;
        if (hCb.Target != null)
        {
            Gzip target = (Gzip)hCb.Target;
            target.FireBinaryData(target,e);
        }
    }

    /// <summary>
    /// Gzip task completion uses the same order as the Ftp2 version: raise the count, then wrap the
    /// task.
    /// </summary>
    internal static unsafe void ck_FireTaskCompleted(_GzipCallback* c, ClsTask* pClsTask)
    {
        if (pClsTask != null)
        {
            // Bump the reference count of the shared object...
            IncRefCount((RefCountedObject*)pClsTask);

            TaskCompletedEventArgs e = new TaskCompletedEventArgs(new Task(pClsTask));
            IntPtr pCallbackData = new IntPtr(*(int*)((byte*)c + 20));
            GCHandle hCb = (GCHandle)pCallbackData;
            if (hCb.Target != null)
            {
                Gzip target = (Gzip)hCb.Target;
                target.FireTaskCompleted(target,e);
            }
        }
    }

    /// <summary>
    /// Http cancellation poll. Without an abort pointer nothing fires; with one, the answer
    /// defaults to false.
    /// </summary>
    internal static unsafe void ck_FireAbortCheck(_HttpCallback* c, Boolean *abort)
    {
        if(abort != null)
        {
            *abort = false;
            IntPtr pCallbackData = new IntPtr(*(int*)((byte*)c + 20));
            GCHandle hCb = (GCHandle)pCallbackData;
            if (hCb.Target != null)
            {
                AbortCheckEventArgs e = new AbortCheckEventArgs();
                Http target = (Http)hCb.Target;
                target.FireAbortCheck(target,e);
                if (e.Abort) { *abort = true; }
            }
        }
    }

    /// <summary>
    /// Http percent done, with the same abort handling as the Ftp2 and Gzip versions.
    /// </summary>
    internal static unsafe void ck_FirePercentDone(_HttpCallback* c, Int32 pctDone, Boolean *abort)
    {
        if(abort != null) { *abort = false; }
        PercentDoneEventArgs e = new PercentDoneEventArgs(pctDone);
        IntPtr pCallbackData = new IntPtr(*(int*)((byte*)c + 20));
        GCHandle hCb = (GCHandle)pCallbackData;
        if (hCb.Target != null)
        {
            Http target = (Http)hCb.Target;
            target.FirePercentDone(target,e);
            if (abort != null && e.Abort) { *abort = true; }
        }
    }

    /// <summary>
    /// Forwards an Http name and value progress pair. The args are built before the target lookup.
    /// </summary>
    internal static unsafe void ck_FireProgressInfo(_HttpCallback* c, sbyte* name, sbyte* value)
    {
        ProgressInfoEventArgs e = new ProgressInfoEventArgs(name, value);
        IntPtr pCallbackData = new IntPtr(*(int*)((byte*)c + 20));
        GCHandle hCb = (GCHandle)pCallbackData;
        if (hCb.Target != null)
        {
            Http target = (Http)hCb.Target;
            target.FireProgressInfo(target,e);
        }
    }

    /// <summary>
    /// Http task completion. The count is raised even when no Http target is found.
    /// </summary>
    internal static unsafe void ck_FireTaskCompleted(_HttpCallback* c, ClsTask* pClsTask)
    {
        if (pClsTask != null)
        {
            // Bump the reference count of the shared object...
            IncRefCount((RefCountedObject*)pClsTask);

            TaskCompletedEventArgs e = new TaskCompletedEventArgs(new Task(pClsTask));
            IntPtr pCallbackData = new IntPtr(*(int*)((byte*)c + 20));
            GCHandle hCb = (GCHandle)pCallbackData;
            if (hCb.Target != null)
            {
                Http target = (Http)hCb.Target;
                target.FireTaskCompleted(target,e);
            }
        }
    }

    /// <summary>
    /// Lets Http handlers refuse a redirect from originalUrl to redirectUrl. Only abort is
    /// null-checked; the two URL pointers go straight to the args, which are built only when a
    /// target exists.
    /// </summary>
    internal static unsafe void ck_FireHttpRedirect(_HttpCallback* c, sbyte* originalUrl, sbyte* redirectUrl, Boolean *abort)
    {
        if (abort != null) { *abort = false; }
        IntPtr pCallbackData = new IntPtr(*(int*)((byte*)c + 20));
        GCHandle hCb = (GCHandle)pCallbackData;
        if (hCb.Target != null)
        {
            HttpRedirectEventArgs e = new HttpRedirectEventArgs(originalUrl, redirectUrl);
            Http target = (Http)hCb.Target;
            target.FireHttpRedirect(target,e);
            if (abort != null && e.Abort) { *abort = true; }
        }
    }

    /// <summary>
    /// Fires HttpChunked with a plain EventArgs, since the native call carries no data besides the
    /// callback struct.
    /// </summary>
    internal static unsafe void ck_FireHttpChunked(_HttpCallback* c)
    {
        IntPtr pCallbackData = new IntPtr(*(int*)((byte*)c + 20));
        GCHandle hCb = (GCHandle)pCallbackData;
        if (hCb.Target != null)
        {
            global::System.EventArgs e = new global::System.EventArgs();
            Http target = (Http)hCb.Target;
            target.FireHttpChunked(target,e);
        }
    }

    /// <summary>
    /// Fires HttpBeginReceive with a plain EventArgs, because this call has no payload.
    /// </summary>
    internal static unsafe void ck_FireHttpBeginReceive(_HttpCallback* c)
    {
        IntPtr pCallbackData = new IntPtr(*(int*)((byte*)c + 20));
        GCHandle hCb = (GCHandle)pCallbackData;
        if (hCb.Target != null)
        {
            global::System.EventArgs e = new global::System.EventArgs();
            Http target = (Http)hCb.Target;
            target.FireHttpBeginReceive(target,e);
        }
    }

    /// <summary>
    /// Fires HttpBeginSend with a plain EventArgs, because this call has no payload.
    /// </summary>
    internal static unsafe void ck_FireHttpBeginSend(_HttpCallback* c)
    {
        IntPtr pCallbackData = new IntPtr(*(int*)((byte*)c + 20));
        GCHandle hCb = (GCHandle)pCallbackData;
        if (hCb.Target != null)
        {
            global::System.EventArgs e = new global::System.EventArgs();
            Http target = (Http)hCb.Target;
            target.FireHttpBeginSend(target,e);
        }
    }

    /// <summary>
    /// The U1 marshaling attribute makes success arrive as a one-byte bool. It is wrapped in
    /// StatusEventArgs for HttpEndReceive handlers.
    /// </summary>
    internal static unsafe void ck_FireHttpEndReceive(_HttpCallback* c, [MarshalAs(UnmanagedType.U1)] bool success)
    {
        IntPtr pCallbackData = new IntPtr(*(int*)((byte*)c + 20));
        GCHandle hCb = (GCHandle)pCallbackData;
        if (hCb.Target != null)
        {
            StatusEventArgs e = new StatusEventArgs(success);
            Http target = (Http)hCb.Target;
            target.FireHttpEndReceive(target,e);
        }
    }

    /// <summary>
    /// Send-side counterpart of the end-receive callback. Success is read as a single byte in the
    /// same way.
    /// </summary>
    internal static unsafe void ck_FireHttpEndSend(_HttpCallback* c, [MarshalAs(UnmanagedType.U1)] bool success)
    {
        IntPtr pCallbackData = new IntPtr(*(int*)((byte*)c + 20));
        GCHandle hCb = (GCHandle)pCallbackData;
        if (hCb.Target != null)
        {
            StatusEventArgs e = new StatusEventArgs(success);
            Http target = (Http)hCb.Target;
            target.FireHttpEndSend(target,e);
        }
    }

    /// <summary>
    /// Forwards the Http received byte count and rate without checking either value.
    /// </summary>
    internal static unsafe void ck_FireReceiveRate(_HttpCallback* c, Int64 byteCount, UInt32 bytesPerSec)
    {
        IntPtr pCallbackData = new IntPtr(*(int*)((byte*)c + 20));
        GCHandle hCb = (GCHandle)pCallbackData;
        if (hCb.Target != null)
        {
            DataRateEventArgs e = new DataRateEventArgs(byteCount, bytesPerSec);
            Http target = (Http)hCb.Target;
            target.FireReceiveRate(target,e);
        }
    }

    /// <summary>
    /// Forwards the Http sent byte count and rate. Like every rate callback here, it returns
    /// nothing to the native side.
    /// </summary>
    internal static unsafe void ck_FireSendRate(_HttpCallback* c, Int64 byteCount, UInt32 bytesPerSec)
    {
        IntPtr pCallbackData = new IntPtr(*(int*)((byte*)c + 20));
        GCHandle hCb = (GCHandle)pCallbackData;
        if (hCb.Target != null)
        {
            DataRateEventArgs e = new DataRateEventArgs(byteCount, bytesPerSec);
            Http target = (Http)hCb.Target;
            target.FireSendRate(target,e);
        }
    }
}
