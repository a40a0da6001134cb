/*
 * Wraps a reference-counted native secure-string object in a managed, disposable class. Each
 * constructor takes one reference on the native pointer, either one passed in or one built by the
 * native constructor. The properties read and write through that pointer. Dispose releases the
 * reference under a lock and nulls the pointer, after which getters return false and setters do
 * nothing.
 */
namespace Chilkat {
    using System;
    using System.Runtime.InteropServices;
    public partial class SecureString : System.IDisposable {        
        private Object m_lockImpl;
        private unsafe ClsSecureString* m_impl;
        /// <summary>
        /// The wrapper adds its own reference even to a caller-supplied pointer, so disposing it
        /// never consumes the caller's reference.
        /// </summary>
        public unsafe SecureString(void* impl) {
            m_impl = (ClsSecureString*)impl;
            m_lockImpl = new Object();
            if (m_impl != null) {
                Module1.IncRefCount((RefCountedObject*)m_impl);
            }
            Module1.LastCreatedClassId = 464;
        }
        public unsafe SecureString() {
            m_lockImpl = new Object();
            // If the native constructor returns null, no reference is taken and every property
            // falls back to its null-pointer default.
            m_impl = Module1.ChilkatObjectRef_CppConstruct13();
            if (m_impl != null) {
                Module1.IncRefCount((RefCountedObject*)m_impl);
            }
            Module1.LastCreatedClassId = 464;
        }
        /// <summary>
        /// Hands out the raw pointer without adding a reference, so it must not outlive this
        /// wrapper and is null after Dispose.
        /// </summary>
        public unsafe void* getImpl() {
            return m_impl;
        }
        
        public unsafe bool LastMethodSuccess {
            [return:MarshalAs(UnmanagedType.U1)]
            get {
                ClsSecureString* tmp_impl;
                // The field is read once into a local, so the null check and the native call use
                // the same pointer.
                tmp_impl = m_impl;
                if (tmp_impl == null) {
                    return false;
                }
                else {
                    return Module1.GetLastMethodSuccess((ClsBase*)tmp_impl);
                }
            }
            [param:MarshalAs(UnmanagedType.U1)]
            set {
                ClsSecureString* tmp_impl;
                tmp_impl = m_impl;
                if (tmp_impl != null) {
                    Module1.SetLastMethodSuccess((ClsBase*)tmp_impl, value);
                }
            }
        }
        
        public unsafe bool ReadOnly {
            [return:MarshalAs(UnmanagedType.U1)]
            get {
                ClsSecureString* tmp_impl;
                tmp_impl = m_impl;
                if (tmp_impl == null) {
                    return false;
                }
                else {
                    return Module1.SecureString_get_ReadOnly(tmp_impl);
                }
            }
            [param:MarshalAs(UnmanagedType.U1)]
            set {
                ClsSecureString* tmp_impl;
                tmp_impl = m_impl;
                if (tmp_impl != null) {
                    Module1.SecureString_put_ReadOnly(tmp_impl, value);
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
                // Clearing inside the lock means a concurrent or repeated Dispose sees null and
                // skips the decrement.
                m_impl = null;
            }
        }

        private void DisposeUnmanaged()
        {
            DisposeManaged();
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Both branches end in DisposeManaged, so the disposing flag does not change what is
            // released.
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
            GC.SuppressFinalize(this);
        }
    }
}
