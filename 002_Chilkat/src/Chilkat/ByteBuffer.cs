/*
 * Wraps a native data buffer in a managed, disposable object. The object either adopts a given
 * pointer or creates a new buffer. It reports the buffer's size, copies its contents into a
 * managed array, and drops its reference on dispose.
 */
using System;


namespace Chilkat
{
	public partial class ByteBuffer : IDisposable
	{
        private unsafe DataBuffer* m_impl;

        public unsafe ByteBuffer(void *impl)
        {
            m_impl = (DataBuffer*)impl;
        }

        public unsafe ByteBuffer()
        {
            m_impl = Module1.DataBuffer_Create();
        }

        public unsafe uint Length
        {
            get
            {
                if (m_impl == null) {
                    return 0;
                }

                return Module1.DataBuffer_getSize(m_impl);
            }
        }

        public unsafe byte[] GetBytes()
        {
            if (m_impl == null) {
                return new byte[0];
            }

            byte[] bytes = CkMarshal.UnmanagedToManaged(Module1.DataBuffer_getData(m_impl), (int)Module1.DataBuffer_getSize(m_impl));
            return bytes;

        }

		protected virtual unsafe void Dispose(bool disposing)
		{
			if (m_impl != null)
				Module1.DecRefCount((RefCountedObject*)m_impl);
			// Nulling the pointer makes a second Dispose do nothing. It also makes Length return 0
			// and GetBytes return an empty array, rather than touching a buffer whose reference
			// was already dropped.
			m_impl = null;
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
