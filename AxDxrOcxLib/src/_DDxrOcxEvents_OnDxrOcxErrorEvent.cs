/*
 * Carries the error code and text of an OnDxrOcxError callback, stored unchanged in public fields.
 */
namespace AxDxrOcxLib
{
	public class _DDxrOcxEvents_OnDxrOcxErrorEvent
	{
		public _DDxrOcxEvents_OnDxrOcxErrorEvent(int nErrorCode, string strErrorText)
		{
			this.nErrorCode = nErrorCode;
			this.strErrorText = strErrorText;
		}

		public int nErrorCode;

		public string strErrorText;
	}
}
