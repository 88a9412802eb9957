/*
 * Carries the IP string and port reported by an OnDisconnectMediaServerEx callback, stored in
 * public fields.
 */
namespace AxDxrOcxLib
{
	public class _DDxrOcxEvents_OnDisconnectMediaServerExEvent
	{
		public _DDxrOcxEvents_OnDisconnectMediaServerExEvent(string strIP, int nPort)
		{
			this.strIP = strIP;
			this.nPort = nPort;
		}

		public string strIP;

		public int nPort;
	}
}
