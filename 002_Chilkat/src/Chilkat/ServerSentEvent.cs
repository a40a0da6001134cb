using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;



namespace Chilkat
{
	public partial class ServerSentEvent : IDisposable
		{

		/// <summary>
		/// Lock object is created in both constructors; the release of the native object takes it.
		/// </summary>
		private Object m_lockImpl;
		private unsafe ClsServerSentEvent *m_impl;

		/* Public Constructors */

		/// <summary>
		/// ONLY for internal Chilkat use. DO NOT ATTEMPT TO CALL THIS METHOD. IT WILL BE REMOVED FROM THE PUBLIC API
		/// in a future version.
		/// </summary>
		public unsafe ServerSentEvent(void *impl)
			{
			m_impl = (ClsServerSentEvent *)impl;
			m_lockImpl = new Object();
			// A null impl is accepted and kept, and every member checks m_impl first, so such a
			// wrapper reports false, 0 or null instead of failing.
			if (m_impl != null) Module1.IncRefCount((RefCountedObject *)m_impl);
			Module1.LastCreatedClassId = 4;
			}


		/// <summary>
		/// Default constructor
		/// </summary>
		public unsafe ServerSentEvent()
			{
			m_lockImpl = new Object();
			m_impl = Module1.ServerSentEvent_Create();
			if (m_impl != null) Module1.IncRefCount((RefCountedObject *)m_impl);
			Module1.LastCreatedClassId = 4;
			}



		// Properties	
		//  INPUT PROPERTIES 

		/// <summary>
		/// Used for error checking and reporting when setting properties via a Chilkat COM/ActiveX object. Default is false.
		/// </summary>
		public unsafe bool LastMethodSuccess {
			get { return (m_impl == null) ? false : Module1.GetLastMethodSuccess((ClsBase *)m_impl); }
			// When there is no native object, the assigned value is silently dropped.
			set { if (m_impl != null) Module1.SetLastMethodSuccess((ClsBase *)m_impl, value); }
			}

		//  OUTPUT PROPERTIES 

		/// <summary>
		/// When an event has been retrieved, the retry value indicates the number of milliseconds that the client must wait before attempting to reconnect. This value is updated after each event is retrieved and is not reset to 0 when no retry has been specified in the event (e.g. FinalRetry).
		/// </summary>
		public unsafe int Retry {
			// Reads 0 when there is no native object.
			get { return (m_impl == null) ? 0 : Module1.ServerSentEvent_getRetry(m_impl); }
			}

		/// <summary>
		/// Gets the underlying native object.
		/// </summary>
		/// <returns>the class's underlying native implementation on success and <c>NULL</c> on failure.</returns>
		public unsafe void *getImpl()
			{
			// May be null. The pointer stays owned by this wrapper.
			return m_impl;
			}

		
		/// <summary>
		/// Releases this wrapper's reference on its engine object, once.
		/// </summary>
		private unsafe void DisposeManaged()
		{
			lock (m_lockImpl)
			{
				if (m_impl != null)
					Module1.DecRefCount((RefCountedObject*)m_impl);
				m_impl = null;
			}
		}

		private void DisposeUnmanaged()
		{
			DisposeManaged();
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
			{
			if (disposing)
				{
				DisposeManaged();
				}
			else
				{
				DisposeUnmanaged();
				}
			}

		public void Dispose()
			{
			Dispose(true);
			// Called only after Dispose(true) has run, so the runtime does not also finalize this
			// object.
			System.GC.SuppressFinalize(this);
			}

		}

}
