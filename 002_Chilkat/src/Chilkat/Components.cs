/*
 * Declares the managed event surface of the engine's components. A shared base class gives every
 * component six events, and a few subclasses add their own events for FTP tree walks, HTTP request
 * phases, received mail, tar and zip entries, and transfer rates. Events are raised only through
 * the internal Fire methods, which the Module1 handlers call after resolving the component from
 * the engine's callback block. Subscribers run synchronously inside that call and share one args
 * object. Setting Abort, Skip or Exclude on that object is how an answer travels back, and the
 * handler copies it out after Fire returns.
 */
using System;

namespace Chilkat
{
	/// <summary>
	/// The events that the engine raises on nearly every component, through the handlers in Module1.
	/// </summary>
	public abstract class CkEventSource
	{
		/// <summary>
		/// Every subscriber receives the same args object, so when several subscribers set Abort,
		/// the last one to write it decides the answer the handler returns.
		/// </summary>
		public event EventHandler<AbortCheckEventArgs> OnAbortCheck;
		public event EventHandler<PercentDoneEventArgs> OnPercentDone;
		public event EventHandler<ProgressInfoEventArgs> OnProgressInfo;
		public event EventHandler<TextDataEventArgs> OnTextData;
		public event EventHandler<BinaryDataEventArgs> OnBinaryData;
		public event EventHandler<TaskCompletedEventArgs> OnTaskCompleted;

		/// <summary>
		/// Fire methods are internal, so only handlers in this assembly can raise the events. The
		/// null-conditional call reads the delegate once, so when nobody is subscribed nothing
		/// runs, and an unsubscribe that races the call cannot cause a NullReferenceException.
		/// </summary>
		internal void FireAbortCheck(object sender, AbortCheckEventArgs args) { OnAbortCheck?.Invoke(sender, args); }
		internal void FirePercentDone(object sender, PercentDoneEventArgs args) { OnPercentDone?.Invoke(sender, args); }
		internal void FireProgressInfo(object sender, ProgressInfoEventArgs args) { OnProgressInfo?.Invoke(sender, args); }
		internal void FireTextData(object sender, TextDataEventArgs args) { OnTextData?.Invoke(sender, args); }
		internal void FireBinaryData(object sender, BinaryDataEventArgs args) { OnBinaryData?.Invoke(sender, args); }
		internal void FireTaskCompleted(object sender, TaskCompletedEventArgs args) { OnTaskCompleted?.Invoke(sender, args); }
	}

	/// <summary>
	/// The components whose callbacks the engine makes; each raises its events to its subscribers.
	/// </summary>
	public class Ai : CkEventSource { }
	public class As2 : CkEventSource { }
	public class AuthGoogle : CkEventSource { }
	public class Bz2 : CkEventSource { }
	public class Cert : CkEventSource { }
	public class CodeSign : CkEventSource { }
	public class Compression : CkEventSource { }
	public class Crypt2 : CkEventSource { }
	public class Dkim : CkEventSource { }
	public class Dns : CkEventSource { }
	/// <summary>
	/// Ftp2 adds tree-walk and rate events to the base six. The tests show that Skip set in
	/// OnVerifyDeleteFile is written back to the engine, and that a call with a null path raises no
	/// event.
	/// </summary>
	public class Ftp2 : CkEventSource
	{
		public event EventHandler<FtpTreeEventArgs> OnBeginDownloadFile;
		public event EventHandler<FtpTreeEventArgs> OnEndDownloadFile;
		public event EventHandler<FtpTreeEventArgs> OnVerifyDownloadDir;
		public event EventHandler<FtpTreeEventArgs> OnBeginUploadFile;
		public event EventHandler<FtpTreeEventArgs> OnEndUploadFile;
		public event EventHandler<FtpTreeEventArgs> OnVerifyUploadDir;
		public event EventHandler<FtpTreeEventArgs> OnVerifyDeleteDir;
		public event EventHandler<FtpTreeEventArgs> OnVerifyDeleteFile;
		/// <summary>
		/// Rate events are declared here and again on SFtp rather than in the base, so a component
		/// without them cannot be subscribed to them. Http reports the same data under the names
		/// OnReceiveRate and OnSendRate.
		/// </summary>
		public event EventHandler<DataRateEventArgs> OnUploadRate;
		public event EventHandler<DataRateEventArgs> OnDownloadRate;

		internal void FireBeginDownloadFile(object sender, FtpTreeEventArgs args) { OnBeginDownloadFile?.Invoke(sender, args); }
		internal void FireEndDownloadFile(object sender, FtpTreeEventArgs args) { OnEndDownloadFile?.Invoke(sender, args); }
		internal void FireVerifyDownloadDir(object sender, FtpTreeEventArgs args) { OnVerifyDownloadDir?.Invoke(sender, args); }
		internal void FireBeginUploadFile(object sender, FtpTreeEventArgs args) { OnBeginUploadFile?.Invoke(sender, args); }
		internal void FireEndUploadFile(object sender, FtpTreeEventArgs args) { OnEndUploadFile?.Invoke(sender, args); }
		internal void FireVerifyUploadDir(object sender, FtpTreeEventArgs args) { OnVerifyUploadDir?.Invoke(sender, args); }
		internal void FireVerifyDeleteDir(object sender, FtpTreeEventArgs args) { OnVerifyDeleteDir?.Invoke(sender, args); }
		internal void FireVerifyDeleteFile(object sender, FtpTreeEventArgs args) { OnVerifyDeleteFile?.Invoke(sender, args); }
		internal void FireUploadRate(object sender, DataRateEventArgs args) { OnUploadRate?.Invoke(sender, args); }
		internal void FireDownloadRate(object sender, DataRateEventArgs args) { OnDownloadRate?.Invoke(sender, args); }
	}
	public class Gzip : CkEventSource { }
	/// <summary>
	/// The chunked and begin events carry plain EventArgs with no data. The end events carry a
	/// StatusEventArgs telling whether the send or receive succeeded.
	/// </summary>
	public class Http : CkEventSource
	{
		/// <summary>
		/// A subscriber sets Abort on the args to refuse the redirect. The handler returns that
		/// flag to the engine, so if nobody subscribes the redirect is followed.
		/// </summary>
		public event EventHandler<HttpRedirectEventArgs> OnHttpRedirect;
		public event EventHandler OnHttpChunked;
		public event EventHandler OnHttpBeginReceive;
		public event EventHandler OnHttpBeginSend;
		public event EventHandler<StatusEventArgs> OnHttpEndReceive;
		public event EventHandler<StatusEventArgs> OnHttpEndSend;
		public event EventHandler<DataRateEventArgs> OnReceiveRate;
		public event EventHandler<DataRateEventArgs> OnSendRate;

		internal void FireHttpRedirect(object sender, HttpRedirectEventArgs args) { OnHttpRedirect?.Invoke(sender, args); }
		internal void FireHttpChunked(object sender, EventArgs args) { OnHttpChunked?.Invoke(sender, args); }
		internal void FireHttpBeginReceive(object sender, EventArgs args) { OnHttpBeginReceive?.Invoke(sender, args); }
		internal void FireHttpBeginSend(object sender, EventArgs args) { OnHttpBeginSend?.Invoke(sender, args); }
		internal void FireHttpEndReceive(object sender, StatusEventArgs args) { OnHttpEndReceive?.Invoke(sender, args); }
		internal void FireHttpEndSend(object sender, StatusEventArgs args) { OnHttpEndSend?.Invoke(sender, args); }
		internal void FireReceiveRate(object sender, DataRateEventArgs args) { OnReceiveRate?.Invoke(sender, args); }
		internal void FireSendRate(object sender, DataRateEventArgs args) { OnSendRate?.Invoke(sender, args); }
	}
	public class HttpCurl : CkEventSource { }
	public class Imap : CkEventSource { }
	public class Js : CkEventSource { }
	/// <summary>
	/// MailMan raises OnEmailReceived once per received mail, with the header values already
	/// converted to managed strings.
	/// </summary>
	public class MailMan : CkEventSource
	{
		public event EventHandler<EmailEventArgs> OnEmailReceived;

		internal void FireEmailReceived(object sender, EmailEventArgs args) { OnEmailReceived?.Invoke(sender, args); }
	}
	public class Mcp : CkEventSource { }
	public class Mht : CkEventSource { }
	public class OAuth2 : CkEventSource { }
	public class Pdf : CkEventSource { }
	public class PrivateKey : CkEventSource { }
	public class Rest : CkEventSource { }
	public class SCard : CkEventSource { }
	public class SFtp : CkEventSource
	{
		public event EventHandler<DataRateEventArgs> OnUploadRate;
		public event EventHandler<DataRateEventArgs> OnDownloadRate;

		/// <summary>
		/// These duplicate the Ftp2 rate Fire methods, because neither class inherits them from the
		/// other. A change to one pair needs the same change to the other.
		/// </summary>
		internal void FireUploadRate(object sender, DataRateEventArgs args) { OnUploadRate?.Invoke(sender, args); }
		internal void FireDownloadRate(object sender, DataRateEventArgs args) { OnDownloadRate?.Invoke(sender, args); }
	}
	public class Scp : CkEventSource { }
	public class Secrets : CkEventSource { }
	public class Socket : CkEventSource { }
	public class Spider : CkEventSource { }
	public class Ssh : CkEventSource { }
	public class SshTunnel : CkEventSource { }
	public class Stream : CkEventSource { }
	/// <summary>
	/// Tar raises OnNextTarFile once per archive entry, and a subscriber can set Skip on the args
	/// to pass over that entry.
	/// </summary>
	public class Tar : CkEventSource
	{
		public event EventHandler<NextTarFileEventArgs> OnNextTarFile;

		internal void FireNextTarFile(object sender, NextTarFileEventArgs args) { OnNextTarFile?.Invoke(sender, args); }
	}
	public class TrustedRoots : CkEventSource { }
	public class UnixCompress : CkEventSource { }
	public class Upload : CkEventSource { }
	public class WebSocket : CkEventSource { }
	public class XmlDSigGen : CkEventSource { }
	/// <summary>
	/// Zip asks about each file and directory before adding it. Exclude left at false means the
	/// entry is added.
	/// </summary>
	public class Zip : CkEventSource
	{
		public event EventHandler<ToBeAddedEventArgs> OnToBeAdded;
		public event EventHandler<DirToBeAddedEventArgs> OnDirToBeAdded;

		internal void FireToBeAdded(object sender, ToBeAddedEventArgs args) { OnToBeAdded?.Invoke(sender, args); }
		internal void FireDirToBeAdded(object sender, DirToBeAddedEventArgs args) { OnDirToBeAdded?.Invoke(sender, args); }
	}
}
