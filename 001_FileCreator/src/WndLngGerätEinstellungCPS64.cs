/*
 * Defines a form that carries thirteen language names as the Text of hidden labels, readable
 * through public fields. The constructor first runs InitializeComponent, which fixes the form's
 * name, caption, client size and removes the control box. It then builds each label in the same
 * pattern: invisible, disabled, zero-sized at the origin, out of the tab order, and added to the
 * form's Controls. Dispose releases the designer container, if one exists, and then the base form,
 * which also disposes the labels.
 */
using System.Windows.Forms;

namespace FileCreator
{
    /// <summary>
    /// Zusammenfassung für WndLngGerätEinstellungCPS64.
    /// </summary>
    public class WndLngGerätEinstellungCPS64 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
//--------------------------------------
       public System.Windows.Forms.Label lblLngSpracheItemDeutsch;
       /// <summary>
       /// Each label field is public and assigned only in the constructor, so code outside reads
       /// it, or changes its Text, through the field after the form has been constructed.
       /// </summary>
       public System.Windows.Forms.Label lblLngSpracheItemEnglisch;
       public System.Windows.Forms.Label lblLngSpracheItemFranzösisch;
       public System.Windows.Forms.Label lblLngSpracheItemItalienisch;
       public System.Windows.Forms.Label lblLngSpracheItemPolnisch;

       /// <summary>
       /// The second group follows the same pattern as the first, so every one of the thirteen
       /// fields is non-null once the constructor returns.
       /// </summary>
       public System.Windows.Forms.Label lblLngSpracheItemNorwegisch;
       public System.Windows.Forms.Label lblLngSpracheItemDänisch;
       public System.Windows.Forms.Label lblLngSpracheItemTschechisch;
       public System.Windows.Forms.Label lblLngSpracheItemKroatisch;
       /// <summary>
       /// Unlike its siblings, the field name does not match the Text; the label's Name is
       /// "lblLngSpracheItemHolland" while its Text is "Niederländisch", so a lookup by name must
       /// use the former.
       /// </summary>
       public System.Windows.Forms.Label lblLngSpracheItemHolland;
       public System.Windows.Forms.Label lblLngSpracheItemUngarisch;
       public System.Windows.Forms.Label lblLngSpracheItemRumänisch;
       public System.Windows.Forms.Label lblLngSpracheItemPortugiesisch;
//---------------------------------------
        public WndLngGerätEinstellungCPS64()
        {
            //
            // Erforderlich für die Windows Form-Designerunterstützung
            //
            InitializeComponent();

            //-----------------------------------------------            
            // ----------- definition of used variables -------------

            lblLngSpracheItemDeutsch = new Label();
            // The Text holds the German display name of the language, which is the only content
            // the label carries.
            lblLngSpracheItemDeutsch.Text = "Deutsch";
            // Name repeats the field name, so Controls["lblLngSpracheItemDeutsch"] or
            // Controls.Find can locate the label by key as well as through the field.
            lblLngSpracheItemDeutsch.Name = "lblLngSpracheItemDeutsch";
            // Visible false together with the zero Size and origin Location below keeps the label
            // from ever taking screen space on this form while it still sits in the control tree.
            lblLngSpracheItemDeutsch.Visible = false;
            // Disabled, so even if made visible it would not respond to mouse input.
            lblLngSpracheItemDeutsch.Enabled = false;
            lblLngSpracheItemDeutsch.Size = new System.Drawing.Size(0, 0);
            lblLngSpracheItemDeutsch.Location = new System.Drawing.Point(0, 0);
            // TabStop false keeps the hidden label out of keyboard navigation.
            lblLngSpracheItemDeutsch.TabStop = false;
            // Adding the label to Controls makes this form its parent. InitializeComponent has
            // already run and resumed layout, so these additions come after the designer setup and
            // do not depend on it.
            this.Controls.Add(lblLngSpracheItemDeutsch);

            lblLngSpracheItemEnglisch = new Label();
            // Same pattern as the Deutsch block: only Text and Name change between blocks.
            lblLngSpracheItemEnglisch.Text = "Englisch";
            lblLngSpracheItemEnglisch.Name = "lblLngSpracheItemEnglisch";
            lblLngSpracheItemEnglisch.Visible = false;
            lblLngSpracheItemEnglisch.Enabled = false;
            lblLngSpracheItemEnglisch.Size = new System.Drawing.Size(0, 0);
            lblLngSpracheItemEnglisch.Location = new System.Drawing.Point(0, 0);
            lblLngSpracheItemEnglisch.TabStop = false;
            this.Controls.Add(lblLngSpracheItemEnglisch);

            lblLngSpracheItemFranzösisch = new Label();
            lblLngSpracheItemFranzösisch.Text = "Französisch";
            lblLngSpracheItemFranzösisch.Name = "lblLngSpracheItemFranzösisch";
            lblLngSpracheItemFranzösisch.Visible = false;
            lblLngSpracheItemFranzösisch.Enabled = false;
            lblLngSpracheItemFranzösisch.Size = new System.Drawing.Size(0, 0);
            lblLngSpracheItemFranzösisch.Location = new System.Drawing.Point(0, 0);
            lblLngSpracheItemFranzösisch.TabStop = false;
            this.Controls.Add(lblLngSpracheItemFranzösisch);

            lblLngSpracheItemItalienisch = new Label();
            lblLngSpracheItemItalienisch.Text = "Italienisch";
            lblLngSpracheItemItalienisch.Name = "lblLngSpracheItemItalienisch";
            lblLngSpracheItemItalienisch.Visible = false;
            lblLngSpracheItemItalienisch.Enabled = false;
            lblLngSpracheItemItalienisch.Size = new System.Drawing.Size(0, 0);
            lblLngSpracheItemItalienisch.Location = new System.Drawing.Point(0, 0);
            lblLngSpracheItemItalienisch.TabStop = false;
            this.Controls.Add(lblLngSpracheItemItalienisch);

            lblLngSpracheItemPolnisch = new Label();
            lblLngSpracheItemPolnisch.Text = "Polnisch";
            lblLngSpracheItemPolnisch.Name = "lblLngSpracheItemPolnisch";
            lblLngSpracheItemPolnisch.Visible = false;
            lblLngSpracheItemPolnisch.Enabled = false;
            lblLngSpracheItemPolnisch.Size = new System.Drawing.Size(0, 0);
            lblLngSpracheItemPolnisch.Location = new System.Drawing.Point(0, 0);
            lblLngSpracheItemPolnisch.TabStop = false;
            this.Controls.Add(lblLngSpracheItemPolnisch);

            lblLngSpracheItemNorwegisch = new Label();
            // Norwegian and the blocks after it mirror the second group of field declarations in
            // the same order.
            lblLngSpracheItemNorwegisch.Text = "Norwegisch";
            lblLngSpracheItemNorwegisch.Name = "lblLngSpracheItemNorwegisch";
            lblLngSpracheItemNorwegisch.Visible = false;
            lblLngSpracheItemNorwegisch.Enabled = false;
            lblLngSpracheItemNorwegisch.Size = new System.Drawing.Size(0, 0);
            lblLngSpracheItemNorwegisch.Location = new System.Drawing.Point(0, 0);
            lblLngSpracheItemNorwegisch.TabStop = false;
            this.Controls.Add(lblLngSpracheItemNorwegisch);

            lblLngSpracheItemDänisch = new Label();
            lblLngSpracheItemDänisch.Text = "Dänisch";
            lblLngSpracheItemDänisch.Name = "lblLngSpracheItemDänisch";
            lblLngSpracheItemDänisch.Visible = false;
            lblLngSpracheItemDänisch.Enabled = false;
            lblLngSpracheItemDänisch.Size = new System.Drawing.Size(0, 0);
            lblLngSpracheItemDänisch.Location = new System.Drawing.Point(0, 0);
            lblLngSpracheItemDänisch.TabStop = false;
            this.Controls.Add(lblLngSpracheItemDänisch);

            lblLngSpracheItemTschechisch = new Label();
            lblLngSpracheItemTschechisch.Text = "Tschechisch";
            lblLngSpracheItemTschechisch.Name = "lblLngSpracheItemTschechisch";
            lblLngSpracheItemTschechisch.Visible = false;
            lblLngSpracheItemTschechisch.Enabled = false;
            lblLngSpracheItemTschechisch.Size = new System.Drawing.Size(0, 0);
            lblLngSpracheItemTschechisch.Location = new System.Drawing.Point(0, 0);
            lblLngSpracheItemTschechisch.TabStop = false;
            this.Controls.Add(lblLngSpracheItemTschechisch);

            lblLngSpracheItemKroatisch = new Label();
            lblLngSpracheItemKroatisch.Text = "Kroatisch";
            lblLngSpracheItemKroatisch.Name = "lblLngSpracheItemKroatisch";
            lblLngSpracheItemKroatisch.Visible = false;
            lblLngSpracheItemKroatisch.Enabled = false;
            lblLngSpracheItemKroatisch.Size = new System.Drawing.Size(0, 0);
            lblLngSpracheItemKroatisch.Location = new System.Drawing.Point(0, 0);
            lblLngSpracheItemKroatisch.TabStop = false;
            this.Controls.Add(lblLngSpracheItemKroatisch);

            lblLngSpracheItemHolland = new Label();
            // Text and Name diverge here, as noted at the field declaration.
            lblLngSpracheItemHolland.Text = "Niederländisch";
            lblLngSpracheItemHolland.Name = "lblLngSpracheItemHolland";
            lblLngSpracheItemHolland.Visible = false;
            lblLngSpracheItemHolland.Enabled = false;
            lblLngSpracheItemHolland.Size = new System.Drawing.Size(0, 0);
            lblLngSpracheItemHolland.Location = new System.Drawing.Point(0, 0);
            lblLngSpracheItemHolland.TabStop = false;
            this.Controls.Add(lblLngSpracheItemHolland);

            lblLngSpracheItemUngarisch = new Label();
            lblLngSpracheItemUngarisch.Text = "Ungarisch";
            lblLngSpracheItemUngarisch.Name = "lblLngSpracheItemUngarisch";
            lblLngSpracheItemUngarisch.Visible = false;
            lblLngSpracheItemUngarisch.Enabled = false;
            lblLngSpracheItemUngarisch.Size = new System.Drawing.Size(0, 0);
            lblLngSpracheItemUngarisch.Location = new System.Drawing.Point(0, 0);
            lblLngSpracheItemUngarisch.TabStop = false;
            this.Controls.Add(lblLngSpracheItemUngarisch);

            lblLngSpracheItemRumänisch = new Label();
            lblLngSpracheItemRumänisch.Text = "Rumänisch";
            lblLngSpracheItemRumänisch.Name = "lblLngSpracheItemRumänisch";
            lblLngSpracheItemRumänisch.Visible = false;
            lblLngSpracheItemRumänisch.Enabled = false;
            lblLngSpracheItemRumänisch.Size = new System.Drawing.Size(0, 0);
            lblLngSpracheItemRumänisch.Location = new System.Drawing.Point(0, 0);
            lblLngSpracheItemRumänisch.TabStop = false;
            this.Controls.Add(lblLngSpracheItemRumänisch);

            // Last of the thirteen blocks. After it, the Controls collection holds thirteen labels
            // added in declaration order: Deutsch, Englisch, Französisch, Italienisch, Polnisch,
            // Norwegisch, Dänisch, Tschechisch, Kroatisch, Holland, Ungarisch, Rumänisch and
            // Portugiesisch.
            lblLngSpracheItemPortugiesisch = new Label();
            lblLngSpracheItemPortugiesisch.Text = "Portugiesisch";
            lblLngSpracheItemPortugiesisch.Name = "lblLngSpracheItemPortugiesisch";
            lblLngSpracheItemPortugiesisch.Visible = false;
            lblLngSpracheItemPortugiesisch.Enabled = false;
            lblLngSpracheItemPortugiesisch.Size = new System.Drawing.Size(0, 0);
            lblLngSpracheItemPortugiesisch.Location = new System.Drawing.Point(0, 0);
            lblLngSpracheItemPortugiesisch.TabStop = false;
            // Once added, the label's lifetime is tied to the form: disposing the form disposes it
            // as a child control.
            this.Controls.Add(lblLngSpracheItemPortugiesisch);
            //-----------------------------------------------

        }

        /// <summary>
        /// Die verwendeten Ressourcen bereinigen.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // disposing is true when Dispose() is called explicitly and false when the finalizer
            // runs, so managed objects are only touched in the first case.
            if (disposing)
            {
                // InitializeComponent as shown never assigns components, so it stays null and this
                // check skips the call instead of throwing.
                if (components != null)
                {
                    // Releases any components registered in the designer container.
                    components.Dispose();
                }
            }
            // Always reached, whatever disposing is, so the base form frees its window handle and
            // disposes its child controls, including all thirteen labels added in the constructor.
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code
        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // WndLngGerätEinstellungCPS64
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(292, 266);
            this.ControlBox = false;
            this.Name = "WndLngGerätEinstellungCPS64";
            this.Text = "WndLngGerätEinstellungCPS64";
            this.ResumeLayout(false);

        }
        #endregion
    }
}
