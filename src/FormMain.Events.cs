/*
 * Handles the main window's events for a tool that reads and writes the settings of a connected
 * USB HID device. Load sets up the setting buffers, reads folder paths and the log mode from an
 * ini file next to the executable, and starts a polling timer. Each poll tick lists devices,
 * connects the selected one and, while it is open, refreshes its parameters on every second tick.
 * Any control edit restarts a one-shot timer that copies control values into the write buffer.
 * Button clicks run factory reset, update, CSV import and export under a command lock with polling
 * stopped, and the public command methods send framed requests with an incrementing sequence
 * number.
 */
using System;
using System.Windows.Forms;
using System.IO;

namespace AV_USB_RS
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Vendor and boot-mode product IDs are public, so other classes of the program can read
        /// them.
        /// </summary>
        public readonly string[] VENDOR_IDS = { Properties.Resources.USB_VENDOR_ID };
        public readonly string[] PRODUCT_IDS_BOOT = { Properties.Resources.USB_PRODUCT_ID_BOOT };
        /// <summary>
        /// Product IDs of the six supported models, in the same order as OPERATING_MODES, so one
        /// index picks both an ID and its mode name.
        /// </summary>
        private readonly string[] PRODUCT_IDS =
            { 
                Properties.Resources.USB_PRODUCT_ID_AV_3_SH,
                Properties.Resources.USB_PRODUCT_ID_AV_3_HS,
                Properties.Resources.USB_PRODUCT_ID_AV_3_BD,
                Properties.Resources.USB_PRODUCT_ID_AV_5S_SH,
                Properties.Resources.USB_PRODUCT_ID_AV_5S_HS,
                Properties.Resources.USB_PRODUCT_ID_AV_5S_BD,
            }; 
        private readonly string[] OPERATING_MODES =
            { 
                Properties.Resources.AV_3_SH,
                Properties.Resources.AV_3_HS,
                Properties.Resources.AV_3_BD,
                Properties.Resources.AV_5S_SH,
                Properties.Resources.AV_5S_HS,
                Properties.Resources.AV_5S_BD,
            };
        /// <summary>
        /// Maps a reply's result byte to a bool by index: 0 gives true and 1 gives false.
        /// </summary>
        private readonly bool[] CMD_RESULT = { true, false };
        /// <summary>
        /// Slide switch labels, indexed by switch position: 0 is SDI and 1 is HDMI.
        /// </summary>
        private readonly string[] STR_SLIDE_SWITCH = 
            { 
                Properties.Resources.SLIDE_SW_SDI, 
                Properties.Resources.SLIDE_SW_HDMI
            };
        /// <summary>
        /// Input format labels indexed directly by the format code, from 0x00 to 0x5F, 96 entries
        /// in all. Codes with no format hold a placeholder that shows the code itself. For example,
        /// index 0x10 (16) falls just after the "0x0F" placeholder and holds the 1080 60P label,
        /// and index 0x41 holds 480 59P.
        /// </summary>
        private readonly string[] STR_INPUT_FORMAT =
        {  
            Properties.Resources.FORMAT_2K_60P,     
            Properties.Resources.FORMAT_2K_59P     ,
            Properties.Resources.FORMAT_2K_50P     ,
            Properties.Resources.FORMAT_2K_48P     ,
            Properties.Resources.FORMAT_2K_47P     ,
            Properties.Resources.FORMAT_2K_30P     ,
            Properties.Resources.FORMAT_2K_29P     ,
            Properties.Resources.FORMAT_2K_25P     ,
            Properties.Resources.FORMAT_2K_24P     ,
            Properties.Resources.FORMAT_2K_23P     ,
            Properties.Resources.FORMAT_2K_30PSF   ,
            Properties.Resources.FORMAT_2K_29PSF   ,
            Properties.Resources.FORMAT_2K_25PSF   ,
            Properties.Resources.FORMAT_2K_24PSF   ,
            Properties.Resources.FORMAT_2K_23PSF   ,
            "0x0F(not defined)",
            Properties.Resources.FORMAT_1080_60P   ,
            Properties.Resources.FORMAT_1080_59P   ,
            Properties.Resources.FORMAT_1080_50P   ,
            "0x13(not defined)",
            "0x14(not defined)",
            Properties.Resources.FORMAT_1080_30P   ,
            Properties.Resources.FORMAT_1080_29P   ,
            Properties.Resources.FORMAT_1080_25P   ,
            Properties.Resources.FORMAT_1080_24P   ,
            Properties.Resources.FORMAT_1080_23P   ,
            Properties.Resources.FORMAT_1080_30PSF ,
            Properties.Resources.FORMAT_1080_29PSF ,
            Properties.Resources.FORMAT_1080_25PSF ,
            Properties.Resources.FORMAT_1080_24PSF ,
            Properties.Resources.FORMAT_1080_23PSF ,
            "0x1F(not defined)",
            Properties.Resources.FORMAT_1080_60I   ,
            Properties.Resources.FORMAT_1080_59I   ,
            Properties.Resources.FORMAT_1080_50I   ,
            "0x23(not defined)",
            "0x24(not defined)",
            "0x25(not defined)",
            "0x26(not defined)",
            "0x27(not defined)",
            "0x28(not defined)",
            "0x29(not defined)",
            "0x2A(not defined)",
            "0x2B(not defined)",
            "0x2C(not defined)",
            "0x2D(not defined)",
            "0x2E(not defined)",
            "0x2F(not defined)",
            Properties.Resources.FORMAT_720_60P    ,
            Properties.Resources.FORMAT_720_59P    ,
            Properties.Resources.FORMAT_720_50P    ,
            "0x33(not defined)",
            "0x34(not defined)",
            "0x35(not defined)",
            "0x36(not defined)",
            "0x37(not defined)",
            "0x38(not defined)",
            "0x39(not defined)",
            "0x3A(not defined)",
            "0x3B(not defined)",
            "0x3C(not defined)",
            "0x3D(not defined)",
            "0x3E(not defined)",
            "0x3F(not defined)",
            "0x40(not defined)",
            Properties.Resources.FORMAT_480_59P    ,
            Properties.Resources.FORMAT_576_50P    ,
            "0x43(not defined)",
            "0x44(not defined)",
            "0x45(not defined)",
            "0x46(not defined)",
            "0x47(not defined)",
            "0x48(not defined)",
            "0x49(not defined)",
            "0x4A(not defined)",
            "0x4B(not defined)",
            "0x4C(not defined)",
            "0x4D(not defined)",
            "0x4E(not defined)",
            "0x4F(not defined)",
            "0x50(not defined)",
            Properties.Resources.FORMAT_480_59I    ,
            Properties.Resources.FORMAT_576_50I    ,
            "0x53(not defined)",
            "0x54(not defined)",
            "0x55(not defined)",
            "0x56(not defined)",
            "0x57(not defined)",
            "0x58(not defined)",
            "0x59(not defined)",
            "0x5A(not defined)",
            "0x5B(not defined)",
            "0x5C(not defined)",
            "0x5D(not defined)",
            "0x5E(not defined)",
            "0x5F(not defined)",
        };

        /// <summary>
        /// One slot per model in PRODUCT_IDS, six in all.
        /// </summary>
        private int[] m_iFindDeviceNum = new int[6];
        /// <summary>
        /// Index of the device chosen in listSelect, or -1 when none is chosen.
        /// </summary>
        private int m_iSelectDeviceNum = (-1);
        /// <summary>
        /// Index of the device currently connected. The poll tick reconnects whenever this differs
        /// from m_iSelectDeviceNum, so setting it to -1 forces a reconnect on the next tick.
        /// </summary>
        private int m_iPreSelectDeviceNum = (-1);
        private string m_hidSelectDevice = "";
        /// <summary>
        /// Room for eight entries each: device names and their HID paths.
        /// </summary>
        private string[] m_hidDeviceList = { "", "", "", "", "", "", "", "" };
        private string[] m_hidDevicePaths = { "", "", "", "", "", "", "", "" };
        /// <summary>
        /// Pairs of setting buffers: read from the device, built from the controls for writing,
        /// loaded from a CSV file, and prepared for display. Only the outer arrays exist at
        /// construction. FormMain_Load allocates the inner arrays, so nothing may touch them before
        /// Load has run.
        /// </summary>
        private byte[][] bySettingBuffRead = new byte[2][];
        private byte[][] bySettingBuffWrite = new byte[2][];
        private byte[][] bySettingBuffCsv = new byte[2][];
        private byte[] bySwitchInfo = new byte[SIZE_DATA_SWITCH_INFO];
        private byte[][] bySettingBuffDisp = new byte[2][];
        /// <summary>
        /// Per-byte flags, in the same two-page layout as the setting buffers, that tell SetDisp
        /// and GetParam which settings apply.
        /// </summary>
        private bool[][] bSettingDispEnable = new bool[2][];
        /// <summary>
        /// Last folders used by the import, export and update dialogs. Load replaces them from the
        /// ini file, and each dialog writes its folder back after use.
        /// </summary>
        private string importFilePath = "";
        private string exportFilePath = "";
        public string updateFilePath = "";
        private string defaultFolderPath = Application.StartupPath;

        /// <summary>
        /// Audio delay starts in automatic mode, and the two flags below start as true.
        /// </summary>
        int m_AudioDelayVal = AUDIO_DELAY_AUTO;
        bool bFixed422 = true;
        bool bFixedLevelA = true;

        /// <summary>
        /// Creates the logger and the HID wrapper, then takes the application name from the
        /// assembly's product attribute before loading resources.
        /// </summary>
        public FormMain()
        {
            InitializeComponent();

            log = new Logger();

            m_hid = new HID();

            var attr = (System.Reflection.AssemblyProductAttribute)Attribute.GetCustomAttribute(
                        System.Reflection.Assembly.GetExecutingAssembly(),
                        typeof(System.Reflection.AssemblyProductAttribute));

            this.strAppName = attr.Product;

            initResource(); // リソースを初期化
        }

        /// <summary>
        /// Startup order matters: paths and log mode come first, then the child dialogs, then the
        /// buffers, and only then the USB check that can fill the device list.
        /// </summary>
        private void FormMain_Load(object sender, EventArgs e)
        {
            iniFilePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, FILENAME_INI);
            // When the ini file exists, each path falls back to the startup folder if its key is
            // missing. The log mode is read in both branches, with 0 as the fallback.
            if (File.Exists(iniFilePath))
            {
                importFilePath = IniFileUtil.getKeyValueString(iniFilePath, Properties.Resources.IniFileSectionPath, Properties.Resources.IniFileKeyImport, defaultFolderPath);
                exportFilePath = IniFileUtil.getKeyValueString(iniFilePath, Properties.Resources.IniFileSectionPath, Properties.Resources.IniFileKeyExport, defaultFolderPath);
                updateFilePath = IniFileUtil.getKeyValueString(iniFilePath, Properties.Resources.IniFileSectionPath, Properties.Resources.IniFileKeyUpdate, defaultFolderPath);
                log.mode = IniFileUtil.getKeyValueInt(iniFilePath, "Log", "logMode", 0);
            }
            else
            {
                importFilePath = defaultFolderPath;
                exportFilePath = defaultFolderPath;
                updateFilePath = defaultFolderPath;
                log.mode = IniFileUtil.getKeyValueInt(iniFilePath, "Log", "logMode", 0);
            }

            log.Write(Properties.Resources.LOG_LINE, null);
            log.Write(Properties.Resources.LOG_MSG_APP_TITLE + Properties.Resources.LOG_MSG_START, null);

            // Both dialogs are created once, owned by this form, and reused on every button click.
            frmUpdate = new FormUpdate();
            frmUpdate.Owner = this;

            frmFactoryReset = new FormFacrotyReset();
            frmFactoryReset.Owner = this;

            // Commands increment the sequence number before they use it, so the first command
            // after startup carries 1.
            this.m_nSeqNo = 0;

            bySettingBuffRead[0] = new byte[SIZE_DATA_SETTING_DATA];
            bySettingBuffRead[1] = new byte[SIZE_DATA_SETTING_DATA];
            bySettingBuffWrite[0] = new byte[SIZE_DATA_SETTING_DATA];
            bySettingBuffWrite[1] = new byte[SIZE_DATA_SETTING_DATA];
            bySettingBuffCsv[0] = new byte[SIZE_DATA_SETTING_DATA];
            bySettingBuffCsv[1] = new byte[SIZE_DATA_SETTING_DATA];
            bySettingBuffDisp[0] = new byte[SIZE_DATA_SETTING_DATA];
            bySettingBuffDisp[1] = new byte[SIZE_DATA_SETTING_DATA];
            bSettingDispEnable[0] = new bool[SIZE_DATA_SETTING_DATA];
            bSettingDispEnable[1] = new bool[SIZE_DATA_SETTING_DATA];

            // While the status is Initial, the change handlers below ignore control events, so
            // filling the controls does not count as a user edit.
            paramStat = ParamStatus.Initial;

            selectDispEnable(false);

            // The parameter panel and device list stay disabled until a device has been connected
            // and read.
            pnlRemoteParam.Enabled = false;
            listSelect.Enabled = false;
            timerUSBCheck.Start();
            // A first check runs at once, without waiting for the timer's first tick. If it finds
            // devices, the first one is selected.
            checkUSB();
            if (m_iTargetDeviceNum > 0)
            {
                listSelect.SelectedIndex = 0;
            }
        }

        private void FormMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The connection is closed before the end of the session is logged.
            CloseUSB();
            log.Write(Properties.Resources.LOG_MSG_APP_TITLE + Properties.Resources.LOG_MSG_END, null);
        }

        /// <summary>
        /// One handler serves four buttons and tells them apart by sender. Nothing is done without
        /// an open connection. The lock makes any other code that takes m_lockCmd wait until the
        /// chosen action ends.
        /// </summary>
        private void btnCmd_Click(object sender, EventArgs e)
        {
            if (m_hid.IsOpen() == false)
            {
                log.Write(Properties.Resources.MSG_ERR_NOT_CONNECT, null);
                return;
            }
        
            try
            {
                lock (m_lockCmd)
                {

                    if (sender == btnFactoryReset)
                    {
                        // Polling stops while the modal dialog runs, so the tick does not
                        // reconnect or query the device in the meantime.
                        timerUSBCheck.Stop();

                        log.Write(Properties.Resources.LOG_MSG_FACTORY_RESET + Properties.Resources.LOG_MSG_START, null);
                        frmFactoryReset.ShowDialog();
                        if (frmFactoryReset.DialogResult == DialogResult.Cancel)
                        {
                            log.Write(Properties.Resources.LOG_MSG_FACTORY_RESET + Properties.Resources.LOG_MSG_CANCEL, null);
                        }
                        else
                        {
                            // After a reset the connection is closed and the previous selection is
                            // cleared. The next poll tick then reconnects and reads the device
                            // again.
                            CloseUSB();
                            m_iPreSelectDeviceNum = (-1);
                            log.Write(Properties.Resources.LOG_MSG_FACTORY_RESET + Properties.Resources.LOG_MSG_END, null);
                        }

                        timerUSBCheck.Start();
                    }
                    else if (sender == btnUpdate)
                    {
                        timerUSBCheck.Stop();

                        log.Write(Properties.Resources.LOG_MSG_UPDATE + Properties.Resources.LOG_MSG_START, null);
                        frmUpdate.ShowDialog();
                        if (frmUpdate.DialogResult == DialogResult.Cancel)
                        {
                            log.Write(Properties.Resources.LOG_MSG_UPDATE + Properties.Resources.LOG_MSG_CANCEL, null);
                        }
                        else
                        {
                            // After an update the device info is cleared and the controls and list
                            // are disabled. Refresh repaints at once, because the handler keeps
                            // the UI thread busy.
                            ClearUsbDeviceInfo();
                            CloseUSB();
                            m_iPreSelectDeviceNum = (-1);
                            selectDispEnable(false);
                            listSelect.Enabled = false;
                            this.Refresh();
                            log.Write(Properties.Resources.LOG_MSG_UPDATE + Properties.Resources.LOG_MSG_END, null);
                        }

                        timerUSBCheck.Start();
                    }
                    else if (sender == btnFileImport)
                    {
                        timerUSBCheck.Stop();

                        OpenFileDialog ofd = new OpenFileDialog();
                        ofd.FileName = "";
                        ofd.InitialDirectory = importFilePath;
                        ofd.Filter = Properties.Resources.FileDialogFilterCsv;
                        ofd.FilterIndex = 1;
                        ofd.Title = Properties.Resources.FileDialogImportTitle;
                        ofd.RestoreDirectory = true;
                        ofd.CheckFileExists = true;
                        ofd.CheckPathExists = true;
                        // Cancelling the dialog only restarts polling. On OK the file's folder is
                        // saved to the ini file before the file is parsed, so it is kept even when
                        // parsing fails.
                        if (ofd.ShowDialog() == DialogResult.OK)
                        {
                            log.Write(Properties.Resources.LOG_MSG_FILE_IMPORT + Properties.Resources.LOG_MSG_START, null);
                            log.Write(ofd.FileName, null);
                            importFilePath = Path.GetDirectoryName(ofd.FileName);
                            IniFileUtil.setKeyValueString(iniFilePath, Properties.Resources.IniFileSectionPath, Properties.Resources.IniFileKeyImport, importFilePath);
                            // The current mode label text is passed with the file, and the CSV
                            // buffer is filled only on success.
                            if (ReadParamFile(ofd.FileName, bySettingBuffCsv, lblSelectMode.Text))
                            {
                                log.Write(Properties.Resources.LOG_MSG_FILE_IMPORT + Properties.Resources.LOG_MSG_FILE_READ_OK, null);
                                // paramImportFlag silences the change handlers while SetParam
                                // writes file values into the controls. Without it, each control
                                // would restart the parameter timer on its own.
                                paramImportFlag = true;
                                SetParam(bySettingBuffCsv);
                                SetDisp(bSettingDispEnable, bySettingBuffCsv, bySettingBuffWrite, true);
                                SetParamModeSw(bySettingBuffCsv, bySwitchInfo);
                                // After the flag is cleared, the status is set to Change and the
                                // parameter timer is started. Its tick then copies the new control
                                // values into the write buffer.
                                paramStat = ParamStatus.Change;
                                paramImportFlag = false;
                                log.Write(Properties.Resources.LOG_MSG_FILE_IMPORT + Properties.Resources.LOG_MSG_END, null);

                                timerParamCheck.Start();
                            }
                            else
                            {
                                timerUSBCheck.Start();
                                log.Write(Properties.Resources.LOG_MSG_FILE_IMPORT + Properties.Resources.LOG_MSG_FAILED, null);
                                MessageBox.Show(Properties.Resources.MsgBoxParamFileErrDetail, Properties.Resources.MsgBoxParamFileErrTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                        timerUSBCheck.Start();
                    }
                    else if (sender == btnFileExport)
                    {
                        timerUSBCheck.Stop();

                        SaveFileDialog sfd = new SaveFileDialog();
                        sfd.InitialDirectory = exportFilePath;
                        sfd.Filter = Properties.Resources.FileDialogFilterCsv;
                        sfd.FilterIndex = 1;
                        sfd.Title = Properties.Resources.FileDialogExportTitle;
                        sfd.RestoreDirectory = true;
                        sfd.OverwritePrompt = true;
                        sfd.CheckPathExists = true;
                        // On OK, the folder is saved and the current write buffer is written. That
                        // buffer holds the values GetParam last took from the controls.
                        if (sfd.ShowDialog() == DialogResult.OK)
                        {
                            log.Write(Properties.Resources.LOG_MSG_FILE_EXPORT + Properties.Resources.LOG_MSG_START, null);
                            log.Write(sfd.FileName, null);
                            exportFilePath = Path.GetDirectoryName(sfd.FileName);
                            IniFileUtil.setKeyValueString(iniFilePath, Properties.Resources.IniFileSectionPath, Properties.Resources.IniFileKeyExport, exportFilePath);
                            WriteParamFile(sfd.FileName, bySettingBuffWrite, lblSelectMode.Text);
                            log.Write(Properties.Resources.LOG_MSG_FILE_EXPORT + Properties.Resources.LOG_MSG_END, null);
                        }

                        timerUSBCheck.Start();
                    }
                }
            }
            catch (Exception ex)
            {
                // Polling and change handling start again after a failed action.
                log.Write(Properties.Resources.LOG_INFO_ERROR, ex);
                // Clearing the flag matters if the exception happened during an import: otherwise
                // every later control change would be ignored.
                paramImportFlag = false;
                timerUSBCheck.Start();
            }
        }

        /// <summary>
        /// Each tick refreshes the device list. If nothing is selected, it picks the first entry
        /// and logs it. It then connects when the selection has changed, and polls an open device.
        /// </summary>
        private void timerUSBCheck_Tick(object sender, EventArgs e)
        {
            int iSelectNum = (-1);

            checkUSB();
            if (listSelect.SelectedIndex == (-1))
            {
                if (listSelect.Items.Count > 0)
                {
                    listSelect.SelectedIndex = 0;
                    iSelectNum = listSelect.SelectedIndex;
                    log.Write(Properties.Resources.LOG_MSG_SELECT_DEVICE + listSelect.Items[listSelect.SelectedIndex].ToString(), null);
                }
            }
            else
            {
                iSelectNum = listSelect.SelectedIndex;
            }

            if (iSelectNum != (-1))
            {
                this.SuspendLayout();
                m_iSelectDeviceNum = iSelectNum;
                // A new selection opens the device, waits 500 ms on the UI thread, records the
                // selection as connected and resets the poll counter. If opening fails, the tick
                // returns early, so the next tick tries again.
                if (m_iPreSelectDeviceNum != m_iSelectDeviceNum)
                {
                    if (ConnectUSB() == false)
                    {
                        this.ResumeLayout();
                        return;
                    }
                    System.Threading.Thread.Sleep(500);
                    m_iPreSelectDeviceNum = m_iSelectDeviceNum;

                    ClearSelectDevice();
                    timerUSBCheckCnt = 0;
                }
                this.ResumeLayout();

                // The counter makes polling happen every other tick. With the counter at 0, a tick
                // only raises it to 1. The next tick sees 1, runs selectControl and updateParam,
                // and sets it back to 0.
                if (m_hid.IsOpen() == true)
                {
                    if (timerUSBCheckCnt > 0)
                    {
                        if (m_iSelectDeviceNum != (-1))
                        {
                            // If selectControl fails, the connection is closed and the previous
                            // selection is cleared, so a later tick reconnects.
                            if (selectControl() == false)
                            {
                                CloseUSB();
                                m_iPreSelectDeviceNum = (-1);
                                return;
                            }

                            updateParam();
                        }
                        timerUSBCheckCnt = 0;
                    }
                    else
                    {
                        timerUSBCheckCnt++;
                    }
                }
            }
        }

        /// <summary>
        /// This is a one-shot timer. The change handlers restart it on every edit, so it fires only
        /// after the controls have stayed unchanged for a full interval. It then copies the control
        /// values into the write buffer, sets the status to Setting and stops itself.
        /// </summary>
        private void timerParamCheck_Tick(object sender, EventArgs e)
        {
            log.Write(Properties.Resources.LOG_MSG_PARAM_CHECK + Properties.Resources.LOG_MSG_END, null);
            this.SuspendLayout();
            GetOpeParam();
            GetParam(bySettingBuffWrite, bSettingDispEnable);
            this.ResumeLayout();
            paramStat = ParamStatus.Setting;
            timerParamCheck.Stop();
        }


        /// <summary>
        /// Only the button that became checked is handled, because a radio group raises this event
        /// for the button that lost its check as well. Each accepted edit disables device switching
        /// and restarts the parameter timer.
        /// </summary>
        private void radioBtn_Changed(object sender, EventArgs e)
        {
            if (paramStat != ParamStatus.Initial && !paramImportFlag)
            {
                RadioButton rbox = ((RadioButton)sender);
                if (rbox.Enabled && rbox.Checked)
                {
                    log.Write(rbox.Name, null);
                    listSelect.Enabled = false;
                    timerParamCheck.Stop();
                    paramStat = ParamStatus.Change;
                    timerParamCheck.Start();
                }
            }
        }

        /// <summary>
        /// Same gate as for radio buttons: nothing happens during initial fill or import, and
        /// disabled combo boxes are skipped.
        /// </summary>
        private void comboBox_Changed(object sender, EventArgs e)
        {
            if (paramStat != ParamStatus.Initial && !paramImportFlag)
            {
                ComboBox cbox = ((ComboBox)sender);
                if (cbox.Enabled)
                {
                    log.Write(cbox.Name + " : " + cbox.SelectedIndex.ToString(), null);
                    listSelect.Enabled = false;
                    timerParamCheck.Stop();
                    paramStat = ParamStatus.Change;
                    timerParamCheck.Start();
                }
            }
        }

        /// <summary>
        /// Check box edits are logged with their new state, then handled like other edits.
        /// </summary>
        private void check_Changed(object sender, EventArgs e)
        {
            if (paramStat != ParamStatus.Initial && !paramImportFlag)
            {
                CheckBox chkbox = ((CheckBox)sender);
                if (chkbox.Enabled)
                {
                    log.Write(chkbox.Name + " : " + chkbox.Checked.ToString(), null);
                    listSelect.Enabled = false;
                    timerParamCheck.Stop();
                    paramStat = ParamStatus.Change;
                    timerParamCheck.Start();
                }
            }
        }

        /// <summary>
        /// Numeric edits are logged with their value. The body matches cNumeric_Changed, so either
        /// handler can be wired to a NumericUpDown.
        /// </summary>
        private void numeric_Changed(object sender, EventArgs e)
        {
            if (paramStat != ParamStatus.Initial && !paramImportFlag)
            {
                NumericUpDown numUD = ((NumericUpDown)sender);
                if (numUD.Enabled)
                {
                    log.Write(numUD.Name + " : " + numUD.Value.ToString(), null);
                    listSelect.Enabled = false;
                    timerParamCheck.Stop();
                    paramStat = ParamStatus.Change;
                    timerParamCheck.Start();
                }
            }
        }

        /// <summary>
        /// Kept identical to numeric_Changed, so any change here should be made in both.
        /// </summary>
        private void cNumeric_Changed(object sender, EventArgs e)
        {
            if (paramStat != ParamStatus.Initial && !paramImportFlag)
            {
                NumericUpDown numUD = ((NumericUpDown)sender);
                if (numUD.Enabled)
                {
                    log.Write(numUD.Name + " : " + numUD.Value.ToString(), null);
                    listSelect.Enabled = false;
                    timerParamCheck.Stop();
                    paramStat = ParamStatus.Change;
                    timerParamCheck.Start();
                }
            }
        }

        /// <summary>
        /// Returns false if the exchange fails or the reply is not OK. On OK it closes the
        /// connection, so the caller must reconnect before sending anything else.
        /// </summary>
        public bool UpdateFW()
        {
            // Frame layout: the two machine codes, the command code, a sequence number and a
            // payload length. The sequence number is a byte, so it wraps from 255 to 0.
            byte[] send = new byte[] { MACHINE_CODE_1, MACHINE_CODE_2, CMD_CODE_UPDATE_FW, ++m_nSeqNo, SIZE_CMD_DATA_UPDATE_FW };
            byte[] receive;
            if (SendCmdAndReadAns(send, send.Length, out receive) == false)
            {
                return false;
            }

            // The result byte of the reply is the status. Anything but OK is treated as failure.
            if (receive[INDEX_DATA_ANS_RESULT] != RESULT_CODE_OK) // failed response
            {
                return false;
            }

            CloseUSB();
            return true;
        }

        /// <summary>
        /// Pending window messages are processed first, so the UI stays responsive before the
        /// blocking exchange. The result byte is mapped through CMD_RESULT.
        /// </summary>
        public bool UpdateFPGA()
        {
            Application.DoEvents();

            byte[] send = new byte[] { MACHINE_CODE_1, MACHINE_CODE_2, CMD_CODE_UPDATE_FPGA, ++m_nSeqNo, SIZE_CMD_DATA_UPDATE_FPGA };
            byte[] receive;
            if (SendCmdAndReadAns(send, send.Length, out receive) == false)
            {
                return false;
            }

            return CMD_RESULT[receive[INDEX_DATA_ANS_RESULT]];
        }

        /// <summary>
        /// Reads the whole file and sends it in fragments of at most SIZE_DATA_FPGA_SEND_MAX_LEN
        /// bytes, each with its own header and sequence number. It stops at the first fragment
        /// whose exchange fails or whose reply is not OK.
        /// </summary>
        public bool SendFPGAData(string filePath)
        {
            byte[] data = System.IO.File.ReadAllBytes(filePath);
            int length = data.Length;
            int start = 0;
            while (length > 0)
            {
                // Full-size fragments are sent until fewer bytes remain, then the last fragment
                // carries the rest. An empty file sends nothing and returns true.
                int size = (length >= SIZE_DATA_FPGA_SEND_MAX_LEN) ? SIZE_DATA_FPGA_SEND_MAX_LEN : length;
                byte[] cmdFragment = new byte[SIZE_CMD_HEADER + size];
                cmdFragment[INDEX_CODE_1] = MACHINE_CODE_1;
                cmdFragment[INDEX_CODE_2] = MACHINE_CODE_2;
                cmdFragment[INDEX_CMD] = CMD_CODE_SEND_FPGA_DATA;
                cmdFragment[INDEX_SEQ_NO] = ++m_nSeqNo;
                cmdFragment[INDEX_DATA_SIZE] = (byte)size;
                Array.Copy(data, start, cmdFragment, INDEX_DATA_FPGA_DATA, size);

                byte[] receive;
                if (SendCmdAndReadAns(cmdFragment, cmdFragment.Length, out receive) == false)
                {
                    return false;
                }

                if (receive[INDEX_DATA_ANS_RESULT] != RESULT_CODE_OK) // failed response
                {
                    return false;
                }

                start += size;
                length -= size;
                // Progress is scaled to at most 75 when every byte has been sent. For a 1000-byte
                // file with 500 bytes sent, 75.0 * 500 / 1000 gives 37.5, which becomes 37.
                frmUpdate.worker.ReportProgress((int)(75.0 * start / data.Length));
                Application.DoEvents();                
            }
            return true;
        }

        /// <summary>
        /// The checksum is the sum of every file byte in a byte, so it wraps modulo 256. For
        /// example, 0xFF plus 0x02 gives 0x01. It goes as a single payload byte after the length.
        /// </summary>
        public bool SendFPGADataComplete(string filePath)
        {
            byte total = 0;
            foreach(var val in System.IO.File.ReadAllBytes(filePath))
            {
                total += val;
            }
            byte[] send = new byte[] { MACHINE_CODE_1, MACHINE_CODE_2, CMD_CODE_SEND_FPGA_DATA_COMPLETE, ++m_nSeqNo, SIZE_CMD_DATA_SEND_FPGA_DATA_COMPLETE, total };
            byte[] receive;
            if (SendCmdAndReadAns(send, send.Length, out receive) == false)
            {
                return false;
            }

            return CMD_RESULT[receive[INDEX_DATA_ANS_RESULT]];
        }

        /// <summary>
        /// The header is followed by two fixed payload bytes. The result byte is mapped through
        /// CMD_RESULT, so a reply of 0 reports success.
        /// </summary>
        public bool FactorySetting()
        {
            byte[] send = new byte[] { MACHINE_CODE_1, MACHINE_CODE_2, CMD_CODE_FACTORY_SETTING, ++m_nSeqNo, SIZE_CMD_DATA_FACTORY_SETTING, 0x55, 0xAA };
            byte[] receive;
            if (SendCmdAndReadAns(send, send.Length, out receive) == false)
            {
                return false;
            }

            return CMD_RESULT[receive[INDEX_DATA_ANS_RESULT]];
        }
    }
}
