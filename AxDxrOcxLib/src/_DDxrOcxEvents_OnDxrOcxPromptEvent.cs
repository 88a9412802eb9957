/*
 * Carries the code and prompt text of an OnDxrOcxPrompt callback in public fields.
 */
namespace AxDxrOcxLib
{
	public class _DDxrOcxEvents_OnDxrOcxPromptEvent
	{
		public _DDxrOcxEvents_OnDxrOcxPromptEvent(int nCode, string strPrompt)
		{
			this.nCode = nCode;
			this.strPrompt = strPrompt;
		}

		public int nCode;

		public string strPrompt;
	}
}
