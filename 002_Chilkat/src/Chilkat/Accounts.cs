using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Threading;
namespace Chilkat {
	/// <summary>
	/// CLASS: Accounts
	/// </summary>
	public partial class Accounts : IDisposable  {

	private Object m_lockImpl;
		private unsafe ClsAccounts* m_impl;
		/// <summary>
		/// Internal Method. Intended for internal use only.
		/// </summary> 
		public unsafe Accounts(void *impl)
		{
			// Pointer is adopted as is, not checked for null.
			m_impl = (ClsAccounts*)impl;
			m_lockImpl = new object();

			// Same class code as the other constructor.
			Module1.LastCreatedClassId = 464;
		}

		/// <summary>
		/// CTOR Accounts
		/// </summary>
		public unsafe Accounts()
		{
			m_lockImpl = new Object();

			// Instantiate the native class
			m_impl = Module1.ChilkatAccounts_Create();
			Module1.LastCreatedClassId = 464;
		}
		/// <summary>
		/// Internal Method. Intended for internal use only.
		/// </summary> 
		public unsafe void *getImpl()
		{
			return m_impl;
		}
		/// <summary>
		/// Property LastMethodSuccess
		/// </summary>
		public unsafe bool LastMethodSuccess {
			[return: MarshalAs(UnmanagedType.U1)]
			get { 
				Monitor.Enter(m_lockImpl);
				// Read under the lock so the null check and the native call use one pointer; with
				// no native object this returns false.
				void* impl = m_impl;
				if (impl == null) {
					Monitor.Exit(m_lockImpl);
					return false;
				}
				bool ret = Module1.GetLastMethodSuccess((ClsBase*)impl);
				Monitor.Exit(m_lockImpl);
				return ret; 
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set { 
				Monitor.Enter(m_lockImpl);
				void* impl = m_impl;
				// With no native object, the write is dropped.
				if (impl == null) {
					Monitor.Exit(m_lockImpl);
					return;
				}
				Module1.SetLastMethodSuccess((ClsBase*)impl,value);
				Monitor.Exit(m_lockImpl);
			}
		}

		/// <summary>
		/// Releases this wrapper's reference on its engine object, once.
		/// </summary>
		private unsafe void dispose()
		{
			lock (m_lockImpl)
			{
				if (m_impl != null)
					Module1.DecRefCount((RefCountedObject*)m_impl);
				m_impl = null;
			}
		}

		private void disposeOnFinalize()
		{
			dispose();
		}

		/// <summary>
		/// Called from the destructor or Dispose.
		/// </summary>
		[HandleProcessCorruptedStateExceptionsAttribute]
		protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing) {
				dispose();
			}
			else {
				disposeOnFinalize();
			}
		}

		/// <summary>
		/// Disposes the object.
		/// </summary>
		public void Dispose()
		{
			Dispose(true);
			// Disposal already released native resources, so the finaliser should not run again.
			GC.SuppressFinalize(this);
		}
	}
}
