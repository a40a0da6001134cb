using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

#pragma warning disable 1591

namespace Chilkat {

	/// <summary>
	/// The XmlCertVault is where Chilkat components search for and locate certificates.
	/// The default XmlCertVault is loaded with all the certificates in the OS native certificate
	/// store by default. The certificates in an XmlCertVault contain their private key
	/// when available.  The Microsoft certificate stores will contain private
	/// keys for certs when a local cert has been linked to a private key.  This can happen
	/// when a CSR (certificate signing request) has been saved to a PEM file and linked
	/// to the certificate that is sent back in response to the CSR.<nl/>
	/// CAUTION: Do not attempt synchronous remote filesystem access from within any event handler
	/// methods (such as the AbortCheck, PercentDone, and ProgressInfo callbacks). Doing so would open up the possibility
	/// for significant deadlock conditions. It is a best practice to strictly avoid synchronous remote
	/// filesystem access from any class callbacks.<nl/>
	/// 
	/// </summary>
	public partial class XmlCertVault : IDisposable {

		/// <summary>
		/// Lock object created in every constructor; the release of the native object takes it.
		/// </summary>
		private object m_lockImpl;
		
		
				/// <summary>
				/// Native vault this wrapper holds a reference on; null makes every property fall
				/// back to its default.
				/// </summary>
				unsafe ClsXmlCertVault *m_impl;

				/// <exclude/>
				public unsafe XmlCertVault(void *impl)
				{
					// Adopts a native vault created elsewhere, so its reference count is raised to
					// keep it alive while this wrapper exists.
					m_impl = (ClsXmlCertVault *)impl;
					m_lockImpl = new object();
					if (m_impl != null) {
						Module1.IncRefCount((RefCountedObject *)m_impl);
					}
		
					// When auto-init is enabled, the sockets and string-buffer modes are set
					// before the library is initialised, and initialisation is then asserted
					// complete.
					if (Module1._ckxwGetAutoInitVersion32()) {
						Module1._ckxwSetSocketsDll32Auto(Module1._ckxwGetAutoSocketsDll32());
						Module1._ckxwSetStringBuffersMode(Module1._ckxwGetAutoStringBuffers());
						Module1.CkInit32();
						Module1._ckxwAssertInitDone32();
					}
				}

				/// <summary>
				/// Creates an instance of the XmlCertVault object.
				/// </summary>
				public unsafe XmlCertVault()
				{
					m_lockImpl = new object();
					// A null result is tolerated: the reference is skipped and the wrapper reports
					// failure from then on.
					m_impl = Module1._ckxwCreateXmlCertVault32();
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
					[return: MarshalAs(UnmanagedType.U1)]
			get {
				ClsXmlCertVault *impl = m_impl;
				if (impl == null) {
					// A wrapper without a native vault always reports the last call as failed.
					return false;
				}

				return Module1.GetLastMethodSuccess((ClsBase *)impl);
			}
				[param: MarshalAs(UnmanagedType.U1)]
			set {
				ClsXmlCertVault *impl;

				impl = m_impl;
				if (impl != null) {
					// Setting the flag on a null vault is silently ignored.
					Module1.SetLastMethodSuccess((ClsBase *)impl, value);
				}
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
					// On explicit disposal the full release runs; on the finalizer path only
					// native resources are freed, because other managed objects may already be
					// gone.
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
		// Suppressing finalization stops the native release from running twice.
		GC.SuppressFinalize(this);
	}
	}

}
