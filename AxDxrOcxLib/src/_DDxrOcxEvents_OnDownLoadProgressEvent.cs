/*
 * Wraps the unsigned progress value of an OnDownLoadProgress callback in one field.
 */
namespace AxDxrOcxLib
{
	public class _DDxrOcxEvents_OnDownLoadProgressEvent
	{
		public _DDxrOcxEvents_OnDownLoadProgressEvent(uint progress)
		{
			this.progress = progress;
		}

		public uint progress;
	}
}
