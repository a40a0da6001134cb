namespace Chilkat {
    using System;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;
    
    
    /// <summary>
    /// A utility for working with URLs.
    /// </summary>
    public partial class Url : System.IDisposable {
        private object m_lockImpl;
        private unsafe ClsUrl* m_impl;
        /// <summary>
        /// Adopts an existing native pointer rather than creating one; the count is raised so this
        /// wrapper holds its own reference alongside whoever supplied the pointer.
        /// </summary>
        public unsafe Url(void* impl) {
            this.m_impl = ((ClsUrl*)(impl));
            this.m_lockImpl = new object();
            ClsUrl* tmp_0 = this.m_impl;
            if (!(tmp_0 == null)) {
                Module1.IncrementObjectCount(((RefCountedObject*)(tmp_0)));
            }
            Module1.LastCreatedClassId = 464;
        }

        /// <summary>
        /// Creates a new Url backed by a new native implementation object.
        /// </summary>
        public unsafe Url() {
            this.m_lockImpl = new object();
            // Creation may return null; the wrapper still builds, and every member then falls back
            // to a default value.
            ClsUrl* tmp_0 = Module1.CkUrl_Create_FromCreator();
            this.m_impl = tmp_0;
            if (!(tmp_0 == null)) {
                Module1.IncrementObjectCount(((RefCountedObject*)(tmp_0)));
            }
            Module1.LastCreatedClassId = 464;
        }

        /// <summary>
        /// Returns a pointer to the underlying C++ implementation object of the Url.
        /// For advanced interop programmers only.
        /// </summary>
        public unsafe void* getImpl() {
            return ((void*)(this.m_impl));
        }

        /// <summary>
        /// This property is set for every method call. It is a better alternative to checking the
        /// return value of every method call.
        /// </summary>
        public unsafe bool LastMethodSuccess {
            [return: MarshalAs(UnmanagedType.U1)]
            get {
                ClsUrl* tmp_0 = this.m_impl;
                // A null native object (failed creation or a null adopted pointer) reports false
                // instead of calling into native code.
                if ((tmp_0 == null)) {
                    return false;
                }
                return Module1.ck_Url_getLastMethodSuccess(((ClsBase*)(tmp_0)));
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set {
                // Setting on a null native object is silently ignored.
                ClsUrl* tmp_0 = this.m_impl;
                if (!(tmp_0 == null)) {
                    Module1.ck_Url_putLastMethodSuccess(((ClsBase*)(tmp_0)), value);
                }
            }
        }

        /// <summary>
        /// The port number in the URL.
        /// </summary>
        public unsafe int Port {
            get {
                ClsUrl* tmp_0 = this.m_impl;
                // With no native object the port reads as 0, not an error.
                if ((tmp_0 == null)) {
                    return 0;
                }
                return Module1.ck_Url_get_Port(tmp_0);
            }
        }

        /// <summary>
        /// True if the URL starts with "https:", otherwise false.
        /// </summary>
        public unsafe bool Ssl {
            [return: MarshalAs(UnmanagedType.U1)]
            get {
                ClsUrl* tmp_0 = this.m_impl;
                if ((tmp_0 == null)) {
                    return false;
                }
                return Module1.ck_Url_get_Ssl(tmp_0);
            }
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
            // Managed cleanup runs only on an explicit Dispose; the finalizer path (disposing
            // false) goes straight to FinalizeNative.
            if (disposing) {
                this.DisposeManaged();
            }
            else {
                this.FinalizeNative();
            }
        }

        public void Dispose() {
            this.Dispose(true);
            // SuppressFinalize follows the explicit dispose so the finalizer path, which reaches
            // FinalizeNative, does not run a second time for an object already released.
            System.GC.SuppressFinalize(this);
        }
    }
}
