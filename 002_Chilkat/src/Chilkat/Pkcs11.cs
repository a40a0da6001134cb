using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

#pragma warning disable 1591

namespace Chilkat {

	/// <summary>
	/// This wrapper class may be used to work with PKCS11 smartcards.<nl/>
	/// CAUTION: Do not attempt synchronous remote filesystem access from within any event handler
	/// methods (such as the AbortCheck, PercentDone, and ProgressInfo callbacks). Doing so would open up the possibility
	/// for significant deadlock conditions. It is a best practice to strictly avoid synchronous remote
	/// filesystem access from any class callbacks.<nl/>
	/// 
	/// </summary>
	public partial class Pkcs11 : IDisposable {

		/// <summary>
		/// Lock object created in every constructor; the release of the native object takes it.
		/// </summary>
		private object m_lockImpl;
		
		
				/// <summary>
				/// Native object this wrapper holds a reference on; null means every property
				/// returns its default.
				/// </summary>
				unsafe ClsPkcs11 *m_impl;

				/// <exclude/>
				public unsafe Pkcs11(void *impl)
				{
					// Wraps an existing native object rather than creating one, so it adds its own
					// reference below.
					m_impl = (ClsPkcs11 *)impl;
					m_lockImpl = new object();
					if (m_impl != null) {
						Module1.IncRefCount((RefCountedObject *)m_impl);
					}
		
					// Global library setup runs only when auto-init is switched on, and only on
					// this wrapping path.
					if (Module1._ckxwGetAutoInitVersion32()) {
						Module1._ckxwSetSocketsDll32Auto(Module1._ckxwGetAutoSocketsDll32());
						Module1._ckxwSetStringBuffersMode(Module1._ckxwGetAutoStringBuffers());
						Module1.CkInit32();
						Module1._ckxwAssertInitDone32();
					}
				}

				/// <summary>
				/// Creates an instance of the Pkcs11 object.
				/// </summary>
				public unsafe Pkcs11()
				{
					m_lockImpl = new object();
					// Creation can yield null; the null check below then leaves the wrapper inert
					// instead of throwing.
					m_impl = Module1._ckxwCreatePkcs1132();
					if (m_impl != null) {
						Module1.IncRefCount((RefCountedObject *)m_impl);
					}
				}

				/// <exclude/>
				public unsafe void *getImpl()
				{
					return m_impl;
				}



		/// <summary>
		/// Specifies whether the last method called was successful or not.<nl/>
		/// CAUTION: Do not set this property directly from your application. It is used internally
		/// by the Chilkat components to indicate the success or failure of the
		/// last method or property call.
		/// </summary>
		public unsafe bool LastMethodSuccess {
					// Marshalled as a one-byte value to match the native boolean.
					[return: MarshalAs(UnmanagedType.U1)]
			get {
				ClsPkcs11 *impl = m_impl;
				if (impl == null) {
					// With no native object there was no successful call to report.
					return false;
				}

				return Module1.GetLastMethodSuccess((ClsBase *)impl);
			}
				[param: MarshalAs(UnmanagedType.U1)]
			set {
				ClsPkcs11 *impl;

				impl = m_impl;
				if (impl != null) {
					Module1.SetLastMethodSuccess((ClsBase *)impl, value);
				}
			}
		}



		/// <summary>
		/// Returns the number of certificates accessible through the connected PKCS11 token. This is equivalent to the number of certificate objects loaded in memory after a call to LoadCerts.
		/// </summary>
		public unsafe int NumCerts {
			get {
				ClsPkcs11 *impl;

				impl = m_impl;
				if (impl == null) {
					// No native object means no token connection, so zero certificates.
					return 0;
				}


				return Module1._ckGetNumCerts32(impl);


			}
		}

		/// <summary>
		/// Releases this wrapper's reference on its engine object, once.
		/// </summary>
		private unsafe void CkDispose32()
		{
			lock (m_lockImpl)
			{
				if (m_impl != null)
					Module1.DecRefCount((RefCountedObject*)m_impl);
				m_impl = null;
			}
		}

		private void CkFinalize32()
		{
			CkDispose32();
		}

		// Internally called by the Dispose method to clean up unmanaged resources.
		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
					// Explicit disposal releases through the full path; the finalizer path below
					// touches native resources only.
					if (disposing) {
						CkDispose32();
					} else {
						// Dispose was not called explicitly, so the
						// managed objects might already be disposed.
						// We can only dispose our native resources..
						CkFinalize32();
					}
		}

		

	/// <exclude/>
	public void Dispose() {
		Dispose(true);
		// Native resources are already released, so the finalizer must not run them a second time.
		GC.SuppressFinalize(this);
	}
	}

}
