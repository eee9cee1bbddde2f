/*
 * Carries one text entry: the owning control's name and type, an option string, a character
 * length, the text and the window type it shows in, all set by the constructor as public fields.
 */
namespace FileCreator.Sprache
{
    

    public class cZeileninfo
    {
        public cZeileninfo(string ctrl, eTextControlTyp eOwnerTyp, string strOptionNachSlash, int Zeichenlänge, string txt, eFenstertyp WndSichtbarkeit)
        {
            strCtrlTextObjekt = ctrl;
            TextCtrlTyp = eOwnerTyp;
            TextOption = strOptionNachSlash;
            Länge = Zeichenlänge;
            Text = txt;
            Fenstertyp = WndSichtbarkeit;
        }

        public string strCtrlTextObjekt;
        public eTextControlTyp TextCtrlTyp;
        public string TextOption;
        public int Länge;
        public string Text;
        public eFenstertyp Fenstertyp;
    }
}
