using System;
using System.Runtime.InteropServices;

namespace Chilkat {
	/// <summary>
	/// Represents a certificate chain.
	/// </summary>
	public partial class CertChain : System.IDisposable
	{
		private object m_lockImpl;
		private unsafe ClsCertChain *m_impl;

		/// <summary>
		/// Wraps an existing native implementation.
		/// </summary>
		public unsafe CertChain(void *impl)
		{
			m_lockImpl = new Object();

			m_impl = (ClsCertChain *)impl;
			if (m_impl != null)
			{
			    // Both constructors add a reference, so this wrapper holds its own count on the
			    // native object even when the caller passed one it already owns.
			    Module1.IncRefCount((RefCountedObject *)m_impl);
			}
			// Set after every construction, including a null impl, so it reflects the most recent
			// wrapper built rather than a successful one.
			Module1.LastCreatedClassId = 464;


		}

		/// <summary>
		/// Default constructor for objects of this class.
		/// </summary>
		public unsafe CertChain()
		{
			m_lockImpl = new Object();

			// Creation may return null; the wrapper then stays usable but inert.
			m_impl = Module1.CertChain_Create();
			if (m_impl != null)
			{
			    Module1.IncRefCount((RefCountedObject *)m_impl);
			}
			Module1.LastCreatedClassId = 464;


		}

		/// <summary>
		/// Use with caution.  For internal use.
		/// </summary>
		public unsafe void *getImpl()
		{
			return m_impl;
		}

		/// <summary>
		/// The LastMethodSuccess property is set every time a method is called. If a method returned
		/// without error, then LastMethodSuccess is set to true. Otherwise it is set to false.
		/// </summary>
		public unsafe bool LastMethodSuccess
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				// A null native object makes every property report false or zero instead of
				// throwing, so a zero count may also mean no object.
				if (m_impl == null)
				    return false;

				return Module1.GetLastMethodSuccess((ClsBase *)m_impl);
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				if (m_impl == null)
				    return;

				Module1.SetLastMethodSuccess((ClsBase *)m_impl, value);
			}
		}

		/// <summary>
		/// The number of certificates in the chain.
		/// </summary>
		public unsafe int NumCerts
		{
			get
			{
				if (m_impl == null)
				    return 0;

				return Module1.CertChain_getNumCerts(m_impl);
			}
		}

		/// <summary>
		/// The number of expired certificates in this chain.
		/// </summary>
		public unsafe int NumExpiredCerts
		{
			get
			{
				if (m_impl == null)
				    return 0;

				return Module1.CertChain_getNumExpiredCerts(m_impl);
			}
		}

		/// <summary>
		/// True if the chain extends to a trusted root CA (Certificate Authority) certificate.
		/// Otherwise false. A value of false indicates the chain does not reach a trusted root CA.
		/// </summary>
		public unsafe bool ReachesRoot
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				if (m_impl == null)
				    return false;

				return Module1.CertChain_getReachesRoot(m_impl);
			}
		}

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

		/// <summary>
		/// Called from Dispose/Finalize.
		/// </summary>
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] Boolean disposing)
		{
			// Explicit disposal takes the managed path and the finalizer path takes the
			// native one.
			if (disposing) {
				this.ReleaseManaged();
			} else {
				this.ReleaseNative();
			}
		}

		/// <summary>
		/// Fully releases all resources (native and managed) used by this object instance. This should
		/// always be done when the instance is no longer needed.
		/// </summary>
		public void Dispose()
		{
			Dispose(true);
			// The finalizer is suppressed only after Dispose(true) returns; if that throws,
			// finalization still runs later.
			System.GC.SuppressFinalize(this);
		}
	}
}
