using System;
// To turn off warnings, see
// http://stackoverflow.com/questions/2740597/supress-warnings-in-csharp the answer
// titled "You can turn off these warnings the same way warnings are commonly disabled."
#pragma warning disable 1591
namespace Chilkat {
	public partial class StreamConnector: IDisposable
	{
		public StreamConnector()
		{
		}

		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
		{
		}

		public void Dispose()
		{
			Dispose(true);
			// Suppresses finalization so that a finalizer added by a subclass does not run again
			// after explicit disposal.
			GC.SuppressFinalize(this);
		}
	}
}
