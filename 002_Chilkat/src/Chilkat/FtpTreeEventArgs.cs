using System;
using System.Runtime.InteropServices;

#pragma warning disable 1591

namespace Chilkat
{
    

    #if !NO_CK_FTPTREE_CALLBACK
	public class FtpTreeEventArgs : EventArgs, IDisposable
	{
		string m_path;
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
            m_numBytes = 0;
            m_skip = false;
        }

        private void ReleaseResources()
        {
        }

		public String Path {
			get { return m_path; }
		}

        public long NumBytes
        {
            get { return m_numBytes; }
        }

		public bool Skip {
			[return: MarshalAs(UnmanagedType.U1)]
			get { return m_skip; }
			[param: MarshalAs(UnmanagedType.U1)]
			set { m_skip = value; }
		}

		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{ReleaseResources()
			;}

		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}


	}
    #endif
}
