/*
 * Wraps a pointer to a native reference-counted engine object and exposes two of its values as
 * properties. Each constructor takes one reference on the pointer, whether it was passed in or
 * newly created, and records 464 in Module1.LastCreatedClassId. Property getters read through the
 * pointer but return false or 0 once it is null. Dispose drops the reference under a lock and
 * clears the pointer, so later calls do nothing.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Chilkat {
   public partial class ScMinidriver : IDisposable {
        private object m_lockImpl;
        private unsafe ClsScMinidriver* m_impl;

        /// <summary>
        /// The wrapper adds its own reference rather than taking over the caller's. A null pointer
        /// gives a wrapper whose properties return defaults.
        /// </summary>
        public unsafe ScMinidriver(void* impl)
        {
            this.m_impl = (ClsScMinidriver*)impl;
            this.m_lockImpl = new object();
            if (this.m_impl != null)
            {
                Module1.IncRefCount((RefCountedObject*)this.m_impl);
            }
            Module1.LastCreatedClassId = 464;
        }

        public unsafe ScMinidriver()
        {
            this.m_lockImpl = new object();
            this.m_impl = Module1.ScMinidriver_Create();
            if (this.m_impl != null)
            {
                Module1.IncRefCount((RefCountedObject*)this.m_impl);
            }
            Module1.LastCreatedClassId = 464;
        }

        public unsafe void* getImpl()
        {
            return this.m_impl;
        }

        public unsafe bool LastMethodSuccess {
            [return: MarshalAs(UnmanagedType.U1)]
            get {
                ClsScMinidriver* impl = this.m_impl;
                // The pointer is null after Dispose or when creation returned null, and this
                // getter returns false instead of dereferencing it.
                if (impl == null) {
                    return false;
                }
                return Module1.GetLastMethodSuccess((ClsBase*)impl);
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set {
                ClsScMinidriver* impl = this.m_impl;
                if (impl != null) {
                    Module1.SetLastMethodSuccess((ClsBase*)impl, value);
                }
            }
        }

        public unsafe int MaxContainers {
             get {
                ClsScMinidriver* impl = this.m_impl;
                if (impl == null) {
                    return 0;
                }
                return Module1.ScMinidriver_getMaxContainers(impl);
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
                // Clearing the pointer inside the lock means a second Dispose, even from another
                // thread, skips DecRefCount.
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
                // Both branches release the native reference the same way.
                DisposeUnmanaged();
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
