namespace Chilkat
{
	using System;
	using System.Runtime.InteropServices;
	using System.Runtime.ExceptionServices;
	public partial class StreamConnector : IDisposable
	{
		 /// <summary>
		 /// The finalizer runs only when Dispose was never called, so it takes the native cleanup
		 /// path.
		 /// </summary>
		 ~StreamConnector()
		{
			this.Dispose(false);
		}
		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				try
				{
					this.DisposeObject();
				}
				finally
				{
					// The finally block suppresses finalization even if DisposeObject throws.
					GC.SuppressFinalize(this);
				}
				return;
			}
			this.FinalizeObject();
		}
		public void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
