namespace Chilkat {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System.Runtime.ExceptionServices;

    public partial class OAuth1 : IDisposable
    {
        /// <summary>
        /// Created in both constructors, so it is never null once construction finishes.
        /// </summary>
        private object m_lockImpl;

        private unsafe ClsOAuth1 *m_impl;

        public unsafe OAuth1(void* impl)
        {
            m_impl = (ClsOAuth1 *)impl;
            m_lockImpl = new object();

            if (m_impl != null)
            {
                // An adopted pointer gets its own reference, so the caller keeps ownership of the
                // reference it already held.
                Module1.IncRefCount((RefCountedObject *)m_impl);
            }

            Module1.LastCreatedClassId = 464;
        }

        public OAuth1()
        {
            unsafe 
            {
                m_lockImpl = new object();

                m_impl = Module1.chilkat_createClsOAuth1();
                if (m_impl != null)
                {
                    // The new object also gets an addRef, so its count includes this wrapper's
                    // reference; both constructors leave the count in the same state.
                    Module1.IncRefCount((RefCountedObject *)m_impl);
                }

                Module1.LastCreatedClassId = 464;
            }
        }

        public unsafe void* getImpl()
        {
            return m_impl;
        }

        /// <summary>
        /// Indicates if the last method called succeeded or failed. A method invocation may
        /// succeed or fail without throwing an exception or returning an error value. Some
        /// Chilkat methods return a boolean value that indicates whether the method succeeded
        /// or failed, while others return an error value (0 means success, non-zero means failure).
        /// Both the return value and LastMethodSuccess are guaranteed to be in agreement
        /// for the period from the exit of the method up until the next enter of a method
        /// by the same thread.
        /// </summary>
        public bool LastMethodSuccess
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get {
                unsafe 
                {
                    // A null handle reads as failure instead of calling into native code.
                    if (m_impl == null)
                       return false;

                    return Module1.GetLastMethodSuccess((ClsBase *)m_impl);
                }
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set {
                unsafe 
                {
                    // With no native object, setting the value is silently ignored.
                    if (m_impl != null) 
                    {
                        Module1.SetLastMethodSuccess((ClsBase *)m_impl,value);
                    }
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

        private void FinalizeUnmanaged()
        {
            DisposeManaged();
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Dispose() passes true and runs only DisposeManaged; the false branch runs
            // FinalizeUnmanaged, so the two paths never both run in one call.
            if (disposing)
            {
                //  Here we are disposing the managed objects.
                DisposeManaged();
            }
            else
            {
                //  Here we are disposing the unmanaged objects.
                FinalizeUnmanaged();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            // SuppressFinalize comes after Dispose(true), so if disposal throws, the finalizer can
            // still run later.
            System.GC.SuppressFinalize(this);
        }

    }

}
