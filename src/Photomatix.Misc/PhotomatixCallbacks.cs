/*
 * Delegate type for progress reports that can request cancellation.
 */
namespace Photomatix.Misc
{
	public class PhotomatixCallbacks
	{
		public delegate void ProgressCallback(float progress, ref int cancel);
	}
}
