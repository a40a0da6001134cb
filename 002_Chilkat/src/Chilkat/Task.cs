using System;

namespace Chilkat
{
	/// <summary>
	/// An engine task, handed over by a task-completed event. It adopts the reference the handler
	/// added and releases it on Dispose.
	/// </summary>
	public class Task : IDisposable
	{
		private object m_lockImpl = new object();
		private unsafe ClsTask* m_impl;

		public unsafe Task(void* impl)
		{
			m_impl = (ClsTask*)impl;
		}

		public unsafe void* getImpl()
		{
			return m_impl;
		}

		public unsafe void Dispose()
		{
			lock (m_lockImpl)
			{
				if (m_impl != null)
					Module1.DecRefCount((RefCountedObject*)m_impl);
				m_impl = null;
			}
		}
	}
}
