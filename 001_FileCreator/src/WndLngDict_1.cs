/*
 * Builds a hidden store of German interface strings on a Windows Forms window. The constructor
 * first lets the designer part set up the form, then creates labels in code, one per text. Each
 * gets a German Text and a Name equal to its field name. Each label is hidden, disabled,
 * zero-sized, placed at the origin and left out of the tab order, so the user never sees or
 * reaches it; it only carries its string. Each is added to the form's Controls, so other code can
 * read a text through the public field or find the label by Name in that collection, and the form
 * disposes the labels with itself.
 */
using System.Drawing;
using System.Windows.Forms;

namespace FileCreator
{
    public partial class WndLngDict_1 : System.Windows.Forms.Form
    {
        // Instantiation
        public WndLngDict_1()
        {
            // Must run first because it sets the form's scale and client size inside its own
            // SuspendLayout/ResumeLayout pair. The labels below are added after ResumeLayout, so
            // each Controls.Add runs with layout active, which costs little because each label is
            // hidden and has no size.
            InitializeComponent();
            
            // Instantiation for Labels been used for Language text
            this.lblLngDict_4x20_Zeichen_Matrix = new System.Windows.Forms.Label();
            // The Text is the value other code reads. It holds the German default, so changing the
            // literal here changes what any reader of this field gets, unless other code
            // overwrites the Text later.
            this.lblLngDict_4x20_Zeichen_Matrix.Text = "4 x 20 Zeichen Matrix";
            // The Name matches the field name letter for letter, so
            // Controls["lblLngDict_4x20_Zeichen_Matrix"] finds this label. A label created in code
            // has no usable Name unless one is set, and renaming the field without changing this
            // string would leave a lookup by the field's name unmatched.
            this.lblLngDict_4x20_Zeichen_Matrix.Name = "lblLngDict_4x20_Zeichen_Matrix";
            // Hidden so the label never draws on the form. It stays in Controls and keeps its
            // Text, so hiding it does not stop anyone from reading the string.
            this.lblLngDict_4x20_Zeichen_Matrix.Visible = false;
            // Also disabled, so even if it were made visible it would draw greyed and would not
            // react to the mouse.
            this.lblLngDict_4x20_Zeichen_Matrix.Enabled = false;
            // Zero width and height keep the label from taking any room in the client area,
            // whatever the form's font-based auto-scaling does, since scaling a zero size leaves
            // it zero.
            this.lblLngDict_4x20_Zeichen_Matrix.Size = new System.Drawing.Size(0, 0);
            // All the labels share the point (0, 0); their overlap has no effect because none is
            // visible or sized.
            this.lblLngDict_4x20_Zeichen_Matrix.Location = new System.Drawing.Point(0, 0);
            // Out of the tab order, so keyboard navigation between the form's controls never stops
            // on a text holder.
            this.lblLngDict_4x20_Zeichen_Matrix.TabStop = false;
            // Adding it to Controls makes the form its parent, which is what makes lookup by Name
            // possible and ties the label's disposal to the form's own Dispose.
            // InitializeComponent adds no controls, so this first label sits at index 0 when the
            // constructor returns.
            this.Controls.Add(this.lblLngDict_4x20_Zeichen_Matrix);

            // Second label added, so right after construction it sits at index 1 of Controls.
            this.lblLngDict_Adresse = new System.Windows.Forms.Label();
            this.lblLngDict_Adresse.Text = "Adresse";
            this.lblLngDict_Adresse.Name = "lblLngDict_Adresse";
            this.lblLngDict_Adresse.Visible = false;
            this.lblLngDict_Adresse.Enabled = false;
            this.lblLngDict_Adresse.Size = new System.Drawing.Size(0, 0);
            this.lblLngDict_Adresse.Location = new System.Drawing.Point(0, 0);
            this.lblLngDict_Adresse.TabStop = false;
            this.Controls.Add(this.lblLngDict_Adresse);

            // Added before the "Aktiv" label even though the field list declares Aktiv first. Code
            // that walks Controls therefore meets "Anlagennummer" at index 2 and "Aktiv" at index
            // 3.
            this.lblLngDict_Anlagennummer = new System.Windows.Forms.Label();
            this.lblLngDict_Anlagennummer.Text = "Anlagennummer";
            this.lblLngDict_Anlagennummer.Name = "lblLngDict_Anlagennummer";
            this.lblLngDict_Anlagennummer.Visible = false;
            this.lblLngDict_Anlagennummer.Enabled = false;
            this.lblLngDict_Anlagennummer.Size = new System.Drawing.Size(0, 0);
            this.lblLngDict_Anlagennummer.Location = new System.Drawing.Point(0, 0);
            this.lblLngDict_Anlagennummer.TabStop = false;
            this.Controls.Add(this.lblLngDict_Anlagennummer);

            // The text is the single word "Aktiv" with no trailing space or punctuation, so it can
            // be compared or joined exactly as written.
            this.lblLngDict_Aktiv = new System.Windows.Forms.Label();
            this.lblLngDict_Aktiv.Text = "Aktiv";
            this.lblLngDict_Aktiv.Name = "lblLngDict_Aktiv";
            this.lblLngDict_Aktiv.Visible = false;
            this.lblLngDict_Aktiv.Enabled = false;
            this.lblLngDict_Aktiv.Size = new System.Drawing.Size(0, 0);
            this.lblLngDict_Aktiv.Location = new System.Drawing.Point(0, 0);
            this.lblLngDict_Aktiv.TabStop = false;
            this.Controls.Add(this.lblLngDict_Aktiv);

            this.lblLngDict_Bat_Kapazität_Ah = new System.Windows.Forms.Label();
            // The text differs from the field name: "Bat. Kapazität (Ah)" has dots, spaces and
            // parentheses where the name has underscores. The text cannot be derived from the name
            // and has to be read from this label.
            this.lblLngDict_Bat_Kapazität_Ah.Text = "Bat. Kapazität (Ah)";
            this.lblLngDict_Bat_Kapazität_Ah.Name = "lblLngDict_Bat_Kapazität_Ah";
            this.lblLngDict_Bat_Kapazität_Ah.Visible = false;
            this.lblLngDict_Bat_Kapazität_Ah.Enabled = false;
            this.lblLngDict_Bat_Kapazität_Ah.Size = new System.Drawing.Size(0, 0);
            this.lblLngDict_Bat_Kapazität_Ah.Location = new System.Drawing.Point(0, 0);
            this.lblLngDict_Bat_Kapazität_Ah.TabStop = false;
            this.Controls.Add(this.lblLngDict_Bat_Kapazität_Ah);

            this.lblLngDict_Bat_Zielort = new System.Windows.Forms.Label();
            // Index 5. The text "Bat. Zielort" shares the word "Zielort" with the last label
            // created, but the two are separate labels with separate literals.
            this.lblLngDict_Bat_Zielort.Text = "Bat. Zielort";
            this.lblLngDict_Bat_Zielort.Name = "lblLngDict_Bat_Zielort";
            this.lblLngDict_Bat_Zielort.Visible = false;
            this.lblLngDict_Bat_Zielort.Enabled = false;
            this.lblLngDict_Bat_Zielort.Size = new System.Drawing.Size(0, 0);
            this.lblLngDict_Bat_Zielort.Location = new System.Drawing.Point(0, 0);
            this.lblLngDict_Bat_Zielort.TabStop = false;
            this.Controls.Add(this.lblLngDict_Bat_Zielort);

            // A two-letter text, "BL", stored the same way as the longer ones. Added before
            // "Blockierung" and "Betriebsdauertest", it takes index 6 in Controls.
            this.lblLngDict_BL = new System.Windows.Forms.Label();
            this.lblLngDict_BL.Text = "BL";
            this.lblLngDict_BL.Name = "lblLngDict_BL";
            this.lblLngDict_BL.Visible = false;
            this.lblLngDict_BL.Enabled = false;
            this.lblLngDict_BL.Size = new System.Drawing.Size(0, 0);
            this.lblLngDict_BL.Location = new System.Drawing.Point(0, 0);
            this.lblLngDict_BL.TabStop = false;
            this.Controls.Add(this.lblLngDict_BL);

            // Index 7, added ahead of "Betriebsdauertest" although that one sorts first. Controls
            // order follows the order of these blocks, not any sort of names or texts.
            this.lblLngDict_Blockierung = new System.Windows.Forms.Label();
            this.lblLngDict_Blockierung.Text = "Blockierung";
            this.lblLngDict_Blockierung.Name = "lblLngDict_Blockierung";
            this.lblLngDict_Blockierung.Visible = false;
            this.lblLngDict_Blockierung.Enabled = false;
            this.lblLngDict_Blockierung.Size = new System.Drawing.Size(0, 0);
            this.lblLngDict_Blockierung.Location = new System.Drawing.Point(0, 0);
            this.lblLngDict_Blockierung.TabStop = false;
            this.Controls.Add(this.lblLngDict_Blockierung);

            // The text equals the part of the name after the prefix, so for labels like this the
            // name is the prefix plus the text: "lblLngDict_" + "Betriebsdauertest". Index 8.
            this.lblLngDict_Betriebsdauertest = new System.Windows.Forms.Label();
            this.lblLngDict_Betriebsdauertest.Text = "Betriebsdauertest";
            this.lblLngDict_Betriebsdauertest.Name = "lblLngDict_Betriebsdauertest";
            this.lblLngDict_Betriebsdauertest.Visible = false;
            this.lblLngDict_Betriebsdauertest.Enabled = false;
            this.lblLngDict_Betriebsdauertest.Size = new System.Drawing.Size(0, 0);
            this.lblLngDict_Betriebsdauertest.Location = new System.Drawing.Point(0, 0);
            this.lblLngDict_Betriebsdauertest.TabStop = false;
            this.Controls.Add(this.lblLngDict_Betriebsdauertest);

            // "Datum" is added before "Datei", so when the constructor returns Datum is at index 9
            // and Datei at index 10.
            this.lblLngDict_Datum = new System.Windows.Forms.Label();
            this.lblLngDict_Datum.Text = "Datum";
            this.lblLngDict_Datum.Name = "lblLngDict_Datum";
            this.lblLngDict_Datum.Visible = false;
            this.lblLngDict_Datum.Enabled = false;
            this.lblLngDict_Datum.Size = new System.Drawing.Size(0, 0);
            this.lblLngDict_Datum.Location = new System.Drawing.Point(0, 0);
            this.lblLngDict_Datum.TabStop = false;
            this.Controls.Add(this.lblLngDict_Datum);

            // Like the other labels here, it is created in the constructor rather than in
            // InitializeComponent, so the Windows Forms designer neither lists nor lays it out.
            this.lblLngDict_Datei = new System.Windows.Forms.Label();
            this.lblLngDict_Datei.Text = "Datei";
            this.lblLngDict_Datei.Name = "lblLngDict_Datei";
            this.lblLngDict_Datei.Visible = false;
            this.lblLngDict_Datei.Enabled = false;
            this.lblLngDict_Datei.Size = new System.Drawing.Size(0, 0);
            this.lblLngDict_Datei.Location = new System.Drawing.Point(0, 0);
            this.lblLngDict_Datei.TabStop = false;
            this.Controls.Add(this.lblLngDict_Datei);

            // Text on a hidden, disabled Label can still be assigned, so this "Dimmwert" literal
            // is only the starting value and other code can replace it through the public field.
            // Index 11.
            this.lblLngDict_Dimmwert = new System.Windows.Forms.Label();
            this.lblLngDict_Dimmwert.Text = "Dimmwert";
            this.lblLngDict_Dimmwert.Name = "lblLngDict_Dimmwert";
            this.lblLngDict_Dimmwert.Visible = false;
            this.lblLngDict_Dimmwert.Enabled = false;
            this.lblLngDict_Dimmwert.Size = new System.Drawing.Size(0, 0);
            this.lblLngDict_Dimmwert.Location = new System.Drawing.Point(0, 0);
            this.lblLngDict_Dimmwert.TabStop = false;
            this.Controls.Add(this.lblLngDict_Dimmwert);

            // A match on the exact string "DL" finds only this label at index 12. A substring
            // match would also hit "gesch. DL" at index 18.
            this.lblLngDict_DL = new System.Windows.Forms.Label();
            this.lblLngDict_DL.Text = "DL";
            this.lblLngDict_DL.Name = "lblLngDict_DL";
            this.lblLngDict_DL.Visible = false;
            this.lblLngDict_DL.Enabled = false;
            this.lblLngDict_DL.Size = new System.Drawing.Size(0, 0);
            this.lblLngDict_DL.Location = new System.Drawing.Point(0, 0);
            this.lblLngDict_DL.TabStop = false;
            this.Controls.Add(this.lblLngDict_DL);

            // Created with new and owned by the form through Controls, not through the components
            // container from the designer part. Dispose(bool) frees it by way of the base Form
            // disposing its child controls. Index 13.
            this.lblLngDict_Eingang = new System.Windows.Forms.Label();
            this.lblLngDict_Eingang.Text = "Eingang";
            this.lblLngDict_Eingang.Name = "lblLngDict_Eingang";
            this.lblLngDict_Eingang.Visible = false;
            this.lblLngDict_Eingang.Enabled = false;
            this.lblLngDict_Eingang.Size = new System.Drawing.Size(0, 0);
            this.lblLngDict_Eingang.Location = new System.Drawing.Point(0, 0);
            this.lblLngDict_Eingang.TabStop = false;
            this.Controls.Add(this.lblLngDict_Eingang);

            // Name and text both contain "ü". A lookup by Name must use "lblLngDict_Einschübe"
            // with the umlaut, because "ue" does not match "ü" in a string comparison.
            this.lblLngDict_Einschübe = new System.Windows.Forms.Label();
            this.lblLngDict_Einschübe.Text = "Einschübe";
            this.lblLngDict_Einschübe.Name = "lblLngDict_Einschübe";
            this.lblLngDict_Einschübe.Visible = false;
            this.lblLngDict_Einschübe.Enabled = false;
            this.lblLngDict_Einschübe.Size = new System.Drawing.Size(0, 0);
            this.lblLngDict_Einschübe.Location = new System.Drawing.Point(0, 0);
            this.lblLngDict_Einschübe.TabStop = false;
            this.Controls.Add(this.lblLngDict_Einschübe);

            this.lblLngDict_Einzelleuchte = new System.Windows.Forms.Label();
            // The text is the plural "Einzelleuchten" while the field name ends in
            // "Einzelleuchte". Code reading the field gets the plural form. Index 15.
            this.lblLngDict_Einzelleuchte.Text = "Einzelleuchten";
            this.lblLngDict_Einzelleuchte.Name = "lblLngDict_Einzelleuchte";
            this.lblLngDict_Einzelleuchte.Visible = false;
            this.lblLngDict_Einzelleuchte.Enabled = false;
            this.lblLngDict_Einzelleuchte.Size = new System.Drawing.Size(0, 0);
            this.lblLngDict_Einzelleuchte.Location = new System.Drawing.Point(0, 0);
            this.lblLngDict_Einzelleuchte.TabStop = false;
            this.Controls.Add(this.lblLngDict_Einzelleuchte);

            this.lblLngDict_FS_Schleifenüberwachung = new System.Windows.Forms.Label();
            // The text has a space after "FS" where the name has an underscore, so
            // lblLngDict_FS_Schleifenüberwachung holds "FS Schleifenüberwachung". The SL label at
            // index 42 follows the same pattern.
            this.lblLngDict_FS_Schleifenüberwachung.Text = "FS Schleifenüberwachung";
            this.lblLngDict_FS_Schleifenüberwachung.Name = "lblLngDict_FS_Schleifenüberwachung";
            this.lblLngDict_FS_Schleifenüberwachung.Visible = false;
            this.lblLngDict_FS_Schleifenüberwachung.Enabled = false;
            this.lblLngDict_FS_Schleifenüberwachung.Size = new System.Drawing.Size(0, 0);
            this.lblLngDict_FS_Schleifenüberwachung.Location = new System.Drawing.Point(0, 0);
            this.lblLngDict_FS_Schleifenüberwachung.TabStop = false;
            this.Controls.Add(this.lblLngDict_FS_Schleifenüberwachung);

            // Index 17. The text "Funktionstest" equals the name after the prefix, as with
            // "Betriebsdauertest".
            this.lblLngDict_Funktionstest = new System.Windows.Forms.Label();
            this.lblLngDict_Funktionstest.Text = "Funktionstest";
            this.lblLngDict_Funktionstest.Name = "lblLngDict_Funktionstest";
            this.lblLngDict_Funktionstest.Visible = false;
            this.lblLngDict_Funktionstest.Enabled = false;
            this.lblLngDict_Funktionstest.Size = new System.Drawing.Size(0, 0);
            this.lblLngDict_Funktionstest.Location = new System.Drawing.Point(0, 0);
            this.lblLngDict_Funktionstest.TabStop = false;
            this.Controls.Add(this.lblLngDict_Funktionstest);

            this.lblLngDict_gesch_DL = new System.Windows.Forms.Label();
            // "gesch" takes a dot and a space in the text, so lblLngDict_gesch_DL holds "gesch.
            // DL". The name keeps its lower-case start. Index 18.
            this.lblLngDict_gesch_DL.Text = "gesch. DL";
            this.lblLngDict_gesch_DL.Name = "lblLngDict_gesch_DL";
            this.lblLngDict_gesch_DL.Visible = false;
            this.lblLngDict_gesch_DL.Enabled = false;
            this.lblLngDict_gesch_DL.Size = new System.Drawing.Size(0, 0);
            this.lblLngDict_gesch_DL.Location = new System.Drawing.Point(0, 0);
            this.lblLngDict_gesch_DL.TabStop = false;
            this.Controls.Add(this.lblLngDict_gesch_DL);

            this.lblLngDict_gesch_Joker = new System.Windows.Forms.Label();
            // Same "gesch." form as the label before it, giving "gesch. Joker" at index 19.
            this.lblLngDict_gesch_Joker.Text = "gesch. Joker";
            this.lblLngDict_gesch_Joker.Name = "lblLngDict_gesch_Joker";
            this.lblLngDict_gesch_Joker.Visible = false;
            this.lblLngDict_gesch_Joker.Enabled = false;
            this.lblLngDict_gesch_Joker.Size = new System.Drawing.Size(0, 0);
            this.lblLngDict_gesch_Joker.Location = new System.Drawing.Point(0, 0);
            this.lblLngDict_gesch_Joker.TabStop = false;
            this.Controls.Add(this.lblLngDict_gesch_Joker);

            this.lblLngDict_GeraeteTyp = new System.Windows.Forms.Label();
            // The name spells the umlaut as "ae" and uses a capital T, while the text is
            // "Gerätetyp" with "ä" and a lower-case t. A lookup by name needs
            // "lblLngDict_GeraeteTyp", not a spelling taken from the text.
            this.lblLngDict_GeraeteTyp.Text = "Gerätetyp";
            this.lblLngDict_GeraeteTyp.Name = "lblLngDict_GeraeteTyp";
            this.lblLngDict_GeraeteTyp.Visible = false;
            this.lblLngDict_GeraeteTyp.Enabled = false;
            this.lblLngDict_GeraeteTyp.Size = new System.Drawing.Size(0, 0);
            this.lblLngDict_GeraeteTyp.Location = new System.Drawing.Point(0, 0);
            this.lblLngDict_GeraeteTyp.TabStop = false;
            this.Controls.Add(this.lblLngDict_GeraeteTyp);

            this.lblLngDict_GeraeteKonfig = new System.Windows.Forms.Label();
            // The name is shortened to "GeraeteKonfig" but the text is the full word
            // "Gerätekonfiguration", so the wording and length of the text cannot be judged from
            // the name. Index 21.
            this.lblLngDict_GeraeteKonfig.Text = "Gerätekonfiguration";
            this.lblLngDict_GeraeteKonfig.Name = "lblLngDict_GeraeteKonfig";
            this.lblLngDict_GeraeteKonfig.Visible = false;
            this.lblLngDict_GeraeteKonfig.Enabled = false;
            this.lblLngDict_GeraeteKonfig.Size = new System.Drawing.Size(0, 0);
            this.lblLngDict_GeraeteKonfig.Location = new System.Drawing.Point(0, 0);
            this.lblLngDict_GeraeteKonfig.TabStop = false;
            this.Controls.Add(this.lblLngDict_GeraeteKonfig);

            this.lblLngDict_Handrückschaltung = new System.Windows.Forms.Label();
            // Name and text both contain "ü" and match character for character after the prefix.
            // Index 22.
            this.lblLngDict_Handrückschaltung.Text = "Handrückschaltung";
            this.lblLngDict_Handrückschaltung.Name = "lblLngDict_Handrückschaltung";
            this.lblLngDict_Handrückschaltung.Visible = false;
            this.lblLngDict_Handrückschaltung.Enabled = false;
            this.lblLngDict_Handrückschaltung.Size = new System.Drawing.Size(0, 0);
            this.lblLngDict_Handrückschaltung.Location = new System.Drawing.Point(0, 0);
            this.lblLngDict_Handrückschaltung.TabStop = false;
            this.Controls.Add(this.lblLngDict_Handrückschaltung);

            this.lblLngDict_Inaktiv = new System.Windows.Forms.Label();
            // Each text is its own literal; "Inaktiv" is not built from "Aktiv", so changing one
            // leaves the other as it is. Index 23.
            this.lblLngDict_Inaktiv.Text = "Inaktiv";
            this.lblLngDict_Inaktiv.Name = "lblLngDict_Inaktiv";
            this.lblLngDict_Inaktiv.Visible = false;
            this.lblLngDict_Inaktiv.Enabled = false;
            this.lblLngDict_Inaktiv.Size = new System.Drawing.Size(0, 0);
            this.lblLngDict_Inaktiv.Location = new System.Drawing.Point(0, 0);
            this.lblLngDict_Inaktiv.TabStop = false;
            this.Controls.Add(this.lblLngDict_Inaktiv);

            // Index 24. The text equals the name after the prefix.
            this.lblLngDict_Invertiert = new System.Windows.Forms.Label();
            this.lblLngDict_Invertiert.Text = "Invertiert";
            this.lblLngDict_Invertiert.Name = "lblLngDict_Invertiert";
            this.lblLngDict_Invertiert.Visible = false;
            this.lblLngDict_Invertiert.Enabled = false;
            this.lblLngDict_Invertiert.Size = new System.Drawing.Size(0, 0);
            this.lblLngDict_Invertiert.Location = new System.Drawing.Point(0, 0);
            this.lblLngDict_Invertiert.TabStop = false;
            this.Controls.Add(this.lblLngDict_Invertiert);

            this.lblLngDict_Individuelle_Adresse = new System.Windows.Forms.Label();
            // The text keeps the underscore from the name, "Individuelle_Adresse". "Keine
            // Überwachung" and "FS Schleifenüberwachung" use spaces instead, so whatever reads
            // this field gets the underscore. Index 25.
            this.lblLngDict_Individuelle_Adresse.Text = "Individuelle_Adresse";
            this.lblLngDict_Individuelle_Adresse.Name = "lblLngDict_Individuelle_Adresse";
            this.lblLngDict_Individuelle_Adresse.Visible = false;
            this.lblLngDict_Individuelle_Adresse.Visible = false;
            this.lblLngDict_Individuelle_Adresse.Enabled = false;
            this.lblLngDict_Individuelle_Adresse.Size = new System.Drawing.Size(0, 0);
            this.lblLngDict_Individuelle_Adresse.Location = new System.Drawing.Point(0, 0);
            this.lblLngDict_Individuelle_Adresse.TabStop = false;
            this.Controls.Add(this.lblLngDict_Individuelle_Adresse);

            // Index 26. Added before "Kapazität", which takes index 27 although the field list
            // declares it first.
            this.lblLngDict_Kanal = new System.Windows.Forms.Label();
            this.lblLngDict_Kanal.Text = "Kanal";
            this.lblLngDict_Kanal.Name = "lblLngDict_Kanal";
            this.lblLngDict_Kanal.Visible = false;
            this.lblLngDict_Kanal.Enabled = false;
            this.lblLngDict_Kanal.Size = new System.Drawing.Size(0, 0);
            this.lblLngDict_Kanal.Location = new System.Drawing.Point(0, 0);
            this.lblLngDict_Kanal.TabStop = false;
            this.Controls.Add(this.lblLngDict_Kanal);

            this.lblLngDict_Kapazität = new System.Windows.Forms.Label();
            // The bare word "Kapazität". "Bat. Kapazität (Ah)" at index 4 is a separate label, so
            // a substring search for "Kapazität" would match both.
            this.lblLngDict_Kapazität.Text = "Kapazität";
            this.lblLngDict_Kapazität.Name = "lblLngDict_Kapazität";
            this.lblLngDict_Kapazität.Visible = false;
            this.lblLngDict_Kapazität.Enabled = false;
            this.lblLngDict_Kapazität.Size = new System.Drawing.Size(0, 0);
            this.lblLngDict_Kapazität.Location = new System.Drawing.Point(0, 0);
            this.lblLngDict_Kapazität.TabStop = false;
            this.Controls.Add(this.lblLngDict_Kapazität);

            this.lblLngDict_Keine_Überwachung = new System.Windows.Forms.Label();
            // A space replaces the name's underscore in "Keine Überwachung". The name contains a
            // capital "Ü", which a lookup by Name must reproduce. Index 28.
            this.lblLngDict_Keine_Überwachung.Text = "Keine Überwachung";
            this.lblLngDict_Keine_Überwachung.Name = "lblLngDict_Keine_Überwachung";
            this.lblLngDict_Keine_Überwachung.Visible = false;
            this.lblLngDict_Keine_Überwachung.Enabled = false;
            this.lblLngDict_Keine_Überwachung.Size = new System.Drawing.Size(0, 0);
            this.lblLngDict_Keine_Überwachung.Location = new System.Drawing.Point(0, 0);
            this.lblLngDict_Keine_Überwachung.TabStop = false;
            this.Controls.Add(this.lblLngDict_Keine_Überwachung);

            this.lblLngDict_Konfiguration = new System.Windows.Forms.Label();
            // Index 29. A prefix match on "Konfiguration" hits both this label and
            // "Konfigurationsausdruck" at index 30, so callers must compare whole strings to tell
            // them apart.
            this.lblLngDict_Konfiguration.Text = "Konfiguration";
            this.lblLngDict_Konfiguration.Name = "lblLngDict_Konfiguration";
            this.lblLngDict_Konfiguration.Visible = false;
            this.lblLngDict_Konfiguration.Enabled = false;
            this.lblLngDict_Konfiguration.Size = new System.Drawing.Size(0, 0);
            this.lblLngDict_Konfiguration.Location = new System.Drawing.Point(0, 0);
            this.lblLngDict_Konfiguration.TabStop = false;
            this.Controls.Add(this.lblLngDict_Konfiguration);

            this.lblLngDict_Konfigurationdruck = new System.Windows.Forms.Label();
            // The name says "Konfigurationdruck" but the text is "Konfigurationsausdruck", with an
            // added "s" and "aus". The field gives the longer word.
            this.lblLngDict_Konfigurationdruck.Text = "Konfigurationsausdruck";
            this.lblLngDict_Konfigurationdruck.Name = "lblLngDict_Konfigurationdruck";
            this.lblLngDict_Konfigurationdruck.Visible = false;
            this.lblLngDict_Konfigurationdruck.Enabled = false;
            this.lblLngDict_Konfigurationdruck.Size = new System.Drawing.Size(0, 0);
            this.lblLngDict_Konfigurationdruck.Location = new System.Drawing.Point(0, 0);
            this.lblLngDict_Konfigurationdruck.TabStop = false;
            this.Controls.Add(this.lblLngDict_Konfigurationdruck);

            // Index 31. The text is the singular "Leuchte", unlike the plural "Einzelleuchten" at
            // index 15.
            this.lblLngDict_Leuchte = new System.Windows.Forms.Label();
            this.lblLngDict_Leuchte.Text = "Leuchte";
            this.lblLngDict_Leuchte.Name = "lblLngDict_Leuchte";
            this.lblLngDict_Leuchte.Visible = false;
            this.lblLngDict_Leuchte.Enabled = false;
            this.lblLngDict_Leuchte.Size = new System.Drawing.Size(0, 0);
            this.lblLngDict_Leuchte.Location = new System.Drawing.Point(0, 0);
            this.lblLngDict_Leuchte.TabStop = false;
            this.Controls.Add(this.lblLngDict_Leuchte);

            // Name and text carry "ü": lblLngDict_Lüfter holds "Lüfter". Index 32.
            this.lblLngDict_Lüfter = new System.Windows.Forms.Label();
            this.lblLngDict_Lüfter.Text = "Lüfter";
            this.lblLngDict_Lüfter.Name = "lblLngDict_Lüfter";
            this.lblLngDict_Lüfter.Visible = false;
            this.lblLngDict_Lüfter.Enabled = false;
            this.lblLngDict_Lüfter.Size = new System.Drawing.Size(0, 0);
            this.lblLngDict_Lüfter.Location = new System.Drawing.Point(0, 0);
            this.lblLngDict_Lüfter.TabStop = false;
            this.Controls.Add(this.lblLngDict_Lüfter);

            // Name and text are both lower case, "minuten". Key lookup in a Windows Forms
            // ControlCollection ignores case, so "lblLngDict_Minuten" would find this label too.
            // Index 33.
            this.lblLngDict_minuten = new System.Windows.Forms.Label();
            this.lblLngDict_minuten.Text = "minuten";
            this.lblLngDict_minuten.Name = "lblLngDict_minuten";
            this.lblLngDict_minuten.Visible = false;
            this.lblLngDict_minuten.Enabled = false;
            this.lblLngDict_minuten.Size = new System.Drawing.Size(0, 0);
            this.lblLngDict_minuten.Location = new System.Drawing.Point(0, 0);
            this.lblLngDict_minuten.TabStop = false;
            this.Controls.Add(this.lblLngDict_minuten);

            this.lblLngDict_Nachlaufzeit = new System.Windows.Forms.Label();
            // Index 34. "Nachlaufzeit" has no unit, unlike the next label, which appends "(min)".
            this.lblLngDict_Nachlaufzeit.Text = "Nachlaufzeit";
            this.lblLngDict_Nachlaufzeit.Name = "lblLngDict_Nachlaufzeit";
            this.lblLngDict_Nachlaufzeit.Visible = false;
            this.lblLngDict_Nachlaufzeit.Enabled = false;
            this.lblLngDict_Nachlaufzeit.Size = new System.Drawing.Size(0, 0);
            this.lblLngDict_Nachlaufzeit.Location = new System.Drawing.Point(0, 0);
            this.lblLngDict_Nachlaufzeit.TabStop = false;
            this.Controls.Add(this.lblLngDict_Nachlaufzeit);

            this.lblLngDict_Nachlaufzeit_min = new System.Windows.Forms.Label();
            // The name ends in "_min" and the text in " (min)", a space plus parentheses, so
            // lblLngDict_Nachlaufzeit_min holds "Nachlaufzeit (min)". Index 35.
            this.lblLngDict_Nachlaufzeit_min.Text = "Nachlaufzeit (min)";
            this.lblLngDict_Nachlaufzeit_min.Name = "lblLngDict_Nachlaufzeit_min";
            this.lblLngDict_Nachlaufzeit_min.Visible = false;
            this.lblLngDict_Nachlaufzeit_min.Enabled = false;
            this.lblLngDict_Nachlaufzeit_min.Size = new System.Drawing.Size(0, 0);
            this.lblLngDict_Nachlaufzeit_min.Location = new System.Drawing.Point(0, 0);
            this.lblLngDict_Nachlaufzeit_min.TabStop = false;
            this.Controls.Add(this.lblLngDict_Nachlaufzeit_min);

            this.lblLngDict_Nr = new System.Windows.Forms.Label();
            // The text is "Nr" with no trailing dot, matching the name after the prefix. Index 36.
            this.lblLngDict_Nr.Text = "Nr";
            this.lblLngDict_Nr.Name = "lblLngDict_Nr";
            this.lblLngDict_Nr.Visible = false;
            this.lblLngDict_Nr.Enabled = false;
            this.lblLngDict_Nr.Size = new System.Drawing.Size(0, 0);
            this.lblLngDict_Nr.Location = new System.Drawing.Point(0, 0);
            this.lblLngDict_Nr.TabStop = false;
            this.Controls.Add(this.lblLngDict_Nr);

            this.lblLngDict_Platz = new System.Windows.Forms.Label();
            // Index 37. The text "Platz" equals the name after the prefix.
            this.lblLngDict_Platz.Text = "Platz";
            this.lblLngDict_Platz.Name = "lblLngDict_Platz";
            this.lblLngDict_Platz.Visible = false;
            this.lblLngDict_Platz.Enabled = false;
            this.lblLngDict_Platz.Size = new System.Drawing.Size(0, 0);
            this.lblLngDict_Platz.Location = new System.Drawing.Point(0, 0);
            this.lblLngDict_Platz.TabStop = false;
            this.Controls.Add(this.lblLngDict_Platz);

            this.lblLngDict_Progr_Kontakt = new System.Windows.Forms.Label();
            // The name "Progr_Kontakt" maps to the text "Progr. Kontakt", with a dot and a space
            // as in the "gesch." labels. Index 38.
            this.lblLngDict_Progr_Kontakt.Text = "Progr. Kontakt";
            this.lblLngDict_Progr_Kontakt.Name = "lblLngDict_Progr_Kontakt";
            this.lblLngDict_Progr_Kontakt.Visible = false;
            this.lblLngDict_Progr_Kontakt.Enabled = false;
            this.lblLngDict_Progr_Kontakt.Size = new System.Drawing.Size(0, 0);
            this.lblLngDict_Progr_Kontakt.Location = new System.Drawing.Point(0, 0);
            this.lblLngDict_Progr_Kontakt.TabStop = false;
            this.Controls.Add(this.lblLngDict_Progr_Kontakt);

            this.lblLngDict_Seite = new System.Windows.Forms.Label();
            // Index 39. The text "Seite" equals the name after the prefix.
            this.lblLngDict_Seite.Text = "Seite";
            this.lblLngDict_Seite.Name = "lblLngDict_Seite";
            this.lblLngDict_Seite.Visible = false;
            this.lblLngDict_Seite.Enabled = false;
            this.lblLngDict_Seite.Size = new System.Drawing.Size(0, 0);
            this.lblLngDict_Seite.Location = new System.Drawing.Point(0, 0);
            this.lblLngDict_Seite.TabStop = false;
            this.Controls.Add(this.lblLngDict_Seite);

            this.lblLngDict_Seriennummer = new System.Windows.Forms.Label();
            // Index 40. Same ending as "Anlagennummer" at index 2, so a suffix match on "nummer"
            // finds both.
            this.lblLngDict_Seriennummer.Text = "Seriennummer";
            this.lblLngDict_Seriennummer.Name = "lblLngDict_Seriennummer";
            this.lblLngDict_Seriennummer.Visible = false;
            this.lblLngDict_Seriennummer.Enabled = false;
            this.lblLngDict_Seriennummer.Size = new System.Drawing.Size(0, 0);
            this.lblLngDict_Seriennummer.Location = new System.Drawing.Point(0, 0);
            this.lblLngDict_Seriennummer.TabStop = false;
            this.Controls.Add(this.lblLngDict_Seriennummer);

            this.lblLngDict_Shunt = new System.Windows.Forms.Label();
            // Index 41. "Shunt" is another text equal to the name after the prefix.
            this.lblLngDict_Shunt.Text = "Shunt";
            this.lblLngDict_Shunt.Name = "lblLngDict_Shunt";
            this.lblLngDict_Shunt.Visible = false;
            this.lblLngDict_Shunt.Enabled = false;
            this.lblLngDict_Shunt.Size = new System.Drawing.Size(0, 0);
            this.lblLngDict_Shunt.Location = new System.Drawing.Point(0, 0);
            this.lblLngDict_Shunt.TabStop = false;
            this.Controls.Add(this.lblLngDict_Shunt);

            this.lblLngDict_SL_Schleifenüberwachung = new System.Windows.Forms.Label();
            // Same space-for-underscore form as the FS label at index 16: "SL
            // Schleifenüberwachung". Index 42.
            this.lblLngDict_SL_Schleifenüberwachung.Text = "SL Schleifenüberwachung";
            this.lblLngDict_SL_Schleifenüberwachung.Name = "lblLngDict_SL_Schleifenüberwachung";
            this.lblLngDict_SL_Schleifenüberwachung.Visible = false;
            this.lblLngDict_SL_Schleifenüberwachung.Enabled = false;
            this.lblLngDict_SL_Schleifenüberwachung.Size = new System.Drawing.Size(0, 0);
            this.lblLngDict_SL_Schleifenüberwachung.Location = new System.Drawing.Point(0, 0);
            this.lblLngDict_SL_Schleifenüberwachung.TabStop = false;
            this.Controls.Add(this.lblLngDict_SL_Schleifenüberwachung);

            this.lblLngDict_Spracheinstellung = new System.Windows.Forms.Label();
            // Index 43. The following "Deutsch" and "Englisch" texts are labels of their own, not
            // parts of this one.
            this.lblLngDict_Spracheinstellung.Text = "Spracheinstellung";
            this.lblLngDict_Spracheinstellung.Name = "lblLngDict_Spracheinstellung";
            this.lblLngDict_Spracheinstellung.Visible = false;
            this.lblLngDict_Spracheinstellung.Enabled = false;
            this.lblLngDict_Spracheinstellung.Size = new System.Drawing.Size(0, 0);
            this.lblLngDict_Spracheinstellung.Location = new System.Drawing.Point(0, 0);
            this.lblLngDict_Spracheinstellung.TabStop = false;
            this.Controls.Add(this.lblLngDict_Spracheinstellung);

            this.lblLngDict_SpracheItemDeutsch = new System.Windows.Forms.Label();
            // The name carries "SpracheItem" but the text is only "Deutsch", so dropping the
            // prefix does not give the text. The same holds for "Englisch" next. Index 44.
            this.lblLngDict_SpracheItemDeutsch.Text = "Deutsch";
            this.lblLngDict_SpracheItemDeutsch.Name = "lblLngDict_SpracheItemDeutsch";
            this.lblLngDict_SpracheItemDeutsch.Visible = false;
            this.lblLngDict_SpracheItemDeutsch.Enabled = false;
            this.lblLngDict_SpracheItemDeutsch.Size = new System.Drawing.Size(0, 0);
            this.lblLngDict_SpracheItemDeutsch.Location = new System.Drawing.Point(0, 0);
            this.lblLngDict_SpracheItemDeutsch.TabStop = false;
            this.Controls.Add(this.lblLngDict_SpracheItemDeutsch);

            this.lblLngDict_SpracheItemEnglisch = new System.Windows.Forms.Label();
            // Index 45, right after "Deutsch" at 44. The text is "Englisch".
            this.lblLngDict_SpracheItemEnglisch.Text = "Englisch";
            this.lblLngDict_SpracheItemEnglisch.Name = "lblLngDict_SpracheItemEnglisch";
            this.lblLngDict_SpracheItemEnglisch.Visible = false;
            this.lblLngDict_SpracheItemEnglisch.Enabled = false;
            this.lblLngDict_SpracheItemEnglisch.Size = new System.Drawing.Size(0, 0);
            this.lblLngDict_SpracheItemEnglisch.Location = new System.Drawing.Point(0, 0);
            this.lblLngDict_SpracheItemEnglisch.TabStop = false;
            this.Controls.Add(this.lblLngDict_SpracheItemEnglisch);

            this.lblLngDict_Strom = new System.Windows.Forms.Label();
            // The text adds the unit in square brackets with no space, "Strom[mA]", while the name
            // is just "Strom". This differs from "Nachlaufzeit (min)", which uses a space and
            // parentheses. Index 46.
            this.lblLngDict_Strom.Text = "Strom[mA]";
            this.lblLngDict_Strom.Name = "lblLngDict_Strom";
            this.lblLngDict_Strom.Visible = false;
            this.lblLngDict_Strom.Enabled = false;
            this.lblLngDict_Strom.Size = new System.Drawing.Size(0, 0);
            this.lblLngDict_Strom.Location = new System.Drawing.Point(0, 0);
            this.lblLngDict_Strom.TabStop = false;
            this.Controls.Add(this.lblLngDict_Strom);

            this.lblLngDict_Stromabweichung = new System.Windows.Forms.Label();
            // Index 47. "Strom[mA]", this text and "Stromkreis" next all start with "Strom", so a
            // prefix search for "Strom" matches three labels.
            this.lblLngDict_Stromabweichung.Text = "Stromabweichung";
            this.lblLngDict_Stromabweichung.Name = "lblLngDict_Stromabweichung";
            this.lblLngDict_Stromabweichung.Visible = false;
            this.lblLngDict_Stromabweichung.Enabled = false;
            this.lblLngDict_Stromabweichung.Size = new System.Drawing.Size(0, 0);
            this.lblLngDict_Stromabweichung.Location = new System.Drawing.Point(0, 0);
            this.lblLngDict_Stromabweichung.TabStop = false;
            this.Controls.Add(this.lblLngDict_Stromabweichung);

            this.lblLngDict_Stromkreis = new System.Windows.Forms.Label();
            // Index 48. The text "Stromkreis" equals the name after the prefix.
            this.lblLngDict_Stromkreis.Text = "Stromkreis";
            this.lblLngDict_Stromkreis.Name = "lblLngDict_Stromkreis";
            this.lblLngDict_Stromkreis.Visible = false;
            this.lblLngDict_Stromkreis.Enabled = false;
            this.lblLngDict_Stromkreis.Size = new System.Drawing.Size(0, 0);
            this.lblLngDict_Stromkreis.Location = new System.Drawing.Point(0, 0);
            this.lblLngDict_Stromkreis.TabStop = false;
            this.Controls.Add(this.lblLngDict_Stromkreis);

            this.lblLngDict_Subnetmaske = new System.Windows.Forms.Label();
            // Index 49. The text "Subnetmaske" equals the name after the prefix.
            this.lblLngDict_Subnetmaske.Text = "Subnetmaske";
            this.lblLngDict_Subnetmaske.Name = "lblLngDict_Subnetmaske";
            this.lblLngDict_Subnetmaske.Visible = false;
            this.lblLngDict_Subnetmaske.Enabled = false;
            this.lblLngDict_Subnetmaske.Size = new System.Drawing.Size(0, 0);
            this.lblLngDict_Subnetmaske.Location = new System.Drawing.Point(0, 0);
            this.lblLngDict_Subnetmaske.TabStop = false;
            this.Controls.Add(this.lblLngDict_Subnetmaske);

            this.lblLngDict_TFT_Farbdisplay = new System.Windows.Forms.Label();
            // The text has a hyphen, "TFT-Farbdisplay", where the name has an underscore. Index
            // 50.
            this.lblLngDict_TFT_Farbdisplay.Text = "TFT-Farbdisplay";
            this.lblLngDict_TFT_Farbdisplay.Name = "lblLngDict_TFT_Farbdisplay";
            this.lblLngDict_TFT_Farbdisplay.Visible = false;
            this.lblLngDict_TFT_Farbdisplay.Enabled = false;
            this.lblLngDict_TFT_Farbdisplay.Size = new System.Drawing.Size(0, 0);
            this.lblLngDict_TFT_Farbdisplay.Location = new System.Drawing.Point(0, 0);
            this.lblLngDict_TFT_Farbdisplay.TabStop = false;
            this.Controls.Add(this.lblLngDict_TFT_Farbdisplay);

            this.lblLngDict_Überwachung = new System.Windows.Forms.Label();
            // Index 51. A case-sensitive substring search for "Überwachung" matches this label and
            // "Keine Überwachung". Both "Schleifenüberwachung" texts have a lower-case "ü" there,
            // so they do not match.
            this.lblLngDict_Überwachung.Text = "Überwachung";
            this.lblLngDict_Überwachung.Name = "lblLngDict_Überwachung";
            this.lblLngDict_Überwachung.Visible = false;
            this.lblLngDict_Überwachung.Enabled = false;
            this.lblLngDict_Überwachung.Size = new System.Drawing.Size(0, 0);
            this.lblLngDict_Überwachung.Location = new System.Drawing.Point(0, 0);
            this.lblLngDict_Überwachung.TabStop = false;
            this.Controls.Add(this.lblLngDict_Überwachung);

            this.lblLngDict_Verknüpfung = new System.Windows.Forms.Label();
            // Index 52. The text "Verknüpfung" carries "ü", exactly as the name does.
            this.lblLngDict_Verknüpfung.Text = "Verknüpfung";
            this.lblLngDict_Verknüpfung.Name = "lblLngDict_Verknüpfung";
            this.lblLngDict_Verknüpfung.Visible = false;
            this.lblLngDict_Verknüpfung.Enabled = false;
            this.lblLngDict_Verknüpfung.Size = new System.Drawing.Size(0, 0);
            this.lblLngDict_Verknüpfung.Location = new System.Drawing.Point(0, 0);
            this.lblLngDict_Verknüpfung.TabStop = false;
            this.Controls.Add(this.lblLngDict_Verknüpfung);

            this.lblLngDict_Zeit = new System.Windows.Forms.Label();
            // Index 53. The text "Zeit" equals the name after the prefix.
            this.lblLngDict_Zeit.Text = "Zeit";
            this.lblLngDict_Zeit.Name = "lblLngDict_Zeit";
            this.lblLngDict_Zeit.Visible = false;
            this.lblLngDict_Zeit.Enabled = false;
            this.lblLngDict_Zeit.Size = new System.Drawing.Size(0, 0);
            this.lblLngDict_Zeit.Location = new System.Drawing.Point(0, 0);
            this.lblLngDict_Zeit.TabStop = false;
            this.Controls.Add(this.lblLngDict_Zeit);

            this.lblLngDict_Zentrales_Dimmen = new System.Windows.Forms.Label();
            // The text keeps the underscore, "Zentrales_Dimmen", like "Individuelle_Adresse" at
            // index 25. Index 54.
            this.lblLngDict_Zentrales_Dimmen.Text = "Zentrales_Dimmen";
            this.lblLngDict_Zentrales_Dimmen.Name = "lblLngDict_Zentrales_Dimmen";
            this.lblLngDict_Zentrales_Dimmen.Visible = false;
            this.lblLngDict_Zentrales_Dimmen.Enabled = false;
            this.lblLngDict_Zentrales_Dimmen.Size = new System.Drawing.Size(0, 0);
            this.lblLngDict_Zentrales_Dimmen.Location = new System.Drawing.Point(0, 0);
            this.lblLngDict_Zentrales_Dimmen.TabStop = false;
            this.Controls.Add(this.lblLngDict_Zentrales_Dimmen);

            // The last label, at index 55 when the constructor returns, leaving 56 labels in
            // Controls, each one hidden.
            this.lblLngDict_Zielort = new System.Windows.Forms.Label();
            this.lblLngDict_Zielort.Text = "Zielort";
            this.lblLngDict_Zielort.Name = "lblLngDict_Zielort";
            this.lblLngDict_Zielort.Visible = false;
            this.lblLngDict_Zielort.Enabled = false;
            this.lblLngDict_Zielort.Size = new System.Drawing.Size(0, 0);
            this.lblLngDict_Zielort.Location = new System.Drawing.Point(0, 0);
            this.lblLngDict_Zielort.TabStop = false;
            // With this Add the constructor ends. The user sees only what InitializeComponent set:
            // a 292 by 266 client area with nothing drawn in it, since each label added here is
            // hidden.
            this.Controls.Add(this.lblLngDict_Zielort);
        }

    }
}
