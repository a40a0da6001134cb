using System;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.Runtime.ExceptionServices;
namespace Chilkat
{
    	/// <summary>
    	/// A utility for working with URLs.
    	/// </summary>
    	public partial class Url : IDisposable {

		// This is a reference to the C++ implementation.
		private unsafe ClsUrl *m_impl;

		/// <summary>
		/// Wraps an existing native object and takes its own reference to it, so the caller's
		/// reference is unaffected. A null pointer is accepted, and the properties then return
		/// their defaults.
		/// </summary>
		public unsafe Url(void *impl)
		{
		    m_lockImpl = new object();

			m_impl = (ClsUrl *)impl;
			if (m_impl != null)
			{
				// Keep track of the number of references to this C++ instance.
				Module1.IncRefCount((RefCountedObject *)m_impl);
			}
			Module1.LastCreatedClassId = 4;

		}

		/// <summary>
		/// Creates a new Url backed by a new native implementation object.
		/// </summary>
		public unsafe Url()
		{
		    m_lockImpl = new object();
			m_impl = Module1.CkUrl_Create();
			if (m_impl != null)
			{
				// Keep track of the number of references to this C++ instance.
				Module1.IncRefCount((RefCountedObject *)m_impl);
			}
			Module1.LastCreatedClassId = 4;

		}
		private object m_lockImpl;
		/// <summary>
		/// Returns a pointer to the underlying C++ implementation object of the Url.
		/// For advanced interop programmers only.
		/// </summary>
		// Return the native_impl pointer (this is a C++ ptr to the C++ object instance).
		// Never touch the native_impl directly -- always get it via this simple function.
		public unsafe void *getImpl() { return m_impl; }

		/// <summary>
		/// This property is set for every method call. It is a better alternative to checking the
		/// return value of every method call.
		/// </summary>
		public unsafe bool LastMethodSuccess {
			get {
				ClsUrl *tmp;
				tmp = m_impl;
				// With no native object this reads false, and the setter does nothing.
				if (tmp == null) {
					return false;
				}
				return Module1.GetLastMethodSuccess((ClsBase *)tmp);
			}
			set {
				ClsUrl *tmp;
				tmp = m_impl;
				if (tmp != null) {
					Module1.SetLastMethodSuccess((ClsBase *)tmp,value);
				}
			}
		}




		/// <summary>
		/// The port number in the URL.
		/// </summary>
		public unsafe int Port {
			get {
				ClsUrl *impl;
				impl = m_impl;
				// With no native object the port reads 0.
				if (impl == null) {
					return 0;
				}
				return Module1.CkUrl_port(impl);
			}
		}


		/// <summary>
		/// True if the URL starts with "https:", otherwise false.
		/// </summary>
		public unsafe bool Ssl {
			get {
				ClsUrl *impl;
				impl = m_impl;
				if (impl == null) {
					return false;
				}
				return Module1.CkUrl_ssl(impl);
			}
		}





		// Managed destructors implement IDisposable.
		// See http://msdn.microsoft.com/en-us/library/b1yfkh5e.aspx.

		                    


		/// <summary>
		/// Releases this wrapper's reference on its engine object, once.
		/// </summary>
		private unsafe void ReleaseManaged()
		{
			lock (m_lockImpl)
			{
				if (m_impl != null)
					Module1.DecRefCount((RefCountedObject*)m_impl);
				m_impl = null;
			}
		}

		private void ReleaseNative()
		{
			ReleaseManaged();
		}

		[HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
            // When disposing is true only ReleaseManaged runs; ReleaseNative runs only when
            // disposing is false.
            if (disposing) {
                ReleaseManaged();
                return;
            }
            ReleaseNative();
            return;
        }
		public void Dispose() {
			Dispose(true);
			GC.SuppressFinalize(this);
		}

	}
}
