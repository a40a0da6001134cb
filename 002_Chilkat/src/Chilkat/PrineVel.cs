/*
 * Wraps a native file-system object in a disposable managed class. It also defines four
 * progress-argument classes, each carrying a percentage and a writable cancel flag, and declares
 * fixed-size value types that reserve the memory layout of native callback, stream, I/O-parameter
 * and log objects. FileSys allocates its native block in the constructor and keeps the pointer in
 * m_fs until Dispose hands it to Module1.delete and clears it. The progress classes share one
 * shape: the percentage is fixed at construction, while Abort can be flipped by any listener
 * holding the instance. The structs expose only their byte size and alignment, and a few name an
 * int at byte 20 that code in this assembly can reach directly.
 */
using System;
using System.Runtime.InteropServices;
using Microsoft.VisualC;
using System.Runtime.CompilerServices;

namespace Chilkat
{
	/// <summary>
	/// Owns one native ClsFileSys block through a raw pointer, so its lifetime is tied to explicit
	/// Dispose calls rather than to garbage collection.
	/// </summary>
	public class FileSys : IDisposable
	{
		/// <summary>
		/// Null until construction succeeds, when the allocation returned null, and after Dispose.
		/// </summary>
		private unsafe ClsFileSys* m_fs;
		/// <summary>
		/// Allocation and native construction are separate steps, so a throw from FileSys_Construct
		/// can release the raw block before it reaches the caller.
		/// </summary>
		public unsafe FileSys()
		{
			// Allocates native memory the size of the ClsFileSys counterpart; a null result
			// leaves m_fs null rather than throwing here.
			void* memory = Module1.@new((ulong)sizeof(ClsFileSys));
			// The checked block only affects integer arithmetic, and there is none inside it, so
			// it changes nothing here.
			checked
			{
				// This local shadows the field, so this.m_fs is written only after both steps
				// finish, and a throw leaves the field at its default null.
				ClsFileSys* m_fs;
				try
				{
					ClsFileSys* instance;
					// FileSys_Construct is called only on a non-null block, so it never receives a
					// null address to build into.
					if (memory == null)
					{
						instance = null;
					}
					else
					{
						// The value FileSys_Construct returns, not the raw block address, becomes
						// the stored instance.
						instance = Module1.FileSys_Construct((ClsFileSys*)memory);
					}
					m_fs = instance;
				}
				catch
				{
					// Only the raw block is freed before the bare throw rethrows the original
					// exception with its stack trace intact.
					Module1.delete(memory);
					throw;
				}
				this.m_fs = m_fs;
			}
		}
		/// <summary>
		/// Dispose frees the native block allocated by the constructor.
		/// </summary>
		public virtual unsafe void Dispose()
		{
			// Clearing the pointer after delete means a second Dispose passes null to
			// Module1.delete rather than the address already freed.
			Module1.delete(this.m_fs);
			this.m_fs = null;
		}
		/// <summary>
		/// Only tells the garbage collector not to run a finalizer for this object. It frees
		/// nothing, so Dispose is still the call that releases the native block.
		/// </summary>
		public void Release()
		{
			GC.SuppressFinalize(this);
		}
	}
	/// <summary>
	/// Progress data for an operation. Abort starts false and a listener sets it to true to ask
	/// that the operation stop.
	/// </summary>
	public class PercentDoneEventArgs : EventArgs
	{
		private int m_percentDone;
		private bool m_abort;
		/// <summary>
		/// Any int is stored as given; nothing here clamps it to 0–100, so a value such as 150 or
		/// -1 reaches listeners unchanged.
		/// </summary>
		public PercentDoneEventArgs(int pctDone)
		{
			this.m_percentDone = pctDone;
			this.m_abort = false;
		}
		/// <summary>
		/// There is no setter, so among the two values a listener can change only Abort.
		/// </summary>
		public int PercentDone
		{
			get
			{
				return this.m_percentDone;
			}
		}
		public bool Abort
		{
			// U1 marshalling makes the bool cross to native code as a single byte holding 0 or 1,
			// not the default four-byte form.
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return this.m_abort;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				this.m_abort = value;
			}
		}
		/// <summary>
		/// Same as FileSys.Release: it suppresses finalization and has no effect on the percentage
		/// or the flag.
		/// </summary>
		public void Release()
		{
			GC.SuppressFinalize(this);
		}
	}
	/// <summary>
	/// Progress data for a mail operation, with the same cancel flag as the general arguments.
	/// </summary>
	public class MailPercentDoneEventArgs : EventArgs
	{
		private int m_percentDone;
		private bool m_abort;
		/// <summary>
		/// Same fields and rules as PercentDoneEventArgs. Being a separate type, a handler declared
		/// for these arguments cannot be handed the general ones.
		/// </summary>
		public MailPercentDoneEventArgs(int pctDone)
		{
			this.m_percentDone = pctDone;
			this.m_abort = false;
		}
		public int PercentDone
		{
			get
			{
				return this.m_percentDone;
			}
		}
		public bool Abort
		{
			// One-byte marshalling again, so a value of true read back from native code arrives as
			// 1.
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return this.m_abort;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				this.m_abort = value;
			}
		}
		public void Release()
		{
			GC.SuppressFinalize(this);
		}
	}
	/// <summary>
	/// Progress data for an unzip operation, with the same cancel flag as the general arguments.
	/// </summary>
	public class UnzipPercentDoneEventArgs : EventArgs
	{
		private int m_percentDone;
		private bool m_abort;
		/// <summary>
		/// The percentage is taken unchanged, and Abort always begins false for each new instance,
		/// so every report starts uncancelled.
		/// </summary>
		public UnzipPercentDoneEventArgs(int pctDone)
		{
			this.m_percentDone = pctDone;
			this.m_abort = false;
		}
		public int PercentDone
		{
			get
			{
				return this.m_percentDone;
			}
		}
		public bool Abort
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return this.m_abort;
			}
			// The setter is marshalled as one byte as well, so native code writing this flag
			// writes exactly one byte.
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				this.m_abort = value;
			}
		}
		public void Release()
		{
			GC.SuppressFinalize(this);
		}
	}
	/// <summary>
	/// Progress data for writing a zip, with the same cancel flag as the general arguments.
	/// </summary>
	public class WriteZipPercentDoneEventArgs : EventArgs
	{
		private int m_percentDone;
		private bool m_abort;
		/// <summary>
		/// Same construction as the other progress arguments: the percentage is stored as given and
		/// Abort is false.
		/// </summary>
		public WriteZipPercentDoneEventArgs(int pctDone)
		{
			this.m_percentDone = pctDone;
			this.m_abort = false;
		}
		public int PercentDone
		{
			get
			{
				return this.m_percentDone;
			}
		}
		public bool Abort
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return this.m_abort;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				this.m_abort = value;
			}
		}
		public void Release()
		{
			GC.SuppressFinalize(this);
		}
	}
}
/// <summary>
/// Size 8 with one long field: the contents stay opaque to managed code, and the long gives the
/// struct 8-byte alignment.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass, MiscellaneousBits(64), DebugInfoInPDB]
internal struct DhCallback
{
	private long m_alignment;
}
[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass, MiscellaneousBits(64), DebugInfoInPDB]
internal struct DsaCallback
{
	private long m_alignment;
}
[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass, MiscellaneousBits(64), DebugInfoInPDB]
internal struct RssCallback
{
	private long m_alignment;
}
[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass, MiscellaneousBits(64), DebugInfoInPDB]
internal struct SocksProxyCallback
{
	private long m_alignment;
}
namespace Chilkat
{
	/// <summary>
	/// Size 16 reserves twice the bytes its single long covers, so only the first eight have a
	/// managed name.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass, MiscellaneousBits(64), DebugInfoInPDB]
	internal struct _CompressionCallback
	{
		private long m_alignment;
	}
	[StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass, MiscellaneousBits(64), DebugInfoInPDB]
	internal struct _DhCallback
	{
		private long m_alignment;
	}
	[StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass, MiscellaneousBits(64), DebugInfoInPDB]
	internal struct _DsaCallback
	{
		private long m_alignment;
	}
	[StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass, MiscellaneousBits(64), DebugInfoInPDB]
	internal struct _Ftp2Callback
	{
		private long m_alignment;
	}
	[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass, MiscellaneousBits(64), DebugInfoInPDB]
	internal struct _Crypt2Callback
	{
		private long m_alignment;
	}
	[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass, MiscellaneousBits(64), DebugInfoInPDB]
	internal struct _DkimCallback
	{
		private long m_alignment;
	}
	[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass, MiscellaneousBits(64), DebugInfoInPDB]
	internal struct _GzipCallback
	{
		private long m_alignment;
	}
	/// <summary>
	/// With explicit layout, bytes 0–7 hold the aligning long and the int at offset 20 fills bytes
	/// 20–23, the last four of the 24. Bytes 8–19 are left unnamed.
	/// </summary>
	[StructLayout(LayoutKind.Explicit, Size = 24), NativeCppClass, MiscellaneousBits(64), DebugInfoInPDB]
	internal struct _ImapCallback
	{
		[FieldOffset(0)] private long m_alignment;
		/// <summary>
		/// Internal, so code in this assembly can read or write these four bytes by field name
		/// instead of by pointer offset.
		/// </summary>
		[FieldOffset(20)] internal int m_extension;
	}
	[StructLayout(LayoutKind.Explicit, Size = 24), NativeCppClass, MiscellaneousBits(64), DebugInfoInPDB]
	internal struct _MhtCallback
	{
		[FieldOffset(0)] private long m_alignment;
		[FieldOffset(20)] internal int m_extension;
	}
	[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass, MiscellaneousBits(64), DebugInfoInPDB]
	internal struct _SocketCallback
	{
		private long m_alignment;
	}
	[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass, MiscellaneousBits(64), DebugInfoInPDB]
	internal struct _SshCallback
	{
		private long m_alignment;
	}
	[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass, MiscellaneousBits(64), DebugInfoInPDB]
	internal struct _UnixCompressCallback
	{
		private long m_alignment;
	}
	[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass, MiscellaneousBits(64), DebugInfoInPDB]
	internal struct _UploadCallback
	{
		private long m_alignment;
	}
	/// <summary>
	/// Callback blocks of the other components: the engine keeps the owner's GCHandle as an int at
	/// byte 20, the slot every handler reads.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 24), NativeCppClass, MiscellaneousBits(64), DebugInfoInPDB]
	internal struct _AiCallback
	{
		private long m_alignment;
	}
	[StructLayout(LayoutKind.Sequential, Size = 24), NativeCppClass, MiscellaneousBits(64), DebugInfoInPDB]
	internal struct _As2Callback
	{
		private long m_alignment;
	}
	[StructLayout(LayoutKind.Sequential, Size = 24), NativeCppClass, MiscellaneousBits(64), DebugInfoInPDB]
	internal struct _AuthGoogleCallback
	{
		private long m_alignment;
	}
	[StructLayout(LayoutKind.Sequential, Size = 24), NativeCppClass, MiscellaneousBits(64), DebugInfoInPDB]
	internal struct _Bz2Callback
	{
		private long m_alignment;
	}
	[StructLayout(LayoutKind.Sequential, Size = 24), NativeCppClass, MiscellaneousBits(64), DebugInfoInPDB]
	internal struct _CertCallback
	{
		private long m_alignment;
	}
	[StructLayout(LayoutKind.Sequential, Size = 24), NativeCppClass, MiscellaneousBits(64), DebugInfoInPDB]
	internal struct _CodeSignCallback
	{
		private long m_alignment;
	}
	[StructLayout(LayoutKind.Sequential, Size = 24), NativeCppClass, MiscellaneousBits(64), DebugInfoInPDB]
	internal struct _DnsCallback
	{
		private long m_alignment;
	}
	[StructLayout(LayoutKind.Sequential, Size = 24), NativeCppClass, MiscellaneousBits(64), DebugInfoInPDB]
	internal struct _HttpCallback
	{
		private long m_alignment;
	}
	/// <summary>
	/// Same explicit shape as _ImapCallback: an int named at offset 20 within 24 bytes.
	/// </summary>
	[StructLayout(LayoutKind.Explicit, Size = 24), NativeCppClass, MiscellaneousBits(64), DebugInfoInPDB]
	internal struct _HttpCurlCallback
	{
		[FieldOffset(0)] private long m_alignment;
		[FieldOffset(20)] internal int m_extension;
	}
	[StructLayout(LayoutKind.Explicit, Size = 24), NativeCppClass, MiscellaneousBits(64), DebugInfoInPDB]
	internal struct _JsCallback
	{
		[FieldOffset(0)] private long m_alignment;
		[FieldOffset(20)] internal int m_extension;
	}
	[StructLayout(LayoutKind.Explicit, Size = 24), NativeCppClass, MiscellaneousBits(64), DebugInfoInPDB]
	internal struct _MailManCallback
	{
		[FieldOffset(0)] private long m_alignment;
		[FieldOffset(20)] internal int m_extension;
	}
	/// <summary>
	/// Same explicit layout, with m_extension occupying the final four bytes of the block.
	/// </summary>
	[StructLayout(LayoutKind.Explicit, Size = 24), NativeCppClass, MiscellaneousBits(64), DebugInfoInPDB]
	internal struct _McpCallback
	{
		[FieldOffset(0)] private long m_alignment;
		[FieldOffset(20)] internal int m_extension;
	}
	[StructLayout(LayoutKind.Sequential, Size = 24), NativeCppClass, MiscellaneousBits(64), DebugInfoInPDB]
	internal struct _OAuth2Callback
	{
		private long m_alignment;
	}
	[StructLayout(LayoutKind.Sequential, Size = 24), NativeCppClass, MiscellaneousBits(64), DebugInfoInPDB]
	internal struct _PdfCallback
	{
		private long m_alignment;
	}
	[StructLayout(LayoutKind.Sequential, Size = 24), NativeCppClass, MiscellaneousBits(64), DebugInfoInPDB]
	internal struct _PrivateKeyCallback
	{
		private long m_alignment;
	}
	[StructLayout(LayoutKind.Sequential, Size = 24), NativeCppClass, MiscellaneousBits(64), DebugInfoInPDB]
	internal struct _RestCallback
	{
		private long m_alignment;
	}
	[StructLayout(LayoutKind.Sequential, Size = 24), NativeCppClass, MiscellaneousBits(64), DebugInfoInPDB]
	internal struct _SCardCallback
	{
		private long m_alignment;
	}
	[StructLayout(LayoutKind.Sequential, Size = 24), NativeCppClass, MiscellaneousBits(64), DebugInfoInPDB]
	internal struct _ScpCallback
	{
		private long m_alignment;
	}
	[StructLayout(LayoutKind.Sequential, Size = 24), NativeCppClass, MiscellaneousBits(64), DebugInfoInPDB]
	internal struct _SecretsCallback
	{
		private long m_alignment;
	}
	[StructLayout(LayoutKind.Sequential, Size = 24), NativeCppClass, MiscellaneousBits(64), DebugInfoInPDB]
	internal struct _SFtpCallback
	{
		private long m_alignment;
	}
	[StructLayout(LayoutKind.Sequential, Size = 24), NativeCppClass, MiscellaneousBits(64), DebugInfoInPDB]
	internal struct _SpiderCallback
	{
		private long m_alignment;
	}
	[StructLayout(LayoutKind.Sequential, Size = 24), NativeCppClass, MiscellaneousBits(64), DebugInfoInPDB]
	internal struct _SshTunnelCallback
	{
		private long m_alignment;
	}
	[StructLayout(LayoutKind.Sequential, Size = 24), NativeCppClass, MiscellaneousBits(64), DebugInfoInPDB]
	internal struct _StreamCallback
	{
		private long m_alignment;
	}
	[StructLayout(LayoutKind.Sequential, Size = 24), NativeCppClass, MiscellaneousBits(64), DebugInfoInPDB]
	internal struct _TarCallback
	{
		private long m_alignment;
	}
	[StructLayout(LayoutKind.Sequential, Size = 24), NativeCppClass, MiscellaneousBits(64), DebugInfoInPDB]
	internal struct _TrustedRootsCallback
	{
		private long m_alignment;
	}
	[StructLayout(LayoutKind.Sequential, Size = 24), NativeCppClass, MiscellaneousBits(64), DebugInfoInPDB]
	internal struct _WebSocketCallback
	{
		private long m_alignment;
	}
	[StructLayout(LayoutKind.Sequential, Size = 24), NativeCppClass, MiscellaneousBits(64), DebugInfoInPDB]
	internal struct _XmlDSigGenCallback
	{
		private long m_alignment;
	}
	[StructLayout(LayoutKind.Sequential, Size = 24), NativeCppClass, MiscellaneousBits(64), DebugInfoInPDB]
	internal struct _ZipCallback
	{
		private long m_alignment;
	}
	/// <summary>
	/// A managed stream as the engine sees it: the Stream's GCHandle at byte 40, the end-of-stream
	/// flag at byte 52.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 56), NativeCppClass, MiscellaneousBits(64), DebugInfoInPDB]
	internal struct _ckDnStream
	{
		private long m_alignment;
	}
}
/// <summary>
/// The stream handlers' slots (StreamHandleSlot: a Stream's GCHandle, ByteArrayHandleSlot: a byte
/// array's) and the engine's I/O parameters and log, passed through unread.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass, MiscellaneousBits(64), DebugInfoInPDB]
internal struct StreamHandleSlot
{
	private long m_alignment;
}
[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass, MiscellaneousBits(64), DebugInfoInPDB]
internal struct ByteArrayHandleSlot
{
	private long m_alignment;
}
/// <summary>
/// Opaque 8-byte block with only its size and alignment visible from managed code.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass, MiscellaneousBits(64), DebugInfoInPDB]
internal struct LogBase
{
	private long m_alignment;
}
/// <summary>
/// Same 8-byte opaque shape, so a pointer to it carries no managed-visible fields.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass, MiscellaneousBits(64), DebugInfoInPDB]
internal struct _ckIoParams
{
	private long m_alignment;
}
