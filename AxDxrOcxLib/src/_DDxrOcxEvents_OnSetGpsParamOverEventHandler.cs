/*
 * Handler signature for OnSetGpsParamOver events, taking a sender and the result data.
 */
namespace AxDxrOcxLib
{
	public delegate void _DDxrOcxEvents_OnSetGpsParamOverEventHandler(object sender, _DDxrOcxEvents_OnSetGpsParamOverEvent e);
}
