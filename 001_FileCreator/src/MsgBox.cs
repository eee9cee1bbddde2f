/*
 * Shows a standard Windows message box, mapping the given system icon to a MessageBoxIcon and
 * appending the detail text after a blank line.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace FileCreator
{
    /// <summary>
    /// Meldungsfenster mit Titel, Text, Detailtext, Tasten (OK bzw. Ja/Nein) und System-Icon
    /// </summary>
    public static class MsgBox
    {
        public enum MsgBoxTyp { OK, YesNo }

        public static DialogResult Show(string title, string text, string detail, MsgBoxTyp typ, Icon icon)
        {
            MessageBoxIcon mbIcon = MessageBoxIcon.None;
            // Icons are compared by reference; any other icon, or null, shows no icon.
            if (icon == SystemIcons.Error) mbIcon = MessageBoxIcon.Error;
            else if (icon == SystemIcons.Question) mbIcon = MessageBoxIcon.Question;
            else if (icon == SystemIcons.Warning) mbIcon = MessageBoxIcon.Warning;
            else if (icon == SystemIcons.Information) mbIcon = MessageBoxIcon.Information;

            if (!string.IsNullOrEmpty(detail))
                text += Environment.NewLine + Environment.NewLine + detail;

            // Any type other than YesNo gives only an OK button.
            return MessageBox.Show(text, title, typ == MsgBoxTyp.YesNo ? MessageBoxButtons.YesNo : MessageBoxButtons.OK, mbIcon);
        }
    }
}
