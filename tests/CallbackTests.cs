/*
 * Calls Module1's callback handlers directly, as the engine would, with blocks from Engine.Block
 * and text and byte buffers from Engine.Utf8 and Engine.Bytes. Each test subscribes to events,
 * invokes handlers and checks three things: which events were raised, what values they carried,
 * and what answers were written back through bool pointers. Further tests cover the managed stream
 * handlers, whose stream handle sits at byte 40, and a reflection sweep that requires every
 * handler to raise exactly one event.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using Chilkat;
using Xunit;

/// <summary>
/// The engine calls the handlers in Module1 with a callback block whose int at byte 20 is the
/// GCHandle of the component; the handlers raise that component's events.
/// </summary>
public unsafe class CallbackTests
{
    [Fact]
    public void AbortCheckReturnsTheSubscribersAnswer()
    {
        var ai = new Ai();
        var c = (_AiCallback*)Engine.Block(ai);
        bool abort = true;
        // With no subscriber the handler still writes the answer, so abort goes from true to the
        // default false.
        Module1.OnAiAbortCheck(c, &abort);
        Assert.False(abort);

        int calls = 0;
        ai.OnAbortCheck += (s, e) => { calls++; e.Abort = true; };
        Module1.OnAiAbortCheck(c, &abort);
        Assert.True(abort);
        // With a null answer pointer the event is not raised at all: calls stays at 1 after this
        // line.
        Module1.OnAiAbortCheck(c, null);
        Assert.Equal(1, calls);
    }

    [Fact]
    public void ProgressEventsCarryWhatTheEngineSent()
    {
        var ssh = new Ssh();
        var c = (_SshCallback*)Engine.Block(ssh);
        var seen = new List<object>();
        // The sender is checked to be the component itself, because seen[0] must equal ssh.
        ssh.OnPercentDone += (s, e) => { seen.Add(s); seen.Add(e.PercentDone); e.Abort = true; };
        ssh.OnProgressInfo += (s, e) => seen.Add(e.Name + "=" + e.Value);
        ssh.OnTextData += (s, e) => seen.Add(e.Data);
        ssh.OnBinaryData += (s, e) => seen.Add(e.Data);

        bool abort = false;
        Module1.OnSshPercentDone(c, 42, &abort);
        Module1.OnSshProgressInfo(c, Engine.Utf8("año"), Engine.Utf8("señal ✓"));
        Module1.OnSshTextData(c, Engine.Utf8("çà et là"));
        // The bytes 0 and 255 would not survive text decoding or a zero terminator, so they prove
        // the length argument governs the copy.
        Module1.OnSshBinaryData(c, Engine.Bytes(new byte[] { 0, 7, 255 }), 3);

        Assert.True(abort);
        Assert.Equal(new object[] { ssh, 42, "año=señal ✓", "çà et là", new byte[] { 0, 7, 255 } }, seen);
    }

    [Fact]
    public void TaskCompletedHandsOverTheEnginesTask()
    {
        var stream = new Chilkat.Stream();
        var c = (_StreamCallback*)Engine.Block(stream);
        // The test treats the first int of this buffer as the task's reference count. It starts at
        // 1, becomes 2 once the handler adds a reference before wrapping, and returns to 1 after
        // Dispose.
        int* task = (int*)Engine.Bytes(new byte[16]);
        *task = 1;
        Chilkat.Task completed = null;
        stream.OnTaskCompleted += (s, e) => completed = e.Task;

        Module1.OnStreamTaskCompleted(c, (ClsTask*)task);

        // getImpl returns the very pointer passed in, so the Task wraps the engine's object
        // itself.
        Assert.True(completed.getImpl() == task);
        Assert.Equal(2, *task);
        completed.Dispose();
        Assert.Equal(1, *task);
    }

    [Fact]
    public void FtpTreeEventsSendSkipBack()
    {
        var ftp = new Ftp2();
        var c = (_Ftp2Callback*)Engine.Block(ftp);
        var paths = new List<string>();
        ftp.OnVerifyDeleteFile += (s, e) => { paths.Add(e.Path); e.Skip = true; };
        ftp.OnEndUploadFile += (s, e) => paths.Add(e.Path + ":" + e.NumBytes);

        bool skip = false;
        Module1.ck_FireVerifyDeleteFile(c, Engine.Utf8("/pub/ñ.txt"), &skip);
        Assert.True(skip);
        // A null path raises no event, since paths ends with only two entries. Skip is still true
        // from the previous call.
        Module1.ck_FireVerifyDeleteFile(c, null, &skip);
        // 5,000,000,000 is beyond int range, so this checks that NumBytes carries the full 64-bit
        // value.
        Module1.ck_FireEndUploadFile(c, Engine.Utf8("big.iso"), 5000000000L);

        Assert.Equal(new[] { "/pub/ñ.txt", "big.iso:5000000000" }, paths);
    }

    [Fact]
    public void TransferRatesReachFtpSFtpAndHttp()
    {
        var ftp = new Ftp2();
        var sftp = new SFtp();
        var http = new Http();
        var rates = new List<string>();
        ftp.OnUploadRate += (s, e) => rates.Add("ftp up " + e.ByteCount + " " + e.BytesPerSec);
        sftp.OnDownloadRate += (s, e) => rates.Add("sftp down " + e.ByteCount + " " + e.BytesPerSec);
        http.OnSendRate += (s, e) => rates.Add("http send " + e.ByteCount + " " + e.BytesPerSec);

        // Handler names differ by component, such as ck_FireUploadRate for Ftp2 and
        // OnSFtpDownloadRate for SFtp. The values 6,000,000,000 and 4,000,000,000 test the long
        // and uint ranges.
        Module1.ck_FireUploadRate((_Ftp2Callback*)Engine.Block(ftp), 6000000000L, 4000000000u);
        Module1.OnSFtpDownloadRate((_SFtpCallback*)Engine.Block(sftp), 10, 20);
        Module1.ck_FireSendRate((_HttpCallback*)Engine.Block(http), 30, 40);

        Assert.Equal(new[] { "ftp up 6000000000 4000000000", "sftp down 10 20", "http send 30 40" }, rates);
    }

    [Fact]
    public void HttpRedirectCanBeRefusedAndEndSendReportsItsStatus()
    {
        var http = new Http();
        var c = (_HttpCallback*)Engine.Block(http);
        string redirect = null;
        // A nullable bool tells "event not raised", which is null, apart from "raised with false".
        bool? sent = null;
        http.OnHttpRedirect += (s, e) => { redirect = e.OriginalUrl + " -> " + e.RedirectUrl; e.Abort = true; };
        http.OnHttpEndSend += (s, e) => sent = e.Success;

        bool abort = false;
        Module1.ck_FireHttpRedirect(c, Engine.Utf8("http://a/"), Engine.Utf8("https://b/"), &abort);
        Module1.ck_FireHttpEndSend(c, false);

        Assert.True(abort);
        Assert.Equal("http://a/ -> https://b/", redirect);
        Assert.False(sent);
    }

    [Fact]
    public void EmailReceivedCarriesAllSevenValues()
    {
        var mailman = new MailMan();
        EmailEventArgs mail = null;
        mailman.OnEmailReceived += (s, e) => mail = e;

        Module1.OnMailManEmailReceived((_MailManCallback*)Engine.Block(mailman), Engine.Utf8("Reunión"), Engine.Utf8("ana@example.com"),
            Engine.Utf8("Ana"), Engine.Utf8("bounce@example.com"), Engine.Utf8("Mon, 14 Dec 2026"), Engine.Utf8("uid-9"), 2048);

        Assert.Equal(new object[] { "Reunión", "ana@example.com", "Ana", "bounce@example.com", "Mon, 14 Dec 2026", "uid-9", 2048 },
            new object[] { mail.Subject, mail.FromAddr, mail.FromName, mail.ReturnPath, mail.Date, mail.Uidl, mail.SizeInBytes });
    }

    [Fact]
    public void ArchiveEntriesCanBeSkippedOrExcluded()
    {
        var tar = new Tar();
        var zip = new Zip();
        var entries = new List<string>();
        tar.OnNextTarFile += (s, e) => { entries.Add(e.FileName + " " + e.FileSize + " " + e.IsDirectory); e.Skip = e.IsDirectory; };
        zip.OnToBeAdded += (s, e) => { entries.Add(e.FileName + " " + e.FileSize); e.Exclude = true; };
        zip.OnDirToBeAdded += (s, e) => entries.Add(e.DirName);

        // Each flag starts opposite to its expected result, so the test proves it was written. For
        // example, excludeDir starts true and ends false because the DirToBeAdded subscriber never
        // sets Exclude and the default is written back.
        bool skipFile = true, skipDir = false, excludeFile = false, excludeDir = true;
        Module1.OnTarNextTarFile((_TarCallback*)Engine.Block(tar), Engine.Utf8("a.txt"), 12, false, &skipFile);
        Module1.OnTarNextTarFile((_TarCallback*)Engine.Block(tar), Engine.Utf8("docs"), 0, true, &skipDir);
        Module1.ZipToBeAdded((_ZipCallback*)Engine.Block(zip), Engine.Utf8("b.bin"), 99, &excludeFile);
        Module1.ZipDirToBeAdded((_ZipCallback*)Engine.Block(zip), Engine.Utf8("src"), &excludeDir);

        Assert.Equal(new[] { "a.txt 12 False", "docs 0 True", "b.bin 99", "src" }, entries);
        Assert.Equal(new[] { false, true, true, false }, new[] { skipFile, skipDir, excludeFile, excludeDir });
    }

    /// <summary>
    /// A stream that cannot seek, throws on Length and throws EndOfStreamException on Write, used
    /// to check how the handlers treat an ended stream.
    /// </summary>
    class EndedStream : MemoryStream
    {
        public override bool CanSeek { get { return false; } }
        public override long Length { get { throw new NotSupportedException(); } }
        public override void Write(byte[] buffer, int offset, int count) { throw new EndOfStreamException(); }
    }

    [Fact]
    public void StreamHandlersWorkOnTheManagedStreamAt40()
    {
        var target = new MemoryStream();
        // The second argument places the managed stream's handle at byte 40 of the block, where
        // the stream handlers and FreeStreamHandle look for it.
        byte* c = Engine.Block(target, 40);
        var s = (_ckDnStream*)c;
        Assert.True(Module1.ManagedStreamWrite(s, Engine.Bytes(new byte[] { 1, 2, 3 }), 3, 0, null, null));
        Assert.Equal(new byte[] { 1, 2, 3 }, target.ToArray());
        Assert.Equal(3, Module1.ManagedStreamLength(s));
        Assert.False(Module1.ManagedStreamEndOfStream(s));
        // After the free, the int at byte 40 reads 0.
        Module1.FreeStreamHandle((StreamHandleSlot*)(c + 40));
        Assert.Equal(0, *(int*)(c + 40));

        var ended = (_ckDnStream*)Engine.Block(new EndedStream(), 40);
        // An EndOfStreamException from Write still returns true and marks the stream ended. When
        // Length throws, the length is reported as -1.
        Assert.True(Module1.ManagedStreamWrite(ended, Engine.Bytes(new byte[] { 1 }), 1, 0, null, null));
        Assert.True(Module1.ManagedStreamEndOfStream(ended));
        Assert.Equal(-1, Module1.ManagedStreamLength(ended));

        var closed = new MemoryStream();
        closed.Dispose();
        // A disposed MemoryStream throws ObjectDisposedException on Write, and that failure comes
        // back as false.
        Assert.False(Module1.ManagedStreamWrite((_ckDnStream*)Engine.Block(closed, 40), Engine.Bytes(new byte[] { 1 }), 1, 0, null, null));
    }

    /// <summary>
    /// One Raise method serves every event, because delegate contravariance lets it bind to any
    /// EventHandler whose args derive from EventArgs.
    /// </summary>
    public class Counter
    {
        public int Raised;
        public void Raise(object sender, EventArgs e) { Raised++; }
    }

    [Fact]
    public void EveryComponentRaisesTheEventOfEachOfItsHandlers()
    {
        var components = new HashSet<string>();
        // Only static non-public handlers whose first parameter points to a type ending in
        // "Callback" are taken.
        foreach (MethodInfo handler in typeof(Module1).GetMethods(BindingFlags.Static | BindingFlags.NonPublic))
        {
            ParameterInfo[] ps = handler.GetParameters();
            string block = ps.Length > 0 && ps[0].ParameterType.IsPointer ? ps[0].ParameterType.GetElementType().Name : "";
            if (!block.EndsWith("Callback"))
                continue;
            // The block type's name gives the component's name: for "_Ftp2Callback", length 13
            // minus 9 is 4, and Substring(1, 4) gives "Ftp2".
            string name = block.Substring(1, block.Length - "_Callback".Length);
            object component = Activator.CreateInstance(typeof(Ai).Assembly.GetType("Chilkat." + name));
            var counter = new Counter();
            foreach (EventInfo ev in component.GetType().GetEvents())
                ev.AddEventHandler(component, Delegate.CreateDelegate(ev.EventHandlerType, counter, typeof(Counter).GetMethod("Raise")));

            var args = new object[ps.Length];
            args[0] = (IntPtr)Engine.Block(component);
            for (int i = 1; i < ps.Length; i++)
                args[i] = ps[i].ParameterType.IsPointer ? (IntPtr)Engine.Bytes(new byte[64]) : Activator.CreateInstance(ps[i].ParameterType);
            handler.Invoke(null, args);

            // Each handler must raise exactly one event, counted across all of its component's
            // events, and a failure names the handler and the component.
            Assert.True(counter.Raised == 1, handler.Name + " on " + name + " raised " + counter.Raised);
            components.Add(name);
        }
        // 39 is the number of component classes, so every component must be reached by at least
        // one handler.
        Assert.Equal(39, components.Count);
    }
}
