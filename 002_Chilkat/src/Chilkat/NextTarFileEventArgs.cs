/*
 * Carries one tar entry's details, its name, byte size and directory flag, as event data, plus a
 * Skip flag that starts false and can be changed later. The name is converted once in the
 * constructor and then served from a field, as are the size and flag.
 */
using System;
using System.Runtime.InteropServices;
// To turn off warnings, see
// http://stackoverflow.com/questions/2740597/supress-warnings-in-csharp the answer
// titled "You can turn off these warnings the same way warnings are commonly disabled."
#pragma warning disable 1591
namespace Chilkat {
	public partial class NextTarFileEventArgs: EventArgs, IDisposable
	{
		private string m_fileName;
		private long m_fileSize;
		private bool m_isDirectory;
		private bool m_skip;
		/// <summary>
		/// The name arrives as a native byte pointer and is converted with CkMarshal.Utf8ToString;
		/// only the resulting string is kept.
		/// </summary>
		public unsafe NextTarFileEventArgs(sbyte* fileName, long fileSize, [MarshalAs(UnmanagedType.U1)] bool bIsDirectory)
		{
			this.m_fileSize = fileSize;
			this.m_isDirectory = bIsDirectory;
			this.m_skip = false;
			this.m_fileName = CkMarshal.Utf8ToString( fileName);
		}

		private void ReleaseResources()
		{
		}

		public string FileName {
			get {
				return m_fileName;
			}
		}

		public long FileSize {
			get {
				return m_fileSize;
			}
		}

		public bool IsDirectory {
			[return: MarshalAs(UnmanagedType.U1)]
			get {
				return m_isDirectory;
			}
		}

		/// <summary>
		/// Skip is the only member that can change after construction. Like IsDirectory, it is
		/// marshalled as a one-byte bool.
		/// </summary>
		public bool Skip {
			[return: MarshalAs(UnmanagedType.U1)]
			get {
				return m_skip;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set {
				m_skip = value;
			}
		}

		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing) 
			{
				this.ReleaseResources();
			}
		}

		public void Dispose()
		{
			// Passing true takes the disposing branch, which calls ReleaseResources.
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
