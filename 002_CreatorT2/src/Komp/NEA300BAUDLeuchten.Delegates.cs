/*
 * Declares the delegate signatures for this control's button, lamp state, lamp name, tree node
 * name and address callbacks, plus a private two-value participant kind.
 */
using System.Windows.Forms;

namespace CreatorT2.Komp
{
    public partial class NEA300BAUDLeuchten : UserControl
    {
        public delegate void ButtonClickHandler(int buttonNumber);
        public delegate void ChangeTreeNodename(int lineNr, int lampNr, string name);

        public delegate void LampStateChangedHandler(int lampNumber, bool state, string name);

        public delegate void RTGadressChangedHandler(int str);
        public delegate void SetLampNameHandler(int lampNumber, string name);
        /// <summary>
        /// Members carry the explicit values 0 and 1.
        /// </summary>
        private enum eParticipantType
        {
            lamp = 0,
            nea_skue = 1
        }
    }
}
