using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

namespace Chilkat {

    #region ServerSentEvent

    public partial class ServerSentEvent : IDisposable
    {

		/// <summary>
		/// Lock object is created in both constructors but never read by the members shown here.
		/// </summary>
		private Object m_lockImpl;
		private unsafe ClsServerSentEvent *m_impl;


		public unsafe ServerSentEvent(void *impl)
		{
			// The pointer is borrowed from the caller, so the wrapper takes its own reference
			// through baq before storing use.
			m_impl = (ClsServerSentEvent *)impl;
			m_lockImpl = new Object();
			ClsServerSentEvent *p = m_impl;
			if (p != null)
			{
				Module1.baq((RefCountedObject*)p);
			}
			// Both constructors set the same module-level value after taking the reference.
			Module1.aep = 464;

		}

		public unsafe ServerSentEvent()
		{
			m_lockImpl = new Object();
			ClsServerSentEvent *p = Module1.guw();
			m_impl = p;
			if (p != null)
			{
				Module1.baq((RefCountedObject*)p);
			}
			Module1.aep = 464;

		}

		public unsafe void *getImpl()
		{
			return (void *)m_impl;
		}

        public unsafe Boolean LastMethodSuccess {
            [return:MarshalAs(UnmanagedType.U1)]
            get {
                ClsServerSentEvent *obj = m_impl;
                // Every accessor treats a null native pointer as an empty object: false, 0, or a
                // silently ignored set.
                if (obj == null)
                {
					return false;
				}
				return Module1.azq((ClsBase *)obj);

			}
            [param:MarshalAs(UnmanagedType.U1)]
			set {
                 ClsServerSentEvent *obj = m_impl;
                 if (obj != null) Module1.azp((ClsBase *)obj, value);
            }
        }

        public unsafe int Retry {
            get {
                ClsServerSentEvent *obj = m_impl;
                if (obj == null)
                {
					return 0;
				}
				int retVal = Module1.gus(obj);

				return (int)retVal;
			}
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] Boolean disposing)
        {
            // Explicit disposal and the finalizer path release the native object through different
            // routines, jqh and jqi.
            if (disposing)
            {
                jqh();
            }
            else
            {
                jqi();
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            // Finalization is suppressed only after the native object has been released through
            // the disposing path.
            GC.SuppressFinalize(this);
        }
    }

    #endregion
}
