/*
 * Validates a chosen update package and then, on a background thread, sends its FPGA image and its
 * FW image to the device through the owner form. binaryAnalysis checks the 128-byte header and
 * checksum and fills byFPGAFile and byFwFile. UpdateFpga and UpdateFw later decode those buffers
 * in place and write them to temporary files. The update can only start after a successful
 * analysis, because btnUpdate is enabled only on that path. Owner must be a FormMain, since every
 * handler and both update steps cast it to call its commands and to read or store the update
 * folder.
 */
namespace AV_USB_RS
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Globalization;
    using System.IO;
    using System.Text;
    using System.Windows.Forms;
    using System.Security.Permissions;
    using System.Threading;

    /// <summary>
    /// Manages form update
    /// </summary>
    public class FormUpdate : Form
    {

        /// <summary>
        /// Null until bgWorker_DoWork stores its sender here; UpdateFpga reports progress through
        /// it, so it is only valid while the background job runs.
        /// </summary>
        public BackgroundWorker worker;

        //update処理結果
        public int ans;

        //BootLoad
        private BootLoad m_bootLoad;

        //ログ出力
        private Logger log;

        //コントロール
        private IContainer components;
        private Button btnUpdate;
        private Button btnCancel;
        private TextBox txtFilePath;
        private Button btnFileSelect;
        private Label lblFilePath;
        public ProgressBar progressBarUpdate;
        private Label lblStatus;
        private BackgroundWorker bgWorker;

        /// <summary>
        /// Overrides CreateParam
        /// </summary>
        protected override CreateParams CreateParams
        {
            [SecurityPermission(SecurityAction.Demand, Flags = SecurityPermissionFlag.UnmanagedCode)]
            get
            {
                CreateParams param = base.CreateParams;
                // Adds class style 0x200, which Win32 defines as CS_NOCLOSE, disabling the
                // window's close button so the dialog is left through its own buttons.
                param.ClassStyle = param.ClassStyle | 0x200;
                return param;
            }
        }

        //BINファイル情報
        private readonly string strBinExtension = AV_USB_RS.Properties.Resources.FILE_EXTENSION_UPDATE_BIN;
        private readonly string strFwExtension = AV_USB_RS.Properties.Resources.FILE_EXTENSION_UPDATE_FW;
        /// <summary>
        /// Only the lengths of these three strings are used, as field widths when UpdateFpga builds
        /// the temporary FPGA file name: 12 characters of version text before the package
        /// extension, of which the first 6 are skipped and the next 6 kept.
        /// </summary>
        private readonly string strBinVer = "000000000000";
        private readonly string strFwVer = "000000";
        private readonly string strFpgaVer = "000000";
        /// <summary>
        /// These are one-byte placeholders until binaryAnalysis resizes and fills them from the
        /// package.
        /// </summary>
        private byte[] byFPGAFile = new byte[1]; //Start of file is FPGA file
        private byte[] byFwFile = new byte[1];   //End of file is FW file 


        /// <summary>
        /// Initializes a new instance of the <see cref="FormUpdate"/> class.
        /// </summary>
        public FormUpdate()
        {
            this.InitializeComponent();
            this.log = Logger.get();
            this.initResource();
        }

        /// <summary>
        /// Loads FormUpdate
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">EventArgs</param>
        private void FormUpdate_Load(object sender, EventArgs e)
        {
            // txtFilePath is still empty here, so the read in binaryAnalysis fails and Update
            // stays disabled until a file is picked or dropped.
            this.formDispCtrl(true);
            if (this.binaryAnalysis(this.txtFilePath.Text))
            {
                this.btnUpdate.Enabled = true; 
            }
            else
            {
                this.btnUpdate.Enabled = false;
            }

            //プログレスバー初期化
            this.Text = "Update";
            // The range 0 to 100 matches the percentages passed to ReportProgress.
            progressBarUpdate.Minimum = 0;
            progressBarUpdate.Maximum = 100;
            progressBarUpdate.Value = 0;
        }

        /// <summary>
        /// Closed FormUpdate
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">EventArgs</param>
        private void FormUpdate_FormClosed(object sender, FormClosedEventArgs e)
        {

        }
        /// <summary>
        /// Clicks btnCancel
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">EventArgs</param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Clicks btnFileSelect
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">EventArgs</param>
        private void btnFileSelect_Click(object sender, EventArgs e)
        {
            // The owner's updateFilePath seeds the dialog folder, and it is overwritten together
            // with the ini entry even if the chosen file then fails analysis.
            OpenFileDialog dlg = new OpenFileDialog();
            //初期ファイル名
            dlg.FileName = "";
            //ダイアログ初期ファイルフォルダ
            dlg.InitialDirectory = ((FormMain)this.Owner).updateFilePath;
            //ファイルの種類
            dlg.Filter = AV_USB_RS.Properties.Resources.FileDialogFilterBin;
            dlg.FilterIndex = 1;
            dlg.Title = AV_USB_RS.Properties.Resources.FileDialogUpdateTitle;
            //ダイアログを閉じる前のディレクトリを復元する
            dlg.RestoreDirectory = true;
            //存在しないファイルを指定する場合は警告
            dlg.CheckFileExists = true;
            //存在しないパスを指定する場合は警告
            dlg.CheckPathExists = true;
            // ダイアログを表示する
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                this.log.Write(dlg.FileName, null);
                string filePath = System.IO.Path.GetDirectoryName(dlg.FileName);
                //更新ファイルファイルを保持
                ((FormMain)this.Owner).updateFilePath = filePath;

                //設定ファイルの バージョン更新ファイルフォルダを更新
                IniFileUtil.setKeyValueString(((FormMain)this.Owner).iniFilePath,
                                               AV_USB_RS.Properties.Resources.IniFileSectionPath,
                                               AV_USB_RS.Properties.Resources.IniFileKeyUpdate, filePath);

                // On failure the text box keeps its previous path but Update is disabled, so a
                // rejected file can't be started.
                if (this.binaryAnalysis(dlg.FileName))
                {
                    this.btnUpdate.Enabled = true;
                    this.txtFilePath.Text = dlg.FileName;
                }
                else
                {
                    this.btnUpdate.Enabled = false;
                    MessageBox.Show(AV_USB_RS.Properties.Resources.MsgBoxUpdateFileErrDetail,
                                    AV_USB_RS.Properties.Resources.MsgBoxUpdateFileErrTitle,
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Drags txtFilePath
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">DragEventArgs</param>
        private void txtFilePath_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Effect = DragDropEffects.Copy;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        /// <summary>
        /// Drops txtFilePath
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">DragEventArgs</param>
        private void txtFilePath_DragDrop(object sender, DragEventArgs e)
        {

            // Files are tried in drop order, and the first one that passes analysis is selected
            // and ends the handler. Only if none passes, an empty list included, is Update
            // disabled and the error shown. Each file tried becomes the remembered folder.
            string[] files = (string[])e.Data.GetData(DataFormats.FileDrop);
            foreach (string file in files)
            {
                this.log.Write(file,null);
                string filePath = System.IO.Path.GetDirectoryName(file);
                ((FormMain)this.Owner).updateFilePath = filePath;

                //設定ファイルの バージョン更新ファイルフォルダを更新
                IniFileUtil.setKeyValueString(((FormMain)this.Owner).iniFilePath,
                                               AV_USB_RS.Properties.Resources.IniFileSectionPath,
                                               AV_USB_RS.Properties.Resources.IniFileKeyUpdate, filePath);

                //バイナリ解析処理
                if (this.binaryAnalysis(file))
                {
                    this.btnUpdate.Enabled = true;

                    this.lblStatus.Text = AV_USB_RS.Properties.Resources.MSG_INFO_UPDATE_FILE_AVAILABLE; //ファイル解析OK

                    this.txtFilePath.Text = file;

                    return;
                }
            }

            this.btnUpdate.Enabled = false;

            MessageBox.Show(AV_USB_RS.Properties.Resources.MsgBoxUpdateFileErrDetail,
                            AV_USB_RS.Properties.Resources.MsgBoxUpdateFileErrTitle,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
        }

        /// <summary>
        /// Clicks btnUpdate
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">EventArgs</param>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            // Cancel and the file controls are disabled too, so the dialog can't close and the
            // buffers can't be reanalysed while the worker uses them.
            this.btnUpdate.Enabled = false;
            this.formDispCtrl(false);

            Application.UseWaitCursor = true;
            this.Text = "Waiting...";
            // The path is passed as the argument so the worker thread reads no controls.
            bgWorker.RunWorkerAsync(txtFilePath.Text);
        }

        /// <summary>
        /// Runs on a thread-pool thread and sends the FPGA image first, then the FW image, stopping
        /// at the first failure. bgWorker_RunWorkerCompleted compares the result string with the
        /// success message, and an exception thrown here reaches it as e.Error.
        /// </summary>
        private void bgWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            string filePath = (string)e.Argument;
            worker = (BackgroundWorker)sender;

            //FPGA アップデート処理
            if (!UpdateFpga(filePath))
            {
                e.Result = AV_USB_RS.Properties.Resources.MsgBoxSystemUpdateErrTitle;
                return;
            }
            //FW アップデート処理
            if (!UpdateFw(filePath))
            {
                e.Result = AV_USB_RS.Properties.Resources.MsgBoxSystemUpdateErrTitle;
                return;
            }
            //更新完了
            log.Write(AV_USB_RS.Properties.Resources.MSG_INFO_UPDATE_SUCCESS, null);
            e.Result = AV_USB_RS.Properties.Resources.MSG_INFO_UPDATE_SUCCESS;
            return;

        }

        /// <summary>
        /// Raised on the UI thread, so the controls can be set directly.
        /// </summary>
        private void bgWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {

            this.Text = e.ProgressPercentage.ToString() + "% complete";
            progressBarUpdate.Value = e.ProgressPercentage;

        }

        private void bgWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // 処理中の例外は失敗として扱う
            this.Text = (e.Error == null) ? e.Result.ToString() : AV_USB_RS.Properties.Resources.MsgBoxSystemUpdateErrTitle;
            Application.UseWaitCursor = false;

            // The success branch waits one second on the UI thread before closing. Both branches
            // close with DialogResult.OK, so the caller gets OK after a failure as well.
            if (e.Error == null && e.Result.ToString() == AV_USB_RS.Properties.Resources.MSG_INFO_UPDATE_SUCCESS)
            {
                Thread.Sleep(1000);
                //完了
                this.formDispCtrl(true);
                this.btnUpdate.Enabled = true;
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                //失敗
                MessageBox.Show(AV_USB_RS.Properties.Resources.MsgBoxSystemUpdateErrDetail,
                                AV_USB_RS.Properties.Resources.MsgBoxSystemUpdateErrTitle,
                                MessageBoxButtons.OK, 
                                MessageBoxIcon.Error);
                this.formDispCtrl(true);
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }


        /// <summary>
        /// init resource method
        /// </summary>
        private void initResource()
        {
            // タイトル
            this.Text = AV_USB_RS.Properties.Resources.FrmUpdateTitle;

            this.lblFilePath.Text = AV_USB_RS.Properties.Resources.FrmUpdateLblFilePath;
            this.btnFileSelect.Text = AV_USB_RS.Properties.Resources.FrmUpdatebtnFilePath;
            this.btnUpdate.Text = AV_USB_RS.Properties.Resources.FrmUpdateBtnUpdate;
            this.btnCancel.Text = AV_USB_RS.Properties.Resources.FrmUpdateBtnCancel;
        }

        /// <summary>
        /// btnUpdate is left alone here, and callers set it separately.
        /// </summary>
        private void formDispCtrl(bool enable)
        {
            this.txtFilePath.Enabled = enable;
            this.btnFileSelect.Enabled = enable;
            this.btnCancel.Enabled = enable;
        }

        /// <summary>
        /// Writes the decoded FPGA image to a temporary .bin file beside the package, then asks the
        /// owner to erase, send that file and confirm completion, in that order. The temporary file
        /// is deleted on every path after it is written, and 80 percent is reported on success.
        /// </summary>
        private bool UpdateFpga(string filePath)
        {
            //FPGA部

            //逆変換
            for (long i = 0; i < byFPGAFile.Length; i++)
            {
                // The XOR is applied in place, so from here on the buffer holds the transformed
                // bytes that are written out.
                byFPGAFile[i] ^= 0x20;
            }

            //リネーム部
            string tempFilePath = "";
            try
            {
                // Example: for "dir\pkg" + "111111222222" + ext, where ext is the extension
                // resource, the 12 version characters are cut off and the 6 after the first 6 are
                // appended, giving "dir\pkg222222.bin".
                tempFilePath = filePath.Substring(0, filePath.Length - (strBinVer.Length + strBinExtension.Length))
                             + filePath.Substring(filePath.Length - (strBinVer.Length + strBinExtension.Length) + strFwVer.Length, strFpgaVer.Length) + ".bin";
                File.WriteAllBytes(tempFilePath, byFPGAFile);
                log.Write(AV_USB_RS.Properties.Resources.LOG_MSG_TEMP_FPGA + tempFilePath, null);
            }
            catch
            {
                // A path shorter than the version and extension widths makes Substring throw, and
                // a failed write also ends here; either way no device command has been sent.
                return false;
            }

            //Erase
            if (!((FormMain)this.Owner).UpdateFPGA())
            {
                log.Write(AV_USB_RS.Properties.Resources.MSG_ERR_UPDATE_FPGA_ERASE, null);
                File.Delete(tempFilePath); //error -> 一時ファイル削除
                return false;
            }
            
            //Data Send
            if (!((FormMain)this.Owner).SendFPGAData(tempFilePath))
            {
                log.Write(AV_USB_RS.Properties.Resources.MSG_ERR_UPDATE_FPGA_DATA, null);
                File.Delete(tempFilePath); //error -> 一時ファイル削除
                return false;
            }

            //Data Complete
            bool complete = ((FormMain)this.Owner).SendFPGADataComplete(tempFilePath);
            // Deleted before the result is checked, because the file is not needed on either
            // outcome.
            File.Delete(tempFilePath); //一時ファイル削除
            if (!complete)
            {
                log.Write(AV_USB_RS.Properties.Resources.MSG_ERR_UPDATE_FPGA_CHECKSUM, null);
                return false;
            }

            // FPGA配信部 -> 80%
            worker.ReportProgress(80);
            Thread.Sleep(100);

            return true;
        }

        /// <summary>
        /// Writes the decoded FW image to a temporary file and sends the owner's boot-mode command.
        /// After a 20 second wait it reconnects with the boot product ID and runs the boot loader
        /// on that file. It returns true only when BootLoadProgram returns 0.
        /// </summary>
        private bool UpdateFw(string filePath)
        {
            //FW部
            ushort sVenderId, sProductId;
            int connectCount = 0;
            

            //逆変換
            for (long i = 0; i < byFwFile.Length; i++)
            {
                byFwFile[i] ^= 0x20;
            }

            //リネーム部
            string tempFilePath = "";
            try 
            {
                // Drops the last 10 characters of the package path and appends the FW extension
                // resource, so "dir\pkg1234567890" becomes "dir\pkg" plus that extension; a
                // shorter path throws and is caught below.
                tempFilePath = filePath.Substring(0, filePath.Length - 10) + this.strFwExtension;
                File.WriteAllBytes(tempFilePath, byFwFile);
                log.Write(AV_USB_RS.Properties.Resources.LOG_MSG_TEMP_FW + tempFilePath, null);           
            }
            catch
            {
                return false;
            }

            //FW更新処理 BOOTモード
            if (!((FormMain)this.Owner).UpdateFW())
            {
                log.Write(AV_USB_RS.Properties.Resources.MSG_INFO_UPDATE_FW_CMD, null);
                File.Delete(tempFilePath); //error -> 一時ファイル削除
                return false;
            }

            //リセットから復帰を待つ
            Thread.Sleep(20000);
            // Only the first entries of the owner's VENDOR_IDS and PRODUCT_IDS_BOOT are used,
            // parsed as bare hex digits (for example "1A2B" gives 0x1A2B). A "0x" prefix fails the
            // parse.
            if (!ushort.TryParse(((FormMain)this.Owner).VENDOR_IDS[0], NumberStyles.HexNumber, null, out sVenderId))
            {
                return false;
            }

            if (!ushort.TryParse(((FormMain)this.Owner).PRODUCT_IDS_BOOT[0], NumberStyles.HexNumber, null, out sProductId))
            {
                return false;
            }
            
            //最大8回Boot モードでの接続確認
            connectCount = 0;
            // The connection is tried at most 8 times, once here and up to 7 more in the loop,
            // with a one-second pause before each retry; when the count reaches 8 the method gives
            // up without a further attempt.
            m_bootLoad = new BootLoad(this, sVenderId, sProductId);
            while (!m_bootLoad.bConnectStatus)
            {
                Thread.Sleep(1000);
                connectCount++;
                if (connectCount >= 8)
                {
                    log.Write(AV_USB_RS.Properties.Resources.MSG_INFO_UPDATE_FW_BOOT, null);
                    File.Delete(tempFilePath); //error -> 一時ファイル削除
                    return false;
                }
                m_bootLoad = new BootLoad(this, sVenderId, sProductId);
            }

            //USB配置機能付きブートローダ実行
            int iRet = m_bootLoad.BootLoadProgram(tempFilePath);
            File.Delete(tempFilePath); //一時ファイル削除
            if (iRet != 0)
            {
                //途中でエラーの場合はエラー返却
                return false;
            }
            
            //return 正常 一時ファイルは削除済
            return true;
        }

        /// <summary>
        /// Checks the package and splits its payload into byFPGAFile and then byFwFile. The
        /// 128-byte header must hold 0x01 in byte 0 and 0x13 in byte 1, and bytes 2 to 72 must
        /// match the vendor text. Bytes 88 to 91 give the FPGA size, bytes 92 to 95 the FW size,
        /// and bytes 126 to 127 a 16-bit checksum. The FPGA image starts at offset 128 and the FW
        /// image follows it directly.
        /// </summary>
        private bool binaryAnalysis(string filePath)
        {

            //ファイル読込
            byte[] byAllFileBuf;
            try
            {
                byAllFileBuf = File.ReadAllBytes(filePath);
            }
            catch
            {
                return false;
            }
                
            //128byte 取得 [0]~[127]
            byte[] byBuf = new byte[128];
            byte[] byBufCorp = new byte[71];
            byte[] byBufFpgaSize = new byte[4];
            byte[] byBufFwSize = new byte[4];
            // A file shorter than the header is rejected before any copy is made.
            if (byAllFileBuf.Length < byBuf.Length)
            {
                return false;
            }
            Array.Copy(byAllFileBuf, 0, byBuf, 0, byBuf.Length);

            //アルゴリズム種類
            if (byBuf[0] != 0x01)
            {
                return false;
            }

            //データ長
            if (byBuf[1] != 0x13) 
            {
                return false;
            }

            // ｺｰﾎﾟ情報部 [2]~[72]
            Array.Copy(byBuf, 2, byBufCorp, 0, byBufCorp.Length);

            // Decoded as code page 932 (Shift-JIS), and all 71 bytes must equal the resource
            // string exactly, padding included.
            string strCorpInfo = Encoding.GetEncoding(932).GetString(byBufCorp);
            if (Properties.Resources.UPDATE_FILE_CORP != strCorpInfo)
            {
                return false;
            }

            //FPGA情報部 [88]~[91], [92]~[95]
            Array.Copy(byBuf, 88, byBufFpgaSize, 0, byBufFpgaSize.Length);
            Array.Copy(byBuf, 92, byBufFwSize, 0, byBufFwSize.Length);

            // BitConverter reads the sizes in the machine's byte order, which is little-endian on
            // x86 and x64.
            int fpgaSize = BitConverter.ToInt32(byBufFpgaSize, 0);
            int fwSize = BitConverter.ToInt32(byBufFwSize, 0);

            // The two sizes must account for exactly every byte after the header. For example, a
            // 1,128-byte file needs the sizes to sum to 1,000.
            if ((fpgaSize + fwSize) != (byAllFileBuf.Length - byBuf.Length))
            {
                return false;
            }

            // The fields are replaced here, before the checksum test, so a file that later fails
            // still overwrites the buffers; only a true result enables Update.
            Array.Resize(ref byFPGAFile, fpgaSize);
            Array.Resize(ref byFwFile, fwSize);

            Array.Copy(byAllFileBuf, 128, byFPGAFile, 0, byFPGAFile.Length);
            Array.Copy(byAllFileBuf, 128 + byFPGAFile.Length, byFwFile, 0, byFwFile.Length);

            //Checksum計算 
            long lSumTotal = 0;
            //FPGA
            for (long i = 0; i < byFPGAFile.Length; i++)
            {
                 // The sum wraps at 16 bits. For example, payload bytes 0xFF and 0x02 give 0x0101,
                 // and 0xFFFF plus 0x01 gives 0x0000.
                 lSumTotal += byFPGAFile[i];
                 lSumTotal &= 0xFFFF;
            }
            //FW
            for (long i = 0; i < byFwFile.Length; i++)
            {
                lSumTotal += byFwFile[i];
                lSumTotal &= 0xFFFF;
            }
            
            byte[] byCsBuf = BitConverter.GetBytes(lSumTotal);

            // The low byte of the sum must match header byte 126 and the high byte must match byte
            // 127.
            if (byCsBuf[0] != byBuf[126] || byCsBuf[1] != byBuf[127])
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Disposes resources
        /// </summary>
        /// <param name="disposing">disposing</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Initializes components
        /// </summary>
        private void InitializeComponent()
        {
            this.btnUpdate = new Button();
            this.btnCancel = new Button();
            this.txtFilePath = new TextBox();
            this.btnFileSelect = new Button();
            this.lblFilePath = new Label();
            this.progressBarUpdate = new ProgressBar();
            this.lblStatus = new Label();
            this.bgWorker = new BackgroundWorker();
            this.SuspendLayout();
            // 
            // btnUpdate
            // 
            this.btnUpdate.BackColor = SystemColors.Control;
            this.btnUpdate.Enabled = false;
            this.btnUpdate.Location = new Point(75, 78);
            this.btnUpdate.Margin = new Padding(4, 3, 4, 3);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new Size(167, 31);
            this.btnUpdate.TabIndex = 3;
            this.btnUpdate.Text = "Update";
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.Click += new EventHandler(this.btnUpdate_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = SystemColors.Control;
            this.btnCancel.Location = new Point(265, 78);
            this.btnCancel.Margin = new Padding(4, 3, 4, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(167, 31);
            this.btnCancel.TabIndex = 0;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // txtFilePath
            // 
            this.txtFilePath.AllowDrop = true;
            this.txtFilePath.Location = new Point(75, 35);
            this.txtFilePath.Margin = new Padding(4, 3, 4, 3);
            this.txtFilePath.Name = "txtFilePath";
            this.txtFilePath.Size = new Size(356, 22);
            this.txtFilePath.TabIndex = 1;
            this.txtFilePath.DragDrop += new DragEventHandler(this.txtFilePath_DragDrop);
            this.txtFilePath.DragEnter += new DragEventHandler(this.txtFilePath_DragEnter);
            // 
            // btnFileSelect
            // 
            this.btnFileSelect.BackColor = SystemColors.Control;
            this.btnFileSelect.Location = new Point(440, 31);
            this.btnFileSelect.Margin = new Padding(4, 3, 4, 3);
            this.btnFileSelect.Name = "btnFileSelect";
            this.btnFileSelect.Size = new Size(53, 29);
            this.btnFileSelect.TabIndex = 2;
            this.btnFileSelect.Text = "...";
            this.btnFileSelect.UseVisualStyleBackColor = true;
            this.btnFileSelect.Click += new EventHandler(this.btnFileSelect_Click);
            // 
            // lblFilePath
            // 
            this.lblFilePath.AutoSize = true;
            this.lblFilePath.Location = new Point(35, 38);
            this.lblFilePath.Margin = new Padding(4, 0, 4, 0);
            this.lblFilePath.Name = "lblFilePath";
            this.lblFilePath.Size = new Size(28, 14);
            this.lblFilePath.TabIndex = 4;
            this.lblFilePath.Text = "File";
            // 
            // progressBarUpdate
            // 
            this.progressBarUpdate.Location = new Point(-1, 128);
            this.progressBarUpdate.Margin = new Padding(4, 3, 4, 3);
            this.progressBarUpdate.Name = "progressBarUpdate";
            this.progressBarUpdate.Size = new Size(531, 27);
            this.progressBarUpdate.TabIndex = 4;
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.Location = new Point(13, 111);
            this.lblStatus.Margin = new Padding(4, 0, 4, 0);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new Size(28, 14);
            this.lblStatus.TabIndex = 5;
            this.lblStatus.Text = "File";
            this.lblStatus.Visible = false;
            // 
            // bgWorker
            // 
            this.bgWorker.WorkerReportsProgress = true;
            this.bgWorker.DoWork += new DoWorkEventHandler(this.bgWorker_DoWork);
            this.bgWorker.ProgressChanged += new ProgressChangedEventHandler(this.bgWorker_ProgressChanged);
            this.bgWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.bgWorker_RunWorkerCompleted);
            // 
            // FormUpdate
            // 
            this.AutoScaleDimensions = new SizeF(8F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.Control;
            this.ClientSize = new Size(525, 155);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.progressBarUpdate);
            this.Controls.Add(this.lblFilePath);
            this.Controls.Add(this.btnFileSelect);
            this.Controls.Add(this.txtFilePath);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnUpdate);
            this.Font = new Font("Verdana", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Margin = new Padding(4, 3, 4, 3);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormUpdate";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = SizeGripStyle.Hide;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Update";
            this.FormClosed += new FormClosedEventHandler(this.FormUpdate_FormClosed);
            this.Load += new EventHandler(this.FormUpdate_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
