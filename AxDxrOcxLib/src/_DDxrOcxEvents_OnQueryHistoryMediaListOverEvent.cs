/*
 * Carries the result code and media list string of an OnQueryHistoryMediaListOver callback; the
 * list string is left unparsed.
 */
namespace AxDxrOcxLib
{
	public class _DDxrOcxEvents_OnQueryHistoryMediaListOverEvent
	{
		public _DDxrOcxEvents_OnQueryHistoryMediaListOverEvent(int nResult, string strMediaList)
		{
			this.nResult = nResult;
			this.strMediaList = strMediaList;
		}

		public int nResult;

		public string strMediaList;
	}
}
