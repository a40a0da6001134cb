using System;
using System.Runtime.InteropServices;

#pragma warning disable 1591

namespace Chilkat
{
    #if !NO_CK_EMPLOYEES
    public partial class Formats : IDisposable
    {
        // Pointer to the external C++ object.
        unsafe private ClsFormats* m_impl;

        private Object m_lockImpl;

        // Constructor
        unsafe public Formats(void *impl)
        {
            // Save the pointer to the external C++ object..
            m_impl = (ClsFormats *)impl;

            m_lockImpl = new Object();
            
            if (m_impl != null)
            	{Module1.IncRefCount((RefCountedObject *)m_impl);}
            Module1.LastCreatedClassId = 4;
        }

        // Constructor
        unsafe public Formats()
        {
            m_lockImpl = new Object();
            m_impl = Module1.Formats_Create();
            if (m_impl != null)
            	{Module1.IncRefCount((RefCountedObject *)m_impl);}
            Module1.LastCreatedClassId = 4;
        }

        unsafe public void *getImpl()
        {
            return m_impl;
        }

		public bool LastMethodSuccess {
			[return: MarshalAs(UnmanagedType.U1)]
			get { unsafe {
                    if (m_impl == null) {return false;}
					return Module1.GetLastMethodSuccess((ClsBase *)m_impl);
				}
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set { unsafe {
                    if (m_impl != null) {Module1.SetLastMethodSuccess((ClsBase *)m_impl, value);}
				}
			}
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

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {DisposeManaged();}
            else
            {
                DisposeUnmanaged();
            }

        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

    }
    #endif

}
