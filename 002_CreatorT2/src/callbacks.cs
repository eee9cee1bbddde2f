/*
 * Declares delegate signatures for handing out UI actions: status text, status bar values, button
 * states, focus and form closing, plus a check that takes config bytes.
 */
using System;

namespace CreatorT2
{
    /// <summary>
    /// The fifteen delegates up to callbackCloseForm have default internal access. Only the last
    /// three are public.
    /// </summary>
    delegate bool callbackCallT2Handler();
    delegate bool callbackSaveConfig();
    delegate void callbackDisableButtons();
    delegate void callbackAppendStatusTextWithNewLine(string text);
    delegate long callbackGetStatusBarMaxValue();
    delegate void callbackChangeStatusBarValue(long value);
    delegate void callbackChangeStatusBarMaxValue(long value);
    delegate void callbackChangeStatusBarState(bool state);
    delegate void callbackResetStatusText();
    delegate void callbackChangeButtonSendConfigState(bool state);
    delegate void callbackChangeButtonGetConfigState(bool state);
    delegate void callbackChangeButtonLogState(bool state);
    delegate void callbackChangeButtonPingState(bool state);
    delegate void callbackChangeButtonPingFocus();
    delegate void callbackCloseForm();
    public delegate void delCloseLogForm();
    public delegate void delcheckConfig(Byte[] data);
    public delegate void delUpdateAktulAnl();
}
