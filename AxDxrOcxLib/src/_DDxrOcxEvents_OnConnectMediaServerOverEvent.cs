/*
 * Carries the success flag and error code from an OnConnectMediaServerOver callback, stored in
 * constructor order.
 */
namespace AxDxrOcxLib
{
	public class _DDxrOcxEvents_OnConnectMediaServerOverEvent
	{
		public _DDxrOcxEvents_OnConnectMediaServerOverEvent(bool bIsSuccess, int nErrCode)
		{
			this.bIsSuccess = bIsSuccess;
			this.nErrCode = nErrCode;
		}

		public bool bIsSuccess;

		public int nErrCode;
	}
}
