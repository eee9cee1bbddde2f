using System;
using System.Windows.Forms;
using System.Drawing;

namespace FileCreator
{
    public static class CSaveDataBeforeLeaveProg
    {
        /// <summary>
        /// Zeigt einen MsgBox an ob die Datei gespeichert werden soll.
        /// Wird diese mit YES beantwortet wird die Aktuelle Datei gespeichert bzw es wird der SaveAs Dialog geöffnet.
        /// </summary>
        public static void ShowQuestionAndSavePara()
        {
            DialogResult Result = MsgBox.Show(GlobalVar.ctrlLngTextCPS64.lblMsgBoxSaveParaTitel.Text
                           , GlobalVar.ctrlLngTextCPS64.lblMsgBoxSaveParaQuestion.Text
                           , string.Empty, MsgBox.MsgBoxTyp.YesNo, SystemIcons.Question);
            // Any answer other than Yes, including closing the box, returns without saving.
            if (Result != DialogResult.Yes) return;
            // Runs the same handler as the menu command, with no sender.
            GlobalVar.WndMain.MenuDateiSpeichern_Click(null, new EventArgs());
        }
    }
}
