/*
 * Draws combo box entries with an optional image, custom colour and bold emphasis taken from
 * ImageComboItem objects, and falls back to plain text for other items. The override runs only
 * when DrawMode is set to an owner-draw mode, which the constructor leaves to the caller.
 */
using System.Drawing;
using System.Windows.Forms;
using System;

namespace CreatorT2.Komp
{
    public class ImageComboBox : ComboBox
    {
        #region Member

        /// <summary>
        /// Its ImageSize width doubles as the text indent, so text lines up across items with and
        /// without an image.
        /// </summary>
        private ImageList objImageList = new ImageList();

        #endregion
        #region Property

        public ImageList ImageList
        {
            get { return objImageList; }
            set { objImageList = value; }
        }
        #endregion
        #region  Constructor

        public ImageComboBox() : base()
        {
        }

        #endregion
        #region  Method
        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            e.DrawFocusRectangle();
            // A negative index is the edit area with no selected item; the control's own Text is
            // drawn there.
            if (e.Index < 0)
            {
                e.Graphics.DrawString(this.Text, e.Font, new SolidBrush(e.ForeColor), Convert.ToSingle(e.Bounds.Left + objImageList.ImageSize.Width), Convert.ToSingle(e.Bounds.Top));
            }
            else
            {
                // Exact type match: subclasses of ImageComboItem take the plain ToString branch.
                if (Items[e.Index].GetType() == typeof(ImageComboItem))
                {
                    ImageComboItem m = (ImageComboItem)Items[e.Index];
                    Color clForeColor = m.ForeColor != Color.FromKnownColor(KnownColor.Transparent) ? m.ForeColor : e.ForeColor;
                    Font objFont = m.Indicate ? new Font(e.Font, FontStyle.Bold) : e.Font;
                    if (m.ImageIndex != -1)
                    {
                        e.Graphics.DrawString(m.ItemText, objFont, new SolidBrush(clForeColor), e.Bounds.Left, e.Bounds.Top);
                        // Centres the image across the control width, e.g. width 120 and 16-pixel
                        // images give an offset of 52, while the text stays at the left edge.
                        Int32 intX = (this.Width - objImageList.ImageSize.Width) / 2;
                        objImageList.Draw(e.Graphics, e.Bounds.Left + intX, e.Bounds.Top, m.ImageIndex);
                    }
                    else
                    {
                        e.Graphics.DrawString(m.ItemText, objFont, new SolidBrush(clForeColor), Convert.ToSingle(e.Bounds.Left + objImageList.ImageSize.Width), Convert.ToSingle(e.Bounds.Top));
                    }
                }
                else
                {
                    e.Graphics.DrawString(Items[e.Index].ToString(), e.Font, new SolidBrush(e.ForeColor), Convert.ToSingle(e.Bounds.Left + objImageList.ImageSize.Width), Convert.ToSingle(e.Bounds.Top));
                }
            }
            base.OnDrawItem(e);
        }
        #endregion
    }
}
