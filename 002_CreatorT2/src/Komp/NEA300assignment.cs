/*
 * Edits lines and their lamps through a tree on the left and two panels on the right:
 * nea300BAUDLeuchten shows a whole line, and neaTeilnehmer edits one lamp. Selecting a tree node
 * decides which panel is shown and loads it from the CAnlNEA configuration. Events raised by the
 * two panels write changes back into konfig.Leuchten, indexed by one-based line and lamp numbers
 * minus one. Node texts carry the data: line nodes read "Line n", lamp nodes read "name n", and
 * the code parses the number after the first space. setKonfig must be called before any node is
 * selected or any panel event fires, because every handler uses konfig.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using CreatorT2.Properties;


namespace CreatorT2.Komp
{
    /// <summary>
    /// Beschreibung für Zuordnung.
    /// </summary>
    public class NEA300assignment : UserControl
    {
        /// <summary>
        /// Configuration that the handlers read and write as Leuchten[line - 1][lamp - 1]; it stays
        /// null until setKonfig is called.
        /// </summary>
        private CAnlNEA konfig;
        /// <summary>
        /// Holds the tree icons, which are addressed by index: 0 for a line, 1 for a selected lamp,
        /// 2 for an unselected lamp.
        /// </summary>
        ImageList myImageList = new ImageList();
        private TreeView treeViewLamps;

        private IContainer components = null;

        /// <summary>
        /// Set to true only while AfterSelect reloads a line node, and copied into
        /// nea300BAUDLeuchten.lineChange around that reload.
        /// </summary>
        public bool lineChanged = false;
        public NEA300BAUDLeuchten nea300BAUDLeuchten;
        public NEATeilnehmer neaTeilnehmer;

        public NEA300assignment()
        {
            //
            // Erforderlich für die Unterstützung des Windows Forms-Designers
            //
            InitializeComponent();

            // All three images share the key "Lamp", so only their position in the list matters;
            // the order here fixes indices 0, 1 and 2.
            myImageList.Images.Add("Lamp", Resources.Stromkreis_32);
            myImageList.Images.Add("Lamp", Resources.birne_an);
            myImageList.Images.Add("Lamp", Resources.birne_aus);

            // These tree-wide defaults apply to every node that does not set its own index;
            // addLineToTreeView sets index 0 on the line nodes it creates.
            treeViewLamps.ImageList = myImageList;
            treeViewLamps.SelectedImageIndex = 1;
            treeViewLamps.ImageIndex = 2;

            //Eventhandler hinzufügen

            nea300BAUDLeuchten._buttonClicked +=
                new NEA300BAUDLeuchten.ButtonClickHandler(nea300BAUDLeuchten__buttonClicked);
            // The subscriptions come after InitializeComponent because both panel controls are
            // created there.
            nea300BAUDLeuchten._changeTreetNodeName +=
                new NEA300BAUDLeuchten.ChangeTreeNodename(nea300BAUDLeuchten__changeTreetNodeName);

            neaTeilnehmer._destinationChanged +=
                new NEATeilnehmer.DestinationChangedHandler(NeaTeilnehmer__destinationChanged);
            neaTeilnehmer._switchTypeChanged +=
                new NEATeilnehmer.SwitchtypeChangedHandler(neaTeilnehmer__switchTypeChanged);
            neaTeilnehmer._monitoringChanged +=
                new NEATeilnehmer.MonitoringChangedHandler(neaTeilnehmer__monitoringChanged);
            neaTeilnehmer._extComponentChanged +=
                new NEATeilnehmer.ExtComponentChangedHandler(neaTeilnehmer__extComponentChanged);
            neaTeilnehmer._linkageChanged +=
                new NEATeilnehmer.LinkageChangedHandler(neaTeilnehmer__linkageChanged);
            neaTeilnehmer._channelChanged +=
                new NEATeilnehmer.ChannelChangedHandler(neaTeilnehmer__channelChanged);
            neaTeilnehmer._invertChanged +=
                new NEATeilnehmer.InvertChangedHandler(neaTeilnehmer__invertChanged);
        }

        private void NeaTeilnehmer__destinationChanged(string destination, int line, int lamp)
        {
            if (neaTeilnehmer.DoEvents())
            {
                konfig.Leuchten[line - 1][lamp - 1].Zielort = destination;
            }
        }

        private void nea300BAUDLeuchten__changeTreetNodeName(int lineNr, int lampnr, string name)
        {
            TreeNodeCollection nodesLine = treeViewLamps.Nodes;

            if (nodesLine.Count == 0)
                //Noch kein Knoten vorhanden
                return;
            foreach (TreeNode nodeLine in nodesLine)
            {
                if (nodeLine.Text == "Line " + lineNr) // Nach richtiger Linie suchen
                    if (nodeLine.Nodes.Count > 0)
                    {
                        // Es gibt Children
                        TreeNodeCollection nodesLamps = nodeLine.Nodes;
                        // nach Lampe suchen
                        foreach (TreeNode nodelamps in nodesLamps)
                        {
                            // Each lamp child's text must have a number after its first space, or
                            // Convert.ToInt32 throws.
                            int tmp = Convert.ToInt32(nodelamps.Text.Split(' ')[1]);
                            if (tmp == lampnr)
                            {
                                nodelamps.Text = name + " " + lampnr;
                                break;
                            }
                        }
                    }
            }
        }

        /// <summary>
        /// Konfigurationsbzw. Anlagendaten ergänzen durch Übergabe der Referenz
        /// </summary>
        public void setKonfig(CAnlNEA theKonfig)
        {
            // Stores the reference itself, so edits made here change the caller's configuration
            // object.
            konfig = theKonfig;
        }

        public void addLineToTreeView(string nodeText)
        {
            TreeNode node = new TreeNode(nodeText);
            node.SelectedImageIndex = 0;
            node.ImageIndex = 0;

            var nr = 0;
            // Text containing "Line" must have a number as its second word; text without "Line"
            // keeps nr 0 and is appended at the end.
            if (nodeText.Contains("Line"))
                nr = Convert.ToInt16(nodeText.Split(' ')[1]);

            if (nr != 0) //nr == 0; kein Insert nötig da neue Line eingefügt wird
            {
                //ich suche die höhere line nr; kann imme4r nur eine Stelle höher sein
                int index = 0;
                var contains = false;
                // Nodes whose text is a single word are skipped in the search, so they never
                // decide where the new line goes.
                foreach (TreeNode n in treeViewLamps.Nodes)
                    if (n.Text.Split(' ').Length > 1)
                    {
                        var tmp = Convert.ToInt16(n.Text.Split(' ')[1]);
                        if (tmp > nr)
                        {
                            index = n.Index;
                            contains = true;
                            break;
                        }
                    }

                if (contains)
                    treeViewLamps.Nodes.Insert(index, node);
                else
                    treeViewLamps.Nodes.Add(node);
            }
            else
                treeViewLamps.Nodes.Add(node);

            //nachdem die neue Line erstellt wird, wird der Leuchtenbaudialog angezeigt
            nea300BAUDLeuchten.Visible = true;
            neaTeilnehmer.Enabled = false;
            // Setting SelectedNode raises AfterSelect, which loads the line panel for the new
            // node.
            treeViewLamps.SelectedNode = node;
        }

        /// <summary>
        /// Removes the first top-level node whose text matches exactly; both panels are hidden only
        /// when the tree ends up empty.
        /// </summary>
        public void deleteLineFromTreeView(string nodetext)
        {
            TreeNodeCollection nodes = treeViewLamps.Nodes;
            foreach (TreeNode node in nodes)
                if (node.Text == nodetext)
                {
                    treeViewLamps.Nodes.Remove(node);
                    break;
                }

            if (treeViewLamps.Nodes.Count == 0)
            {
                nea300BAUDLeuchten.Visible = false;
                neaTeilnehmer.Visible = false;
            }
        }

        /// <summary>
        /// Treats linenumber as a one-based position in the tree, not as the number in the node
        /// text. A value past the end is clamped to the last node: with 3 nodes, linenumber 5
        /// removes index 2. Both panels are then hidden even if nodes remain.
        /// </summary>
        public void deleteLineFromTreeView(int linenumber)
        {
            TreeNodeCollection nodes = treeViewLamps.Nodes;
            if (nodes.Count == 0)
                return;

            if (nodes.Count <= linenumber)
                linenumber = nodes.Count;

            treeViewLamps.Nodes.RemoveAt(linenumber - 1); // -1 da Zählung im Tree bei Null beginnt
            nea300BAUDLeuchten.Visible = false;
            neaTeilnehmer.Visible = false;
        }

        /// <summary>
        /// Adds the lamp under its line and creates the line node first if it is missing. That new
        /// line node gets no image index of its own, so it uses the tree defaults. Children stay in
        /// ascending number order: with "Lamp 2" and "Lamp 5" present, number 3 is inserted at
        /// index 1.
        /// </summary>
        public void addLamp(string line, int number, string name)
        {
            var found = false; //Bool um die Leuchte einzufügen
            var lineStr = "Line " + line;
            var lampStr = name + " " + number;
            var nodechild = new TreeNode(lampStr);
            var parentNodeIndex = SearchParentNode(line);
            if (parentNodeIndex == -1)
            {
                //wenn keine Parent gefunden wird, diese anfügen
                var nodePa = new TreeNode(lineStr); //parentknoten erstellen
                nodePa.Nodes.Add(nodechild); //nun die Leuchte anfügen
                treeViewLamps.Nodes.Add(nodePa);
            }
            else
            {
                // hole die nodes vom treeview und überprüfe nach dem parentknoten; wenn nicht anfüge wenn ja kind anfügen
                var nodes = treeViewLamps.Nodes;
                foreach (TreeNode n in nodes)
                    if (n.Text == lineStr)
                    {
                        if (n.Nodes.Count > 0)
                        {
                            // wenn es Kinder gibt, prüfen wo die Leuchte eingebunden werden muss und einfügen
                            var children = n.Nodes;
                            var index = 0;
                            foreach (TreeNode child in children)
                            {
                                // Inserts before the first child with a higher number; if no child
                                // has one, the found flag stays false and the lamp is appended.
                                if (Convert.ToInt32(child.Text.Split(' ')[1]) > number)
                                {
                                    n.Nodes.Insert(index, nodechild);
                                    found = true;
                                    break;
                                }

                                index++;
                            }
                        }

                        if (found == false)
                            n.Nodes.Add(nodechild);

                        // The line node is expanded so that the added lamp is visible.
                        if (!n.IsExpanded)
                            n.Expand();
                    }
            }

            treeViewLamps.Update();
        }

        /// <summary>
        /// Renames the lamp with this number under the line. If the line is missing, it creates the
        /// line with the lamp as a new child. If the line exists but has no lamp with this number,
        /// nothing changes.
        /// </summary>
        public void changeLampName(string lineNumber, int lampNumber, string name)
        {
            var lineStr = "Line " + lineNumber;
            var lampStr = name + " " + lampNumber;
            var nodechild = new TreeNode(lampStr);
            var parentNodeIndex = SearchParentNode(lineNumber);
            if (parentNodeIndex == -1)
            {
                //wenn keine Parent gefunden wird, diese anfügen
                var nodePa = new TreeNode(lineStr); //parentknoten erstellen
                nodePa.Nodes.Add(nodechild); //nun die Leuchte anfügen
                treeViewLamps.Nodes.Add(nodePa);
            }
            else
            {
                // hole die nodes vom treeview und überprüfe nach dem parentknoten; wenn nicht anfüge wenn ja kind anfügen
                var nodes = treeViewLamps.Nodes;
                foreach (TreeNode n in nodes)
                    if (n.Text == lineStr)
                        if (n.Nodes.Count > 0)
                        {
                            // wenn es Kinder gibt, prüfen wo die Leuchte eingebunden werden muss und einfügen
                            var children = n.Nodes;
                            var index = 0;
                            foreach (TreeNode child in children)
                            {
                                // Only the number is compared, so the old name can be anything;
                                // the text is replaced with name + " " + lampNumber.
                                if (Convert.ToInt32(child.Text.Split(' ')[1]) == lampNumber)
                                {
                                    child.Text = lampStr;
                                    break;
                                }

                                index++;
                            }
                        }
            }

            treeViewLamps.Update();
        }

        /// <summary>
        /// Removes the lamp whose text is exactly name + " " + number and replaces its
        /// configuration entry with a fresh CNEAteilnehmer(number).
        /// </summary>
        public void deleteLamp(string line, int number, string name)
        {
            var nodes = treeViewLamps.Nodes; //alle nodes von der Treeview hollen; zuerst die Line, dann Lampen

            // The search repeats once for each top-level node, but only the first pass can match,
            // because the lamp is removed there.
            foreach (TreeNode n in nodes)
            {
                TreeNodeCollection childNodes = null;
                // If several nodes are named "Line " + line, the last one wins.
                foreach (TreeNode node in treeViewLamps.Nodes)
                    if (node.Text == "Line " + line)
                        childNodes = node.Nodes;

                foreach (TreeNode n1 in childNodes)
                {
                    if (n1 == null)
                    {
                    }
                    else if (n1.Text == name + " " + number)
                    {
                        childNodes.Remove(n1);
                        // The tree removal and the configuration reset happen together, so the
                        // tree and konfig stay in step for this lamp.
                        konfig.Leuchten[Convert.ToInt32(line) - 1][number - 1] = new CNEAteilnehmer(number);
                        break;
                    }
                }

                treeViewLamps.Update();
            }
        }

        /// <summary>
        /// Returns the selected node's text, which may belong to a line or to a lamp, or an empty
        /// string when nothing is selected.
        /// </summary>
        public string getSelectedParentText()
        {
            if (treeViewLamps.SelectedNode != null)
                return treeViewLamps.SelectedNode.Text;
            return "";
        }

        public int getLineNodeCount()
        {
            return treeViewLamps.Nodes.Count;
        }

        public void lampButtonClicked(int line, int lamp)
        {
        }

        #region privateMethoden

        /// <summary>
        /// Returns the zero-based position of the node "Line " + lineNumber, or -1. Callers only
        /// test for -1 and then search the nodes again by text.
        /// </summary>
        private int SearchParentNode(string lineNumber) // sucht den parentknoten zu der angegebenen LIne gibt den index zurück
        {
            var index = -1;
            var nodes = treeViewLamps.Nodes;
            var i = 0;
            foreach (TreeNode n in nodes)
            {
                if (n.Text == "Line " + lineNumber)
                {
                    index = i;
                    break;
                }

                i++;
            }

            return index;
        }

        /// <summary>
        /// Picks one of three cases from the node text: the localized visualisation entry, a lamp
        /// node, or a line node.
        /// </summary>
        private void treeViewLamps_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // eventhandler für das Selektieren eines knotens

            var node = ((TreeView)sender).SelectedNode;
            if (node != null)
            {
                if (node.Text != CTexte.Dict_Visualisierung[GlobalVar.Sprache])
                {
                    var strArray = node.Text.Split(' ');
                    if (strArray[0] != "Line" && strArray.Length <= 2) // Bei Lampeneinstellungen
                    {
                        //einstellungen für die einzelnen lampen

                        var line = Convert.ToInt32(node.Parent.Text.Split(' ')[1]);
                        var lamp = Convert.ToInt32(strArray[1]);

                        neaTeilnehmer.setText(line.ToString(), strArray[1]);
                        // When coming from the line panel, that panel is hidden and the lamp panel
                        // is enabled.
                        if (neaTeilnehmer.Enabled == false)
                        {
                            nea300BAUDLeuchten.Visible = false;
                            neaTeilnehmer.Enabled = true;
                        }

                        // Only switch type index 2, which is gDL in
                        // neaTeilnehmer__switchTypeChanged, enables the two external component
                        // boxes. For any other type both boxes are reset to 0, with
                        // GlobalVar.AnlNEA.changeComp set to true during the reset and false
                        // afterwards.
                        if (neaTeilnehmer.cBoxSchaltungsartSk.SelectedIndex != 2)
                        {
                            GlobalVar.AnlNEA.changeComp = true;
                            neaTeilnehmer.cBoxVerk_1_ExtKomp.Enabled = false;
                            neaTeilnehmer.cBoxVerk_1_ExtKomp.SelectedIndex = 0;
                            neaTeilnehmer.cBoxVerk_2_ExtKomp.Enabled = false;
                            neaTeilnehmer.cBoxVerk_2_ExtKomp.SelectedIndex = 0;
                            GlobalVar.AnlNEA.changeComp = false;
                        }
                        else
                        {
                            neaTeilnehmer.cBoxVerk_1_ExtKomp.Enabled = true;
                            neaTeilnehmer.cBoxVerk_2_ExtKomp.Enabled = true;
                        }

                        // Loads the stored lamp entry and the node text into the lamp panel before
                        // it is shown.
                        neaTeilnehmer.setLampValues(konfig.Leuchten[line - 1][lamp - 1], node.Text);
                        neaTeilnehmer.Visible = true;
                        nea300BAUDLeuchten.Visible = false;
                    }
                    else //hier sollen die LEuchtenfarben geändert werden
                    {
                        //bei einer Line soll die Leuchtenbezeichnungen geändert werden
                        // Da sich Leuchte und Zielort gegenseitig beeinflussen, werden bei der änderung der Linie die
                        // Zielorte "reseted" sprich es sind immer alle zielorte voreingestellt

                        lineChanged = true;
                        // The line text and the lineChange flag are passed on before showLamps, so
                        // the panel knows a new line was chosen while it rebuilds.
                        nea300BAUDLeuchten.setLineStr(node.Text);
                        //übergibt den bool Wert, dass eine neue Leitung ausgewählt wurde
                        nea300BAUDLeuchten.lineChange = lineChanged;

                        nea300BAUDLeuchten.showLamps();
                        var line = Convert.ToInt32(node.Text.Split(' ')[1]);
                        // Wenn eine Line ausgewählt wird, soll der 300BAUDdialog angezeigt werden
                        for (var i = 1; i <= 99; i++)
                        {
                            // Ltyp is read for every number, including ones not loaded, and
                            // printed to the console.
                            CNEAteilnehmer.eTyp lt = konfig.Leuchten[line - 1][i - 1].Ltyp;
                            Console.WriteLine("LType: " + lt + " Number:" + i);
                            if (konfig.isLampLoaded(line, i))
                            {
                                nea300BAUDLeuchten.setLampState("chkBoxL_" + i, "cBox_" + i, true, lt);
                            }
                            else if (konfig.isNeaSkueLoaded(line, i))
                            {
                                // A loaded NEA SKUE at number i also covers the next three
                                // numbers: i + 3 plus the loop step moves from 10 to 14.
                                nea300BAUDLeuchten.setNeaSkueState(i, true);
                                i = i + 3;
                            }
                            else
                                nea300BAUDLeuchten.setLampState("chkBoxL_" + i, "cBox_" + i, false,
                                    konfig.Leuchten[line - 1][i - 1].Ltyp);
                        }

                        // lineChanged goes back to false once the line panel is filled, so later
                        // events are not treated as part of a line change.
                        neaTeilnehmer.Enabled = false;
                        neaTeilnehmer.Visible = false;
                        nea300BAUDLeuchten.Visible = true;
                        lineChanged = false;
                        nea300BAUDLeuchten.lineChange = lineChanged;
                    }
                }
                else // bei "Visualisierung"
                {
                    // The visualisation entry uses the line panel with its lamps hidden and gets
                    // the node text as its line string.
                    nea300BAUDLeuchten.Visible = true;
                    nea300BAUDLeuchten.setLineStr(node.Text);
                    nea300BAUDLeuchten.hideLamps();
                    neaTeilnehmer.Visible = false;
                }
            }
        }

        /// <summary>
        /// Assumes the selected node is a line whose second word is a number. It selects the child
        /// lamp with buttonNumber. The line panel is hidden and the lamp panel enabled first, so
        /// the resulting AfterSelect finds neaTeilnehmer already enabled.
        /// </summary>
        private void nea300BAUDLeuchten__buttonClicked(int buttonNumber)
        {
            // muss die Node mit der buttonnummer finden und selektieren

            var lineNumber = treeViewLamps.SelectedNode.Text.Split(' ')[1];
            nea300BAUDLeuchten.Visible = false;
            neaTeilnehmer.Enabled = true;
            var childNodes = treeViewLamps.SelectedNode.Nodes;
            foreach (TreeNode child in childNodes)
            {
                var tmp = Convert.ToInt32(child.Text.Split(' ')[1]);
                if (tmp == buttonNumber)
                {
                    treeViewLamps.SelectedNode = child;
                    break;
                }
            }
        }

        /// <summary>
        /// Sets the invert flag on link linkNr, which is one-based. LSA8 and LSA3 exclude each
        /// other through else-if, while DPÜ is checked on its own. The component is cast to the
        /// type of the active module.
        /// </summary>
        private void neaTeilnehmer__invertChanged(int linkNr, bool state, int line, int lamp)
        {
            if (neaTeilnehmer.DoEvents())
            {
                var inverted = eInvertEingSignal.OFF;
                var comp = konfig.Leuchten[line - 1][lamp - 1].verknListe[linkNr - 1].Komponente;
                if (state)
                    inverted = eInvertEingSignal.ON;
                if (GlobalVar.AnlNEA.LSA8activ)
                    ((CLSA8)comp).InvertEingangssignal = inverted;
                else if (GlobalVar.AnlNEA.LSA3activ)
                    ((CLSA3)comp).InvertEingangssignal = inverted;
                if (GlobalVar.AnlNEA.DPUEactiv)
                    ((CDPÜ)comp).InvertEingangssignal = inverted;
            }
        }

        /// <summary>
        /// The channel number is cast straight to the input or phase enum of the active module,
        /// then the component is written back to the link.
        /// </summary>
        private void neaTeilnehmer__channelChanged(int linkNr, int channel, int line, int lamp)
        {
            if (neaTeilnehmer.DoEvents())
            {
                var comp = konfig.Leuchten[line - 1][lamp - 1].verknListe[linkNr - 1].Komponente;
                if (GlobalVar.AnlNEA.LSA8activ)
                    ((CLSA8)comp).VerbundenerEingang = (eEingangLSA8)channel;
                else if (GlobalVar.AnlNEA.LSA3activ)
                    ((CLSA3)comp).VerbundenerEingang = (eEingangLSA3)channel;
                if (GlobalVar.AnlNEA.DPUEactiv)
                    ((CDPÜ)comp).VerbundenePhase = (ePhaseDPÜ)channel;
                konfig.Leuchten[line - 1][lamp - 1].verknListe[linkNr - 1].Komponente = comp;
            }
        }

        /// <summary>
        /// Turns the bool into ON or OFF for chaining channels on the active module's component,
        /// then writes the component back to the link.
        /// </summary>
        private void neaTeilnehmer__linkageChanged(int linkNr, bool link, int line, int lamp)
        {
            if (neaTeilnehmer.DoEvents())
            {
                var sw = eVerkettKanäle.OFF;
                if (link)
                    sw = eVerkettKanäle.ON;
                var comp = konfig.Leuchten[line - 1][lamp - 1].verknListe[linkNr - 1].Komponente;
                if (GlobalVar.AnlNEA.LSA8activ)
                    ((CLSA8)comp).VerkettKanäle = sw;
                else if (GlobalVar.AnlNEA.LSA3activ)
                    ((CLSA3)comp).VerkettKanäle = sw;
                if (GlobalVar.AnlNEA.DPUEactiv)
                    ((CDPÜ)comp).VerkettKanäle = sw;
                konfig.Leuchten[line - 1][lamp - 1].verknListe[linkNr - 1].Komponente = comp;
            }
        }

        /// <summary>
        /// The entry "-----" replaces the link with an empty CVerknüpfung. Any other entry must
        /// have a number as its second word, which becomes the component address: "X 4" gives Adr
        /// 4.
        /// </summary>
        private void neaTeilnehmer__extComponentChanged(int linkNr, string component, int line, int lamp)
        {
            if (neaTeilnehmer.DoEvents())
            {
                var str = component.Split(' ');
                if (component != "-----")
                {
                    var Baugruppe = Convert.ToInt32(str[1]);
                    var comp = konfig.Leuchten[line - 1][lamp - 1].verknListe[linkNr - 1].Komponente;
                    if (GlobalVar.AnlNEA.LSA8activ)
                    {
                        // A missing component is created for the active module with 1 as its
                        // constructor value and channel 1, then gets its address.
                        if (comp == null)
                        {
                            comp = new CLSA8(1);
                            comp.SetKanalNrDesVerknKanal(1);
                        }

                        ((CLSA8)comp).Adr = Baugruppe;
                    }
                    else if (GlobalVar.AnlNEA.LSA3activ)
                    {
                        if (comp == null)
                        {
                            comp = new CLSA3(1);
                            comp.SetKanalNrDesVerknKanal(1);
                        }

                        ((CLSA3)comp).Adr = Baugruppe;
                    }
                    else if (GlobalVar.AnlNEA.DPUEactiv)
                    {
                        if (comp == null)
                        {
                            comp = new CDPÜ(1);
                            comp.SetKanalNrDesVerknKanal(1);
                        }

                        ((CDPÜ)comp).Adr = Baugruppe;
                    }

                    konfig.Leuchten[line - 1][lamp - 1].verknListe[linkNr - 1].Komponente = comp;
                }
                else
                    konfig.Leuchten[line - 1][lamp - 1].verknListe[linkNr - 1] = new CVerknüpfung();
            }
        }

        /// <summary>
        /// The monitoring value from the panel is stored as the lamp's Dimmwert.
        /// </summary>
        private void neaTeilnehmer__monitoringChanged(int value, int line, int lamp)
        {
            if (neaTeilnehmer.DoEvents())
            {
                konfig.Leuchten[line - 1][lamp - 1].Dimmwert = value;
            }
        }

        /// <summary>
        /// Type 0 sets BL and type 1 sets DL, both with aktiviereVerkn(0). Every other type sets
        /// gDL with aktiviereVerkn(2) and fills link slots 0 and 1 with new components of the
        /// active module, using address 0, the first input or phase L1, and no inversion. This
        /// matches the index-2 check in AfterSelect.
        /// </summary>
        private void neaTeilnehmer__switchTypeChanged(int type, int line, int lamp)
        {
            if (neaTeilnehmer.DoEvents())
            {
                if (type == 0 || type == 1)
                {
                    if (type == 0)
                        konfig.Leuchten[line - 1][lamp - 1].sArt = CNEAteilnehmer.eSchaltungsArt.BL; //BL
                    else
                        konfig.Leuchten[line - 1][lamp - 1].sArt = CNEAteilnehmer.eSchaltungsArt.DL; //DL
                    konfig.Leuchten[line - 1][lamp - 1].aktiviereVerkn(0);
                }
                else
                {
                    konfig.Leuchten[line - 1][lamp - 1].sArt = CNEAteilnehmer.eSchaltungsArt.gDL; //gDL
                    konfig.Leuchten[line - 1][lamp - 1].aktiviereVerkn(2);
                    if (GlobalVar.AnlNEA.LSA8activ)
                    {
                        konfig.Leuchten[line - 1][lamp - 1].verknListe[0].Komponente =
                            new CLSA8(0, eEingangLSA8.IN1, eInvertEingSignal.OFF);
                        konfig.Leuchten[line - 1][lamp - 1].verknListe[1].Komponente =
                            new CLSA8(0, eEingangLSA8.IN1, eInvertEingSignal.OFF);
                    }
                    else if (GlobalVar.AnlNEA.LSA3activ)
                    {
                        konfig.Leuchten[line - 1][lamp - 1].verknListe[0].Komponente =
                            new CLSA3(0, eEingangLSA3.IN1, eInvertEingSignal.OFF);
                        konfig.Leuchten[line - 1][lamp - 1].verknListe[1].Komponente =
                            new CLSA3(0, eEingangLSA3.IN1, eInvertEingSignal.OFF);
                    }
                    else if (GlobalVar.AnlNEA.DPUEactiv)
                    {
                        konfig.Leuchten[line - 1][lamp - 1].verknListe[0].Komponente =
                            new CDPÜ(0, ePhaseDPÜ.L1, eInvertEingSignal.OFF);
                        konfig.Leuchten[line - 1][lamp - 1].verknListe[1].Komponente =
                            new CDPÜ(0, ePhaseDPÜ.L1, eInvertEingSignal.OFF);
                    }
                }
            }
        }

        /// <summary>
        /// Passes the language change on to both panels, then renames lamp nodes to the localized
        /// participant word plus their number. Nodes whose first word contains "NEA" keep their
        /// text. Line nodes are not changed, and custom lamp names are replaced by the participant
        /// word.
        /// </summary>
        public void changeLanguage()
        {
            nea300BAUDLeuchten.changeLanguage();
            neaTeilnehmer.changeLanguage();
            //Treeview übersetzen
            int lCount = treeViewLamps.Nodes.Count;
            for (int line = 0; line < lCount; line++)
            {
                int lampCount = treeViewLamps.Nodes[line].Nodes.Count;
                for (int lamp = 0; lamp < lampCount; lamp++)
                {
                    string tmp = treeViewLamps.Nodes[line].Nodes[lamp].Text;
                    string[] tmpArray = tmp.Split(' ');
                    // Every lamp text must have a second word, since tmpArray[1] is used for the
                    // new text.
                    if (!tmpArray[0].Contains("NEA"))
                        treeViewLamps.Nodes[line].Nodes[lamp].Text =
                            (CTexte.Dict_Teilnehmer[GlobalVar.Sprache] + " " + tmpArray[1]);
                }
            }
        }

        #endregion

        #region VsDesignerkram

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only on an explicit dispose; the base class then
            // releases the control itself.
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            treeViewLamps = new System.Windows.Forms.TreeView();
            neaTeilnehmer = new CreatorT2.Komp.NEATeilnehmer();
            nea300BAUDLeuchten = new CreatorT2.Komp.NEA300BAUDLeuchten();
            SuspendLayout();
            treeViewLamps.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom |
                                   System.Windows.Forms.AnchorStyles.Left;
            treeViewLamps.BackColor = System.Drawing.SystemColors.ControlLight;
            treeViewLamps.BorderStyle = System.Windows.Forms.BorderStyle.None;
            treeViewLamps.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            treeViewLamps.HideSelection = false;
            treeViewLamps.Location = new System.Drawing.Point(3, 3);
            treeViewLamps.Name = "treeViewLamps";
            treeViewLamps.Size = new System.Drawing.Size(181, 694);
            treeViewLamps.TabIndex = 0;
            treeViewLamps.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(treeViewLamps_AfterSelect);
            //
            // neaTeilnehmer
            //
            neaTeilnehmer.AutoSize = true;
            neaTeilnehmer.Location = new System.Drawing.Point(191, 3);
            neaTeilnehmer.Margin = new System.Windows.Forms.Padding(4);
            neaTeilnehmer.Name = "neaTeilnehmer";
            neaTeilnehmer.Size = new System.Drawing.Size(701, 210);
            neaTeilnehmer.TabIndex = 3;
            neaTeilnehmer.Visible = false;
            //
            // nea300BAUDLeuchten
            //
            nea300BAUDLeuchten.AutoSize = true;
            nea300BAUDLeuchten.Location = new System.Drawing.Point(191, 3);
            nea300BAUDLeuchten.Margin = new System.Windows.Forms.Padding(4);
            nea300BAUDLeuchten.MaximumSize = new System.Drawing.Size(854, 690);
            nea300BAUDLeuchten.MinimumSize = new System.Drawing.Size(854, 690);
            nea300BAUDLeuchten.Name = "nea300BAUDLeuchten";
            nea300BAUDLeuchten.Size = new System.Drawing.Size(854, 690);
            nea300BAUDLeuchten.TabIndex = 2;
            nea300BAUDLeuchten.Visible = false;
            //
            // NEA300assignment
            //
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            Controls.Add(neaTeilnehmer);
            Controls.Add(nea300BAUDLeuchten);
            Controls.Add(treeViewLamps);
            MinimumSize = new System.Drawing.Size(977, 687);
            Name = "NEA300assignment";
            Size = new System.Drawing.Size(1054, 700);
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        #endregion
    }
}
