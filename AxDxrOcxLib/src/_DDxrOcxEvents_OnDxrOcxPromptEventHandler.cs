/*
 * Handler signature for OnDxrOcxPrompt events, taking a sender and the prompt data.
 */
namespace AxDxrOcxLib
{
	public delegate void _DDxrOcxEvents_OnDxrOcxPromptEventHandler(object sender, _DDxrOcxEvents_OnDxrOcxPromptEvent e);
}
