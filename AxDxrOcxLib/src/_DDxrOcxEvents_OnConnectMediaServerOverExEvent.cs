/*
 * Holds the IP, port, success flag and error code of an OnConnectMediaServerOverEx callback in
 * public, writable fields set only by the constructor.
 */
namespace AxDxrOcxLib
{
	public class _DDxrOcxEvents_OnConnectMediaServerOverExEvent
	{
		public _DDxrOcxEvents_OnConnectMediaServerOverExEvent(string strIP, int nPort, bool bSucc, int nErrCode)
		{
			this.strIP = strIP;
			this.nPort = nPort;
			this.bSucc = bSucc;
			this.nErrCode = nErrCode;
		}

		public string strIP;

		public int nPort;

		public bool bSucc;

		public int nErrCode;
	}
}
