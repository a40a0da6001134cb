/*
 * Lets the garbage collector release a NextTarFileEventArgs that was never disposed, through
 * Dispose(false).
 */
namespace Chilkat
{
	public partial class NextTarFileEventArgs
	{
		 ~NextTarFileEventArgs()
		{
			this.Dispose(false);
		}
	}
}
