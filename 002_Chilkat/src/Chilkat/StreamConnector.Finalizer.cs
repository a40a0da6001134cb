/*
 * Lets garbage collection of a StreamConnector call Dispose with false.
 */
namespace Chilkat
{
	public partial class StreamConnector
	{
		 ~StreamConnector()
		{
			this.Dispose(false);
		}
	}
}
