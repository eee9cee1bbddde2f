/*
 * Edits a list of device configurations in a two-grid WinForms control and reports each change to
 * its owner through events. The left grid shows one row per config, with file name, destination
 * and CAN address, plus edit and delete button columns. The right grid lists every other device as
 * seen by the selected config, with a checkbox for its watched state. Both grids map row positions
 * to indexes in the shared configList, so that list and the grid rows must stay in the same order.
 * Edits update the configs directly, fire an event, and then refresh the right grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace CreatorT2.Belnorex
{
    public class CentralDimmingComponent : UserControl
    {
        /// <summary>
        /// Holds the caller's list object, not a copy, so edits made here change the caller's
        /// configs too. Row i of the left grid is configList[i].
        /// </summary>
        List<DeviceConfig> configList;
        /// <summary>
        /// Created on the first delete click and reused after that; it is hidden, not disposed,
        /// after each use.
        /// </summary>
        ConfigMoveOrDeleteDialog moveOrDeleteDialog;
        DataGridView dataGridViewAllDevices;
        public delegate void DelUpdateConfigList(string newPath, string filename);
        /// <summary>
        /// Raised after the move-or-delete dialog. OK passes the dialog's path and file name, Yes
        /// passes two empty strings.
        /// </summary>
        public event DelUpdateConfigList _delUpdateConfig;
        public delegate void DelShowSelectedConfig(int index);
        public event DelShowSelectedConfig _delShowSelectedConfig;

        /// <summary>
        /// Arguments are the device index in the watched list, the new state, and the index of the
        /// config that owns that list.
        /// </summary>
        public delegate void DelWatchedStateChanged(int index, bool state, int deviceIndex);
        public event DelWatchedStateChanged _delWatchedStateChanged;

        /// <summary>
        /// Carries the edited row index and the address after it is capped at 1023.
        /// </summary>
        public delegate void DelCANAdrChanged(int index, int canAdr);
        public event DelCANAdrChanged _delCANAdrChanged;
        public delegate void DelDestinantionChanged(int index, string destination);
        public event DelDestinantionChanged _delDestinantionChanged;

        /// <summary>
        /// Index into configList of the config whose watched list fills the right grid.
        /// </summary>
        int selectedIndex = 0;

        DataGridView dataGridViewWatchedDevices;

        private Bitmap recycleBinImage = null;
        private Bitmap editImage = null;

        private IContainer components = null;

        /// <summary>
        /// The order matters: InitializeComponent creates both grids, and the bin image must be
        /// loaded before the columns are built, because the button column width comes from its
        /// width.
        /// </summary>
        public CentralDimmingComponent(ref List<DeviceConfig> configs)
        {
            InitializeComponent();
            recycleBinImage = Properties.Resources.Edit_Garbage_black_24;
            editImage = Properties.Resources.Edit_Gear_black_24;
            configList = configs;
            UpdateColumnsDataGridViewAllDevices();
            InitializeWatchedDevicesView();
        }

        public void UpdateView()
        {
            // The -1 argument is not read; the refresh always selects the first row.
            UpdateFileListView(-1);
        }

        public void UpdateConfigList(ref List<DeviceConfig> configs)
        {
            // Swaps in a new list reference and rebuilds both grids from it.
            configList = configs;
            UpdateFileListView(-1);
        }

        public void ChangeLanguage(int languageIndex)
        {
            // Only the two text columns are renamed. In the watched grid they sit at 1 and 2
            // because column 0 is the checkbox.
            dataGridViewAllDevices.Columns[0].Name = CTexte.Dict_Dateiname[languageIndex];
            dataGridViewAllDevices.Columns[1].Name = CTexte.Dict_Zielort[languageIndex];
            dataGridViewWatchedDevices.Columns[1].Name = CTexte.Dict_Dateiname[languageIndex];
            dataGridViewWatchedDevices.Columns[2].Name = CTexte.Dict_Zielort[languageIndex];
        }


        private void UpdateFileListView(int index)
        {
            // Clears the rows before the columns are rebuilt. Then it adds one row per config,
            // selects the first row and refreshes the right grid for config 0.
            dataGridViewAllDevices.Rows.Clear();
            UpdateColumnsDataGridViewAllDevices();
            foreach (var config in configList)
            {
                string[] tmpArr = { Path.GetFileName(config.FilePath), config.Destination, config.CanAdress.ToString() };
                dataGridViewAllDevices.Rows.Add(tmpArr);
            }
            if (configList.Count > 0)
            {
                dataGridViewAllDevices.Rows[0].Selected = true;
                selectedIndex = 0;
                UpdateWatchedDevicesDataGridView();
            }
            else
            {
                // With no configs there is no selection, so the right grid is only emptied.
                dataGridViewWatchedDevices.Rows.Clear();
            }
        }

        /// <summary>
        /// Builds five columns: three text columns and two button columns, which the cell painter
        /// fills with images.
        /// </summary>
        private void UpdateColumnsDataGridViewAllDevices()
        {
            dataGridViewAllDevices.Columns.Clear();
            dataGridViewAllDevices.ColumnCount = 3;

            dataGridViewAllDevices.Columns[0].Name = CTexte.Dict_Dateiname[GlobalVar.Sprache];
            dataGridViewAllDevices.Columns[0].ReadOnly = true;
            dataGridViewAllDevices.Columns[1].Name = CTexte.Dict_Zielort[GlobalVar.Sprache];
            dataGridViewAllDevices.Columns[1].Width = 150;
            dataGridViewAllDevices.Columns[2].Name = "CAN";
            dataGridViewAllDevices.Columns[2].Width = 50;
            dataGridViewAllDevices.Columns.Insert(3, new DataGridViewButtonColumn());
            dataGridViewAllDevices.Columns.Insert(4, new DataGridViewButtonColumn());
            // Button columns and rows are sized to the bin image plus a 2 px margin on each side.
            int r = recycleBinImage.Width + 4;
            dataGridViewAllDevices.RowTemplate.Height = r;
            dataGridViewAllDevices.Columns[4].Width = r;
            dataGridViewAllDevices.Columns[3].Width = r;
            // Column 0 takes what is left after the fixed 150 and 50 px columns and the two button
            // columns. For example, a 24 px image gives r = 28, and a 511 px grid gives 511 - 200
            // - 56 - 1 = 254.
            dataGridViewAllDevices.Columns[0].Width = dataGridViewAllDevices.Width - 200 - 2 * r - 1;
            // The handlers are removed before they are added, so calling this on each refresh
            // never subscribes them twice.
            dataGridViewAllDevices.CellPainting -= DataGridViewAllDevices_CellPainting;
            dataGridViewAllDevices.CellEndEdit -= dataGridViewAllDevices_CellEndEdit;
            dataGridViewAllDevices.CellPainting += DataGridViewAllDevices_CellPainting;
            dataGridViewAllDevices.CellEndEdit += dataGridViewAllDevices_CellEndEdit;
        }

        /// <summary>
        /// Custom paint applies only to data rows in the two button columns. Header cells and text
        /// columns keep the default drawing.
        /// </summary>
        private void DataGridViewAllDevices_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex < 0) return;
            if (e.ColumnIndex < 3) return;

            // Draws the normal background and border first, then places the icon at a 2 px inset.
            // Handled stops the grid from painting over it.
            e.Paint(e.CellBounds, DataGridViewPaintParts.All);
            
            int w = recycleBinImage.Width;
            int h = recycleBinImage.Height;
            int x = e.CellBounds.Left + 2;
            int y = e.CellBounds.Top + 2;

            if (e.ColumnIndex == 3)
                e.Graphics.DrawImage(editImage, new Rectangle(x, y, w, h));
            else if (e.ColumnIndex == 4)
                e.Graphics.DrawImage(recycleBinImage, new Rectangle(x, y, w, h));

            e.Handled = true;
        }

        private void dataGridViewAllDevices_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // The row index is used as the config index. This holds because rows are added in
            // configList order and user sorting never changes it here.
            switch (e.ColumnIndex)
            {
                case 0: //filename = no change possible
                {
                    break;
                }
                case 1://Destination
                    {
                        // The new destination is written to the row's own config and copied into
                        // every config's entry for that device before the event fires.
                        ChangeDestinationAdressInAllConfigs(dataGridViewAllDevices[e.ColumnIndex, e.RowIndex].Value.ToString(), e.ColumnIndex, e.RowIndex);
                        _delDestinantionChanged?.Invoke(e.RowIndex, dataGridViewAllDevices[e.ColumnIndex, e.RowIndex].Value.ToString());
                        break;
                    }
                case 2://CAN-Adress
                {
                    int value = 0;
                    // Text that does not parse leaves every config unchanged. Large values are
                    // capped at 1023, but values of zero or below pass through and are only
                    // flagged red by CheckCANAdresses.
                    if (int.TryParse(dataGridViewAllDevices[e.ColumnIndex, e.RowIndex].Value.ToString(), out value))
                    {
                        if (value > 1023) value = 1023;
                        _delCANAdrChanged?.Invoke(e.RowIndex, value);
                        ChangeCANAdressInAllConfigs(value, e.ColumnIndex, e.RowIndex);
                    }
                    break;
                }
            }
            // Runs for every edited column, so the right grid always shows the updated destination
            // or address.
            UpdateWatchedDevicesDataGridView();
        }

        /// <summary>
        /// Sets the row's own CanAdress from the cell. Then every config's device entry at position
        /// rowIdx gets the new address, so each config's list must be indexed the same way as
        /// configList.
        /// </summary>
        private void ChangeCANAdressInAllConfigs(int newAdress, int colIdx, int rowIdx)
        {
            configList[rowIdx].CanAdress = System.Convert.ToInt32(dataGridViewAllDevices[colIdx, rowIdx].Value);

            foreach (var item in configList)
            {
                item.SetCANAdress(rowIdx, newAdress);
            }
            // The colours are recomputed after each address change, so a conflict that has been
            // resolved clears at once.
            CheckCANAdresses();
        }

        private void ChangeDestinationAdressInAllConfigs(string newDestination, int colIdx, int rowIdx)
        {
            configList[rowIdx].Destination = System.Convert.ToString(dataGridViewAllDevices[colIdx, rowIdx].Value);

            foreach (var item in configList)
            {
                item.SetCANDestination(rowIdx, newDestination);
            }
        }
        /// <summary>
        /// Marks every row whose address is shared with another row or lies outside 1..1023. For
        /// example, addresses [5, 7, 5, 0] mark rows 0 and 2 as duplicates and row 3 as out of
        /// range. Row 2 is skipped as i because it is already listed.
        /// </summary>
        private void CheckCANAdresses()
        {
            List<int> duplicateAdrList = new List<int>();

            for (int i = 0; i < configList.Count; i++)
            {
                if (duplicateAdrList.Contains(i)) continue;
                List<int> lstIdx = new List<int>();
                int testCan = configList[i].CanAdress;

                lstIdx.Add(i);

                for (int j = i + 1; j < configList.Count; j++)
                {
                    if (configList[j].CanAdress == testCan)
                        lstIdx.Add(j);
                }

                //CheckNums:
                if (lstIdx.Count > 1 || (testCan > 1023) || (testCan <= 0))
                    duplicateAdrList.AddRange(lstIdx);
            }
            SetBackColorCANRed(ref duplicateAdrList);
        }

        /// <summary>
        /// Resets every CAN cell to the normal colours first, so rows that are no longer in the
        /// list lose their red.
        /// </summary>
        private void SetBackColorCANRed(ref List<int> list)
        {
            for (int i = 0; i < dataGridViewAllDevices.RowCount; i++)
            {
                dataGridViewAllDevices.Rows[i].Cells[2].Style.BackColor = Color.White;
                dataGridViewAllDevices.Rows[i].Cells[2].Style.ForeColor = Color.Black;
                dataGridViewAllDevices.Rows[i].Cells[2].Style.SelectionBackColor = Color.Gold;
                dataGridViewAllDevices.Rows[i].Cells[2].Style.SelectionForeColor = Color.Black;
            }
            foreach (var item in list)
            {
                dataGridViewAllDevices.Rows[item].Cells[2].Style.BackColor = Color.Tomato;
                dataGridViewAllDevices.Rows[item].Cells[2].Style.ForeColor = Color.White;
                dataGridViewAllDevices.Rows[item].Cells[2].Style.SelectionBackColor = Color.Tomato;
                dataGridViewAllDevices.Rows[item].Cells[2].Style.SelectionForeColor = Color.White;
            }
        }

        /// <summary>
        /// Handles any click on the left grid. It picks the config, refreshes the right grid, and
        /// then acts only when the current cell is in a button column.
        /// </summary>
        private void openMoveOrDeleteDialog(object sender, System.EventArgs e)
        {
            if (dataGridViewAllDevices.RowCount == 0) return;

            // Sets selectedIndex before the right grid is rebuilt. Otherwise the grid would still
            // show the config selected before.
            FindAndSetDataIndex();

            Console.WriteLine("SelectedIndex: " + selectedIndex);
            UpdateWatchedDevicesDataGridView();

            switch (dataGridViewAllDevices.CurrentCell.ColumnIndex)
            {
                case (0): return;
                case (1): return;
                case (2): return;

                case (3)://OpenSettings
                    {
                        _delShowSelectedConfig?.Invoke(selectedIndex);
                        break;
                    }
                case (4): //DeleteConfig
                    {
                        int index = selectedIndex;

                        if (moveOrDeleteDialog == null)
                            moveOrDeleteDialog = new ConfigMoveOrDeleteDialog();
                        moveOrDeleteDialog.SetConfigToDelete(configList[index]);
                        var result = moveOrDeleteDialog.ShowDialog();
                        // OK means move and passes the dialog's target path and name. Yes means
                        // delete and sends empty strings. Any other result does nothing.
                        if (result == DialogResult.OK || result == DialogResult.Yes)
                        {
                            _delUpdateConfig?.Invoke((result == DialogResult.OK) ? moveOrDeleteDialog.configPath : "", (result == DialogResult.OK) ? moveOrDeleteDialog.fileName : "");
                        }
                        moveOrDeleteDialog.Hide();
                        // Resets the current cell to the first row, because the clicked row may no
                        // longer exist after the owner handles the event.
                        dataGridViewAllDevices.CurrentCell = dataGridViewAllDevices.Rows.Count > 0 ? dataGridViewAllDevices.Rows[0].Cells[0] : null;
                        break;
                    }
            }
        }

        /// <summary>
        /// Finds the config by its displayed file name, not by its row. With two configs of the
        /// same name the first one wins, and with no match selectedIndex stays as it was.
        /// </summary>
        private void FindAndSetDataIndex()
        {
            if (dataGridViewAllDevices.SelectedCells.Count > 0)
            {
                int selectedrowindex = dataGridViewAllDevices.SelectedCells[0].RowIndex;
                string fileName = dataGridViewAllDevices[0, selectedrowindex].Value.ToString();

                for (int i = 0; i < configList.Count; i++)
                {
                    if (Path.GetFileName(configList[i].FilePath) == fileName)
                    {
                        selectedIndex = i;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Builds four columns: ColumnCount = 3 gives three text columns, and the checkbox is then
        /// inserted before them at index 0.
        /// </summary>
        private void InitializeWatchedDevicesView()
        {
            if (dataGridViewWatchedDevices == null)
            {
                dataGridViewWatchedDevices = new DataGridView();
                // The Ctrl focus switch is attached only when the grid is created here. In the
                // constructor, InitializeComponent has already created it.
                dataGridViewWatchedDevices.KeyDown += new KeyEventHandler(dataGridViewAllDevices_KeyDown);
            }
            dataGridViewWatchedDevices.AllowUserToAddRows = false;
            dataGridViewWatchedDevices.AllowUserToDeleteRows = false;
            dataGridViewWatchedDevices.GridColor = SystemColors.ButtonFace;
            dataGridViewWatchedDevices.RowHeadersVisible = false;
            // These subscriptions run on every call. The column setup below returns early once
            // columns exist, so it runs only once.
            dataGridViewWatchedDevices.CellMouseUp += dataGridViewWatchedDevices_CellMouseUp;
            dataGridViewWatchedDevices.CellValueChanged += dataGridViewWatchedDevices_CellValueChanged;
            dataGridViewWatchedDevices.SelectionChanged += dataGridViewWatchedDevices_SelectionChanged;
            dataGridViewWatchedDevices.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(this.DataGridViewWatchedDevices_DataBindingComplete);

            dataGridViewWatchedDevices.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;

            dataGridViewWatchedDevices.Rows.Clear();

            if (dataGridViewWatchedDevices.ColumnCount > 0)
                return;
            dataGridViewWatchedDevices.Columns.Clear();
            dataGridViewWatchedDevices.ColumnCount = 3;
            DataGridViewCheckBoxColumn checkBoxColumn = new DataGridViewCheckBoxColumn();
            checkBoxColumn.HeaderText = "NA UV/HV";
            // The checkbox stores "0" and "1" instead of booleans. The value-changed handler
            // compares with "1".
            checkBoxColumn.FalseValue = "0";
            checkBoxColumn.TrueValue = "1";
            dataGridViewWatchedDevices.Columns.Insert(0, checkBoxColumn);
            dataGridViewWatchedDevices.Columns[0].Width = 50;
            dataGridViewWatchedDevices.Columns[0].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewWatchedDevices.Columns[1].Name = CTexte.Dict_Dateiname[GlobalVar.Sprache];
            dataGridViewWatchedDevices.Columns[1].Width = 100;
            dataGridViewWatchedDevices.Columns[2].Name = CTexte.Dict_Zielort[GlobalVar.Sprache];
            dataGridViewWatchedDevices.Columns[2].Width = 150;
            dataGridViewWatchedDevices.Columns[3].Name = "CAN";
            dataGridViewWatchedDevices.Columns[3].Width = 50;
            
            dataGridViewWatchedDevices.Columns[1].ReadOnly = true;
            dataGridViewWatchedDevices.Columns[2].ReadOnly = true;
            dataGridViewWatchedDevices.Columns[3].ReadOnly = true;
        }

        /// <summary>
        /// False while the right grid is being filled, so setting the checkbox values does not
        /// write back to the configs or raise events.
        /// </summary>
        bool changesActiv = true;
        private void UpdateWatchedDevicesDataGridView()
        {
            dataGridViewWatchedDevices.Rows.Clear();
            changesActiv = false;
            // The early returns leave the grid empty and changesActiv false.
            if (selectedIndex < 0) return;
            if (configList.Count == 0) return;
            if (configList.Count < selectedIndex) return;
            var watchedDataList = configList[selectedIndex].GetCanAllDevices();
            List<string> watchedDeviceData = configList[selectedIndex].GetWatchedDeviceData();

            // Skips the selected config's own entry, so grid rows shift down past it. With
            // selectedIndex 2, rows 0 and 1 are devices 0 and 1, and row 2 is device 3.
            for (int i = 0; i < watchedDataList.Count; i++)
            {
                if (i == selectedIndex) continue;
                // The file name comes from configList[i], so index i of the watched list must
                // match index i of configList.
                string[] tmpArr = { "", Path.GetFileName(configList[i].FilePath), watchedDataList[i].destination, watchedDataList[i].canAdress.ToString() };
                int newrowidx = 0;
                dataGridViewWatchedDevices.Rows.Add(tmpArr);
                newrowidx = dataGridViewWatchedDevices.RowCount - 1;
                dataGridViewWatchedDevices[0, newrowidx].Value = watchedDataList[i].watched;
                SetRowColor(newrowidx, watchedDataList[i].watched);
            }
            Console.WriteLine();
            changesActiv = true;
        }

        private void dataGridViewAllDevices_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Ctrl switches focus between the two grids.
            if (Control.ModifierKeys == Keys.Control)
            {
                if (dataGridViewAllDevices.Focused)
                    dataGridViewWatchedDevices.Focus();
                else if (dataGridViewWatchedDevices.Focused)
                    dataGridViewAllDevices.Focus();
            }
        }

        private void dataGridViewWatchedDevices_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Commits the checkbox edit on mouse-up. This makes CellValueChanged fire on the
            // click, not only when the cell loses focus.
            dataGridViewWatchedDevices.EndEdit();
        }

        private void dataGridViewWatchedDevices_SelectionChanged(object sender, System.EventArgs e)
        {
            // Selection is cleared at once, so the gold and white row colours always show the
            // watched state and not a selection highlight.
            dataGridViewWatchedDevices.ClearSelection();
        }

        private void DataGridViewWatchedDevices_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            if (dataGridViewWatchedDevices != null)
            {
                // After data binding, columns size to their content and the last column fills the
                // remaining width.
                dataGridViewWatchedDevices.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
                dataGridViewWatchedDevices.Columns[dataGridViewWatchedDevices.ColumnCount - 1].AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            }
        }

        private void dataGridViewWatchedDevices_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (!changesActiv) return;

            DataGridViewCheckBoxCell chbxCell;

            // The cast assumes the change came from the checkbox column. The other columns are
            // read-only, and programmatic fills are blocked by changesActiv.
            chbxCell = (DataGridViewCheckBoxCell)dataGridViewWatchedDevices[e.ColumnIndex, e.RowIndex];

            if (chbxCell == null)
                return;

            bool watchState = false;
            if (chbxCell.Value.ToString() == "1")
                watchState = true;
            int destiIdx = e.RowIndex;
            // Reverses the row shift used when the grid is filled. With selectedIndex 2, row 2
            // maps back to device 3.
            if (e.RowIndex >= selectedIndex)
            {
                destiIdx = e.RowIndex + 1;
            }
            configList[selectedIndex].SetCANWatched(destiIdx, watchState);
            SetRowColor(e.RowIndex, watchState);

            _delWatchedStateChanged?.Invoke(destiIdx, watchState, selectedIndex);
        }

        /// <summary>
        /// Paints every cell in the row gold when watched and white when not.
        /// </summary>
        private void SetRowColor(int rowNumber, bool state)
        {
            for (int i = 0; i < dataGridViewWatchedDevices.ColumnCount; i++)
            {
                if (state)
                    dataGridViewWatchedDevices[i, rowNumber].Style.BackColor = Color.Gold;
                else
                    dataGridViewWatchedDevices[i, rowNumber].Style.BackColor = Color.White;
            }
        }

        /// <summary>
        /// An empty handler stops the grid from showing its default error dialog for bad cell
        /// values.
        /// </summary>
        private void dataGridViewAllDevices_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Do nothing
        }

        private void dataGridViewWatchedDevices_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Do nothing
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only for an explicit dispose, then lets the base
            // class release the grids.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the left grid at a fixed 511 px width, anchored top, bottom and left. The right
        /// grid is also anchored right, so it takes up any change in width. It also wires the error
        /// handlers and the left grid's Click handler.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle headerStyleAllDevices = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyleAllDevices = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyleWatchedDevices = new DataGridViewCellStyle();
            this.dataGridViewAllDevices = new DataGridView();
            this.dataGridViewWatchedDevices = new DataGridView();
            ((ISupportInitialize)(this.dataGridViewAllDevices)).BeginInit();
            ((ISupportInitialize)(this.dataGridViewWatchedDevices)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridViewAllDevices
            // 
            this.dataGridViewAllDevices.AllowUserToAddRows = false;
            this.dataGridViewAllDevices.AllowUserToDeleteRows = false;
            this.dataGridViewAllDevices.AllowUserToResizeColumns = false;
            this.dataGridViewAllDevices.AllowUserToResizeRows = false;
            this.dataGridViewAllDevices.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left)));
            headerStyleAllDevices.Alignment = DataGridViewContentAlignment.MiddleLeft;
            headerStyleAllDevices.BackColor = SystemColors.Control;
            headerStyleAllDevices.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            headerStyleAllDevices.ForeColor = SystemColors.WindowText;
            headerStyleAllDevices.SelectionBackColor = SystemColors.Highlight;
            headerStyleAllDevices.SelectionForeColor = SystemColors.HighlightText;
            headerStyleAllDevices.WrapMode = DataGridViewTriState.True;
            this.dataGridViewAllDevices.ColumnHeadersDefaultCellStyle = headerStyleAllDevices;
            this.dataGridViewAllDevices.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            cellStyleAllDevices.Alignment = DataGridViewContentAlignment.MiddleLeft;
            cellStyleAllDevices.BackColor = SystemColors.Window;
            cellStyleAllDevices.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            cellStyleAllDevices.ForeColor = SystemColors.ControlText;
            cellStyleAllDevices.SelectionBackColor = Color.Gold;
            cellStyleAllDevices.SelectionForeColor = SystemColors.ControlText;
            cellStyleAllDevices.WrapMode = DataGridViewTriState.False;
            this.dataGridViewAllDevices.DefaultCellStyle = cellStyleAllDevices;
            this.dataGridViewAllDevices.GridColor = SystemColors.ButtonFace;
            this.dataGridViewAllDevices.Location = new Point(4, 4);
            this.dataGridViewAllDevices.Margin = new Padding(4, 4, 4, 4);
            this.dataGridViewAllDevices.Name = "dataGridViewAllDevices";
            this.dataGridViewAllDevices.RowHeadersVisible = false;
            this.dataGridViewAllDevices.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewAllDevices.Size = new Size(511, 613);
            this.dataGridViewAllDevices.TabIndex = 35;
            this.dataGridViewAllDevices.DataError += new DataGridViewDataErrorEventHandler(this.dataGridViewAllDevices_DataError);
            this.dataGridViewAllDevices.Click += new System.EventHandler(this.openMoveOrDeleteDialog);
            // 
            // dataGridViewWatchedDevices
            // 
            this.dataGridViewWatchedDevices.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.dataGridViewWatchedDevices.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            cellStyleWatchedDevices.Alignment = DataGridViewContentAlignment.MiddleLeft;
            cellStyleWatchedDevices.BackColor = SystemColors.Window;
            cellStyleWatchedDevices.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            cellStyleWatchedDevices.ForeColor = SystemColors.ControlText;
            cellStyleWatchedDevices.SelectionBackColor = Color.Gold;
            cellStyleWatchedDevices.SelectionForeColor = SystemColors.ControlText;
            cellStyleWatchedDevices.WrapMode = DataGridViewTriState.False;
            this.dataGridViewWatchedDevices.DefaultCellStyle = cellStyleWatchedDevices;
            this.dataGridViewWatchedDevices.Location = new Point(523, 4);
            this.dataGridViewWatchedDevices.Margin = new Padding(4, 4, 4, 4);
            this.dataGridViewWatchedDevices.Name = "dataGridViewWatchedDevices";
            this.dataGridViewWatchedDevices.Size = new Size(604, 613);
            this.dataGridViewWatchedDevices.TabIndex = 36;
            this.dataGridViewWatchedDevices.DataError += new DataGridViewDataErrorEventHandler(this.dataGridViewWatchedDevices_DataError);
            // 
            // CentralDimmingComponent
            // 
            this.AutoScaleDimensions = new SizeF(120F, 120F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.Controls.Add(this.dataGridViewWatchedDevices);
            this.Controls.Add(this.dataGridViewAllDevices);
            this.Margin = new Padding(4, 4, 4, 4);
            this.Name = "CentralDimmingComponent";
            this.Size = new Size(1131, 620);
            ((ISupportInitialize)(this.dataGridViewAllDevices)).EndInit();
            ((ISupportInitialize)(this.dataGridViewWatchedDevices)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
