/*
 * Event data carrying one integer port number, which stays zero until set.
 */
using System;
using System.Runtime.InteropServices;

namespace Chilkat {
	public class DataPortEventArgs : System.EventArgs, IDisposable {
		int m_port;
		 
		public DataPortEventArgs()
		{
			m_port = 0;
		}

		public int Port {
			get { return this.m_port; }
			set { this.m_port = value; }
		}


		/// <summary>
		/// Subclasses can override this to release resources; the base version does nothing.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
		}

		public void Dispose() {
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
