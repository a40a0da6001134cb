using System;
using System.Runtime.InteropServices;

#pragma warning disable 1591

namespace Chilkat
{
    

    #if !NO_CK_FTPTREE_CALLBACK
	/// <summary>
	/// The Ftp2.SyncTree method can take a callback object that fires events for each file or directory synchronized.
	/// </summary>
	public class FtpTreeEventArgs : EventArgs, IDisposable
	{
		/// <summary>
		/// Set only at construction and never changed afterwards, so one instance describes a single
		/// file or directory.
		/// </summary>
		string m_path;
		/// <summary>
		/// The only field callers can change; the synchronizing code reads it after the event returns.
		/// </summary>
		bool m_skip;
        long m_numBytes;

		unsafe public FtpTreeEventArgs(sbyte *path, long numBytes)
		{
			m_path = CkMarshal.Utf8ToString(path);
            m_numBytes = numBytes;
			m_skip = false;
		}

        unsafe public FtpTreeEventArgs(sbyte* path)
        {
            m_path = CkMarshal.Utf8ToString(path);
            // Reports zero bytes when the path-only constructor is used.
            m_numBytes = 0;
            m_skip = false;
        }

        private void ReleaseResources()
        {
        }

		/// <summary>
		/// The current file or directory path
		/// </summary>
		public String Path {
			get { return m_path; }
		}

        /// <summary>
        /// The current number of bytes that have been transferred.
        /// </summary>
        public long NumBytes
        {
            get { return m_numBytes; }
        }

		/// <summary>
		/// Set to true to skip this file or directory (i.e. not synchronize it).
		/// </summary>
		public bool Skip {
			[return: MarshalAs(UnmanagedType.U1)]
			get { return m_skip; }
			[param: MarshalAs(UnmanagedType.U1)]
			set { m_skip = value; }
		}

		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{ReleaseResources();}

		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}


	}
    #endif
}
