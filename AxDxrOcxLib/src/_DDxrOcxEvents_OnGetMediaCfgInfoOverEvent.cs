/*
 * Holds the two IP and port pairs and the duration from an OnGetMediaCfgInfoOver callback.
 */
namespace AxDxrOcxLib
{
	public class _DDxrOcxEvents_OnGetMediaCfgInfoOverEvent
	{
		public _DDxrOcxEvents_OnGetMediaCfgInfoOverEvent(string strClientToMsIP, int nClientToMsPort, string strVehToMsIP, int nVehToMsPort, int nDuration)
		{
			this.strClientToMsIP = strClientToMsIP;
			this.nClientToMsPort = nClientToMsPort;
			this.strVehToMsIP = strVehToMsIP;
			this.nVehToMsPort = nVehToMsPort;
			this.nDuration = nDuration;
		}

		/// <summary>
		/// The constructor stores its five arguments in declaration order without validation, so
		/// the ports and the duration may hold any int.
		/// </summary>
		public string strClientToMsIP;

		public int nClientToMsPort;

		public string strVehToMsIP;

		public int nVehToMsPort;

		public int nDuration;
	}
}
