/*
 * Reacts to an exception raised after windows were shown: it hides every MDI child of WndMain and
 * shows a German message box. Only CPS220_64 is handled, and other plant types return without any
 * action. The message text depends on the exception type: out of memory, a Win32 resource error
 * with its codes, or the full exception text for anything else.
 */
namespace FileCreator 
{
	using System;
	using System.Windows.Forms;
	using static GlobalVar;
	public static class CException
	{
		private static int GetControlCountAll()
		{
			return 0;
		}

		private static void ExecExceptionNachWndShow_CPS220_64(Exception ex)
		{
			int idx;
			// Each child is hidden and reset to Normal inside its own try, so a form that throws
			// does not stop the remaining ones from being hidden.
			for (idx = 0; idx < WndMain.MdiChildren.Length; idx++)
			{
				try
				{
					WndMain.MdiChildren[idx].Hide();
					WndMain.MdiChildren[idx].WindowState = FormWindowState.Normal;
				}
				catch
				{
				}
			}

			if (ex is OutOfMemoryException) 
			{
				MessageBox.Show(Environment.NewLine + Environment.NewLine + " Windows-Ausnahmefehler: " + Environment.NewLine + " Es steht nicht genug Arbeitspeicher für diese Anwendung zur Verfügung. " + Environment.NewLine + " ______________________________________________________________________ " + Environment.NewLine + Environment.NewLine + " Fenster werden geschlossen. Daten gehen nicht verloren. " + Environment.NewLine + Environment.NewLine + " Speichern Sie die Daten und öffnen Sie weniger Fenster gleichzeitig. " + Environment.NewLine + " Windows-Fehlermeldung:" + Environment.NewLine + " " + ex.Message + Environment.NewLine + Environment.NewLine);
			} 
			else if (ex is System.ComponentModel.Win32Exception) 
			{
				// Both codes are printed in hex and in decimal; for example, a NativeErrorCode of
				// 8 is shown as 0x8 / 8.
				string strWin32 = " Win32-Exception:" + Environment.NewLine + string.Format(" Error-Code:  0x{0:X} / {0:g} - NativeCode:  0x{1:X} / {1:g}", 
					((System.ComponentModel.Win32Exception)ex).ErrorCode, ((System.ComponentModel.Win32Exception)ex).NativeErrorCode) + Environment.NewLine + " " + ((System.ComponentModel.Win32Exception)ex).Message + Environment.NewLine;
				MessageBox.Show(Environment.NewLine + Environment.NewLine + " Windows-Ausnahmefehler: " + Environment.NewLine + " Es sind nicht genug Ressourcen frei um weitere Fenster gleichzeitig zu zeigen." + Environment.NewLine + " ______________________________________________________________________________" + Environment.NewLine + Environment.NewLine + " Öffnen Sie weniger Fenster gleichzeitig." + Environment.NewLine + " ______________________________________________________________________________" + Environment.NewLine + Environment.NewLine + strWin32 + Environment.NewLine + Environment.NewLine);
			} 
			else 
			{
				string strExInfo = Environment.NewLine + Environment.NewLine + ex.Message + Environment.NewLine + ex.ToString();
				MessageBox.Show(Environment.NewLine + Environment.NewLine + " Windows-Ausnahmefehler: " + Environment.NewLine + " Fenster werden geschlossen." + Environment.NewLine + " " + strExInfo + Environment.NewLine + Environment.NewLine);
			}
		}

		/// <summary>
		/// Dispatches on eAktuellerAnlagentyp, so ErzeugeFenster must have set it beforehand.
		/// </summary>
		public static void ExceptionNachWndShow(Exception ex)
		{
			if (eAktuellerAnlagentyp == eAnlage.CPS220_64)
				ExecExceptionNachWndShow_CPS220_64(ex);
		}
	}
}
