/*
 * Declares delegate types only. Each one fixes a signature that a method must match to be passed
 * along and invoked later: void with a string, bool or long argument, or no argument, or returning
 * bool or long. The internal ones are usable only inside this assembly, the two public ones
 * outside it as well.
 */
namespace FileCreator
{
	internal delegate void callbackAppendStatusText(string text);
	internal delegate bool callbackCallT2Handler();
	internal delegate void callbackChangeButtonGetConfigState(bool state);
	internal delegate void callbackChangeButtonLogState(bool state);
	internal delegate void callbackChangeButtonPingFocus();
	internal delegate void callbackChangeButtonPingState(bool state);
	internal delegate void callbackChangeButtonSendConfigState(bool state);
	internal delegate void callbackChangeStatusBarMaxValue(long value);
	internal delegate void callbackChangeStatusBarState(bool state);
	internal delegate void callbackChangeStatusBarValue(long value);
	internal delegate void callbackCloseForm();
	internal delegate void callbackDisableButtons();
	internal delegate long callbackGetStatusBarMaxValue();
	internal delegate void callbackResetStatusText();
	internal delegate void callbackSaveConfig();

	public delegate void delCloseLogForm();
	public delegate void delUpdateAktulAnl();
}
