using System;
using System.Runtime.InteropServices;
using Microsoft.VisualC;
using System.Runtime.CompilerServices;

namespace Chilkat
{
	public class FileSys : IDisposable
	{
		private unsafe ClsFileSys* m_fs;
		public unsafe FileSys()
		{
			// Allocates 360 bytes of native memory for the ClsFileSys counterpart; a null result
			// leaves m_fs null rather than throwing here.
			void* memory = Module1.@new(360u);
			checked
			{
				ClsFileSys* m_fs;
				// If the native constructor throws, the raw block is freed before rethrowing so
				// the allocation does not leak, since m_fs was never assigned.
				try
				{
					ClsFileSys* instance;
					if (memory == null)
					{
						instance = null;
					}
					else
					{
						// Constructs the native object in place in the already allocated block and
						// returns the pointer stored as the instance.
						instance = Module1.bwv((ClsFileSys*)memory);
					}
					m_fs = instance;
				}
				catch
				{
					Module1.delete(memory);
					throw;
				}
				// The field is assigned only after construction succeeds, so a failed constructor
				// never leaves a partially built pointer on the object.
				this.m_fs = m_fs;
			}
		}
		/// <summary>
		/// Dispose does nothing here and does not free the native block allocated by the
		/// constructor.
		/// </summary>
		public virtual void Dispose()
		{
		}
		/// <summary>
		/// Release only suppresses finalization; it does not free or null the native pointer.
		/// </summary>
		public void Release()
		{
			GC.SuppressFinalize(this);
		}
	}
	/// <summary>
	/// Progress data for an FTP operation. Abort starts false and a listener sets it to true to ask
	/// that the operation stop.
	/// </summary>
	public class FtpPercentDoneEventArgs : EventArgs
	{
		private int m_percentDone;
		private bool m_abort;
		public FtpPercentDoneEventArgs(int pctDone)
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
			// Marshals the flag as a one-byte value so native code reads it as a single-byte
			// boolean rather than a four-byte BOOL.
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
	/// Progress data for a mail operation, with the same cancel flag as the FTP arguments.
	/// </summary>
	public class MailPercentDoneEventArgs : EventArgs
	{
		private int m_percentDone;
		private bool m_abort;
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
	/// Progress data for an unzip operation, with the same cancel flag as the FTP arguments.
	/// </summary>
	public class UnzipPercentDoneEventArgs : EventArgs
	{
		private int m_percentDone;
		private bool m_abort;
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
	/// Progress data for writing a zip, with the same cancel flag as the FTP arguments.
	/// </summary>
	public class WriteZipPercentDoneEventArgs : EventArgs
	{
		private int m_percentDone;
		private bool m_abort;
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
/// Opaque 8-byte placeholder for a native callback class; only its size and alignment are declared,
/// and the following callback structs follow the same pattern.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass, MiscellaneousBits(64), DebugInfoInPDB]
internal struct Crypt2Callback
{
	private long m_alignment;
}
[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass, MiscellaneousBits(64), DebugInfoInPDB]
internal struct DhCallback
{
	private long m_alignment;
}
[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass, MiscellaneousBits(64), DebugInfoInPDB]
internal struct DkimCallback
{
	private long m_alignment;
}
[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass, MiscellaneousBits(64), DebugInfoInPDB]
internal struct DsaCallback
{
	private long m_alignment;
}
[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass, MiscellaneousBits(64), DebugInfoInPDB]
internal struct GzipCallback
{
	private long m_alignment;
}
[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass, MiscellaneousBits(64), DebugInfoInPDB]
internal struct ImapCallback
{
	private long m_alignment;
}
[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass, MiscellaneousBits(64), DebugInfoInPDB]
internal struct MhtCallback
{
	private long m_alignment;
}
[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass, MiscellaneousBits(64), DebugInfoInPDB]
internal struct RssCallback
{
	private long m_alignment;
}
[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass, MiscellaneousBits(64), DebugInfoInPDB]
internal struct SocketCallback
{
	private long m_alignment;
}
[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass, MiscellaneousBits(64), DebugInfoInPDB]
internal struct SocksProxyCallback
{
	private long m_alignment;
}
[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass, MiscellaneousBits(64), DebugInfoInPDB]
internal struct SshCallback
{
	private long m_alignment;
}
[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass, MiscellaneousBits(64), DebugInfoInPDB]
internal struct UnixCompressCallback
{
	private long m_alignment;
}
[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass, MiscellaneousBits(64), DebugInfoInPDB]
internal struct UploadCallback
{
	private long m_alignment;
}
namespace Chilkat
{
	/// <summary>
	/// Opaque 16-byte placeholders for native callback classes; the long field sets 8-byte
	/// alignment while Size fixes the full footprint.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass, MiscellaneousBits(64), DebugInfoInPDB]
	internal struct _CompressCallback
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
	internal struct _FtpCallback
	{
		private long m_alignment;
	}
}
