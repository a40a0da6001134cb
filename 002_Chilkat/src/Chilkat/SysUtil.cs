/*
 * Wraps a natively allocated object in a managed IDisposable. The constructor allocates 556 bytes
 * through Module1 and runs the native constructor on them. Dispose releases the native reference
 * and clears the pointer.
 */
using System;

#pragma warning disable 1591

namespace Chilkat {
    public partial class SysUtil : IDisposable {

        /// <summary>
        /// Stays null if the allocation returned null; Dispose also resets it to null.
        /// </summary>
        private unsafe ClsSysUtil *m_impl;

        public unsafe SysUtil()
        {
            ClsSysUtil* mem = (ClsSysUtil*)Module1.@new(556u);
            ClsSysUtil* impl = null;
            bool constructed = false;
            try
            {
                if (mem != null)
                {
                    impl = Module1.SysUtil_Construct(mem);
                }
                constructed = true;
            }
            finally
            {
                // If SysUtil_Construct throws, constructed stays false, so the raw block is freed
                // rather than leaked.
                if (!constructed)
                {
                    Module1.delete(mem);
                }
            }
            m_impl = impl;
        }


        protected virtual unsafe void Dispose(bool disposing)
        {
            if (m_impl != null)
                Module1.DecRefCount((RefCountedObject*)m_impl);
            // Clearing the pointer makes a repeated Dispose call skip the release.
            m_impl = null;
        }

        /**
         * @ignore
         */		
        public void Dispose(){
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
