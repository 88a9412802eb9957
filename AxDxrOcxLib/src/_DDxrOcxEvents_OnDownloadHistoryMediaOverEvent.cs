/*
 * Bundles the five OnDownloadHistoryMediaOver arguments in public fields: vehicle code, unsigned
 * terminal ID, success flag, error code and file string. Each value is stored unchanged.
 */
namespace AxDxrOcxLib
{
	public class _DDxrOcxEvents_OnDownloadHistoryMediaOverEvent
	{
		public _DDxrOcxEvents_OnDownloadHistoryMediaOverEvent(string strVehCode, uint nTermID, bool bIsSuccess, int nErrCode, string strFile)
		{
			this.strVehCode = strVehCode;
			this.nTermID = nTermID;
			this.bIsSuccess = bIsSuccess;
			this.nErrCode = nErrCode;
			this.strFile = strFile;
		}

		public string strVehCode;

		public uint nTermID;

		public bool bIsSuccess;

		public int nErrCode;

		public string strFile;
	}
}
