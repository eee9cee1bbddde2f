/*
 * Shows a window that lists device configurations, uploads each one over FTP and shows the
 * transfer state and log-check state of each device with icons and tooltips. SetFiles fills the
 * grid and builds one upload object per configuration, so list position, grid row and the object's
 * index stay equal and callbacks can address rows by that index. The upload buttons disable
 * themselves and start transfers, mostly on worker threads. Each upload object reports state
 * changes through delegates that all reach one handler, which moves icon and tooltip updates onto
 * the UI thread and re-enables the buttons once no transfer or check is still running. Selecting a
 * row copies that device's state into the status panel.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using CreatorT2.Controller;
using CreatorT2.Properties;
using static CreatorT2.TypeDictionary;

namespace CreatorT2.Komp
{
    public class UploadListControl : Form
    {
        /// <summary>
        /// Index into every CTexte string array, so it must stay within the languages those arrays
        /// hold.
        /// </summary>
        private int myLanguageIndex = 0;
        /// <summary>
        /// Set when the form closes; the cell setters check it first, so callbacks from running
        /// uploads stop touching the grid after that.
        /// </summary>
        private bool cancelOperation = false;
        /// <summary>
        /// Starts as parallel; only buttonTransferMode_Click changes it, and that button is created
        /// hidden.
        /// </summary>
        private ETransferMode transferMode = ETransferMode.PARALLEL;

        //pictures
        Bitmap waitPicture = Resources.Fragezeichen_Schwarz;
        Bitmap progressPicture = Resources.Update_schwarz;
        Bitmap successfulPicture = Resources.StatusIcon_Normal_Gruen;
        Bitmap failedPicture = Resources.Settings_DERCrossG;

        /// <summary>
        /// Grid row currently selected, or -1 before any selection; compared with callback indexes
        /// to decide whether the status panel must follow an update.
        /// </summary>
        private int selectedRow = -1;

        /// <summary>
        /// Kept index-aligned with uploadObjectList and the grid rows: entry i, upload object i and
        /// row i describe the same device.
        /// </summary>
        List<DeviceConfig> configurationsToUpload;
        List<CftpKonfigUpload> uploadObjectList;
        CftpKonfigUpload selectedUploadObject = null;
        /// <summary>
        /// True while a single-row upload runs; the status handler then waits only on the selected
        /// object instead of all objects.
        /// </summary>
        bool uploadOneFile = false;
        /// <summary>
        /// Toggled by the "s"/"e" checkbox; when true the selected row's exception message is
        /// appended to the status text.
        /// </summary>
        bool showExtension = false;

        private IContainer components = null;
        private Button buttonUploadSelected;
        private DataGridView dataGridView;
        private ProgressBar progressBar;
        private Button buttonUploadAll;
        private GroupBox groupBoxStatus;
        private PictureBox pictureBoxTransferState;
        private Button buttonTransferMode;
        private PictureBox pictureBoxCheckState;
        private ToolTip toolTip;
        private CheckBox checkBoxShowException;
        private TextBox labelStatus;

        /// <summary>
        /// The first ChangeLanguage call runs before any files are set, so it only sets the title
        /// and the two button tooltips and returns early.
        /// </summary>
        public UploadListControl()
        {
            InitializeComponent();
            ChangeLanguage(myLanguageIndex);
        }

        /// <summary>
        /// Rebuilds the four columns each time files are set. Code elsewhere addresses cells by
        /// position: 2 holds the transfer icon and 3 the check icon.
        /// </summary>
        private void CreateColumns()
        {
            dataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dataGridView.ColumnCount = 4;

            dataGridView.Columns[0].Name = "Filename";
            dataGridView.Columns[0].Width = 200;
            dataGridView.Columns[0].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridView.Columns[1].Name = "IP";
            dataGridView.Columns[1].Width = 75;
            dataGridView.Columns[1].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridView.Columns[2].Name = "uploaded";
            dataGridView.Columns[2].Width = 30;
            dataGridView.Columns[2].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridView.Columns[3].Name = "checked";
            dataGridView.Columns[3].Width = 30;
            dataGridView.Columns[3].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;

            dataGridView.Columns[0].ReadOnly = true;
            dataGridView.Columns[1].ReadOnly = true;
            dataGridView.Columns[2].ReadOnly = true;
            dataGridView.Columns[3].ReadOnly = true;
        }

        /// <summary>
        /// Reapplies every localized text. For each existing row it also rebuilds the cell tooltips
        /// from the upload object's current state, so switching language updates tooltips already
        /// shown.
        /// </summary>
        public void ChangeLanguage(int languageIndex)
        {
            myLanguageIndex = languageIndex;

            this.Text = CTexte.Main_Form_Mn_Datei[myLanguageIndex] + " upload";
            toolTip.SetToolTip(buttonUploadAll, CTexte.Dict_ToolTipUploadAll[myLanguageIndex]);
            toolTip.SetToolTip(buttonUploadSelected, CTexte.Dict_ToolTipUploadSelected[myLanguageIndex]);

            // Before SetFiles has run there are no rows to refresh, so the show-exception tooltip
            // below is only set once files exist.
            if (uploadObjectList == null)
                return;

            for (int i = 0; i < uploadObjectList.Count; i++)
            {
                var item = uploadObjectList[i];
                // For the selected row the transfer setter first replaces the status text and the
                // check setter then appends to it, so this order yields the panel's full text.
                bool isSelected = i == selectedRow ? true : false;
                SetToolTipTransferPictureBoxes(i, item.GetTransferState(), isSelected);
                SetToolTipCheckPictureBoxes(i, item.GetCheckState(), isSelected);
            }

            toolTip.SetToolTip(checkBoxShowException, "Toggle between simple and complex view with exception messages");
        }

        /// <summary>
        /// True when the grid has more rows than the given index; every setter checks this before
        /// indexing Rows, so late callbacks for rows that are gone do nothing.
        /// </summary>
        bool IsDataGridViewRowAvailable(int row)
        {
            return dataGridView.Rows.Count > row ? true : false;
        }

        /// <summary>
        /// Maps a transfer state to its localized tooltip and puts it on cell 2 of the row. Any
        /// state not listed leaves an empty tooltip. For the selected row it also sets the transfer
        /// picture box tooltip and replaces the status text.
        /// </summary>
        void SetToolTipTransferPictureBoxes(int row, ETransferState state, bool isSelected)
        {
            if (!IsDataGridViewRowAvailable(row))
                return;

            string toolTipString = "";

            switch (state)
            {
                case ETransferState.UPLOAD_FAILED:
                case ETransferState.TIMEOUT:
                    toolTipString = CTexte.Dict_ToolTipUploadTransferStateError[myLanguageIndex];
                    break;
                case ETransferState.UPLOADING_IN_PROGRESS:
                    toolTipString = CTexte.Dict_ToolTipUploadTransferStateOngoing[myLanguageIndex];
                    break;
                case ETransferState.WAIT_FOR_START:
                    toolTipString = CTexte.Dict_ToolTipUploadTransferWaitForStart[myLanguageIndex];
                    break;
                case ETransferState.UPLOAD_SUCCESSFUL:
                    toolTipString = CTexte.Dict_ToolTipUploadTransferStateOK[myLanguageIndex];
                    break;
                default:
                    break;
            }

            // Cell tooltips are set even for rows that are not selected, so hovering any row shows
            // its own state.
            dataGridView.Rows[row].Cells[2].ToolTipText = toolTipString;

            if (isSelected)
            {
                toolTip.SetToolTip(pictureBoxTransferState, toolTipString);
                labelStatus.Text = toolTipString;
            }
        }

        /// <summary>
        /// Counterpart for the log-check column (cell 3). For the selected row it appends to the
        /// status text instead of replacing it, adding the check text, a blank line, the object's
        /// log file result and, when showExtension is set, its exception message.
        /// </summary>
        void SetToolTipCheckPictureBoxes(int row, ECheckState state, bool isSelected)
        {
            if (!IsDataGridViewRowAvailable(row))
                return;

            string toolTipString = "";

            switch (state)
            {
                case ECheckState.CHECKING_FAILED:
                case ECheckState.CHECKING_TIMEOUT:
                    toolTipString = CTexte.Dict_ToolTipUploadCheckStateError[myLanguageIndex];
                    break;
                case ECheckState.CHECKING_LOGFILE:
                    toolTipString = CTexte.Dict_ToolTipUploadCheckStateOngoing[myLanguageIndex];
                    break;
                case ECheckState.CHECKING_SUCCESSFULL:
                    toolTipString = CTexte.Dict_ToolTipUploadCheckStateOK[myLanguageIndex];
                    break;
                case ECheckState.CHECKING_WAIT_FOR_START:
                    toolTipString = CTexte.Dict_ToolTipUploadCheckWaitForStart[myLanguageIndex];
                    break;
                default:
                    break;
            }

            dataGridView.Rows[row].Cells[3].ToolTipText = toolTipString;

            if (isSelected)
            {
                toolTip.SetToolTip(pictureBoxCheckState, toolTipString);
                labelStatus.Text += Environment.NewLine + toolTipString;
                // Uses selectedUploadObject, not the row's own object, so the appended log text
                // always belongs to the current selection.
                labelStatus.Text += Environment.NewLine + Environment.NewLine + selectedUploadObject.LogFileResult;
                if (showExtension) labelStatus.Text += Environment.NewLine + selectedUploadObject.GetStateExceptionMessage();
            }
        }

        /// <summary>
        /// Replaces the whole list: clears rows, rebuilds columns, adds one row per configuration
        /// with wait icons in both status columns, then creates the upload objects. With an empty
        /// list all three buttons stay disabled and no object is selected.
        /// </summary>
        public void SetFiles(List<DeviceConfig> configsToUpload)
        {
            configurationsToUpload = configsToUpload;
            dataGridView.Rows.Clear();
            CreateColumns();

            buttonTransferMode.Enabled = (configsToUpload.Count == 0) ? false : true;
            buttonUploadAll.Enabled = (configsToUpload.Count == 0) ? false : true;
            buttonUploadSelected.Enabled = (configsToUpload.Count == 0) ? false : true;


            // Counts from 1 and reads index i - 1; for 3 configurations it fills rows 0, 1 and 2
            // with configurations 0, 1 and 2.
            for (int i = 1; i <= configurationsToUpload.Count; i++)
            {
                var devConf = configurationsToUpload[i - 1];
                string[] row1 = { devConf.Filename, devConf.IPAdress };
                dataGridView.Rows.Add(row1);
                InitCellWithImage(waitPicture, i - 1, 2);
                InitCellWithImage(waitPicture, i - 1, 3);
            }

            // Rows are added before this list exists, so SelectionChanged events raised while rows
            // are added see a null list and return early.
            uploadObjectList = new List<CftpKonfigUpload>();

            int index = 0;
            foreach (var device in configurationsToUpload)
            {
                // The index passed here is the value the object later reports to the status
                // handler, which uses it as the grid row; it has to match the row added above for
                // the same device.
                CftpKonfigUpload uploadObject = new CftpKonfigUpload(device.IPAdress, index, device.DeviceType);
                uploadObject.checkLogFileAfterUpload = true;
                uploadObject._delTransferStatusChanged += Uploader__delTransferStatusChanged;
                // Both the transfer and the check delegate go to one handler, which refreshes both
                // columns either way.
                uploadObject._delCheckStatusChanged += Uploader__delTransferStatusChanged;
                uploadObjectList.Add(uploadObject);
                index++;
            }

            // Defaults the selection target to the first device so the status setters have an
            // object before the user clicks a row.
            if (uploadObjectList.Count > 0) selectedUploadObject = uploadObjectList[0];

            ChangeLanguage(myLanguageIndex);
        }

        /// <summary>
        /// Replaces the cell at (row, column) with a new image cell scaled to fit, rather than
        /// changing the existing cell's value.
        /// </summary>
        void InitCellWithImage(Bitmap image, int row, int column)
        {
            if (!IsDataGridViewRowAvailable(row))
                return;

            DataGridViewImageCell imageCell = new DataGridViewImageCell();
            imageCell.ImageLayout = DataGridViewImageCellLayout.Zoom;
            imageCell.Value = image;
            dataGridView.Rows[row].Cells[column] = imageCell;
        }

        /// <summary>
        /// Sets the transfer icon from an explicit state, used where the state is not stored in an
        /// upload object. When called off the UI thread it re-enters itself through Invoke, which
        /// blocks the calling thread until the UI thread has run it.
        /// </summary>
        void SetImageToUploadCell(int index, ETransferState state)
        {
            if (cancelOperation) return;

            if (this.dataGridView.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(delegate () { SetImageToUploadCell(index, state); }));
            }
            else
            {
                if (!IsDataGridViewRowAvailable(index))
                {
                    Console.WriteLine("index BAD " + index + " " + dataGridView.Rows.Count);
                    return;
                }

                Bitmap picture;
                picture = GetPictureFromTransferState(state);
                InitCellWithImage(picture, index, 2);

                bool isSelected = selectedRow == index ? true : false;
                SetToolTipTransferPictureBoxes(index, state, isSelected);
            }
        }

        /// <summary>
        /// Same as the overload above but reads the state from the row's upload object, so it
        /// reflects whatever that object holds when the UI thread runs it.
        /// </summary>
        void SetImageToUploadCell(int index)
        {
            if (cancelOperation) return;

            if (this.dataGridView.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(delegate () { SetImageToUploadCell(index); }));
            }
            else
            {
                if (!IsDataGridViewRowAvailable(index))
                {
                    Console.WriteLine("index BAD " + index + " " + dataGridView.Rows.Count);
                    return;
                }

                Bitmap picture = GetPictureFromTransferState(uploadObjectList[index].GetTransferState());
                InitCellWithImage(picture, index, 2);

                bool isSelected = selectedRow == index ? true : false;
                SetToolTipTransferPictureBoxes(index, uploadObjectList[index].GetTransferState(), isSelected);
            }
        }

        /// <summary>
        /// Check-column counterpart of the explicit-state overload; a missing row is ignored
        /// without logging.
        /// </summary>
        void SetImageToCheckCell(int index, ECheckState state)
        {
            if (cancelOperation) return;

            if (this.dataGridView.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(delegate () { SetImageToCheckCell(index, state); }));
            }
            else
            {
                if (!IsDataGridViewRowAvailable(index))
                    return;

                Bitmap picture;
                picture = GetPictureFromCheckState(state);
                InitCellWithImage(picture, index, 3);

                bool isSelected = selectedRow == index ? true : false;
                SetToolTipCheckPictureBoxes(index, state, isSelected);
            }
        }

        /// <summary>
        /// Check-column counterpart that reads the state from the upload object at the same index.
        /// </summary>
        void SetImageToCheckCell(int index)
        {
            if (cancelOperation) return;

            if (this.dataGridView.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(delegate () { SetImageToCheckCell(index); }));
            }
            else
            {
                if (!IsDataGridViewRowAvailable(index))
                    return;

                Bitmap picture = GetPictureFromCheckState(uploadObjectList[index].GetCheckState());
                InitCellWithImage(picture, index, 3);

                bool isSelected = selectedRow == index ? true : false;
                SetToolTipCheckPictureBoxes(index, uploadObjectList[index].GetCheckState(), isSelected);
            }
        }

        /// <summary>
        /// Full-row selection makes SelectedRows[0] the clicked row. The status text is cleared
        /// first because the status setters below rebuild it: the transfer setter replaces it and
        /// the check setter appends.
        /// </summary>
        private void dataGridView_SelectionChanged(object sender, EventArgs e)
        {
            if (dataGridView.SelectedRows.Count == 0)
                return;

            selectedRow = dataGridView.SelectedRows[0].Index;
            labelStatus.Clear();

            if (uploadObjectList == null)
                return;

            selectedUploadObject = uploadObjectList[selectedRow];
            SetStatusImage();
            // The check icon and text are only shown for objects that run the log check; SetFiles
            // turns it on for every object.
            if (selectedUploadObject.checkLogFileAfterUpload) SetCheckImage();
        }

        /// <summary>
        /// Shows the selected object's exception message and puts the selected device's IP into the
        /// group box title, marshalling to the UI thread when needed.
        /// </summary>
        void SetStatusText()
        {
            if (labelStatus.InvokeRequired)
                this.Invoke(new MethodInvoker(delegate () { SetStatusText(); }));
            else
            {
                labelStatus.Text = uploadObjectList[selectedRow].GetStateExceptionMessage();
                groupBoxStatus.Text = "Status - " + configurationsToUpload[selectedRow].IPAdress;
            }
        }
        /// <summary>
        /// Shows an explicit transfer state in the status panel's picture box instead of reading it
        /// from the selected object.
        /// </summary>
        void SetStatusImage(ETransferState state)
        {
            if (selectedUploadObject == null)
                return;

            if (pictureBoxTransferState.InvokeRequired)
                this.Invoke(new MethodInvoker(delegate () { SetStatusImage(state); }));
            else
            {
                pictureBoxTransferState.Image = GetPictureFromTransferState(state);

                SetToolTipTransferPictureBoxes(selectedRow, state, true);
            }
        }

        /// <summary>
        /// Shows the selected object's current transfer state in the status panel's picture box,
        /// sets its tooltip and rewrites the status text.
        /// </summary>
        void SetStatusImage()
        {
            if (selectedUploadObject == null)
                return;

            if (pictureBoxTransferState.InvokeRequired)
                this.Invoke(new MethodInvoker(delegate () { SetStatusImage(); }));
            else
            {
                ETransferState state = selectedUploadObject.GetTransferState();
                pictureBoxTransferState.Image = GetPictureFromTransferState(state);

                SetToolTipTransferPictureBoxes(selectedRow, state, true);
            }
        }

        /// <summary>
        /// Shows the selected object's current check state in the status panel. It appends to the
        /// status text, so it is called after SetStatusImage.
        /// </summary>
        void SetCheckImage()
        {
            if (selectedUploadObject == null) return;

            if (pictureBoxCheckState.InvokeRequired)
                this.Invoke(new MethodInvoker(delegate () { SetCheckImage(); }));
            else
            {
                ECheckState state = selectedUploadObject.GetCheckState();
                pictureBoxCheckState.Image = GetPictureFromCheckState(state);

                SetToolTipCheckPictureBoxes(selectedRow, state, true);
            }
        }

        /// <summary>
        /// Timeout and failure share the failed icon; any state not listed falls back to the wait
        /// icon.
        /// </summary>
        Bitmap GetPictureFromTransferState(ETransferState state)
        {
            Bitmap picture;
            switch (state)
            {
                case ETransferState.WAIT_FOR_START:
                    picture = waitPicture;
                    break;
                case ETransferState.UPLOADING_IN_PROGRESS:
                    picture = progressPicture;
                    break;
                case ETransferState.UPLOAD_SUCCESSFUL:
                    picture = successfulPicture;
                    break;
                case ETransferState.UPLOAD_FAILED:
                    picture = failedPicture;
                    break;
                case ETransferState.TIMEOUT:
                    picture = failedPicture;
                    break;
                default:
                    picture = waitPicture;
                    break;
            }
            return picture;
        }

        /// <summary>
        /// Check failure and check timeout share the failed icon; unlisted states, such as values
        /// added later, show the wait icon.
        /// </summary>
        Bitmap GetPictureFromCheckState(ECheckState state)
        {
            Bitmap picture;
            switch (state)
            {
                case ECheckState.CHECKING_WAIT_FOR_START:
                    picture = waitPicture;
                    break;
                case ECheckState.CHECKING_LOGFILE:
                    picture = progressPicture;
                    break;
                case ECheckState.CHECKING_SUCCESSFULL:
                    picture = successfulPicture;
                    break;
                case ECheckState.CHECKING_FAILED:
                case ECheckState.CHECKING_TIMEOUT:
                    picture = failedPicture;
                    break;
                default:
                    picture = waitPicture;
                    break;
            }
            return picture;
        }

        /// <summary>
        /// Buttons are disabled before the upload starts; only the status handler turns them back
        /// on once every object has finished.
        /// </summary>
        private void buttonUpload_Click(object sender, EventArgs e)
        {
            EnableButtons(false);
            uploadOneFile = false;
            UploadAllFiles();
        }

        /// <summary>
        /// Uploads and checks each configuration through UploadAndCheckFile. In parallel mode each
        /// runs in its own task and all are awaited together; in sequential mode each upload
        /// finishes before the next starts. A set cancel flag stops starting new uploads.
        /// </summary>
        private async void UploadFilesWithFluent()
        {
            Task[] tasks = new Task[configurationsToUpload.Count];
            for (int i = 0; i < configurationsToUpload.Count; i++)
            {
                if (cancelOperation) { break; }

                if (transferMode == ETransferMode.PARALLEL)
                    tasks[i] = Task.Run(() => UploadAndCheckFile(configurationsToUpload[i], i));
                else
                    await UploadAndCheckFile(configurationsToUpload[i], i);
            }

            if (transferMode == ETransferMode.PARALLEL)
                await Task.WhenAll(tasks);
        }

        /// <summary>
        /// Runs one device through its states: both icons go to waiting, the transfer icon to in
        /// progress, then success or failure after the FTP upload. The log file is then downloaded
        /// and checked, whatever the upload result, and the check icon is set from that. These
        /// states go only to the grid cells; no upload object is updated.
        /// </summary>
        private async Task UploadAndCheckFile(DeviceConfig dev, int index)
        {
            using (FtpController client = new FtpController())
            {
                ETransferState state = ETransferState.WAIT_FOR_START;
                ECheckState checkState = ECheckState.CHECKING_WAIT_FOR_START;
                SetImageToUploadCell(index, state);
                SetImageToCheckCell(index, checkState);
                state = ETransferState.UPLOADING_IN_PROGRESS;
                SetImageToUploadCell(index, state);

                var dataList = dev.GetConfigByteList(false);
                byte[] myData = dataList.ToArray();
                bool transferStatus = await client.UploadCLSFileAsDataAsync(dev.IPAdress, myData, CancellationToken.None);
                state = transferStatus ? ETransferState.UPLOAD_SUCCESSFUL : ETransferState.UPLOAD_FAILED;
                SetImageToUploadCell(index, state);

                checkState = ECheckState.CHECKING_LOGFILE;
                SetImageToCheckCell(index, checkState);
                // The log check runs even after a failed upload, so the check column always ends
                // in success or failure.
                var logData = await client.DownloadLogFile(dev.IPAdress, 5);
                bool checkStatus = LogFileController.CheckLogFileForSuccess(logData);
                checkState = checkStatus ? ECheckState.CHECKING_SUCCESSFULL : ECheckState.CHECKING_FAILED;
                SetImageToCheckCell(index, checkState);
            }
        }

        /// <summary>
        /// Resets every object before starting any transfer, so the completion check does not act
        /// on states left over from an earlier run.
        /// </summary>
        private void UploadAllFiles()
        {
            foreach (var item in uploadObjectList)
            {
                item.ResetTransferState();
            }

            for (int i = 0; i < uploadObjectList.Count; i++)
            {
                if (cancelOperation) return;

                var devConf = configurationsToUpload[i];
                // Copies i and the configuration into per-iteration locals, so each thread's
                // lambda keeps its own device rather than a shared loop variable.
                var index = i;
                Console.WriteLine(i + ": " + devConf.IPAdress + " / " + devConf.GetConfigByteList(false).Count);
                // Parallel mode starts one thread per device. Sequential mode calls
                // SendFtpDatei_GP directly on the UI thread, so each upload runs before the loop
                // continues.
                if (transferMode == ETransferMode.PARALLEL)
                {
                    // The remote file name is always "ftpimp.cfg"; the payload is the
                    // configuration's byte list.
                    Thread thread = new Thread(() => uploadObjectList[index].SendFtpDatei_GP(devConf.FilePath, "ftpimp.cfg", devConf.GetConfigByteList(false).ToArray()));
                    thread.Start();
                }
                else
                    uploadObjectList[index].SendFtpDatei_GP(devConf.FilePath, "ftpimp.cfg", devConf.GetConfigByteList(false).ToArray());
            }
        }

        /// <summary>
        /// Uploads only the selected row's configuration, always on a new thread whatever the
        /// transfer mode. It depends on selectedRow and selectedUploadObject pointing to the same
        /// device.
        /// </summary>
        private void UploadSelectedFile()
        {
            selectedUploadObject.ResetTransferState();
            DeviceConfig devConf = configurationsToUpload[selectedRow];
            Thread thread = new Thread(() => selectedUploadObject.SendFtpDatei_GP(devConf.FilePath, "ftpimp.cfg", devConf.GetConfigByteList(false).ToArray()));
            thread.Start();
        }

        /// <summary>
        /// Called from upload objects, often on their worker threads, with the index given at
        /// construction. It refreshes the status panel when that index is the selected row,
        /// refreshes both cells of the row, then re-enables the buttons if nothing tracked is still
        /// running.
        /// </summary>
        private void Uploader__delTransferStatusChanged(int index)
        {
            if (index == selectedRow)
            {
                SetStatusImage();
                if (selectedUploadObject.checkLogFileAfterUpload) SetCheckImage();
            }

            SetImageToUploadCell(index);
            SetImageToCheckCell(index);

            // Single-row uploads only wait on the selected object; "Upload ALL" waits on every
            // object.
            if (uploadOneFile)
                CheckUploadState(selectedUploadObject);
            else
                CheckUploadStatesForAllFiles();
        }

        /// <summary>
        /// Only waiting and uploading count as running; timeout, success, failure and any unlisted
        /// state count as finished.
        /// </summary>
        bool IsTransferOngoing(CftpKonfigUpload uploadObject)
        {
            bool ret = false;
            switch (uploadObject.GetTransferState())
            {
                case ETransferState.WAIT_FOR_START:
                case ETransferState.UPLOADING_IN_PROGRESS:
                    ret = true;
                    break;
                case ETransferState.TIMEOUT:
                case ETransferState.UPLOAD_SUCCESSFUL:
                case ETransferState.UPLOAD_FAILED:
                default:
                    break;
            }
            return ret;
        }

        /// <summary>
        /// Only CHECKING_LOGFILE counts as running; CHECKING_WAIT_FOR_START falls to the default
        /// case and counts as not running.
        /// </summary>
        bool IsFileCheckOngoing(CftpKonfigUpload uploadObject)
        {
            bool ret = false;
            switch (uploadObject.GetCheckState())
            {
                case ECheckState.CHECKING_LOGFILE:
                    ret = true;
                    break;
                case ECheckState.CHECKING_FAILED:
                case ECheckState.CHECKING_TIMEOUT:
                case ECheckState.CHECKING_SUCCESSFULL:
                default:
                    break;
            }
            return ret;
        }

        /// <summary>
        /// Returns at the first object still transferring, then at the first object still checking
        /// its log; buttons come back only when neither loop returns. For example, with two
        /// finished devices and one still uploading, the first loop returns and the buttons stay
        /// disabled.
        /// </summary>
        private void CheckUploadStatesForAllFiles()
        {
            //wait until transfer finished
            foreach (var item in uploadObjectList)
            {
                if (IsTransferOngoing(item)) return;
            }

            //wait until simultaneous check finished
            foreach (var item in uploadObjectList)
            {
                // Objects that skip the log check are not waited on in the check loop.
                if (item.checkLogFileAfterUpload == false)
                    continue;

                if (IsFileCheckOngoing(item)) return;
            }

            //Everything done
            EnableButtons(true);
        }

        /// <summary>
        /// Single-object version of the completion check used after "Upload SELECTED".
        /// </summary>
        private void CheckUploadState(CftpKonfigUpload uploader)
        {
            if (IsTransferOngoing(uploader)) return;
            if (IsFileCheckOngoing(uploader)) return;
            EnableButtons(true);
        }

        /// <summary>
        /// Can be called from worker threads through the status handler, so it marshals onto the
        /// progress bar's thread. The progress bar uses Continuous style while busy and Blocks when
        /// idle.
        /// </summary>
        private void EnableButtons(bool newState)
        {
            if (this.progressBar.InvokeRequired)
                this.progressBar.Invoke(new MethodInvoker(delegate () { EnableButtons(newState); }));
            else
            {
                if (newState == true)
                    progressBar.Style = ProgressBarStyle.Blocks;
                else
                    progressBar.Style = ProgressBarStyle.Continuous;
                buttonUploadAll.Enabled = newState;
                buttonUploadSelected.Enabled = newState;
                buttonTransferMode.Enabled = newState;
            }
        }

        /// <summary>
        /// Flips between the two modes and updates the button label. The choice applies to the next
        /// "Upload ALL" run, not to uploads already running.
        /// </summary>
        private void buttonTransferMode_Click(object sender, EventArgs e)
        {
            switch (transferMode)
            {
                case ETransferMode.PARALLEL:
                    transferMode = ETransferMode.SEQUENTIELL;
                    buttonTransferMode.Text = "sequentiell";
                    break;
                case ETransferMode.SEQUENTIELL:
                    transferMode = ETransferMode.PARALLEL;
                    buttonTransferMode.Text = "parallel";
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// The cancel flag is set before Dispose so that callbacks from threads that are still
        /// running return before calling Invoke on the closing form.
        /// </summary>
        private void UploadListControl_FormClosed(object sender, FormClosedEventArgs e)
        {
            cancelOperation = true;
            this.Dispose();
        }

        /// <summary>
        /// Marks the run as a single upload before starting it, so the handler uses
        /// CheckUploadState for the selected object.
        /// </summary>
        private void buttonUpdateSelected_Click(object sender, EventArgs e)
        {
            EnableButtons(false);
            uploadOneFile = true;
            UploadSelectedFile();
        }

        private void buttonUploadAll_MouseHover(object sender, EventArgs e)
        {

        }

        private void buttonUploadAll_MouseLeave(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Only changes the flag and the checkbox caption; the status text picks up the setting on
        /// the next check-state refresh of the selected row.
        /// </summary>
        private void checkBoxShowException_CheckedChanged(object sender, EventArgs e)
        {
            showExtension = (sender as CheckBox).Checked;
            checkBoxShowException.Text = showExtension ? "e" : "s";
        }

        /// <summary>
        /// The components container owns the tooltip, so disposing it here releases the tooltip
        /// together with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. The grid hides row and column headers, lets only code edit cells and
        /// selects whole rows. The transfer mode button is created hidden, so transfers stay
        /// parallel unless it is shown. Closing the form runs UploadListControl_FormClosed.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.labelStatus = new TextBox();
            this.buttonUploadSelected = new Button();
            this.dataGridView = new DataGridView();
            this.progressBar = new ProgressBar();
            this.buttonUploadAll = new Button();
            this.groupBoxStatus = new GroupBox();
            this.checkBoxShowException = new CheckBox();
            this.pictureBoxCheckState = new PictureBox();
            this.pictureBoxTransferState = new PictureBox();
            this.buttonTransferMode = new Button();
            this.toolTip = new ToolTip(this.components);
            ((ISupportInitialize)(this.dataGridView)).BeginInit();
            this.groupBoxStatus.SuspendLayout();
            ((ISupportInitialize)(this.pictureBoxCheckState)).BeginInit();
            ((ISupportInitialize)(this.pictureBoxTransferState)).BeginInit();
            this.SuspendLayout();
            //
            // labelStatus
            //
            this.labelStatus.Location = new Point(43, 18);
            this.labelStatus.Multiline = true;
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.ReadOnly = true;
            this.labelStatus.ScrollBars = ScrollBars.Vertical;
            this.labelStatus.Size = new Size(354, 94);
            this.labelStatus.TabIndex = 1;
            this.labelStatus.Text = "---";
            //
            // buttonUploadSelected
            //
            this.buttonUploadSelected.Location = new Point(171, 12);
            this.buttonUploadSelected.Name = "buttonUploadSelected";
            this.buttonUploadSelected.Size = new Size(112, 23);
            this.buttonUploadSelected.TabIndex = 2;
            this.buttonUploadSelected.Text = "Upload SELECTED";
            this.buttonUploadSelected.UseVisualStyleBackColor = true;
            this.buttonUploadSelected.Click += new EventHandler(this.buttonUpdateSelected_Click);
            this.buttonUploadSelected.MouseLeave += new EventHandler(this.buttonUploadAll_MouseLeave);
            this.buttonUploadSelected.MouseHover += new EventHandler(this.buttonUploadAll_MouseHover);
            //
            // dataGridView
            //
            this.dataGridView.AllowUserToAddRows = false;
            this.dataGridView.AllowUserToDeleteRows = false;
            this.dataGridView.AllowUserToResizeColumns = false;
            this.dataGridView.AllowUserToResizeRows = false;
            this.dataGridView.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.dataGridView.CellBorderStyle = DataGridViewCellBorderStyle.None;
            this.dataGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView.ColumnHeadersVisible = false;
            this.dataGridView.EditMode = DataGridViewEditMode.EditProgrammatically;
            this.dataGridView.Location = new Point(12, 44);
            this.dataGridView.Name = "dataGridView";
            this.dataGridView.RowHeadersVisible = false;
            this.dataGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView.Size = new Size(406, 280);
            this.dataGridView.TabIndex = 3;
            this.dataGridView.SelectionChanged += new EventHandler(this.dataGridView_SelectionChanged);
            //
            // progressBar
            //
            this.progressBar.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.progressBar.Location = new Point(289, 12);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new Size(129, 23);
            this.progressBar.Style = ProgressBarStyle.Continuous;
            this.progressBar.TabIndex = 4;
            //
            // buttonUploadAll
            //
            this.buttonUploadAll.Location = new Point(12, 12);
            this.buttonUploadAll.Name = "buttonUploadAll";
            this.buttonUploadAll.Size = new Size(72, 23);
            this.buttonUploadAll.TabIndex = 5;
            this.buttonUploadAll.Text = "Upload ALL";
            this.buttonUploadAll.UseVisualStyleBackColor = true;
            this.buttonUploadAll.Click += new EventHandler(this.buttonUpload_Click);
            this.buttonUploadAll.MouseLeave += new EventHandler(this.buttonUploadAll_MouseLeave);
            this.buttonUploadAll.MouseHover += new EventHandler(this.buttonUploadAll_MouseHover);
            //
            // groupBoxStatus
            //
            this.groupBoxStatus.Controls.Add(this.checkBoxShowException);
            this.groupBoxStatus.Controls.Add(this.pictureBoxCheckState);
            this.groupBoxStatus.Controls.Add(this.pictureBoxTransferState);
            this.groupBoxStatus.Controls.Add(this.labelStatus);
            this.groupBoxStatus.Location = new Point(12, 330);
            this.groupBoxStatus.Name = "groupBoxStatus";
            this.groupBoxStatus.Size = new Size(406, 121);
            this.groupBoxStatus.TabIndex = 6;
            this.groupBoxStatus.TabStop = false;
            this.groupBoxStatus.Text = "Status";
            //
            // checkBoxShowException
            //
            this.checkBoxShowException.Appearance = Appearance.Button;
            this.checkBoxShowException.AutoSize = true;
            this.checkBoxShowException.Location = new Point(11, 89);
            this.checkBoxShowException.Name = "checkBoxShowException";
            this.checkBoxShowException.Size = new Size(22, 23);
            this.checkBoxShowException.TabIndex = 3;
            this.checkBoxShowException.Text = "s";
            this.checkBoxShowException.TextAlign = ContentAlignment.MiddleCenter;
            this.checkBoxShowException.UseVisualStyleBackColor = true;
            this.checkBoxShowException.CheckedChanged += new EventHandler(this.checkBoxShowException_CheckedChanged);
            //
            // pictureBoxCheckState
            //
            this.pictureBoxCheckState.Location = new Point(7, 53);
            this.pictureBoxCheckState.Name = "pictureBoxCheckState";
            this.pictureBoxCheckState.Size = new Size(30, 30);
            this.pictureBoxCheckState.SizeMode = PictureBoxSizeMode.Zoom;
            this.pictureBoxCheckState.TabIndex = 2;
            this.pictureBoxCheckState.TabStop = false;
            this.pictureBoxCheckState.MouseLeave += new EventHandler(this.buttonUploadAll_MouseLeave);
            this.pictureBoxCheckState.MouseHover += new EventHandler(this.buttonUploadAll_MouseHover);
            //
            // pictureBoxTransferState
            //
            this.pictureBoxTransferState.Location = new Point(7, 18);
            this.pictureBoxTransferState.Name = "pictureBoxTransferState";
            this.pictureBoxTransferState.Size = new Size(30, 30);
            this.pictureBoxTransferState.SizeMode = PictureBoxSizeMode.Zoom;
            this.pictureBoxTransferState.TabIndex = 2;
            this.pictureBoxTransferState.TabStop = false;
            this.pictureBoxTransferState.MouseLeave += new EventHandler(this.buttonUploadAll_MouseLeave);
            this.pictureBoxTransferState.MouseHover += new EventHandler(this.buttonUploadAll_MouseHover);
            //
            // buttonTransferMode
            //
            this.buttonTransferMode.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.buttonTransferMode.Location = new Point(90, 12);
            this.buttonTransferMode.Name = "buttonTransferMode";
            this.buttonTransferMode.Size = new Size(75, 23);
            this.buttonTransferMode.TabIndex = 7;
            this.buttonTransferMode.Text = "parallel";
            this.buttonTransferMode.UseVisualStyleBackColor = true;
            this.buttonTransferMode.Visible = false;
            this.buttonTransferMode.Click += new EventHandler(this.buttonTransferMode_Click);
            //
            // UploadListControl
            //
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(430, 461);
            this.Controls.Add(this.buttonTransferMode);
            this.Controls.Add(this.groupBoxStatus);
            this.Controls.Add(this.buttonUploadAll);
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this.dataGridView);
            this.Controls.Add(this.buttonUploadSelected);
            this.Name = "UploadListControl";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Datei Upload";
            this.FormClosed += new FormClosedEventHandler(this.UploadListControl_FormClosed);
            ((ISupportInitialize)(this.dataGridView)).EndInit();
            this.groupBoxStatus.ResumeLayout(false);
            this.groupBoxStatus.PerformLayout();
            ((ISupportInitialize)(this.pictureBoxCheckState)).EndInit();
            ((ISupportInitialize)(this.pictureBoxTransferState)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
