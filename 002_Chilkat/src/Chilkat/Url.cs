using System;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.Runtime.ExceptionServices;
namespace Chilkat
{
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
				ChilkatNative.AddRef((RefCountedObject *)m_impl);
			}
			ChilkatNative.ObjectTypeId = 4;

		}

		public unsafe Url()
		{
		    m_lockImpl = new object();
			m_impl = ChilkatNative.CkUrl_Create();
			if (m_impl != null)
			{
				// Keep track of the number of references to this C++ instance.
				ChilkatNative.AddRef((RefCountedObject *)m_impl);
			}
			ChilkatNative.ObjectTypeId = 4;

		}
		private object m_lockImpl;
		// Return the native_impl pointer (this is a C++ ptr to the C++ object instance).
		// Never touch the native_impl directly -- always get it via this simple function.
		public unsafe void *getImpl() { return m_impl; }

		public unsafe bool LastMethodSuccess {
			get {
				ClsUrl *tmp;
				tmp = m_impl;
				// With no native object this reads false, and the setter does nothing.
				if (tmp == null) {
					return false;
				}
				return ChilkatNative.CkUrl_getLastMethodSuccess((ClsBase *)tmp);
			}
			set {
				ClsUrl *tmp;
				tmp = m_impl;
				if (tmp != null) {
					ChilkatNative.CkUrl_putLastMethodSuccess((ClsBase *)tmp,value);
				}
			}
		}




		public unsafe int Port {
			get {
				ClsUrl *impl;
				impl = m_impl;
				// With no native object the port reads 0.
				if (impl == null) {
					return 0;
				}
				return ChilkatNative.CkUrl_port(impl);
			}
		}


		public unsafe bool Ssl {
			get {
				ClsUrl *impl;
				impl = m_impl;
				if (impl == null) {
					return false;
				}
				return ChilkatNative.CkUrl_ssl(impl);
			}
		}





		// Managed destructors implement IDisposable.
		// See http://msdn.microsoft.com/en-us/library/b1yfkh5e.aspx.

		                    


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
