/*
 * Holds the unsigned channel and button IDs of an OnTitleButtonClick callback as public fields,
 * set by the constructor.
 */
namespace AxDxrOcxLib
{
	public class _DDxrOcxEvents_OnTitleButtonClickEvent
	{
		public _DDxrOcxEvents_OnTitleButtonClickEvent(uint nChannelID, uint nButtonID)
		{
			this.nChannelID = nChannelID;
			this.nButtonID = nButtonID;
		}

		public uint nChannelID;

		public uint nButtonID;
	}
}
