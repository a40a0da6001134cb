namespace Chilkat
{
	using System;
	using System.Runtime.InteropServices;
	/// <summary>
	/// Raised once per tar entry. Setting Skip to true before the handler returns marks that entry
	/// to be skipped.
	/// </summary>
	public class NextTarFileEventArgs : EventArgs, IDisposable
	{
		private string m_fileName;
		private long m_fileSize;
		private bool m_isDirectory;
		private bool m_skip;
		public unsafe NextTarFileEventArgs(sbyte* fileName, long fileSize, [MarshalAs(UnmanagedType.U1)] bool bIsDirectory)
		{
			this.m_fileSize = fileSize;
			this.m_isDirectory = bIsDirectory;
			// Every entry starts out not skipped, so only a handler can opt out.
			this.m_skip = false;
			// The native name arrives as a UTF-8 byte pointer. It is converted once and cached as
			// a managed string.
			this.m_fileName = CkMarshal.Utf8ToString(fileName);
		}
		 ~NextTarFileEventArgs()
		{
			this.Dispose(false);
		}
		private void DisposeObject()
		{
		}
		public string FileName
		{
			get
			{
				return this.m_fileName;
			}
		}
		public long FileSize
		{
			get
			{
				return this.m_fileSize;
			}
		}
		public bool IsDirectory
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return this.m_isDirectory;
			}
		}
		public bool Skip
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return this.m_skip;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				this.m_skip = value;
			}
		}
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// With disposing false nothing is released, because this object holds only managed
			// fields.
			if (disposing)
			{
				this.DisposeObject();
				return;
			}
		}
		public void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
