/*
 * Holds the screen ID passed with an OnClickScreen callback in a public field.
 */
namespace AxDxrOcxLib
{
	public class _DDxrOcxEvents_OnClickScreenEvent
	{
		public _DDxrOcxEvents_OnClickScreenEvent(int nScreenID)
		{
			this.nScreenID = nScreenID;
		}

		public int nScreenID;
	}
}
