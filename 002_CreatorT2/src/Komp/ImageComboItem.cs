/*
 * Holds the text, image index, colour, emphasis flag and tag that ImageComboBox reads when drawing
 * an entry. Each constructor sets a longer leading run of these values and leaves the rest at
 * their defaults.
 */
using System.Drawing;

namespace CreatorT2.Komp
{
    public class ImageComboItem
    {
        private string strItemText = null;
        /// <summary>
        /// -1 means no image, and the text is then indented by the image width instead.
        /// </summary>
        private int intImageIndex = -1;
        /// <summary>
        /// Transparent marks the item as having no colour of its own; the combo box then uses the
        /// colour from the draw event, so a truly transparent text colour cannot be chosen.
        /// </summary>
        private Color clForeColor = Color.FromKnownColor(KnownColor.Transparent);
        private object objTag = null;
        /// <summary>
        /// When true the entry is drawn in bold.
        /// </summary>
        private bool booIndicate = false;

        public string ItemText
        {
            get { return strItemText; }
            set { strItemText = value; }
        }
        public int ImageIndex
        {
            get { return intImageIndex; }
            set { intImageIndex = value; }
        }
        public Color ForeColor
        {
            get { return clForeColor; }
            set { clForeColor = value; }
        }
        public object Tag
        {
            get { return objTag; }
            set { objTag = value; }
        }
        public bool Indicate
        {
            get { return booIndicate; }
            set { booIndicate = value; }
        }

        public ImageComboItem()
        {
        }
        public ImageComboItem(string Text)
        {
            this.strItemText = Text;
        }
        public ImageComboItem(string stText, int intImageIndex)
        {
            this.strItemText = stText;
            this.intImageIndex = intImageIndex;
        }
        public ImageComboItem(string stText, int intImageIndex, bool blnIndi)
        {
            this.strItemText = stText;
            this.intImageIndex = intImageIndex;
            this.Indicate = blnIndi;
        }
        public ImageComboItem(string stText, int intImageIndex, bool blnIndi, Color clForeColor)
        {
            this.strItemText = stText;
            this.intImageIndex = intImageIndex;
            this.Indicate = blnIndi;
            this.ForeColor = clForeColor;
        }
        public ImageComboItem(string stText, int intImageIndex, bool blnIndi, Color clForeColor, object oTag)
        {
            this.strItemText = stText;
            this.intImageIndex = intImageIndex;
            this.Indicate = blnIndi;
            this.ForeColor = clForeColor;
            this.Tag = oTag;
        }

        /// <summary>
        /// The combo box uses this as the item's text, so an item built without text yields null.
        /// </summary>
        public override string ToString()
        {
            return this.ItemText;
        }
    }
}
