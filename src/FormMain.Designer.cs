namespace AV_USB_RS
{
    partial class FormMain
    {
        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.pnlLeft = new System.Windows.Forms.Panel();
            this.picLogo = new System.Windows.Forms.PictureBox();
            this.lblSwName = new System.Windows.Forms.Label();
            this.lblSwVersion = new System.Windows.Forms.Label();
            this.lblListSelect = new System.Windows.Forms.Label();
            this.listSelect = new System.Windows.Forms.ListBox();
            this.lblPnlSystem = new System.Windows.Forms.Label();
            this.pnlSystem = new System.Windows.Forms.Panel();
            this.btnUpdate = new System.Windows.Forms.Button();
            this.btnFactoryReset = new System.Windows.Forms.Button();
            this.lblPnlParameter = new System.Windows.Forms.Label();
            this.pnlParameter = new System.Windows.Forms.Panel();
            this.btnFileImport = new System.Windows.Forms.Button();
            this.btnFileExport = new System.Windows.Forms.Button();
            this.pnlSelectDisp = new System.Windows.Forms.Panel();
            this.picSelectFunction = new System.Windows.Forms.PictureBox();
            this.lblSelectFunction = new System.Windows.Forms.Label();
            this.lblSelectMode = new System.Windows.Forms.Label();
            this.lblSelectSerialNumTitle = new System.Windows.Forms.Label();
            this.lblSelectSerialNumColon = new System.Windows.Forms.Label();
            this.lblSelectSerialNum = new System.Windows.Forms.Label();
            this.lblSelectVersionTitle = new System.Windows.Forms.Label();
            this.lblSelectVersionColon = new System.Windows.Forms.Label();
            this.lblSelectFwVersion = new System.Windows.Forms.Label();
            this.lblSelectVersionSlash = new System.Windows.Forms.Label();
            this.lblSelectFpgaVersion = new System.Windows.Forms.Label();
            this.lblPnlModeSw = new System.Windows.Forms.Label();
            this.pnlModeSw = new System.Windows.Forms.Panel();
            this.pnlRemote = new System.Windows.Forms.Panel();
            this.lblRemote = new System.Windows.Forms.Label();
            this.pnlRemoteParam = new System.Windows.Forms.Panel();
            this.radRemoteLocal = new System.Windows.Forms.RadioButton();
            this.radRemoteRemote = new System.Windows.Forms.RadioButton();
            this.pnlAudioType = new System.Windows.Forms.Panel();
            this.lblAudioType = new System.Windows.Forms.Label();
            this.pnlAudioTypeParam = new System.Windows.Forms.Panel();
            this.radAudioTypeAnalog = new System.Windows.Forms.RadioButton();
            this.radAudioTypeAES3 = new System.Windows.Forms.RadioButton();
            this.pnlAudioEmbedder = new System.Windows.Forms.Panel();
            this.lblAudioEmbedder = new System.Windows.Forms.Label();
            this.pnlAudioEmbedderParam = new System.Windows.Forms.Panel();
            this.radAudioEmbedderOff = new System.Windows.Forms.RadioButton();
            this.radAudioEmbedderOn = new System.Windows.Forms.RadioButton();
            this.pnlSdiEmbedGroup = new System.Windows.Forms.Panel();
            this.lblSdiEmbedGroup = new System.Windows.Forms.Label();
            this.pnlSdiEmbedGroupParam = new System.Windows.Forms.Panel();
            this.radSdiEmbedGroup12 = new System.Windows.Forms.RadioButton();
            this.radSdiEmbedGroup34 = new System.Windows.Forms.RadioButton();
            this.pnlEmbedChannel = new System.Windows.Forms.Panel();
            this.lblEmbedChannel = new System.Windows.Forms.Label();
            this.pnlEmbedChannelParam = new System.Windows.Forms.Panel();
            this.radEmbedChannel12 = new System.Windows.Forms.RadioButton();
            this.radEmbedChannel34 = new System.Windows.Forms.RadioButton();
            this.radEmbedChannel56 = new System.Windows.Forms.RadioButton();
            this.radEmbedChannel78 = new System.Windows.Forms.RadioButton();
            this.pnlAudioDeEmbedPoint = new System.Windows.Forms.Panel();
            this.lblAudioDeEmbedPoint = new System.Windows.Forms.Label();
            this.pnlAudioDeEmbedPointParam = new System.Windows.Forms.Panel();
            this.radAudioDeEmbedPointInput = new System.Windows.Forms.RadioButton();
            this.radAudioDeEmbedPointOutput = new System.Windows.Forms.RadioButton();
            this.pnlSdiDeEmbedGroup = new System.Windows.Forms.Panel();
            this.lblSdiDeEmbedGroup = new System.Windows.Forms.Label();
            this.pnlSdiDeEmbedGroupParam = new System.Windows.Forms.Panel();
            this.radSdiDeEmbedGroup12 = new System.Windows.Forms.RadioButton();
            this.radSdiDeEmbedGroup34 = new System.Windows.Forms.RadioButton();
            this.pnlDeEmbedChannel = new System.Windows.Forms.Panel();
            this.lblDeEmbedChannel = new System.Windows.Forms.Label();
            this.pnlDeEmbedChannelParam = new System.Windows.Forms.Panel();
            this.radDeEmbedChannel12 = new System.Windows.Forms.RadioButton();
            this.radDeEmbedChannel34 = new System.Windows.Forms.RadioButton();
            this.radDeEmbedChannel56 = new System.Windows.Forms.RadioButton();
            this.radDeEmbedChannel78 = new System.Windows.Forms.RadioButton();
            this.lblPnlInput = new System.Windows.Forms.Label();
            this.pnlInput = new System.Windows.Forms.Panel();
            this.pnlInputSel = new System.Windows.Forms.Panel();
            this.lblInputSel = new System.Windows.Forms.Label();
            this.pnlInputSelParam = new System.Windows.Forms.Panel();
            this.txtInputSel = new System.Windows.Forms.TextBox();
            this.pnlInputFormat = new System.Windows.Forms.Panel();
            this.lblInputFormat = new System.Windows.Forms.Label();
            this.pnlInputFormatParam = new System.Windows.Forms.Panel();
            this.txtInputFormat = new System.Windows.Forms.TextBox();
            this.lblPnlOutput = new System.Windows.Forms.Label();
            this.pnlOutput = new System.Windows.Forms.Panel();
            this.pnlThruOut = new System.Windows.Forms.Panel();
            this.lblThruOut = new System.Windows.Forms.Label();
            this.pnlThruOutParam = new System.Windows.Forms.Panel();
            this.radThruOutThru = new System.Windows.Forms.RadioButton();
            this.radThruOutOut = new System.Windows.Forms.RadioButton();
            this.pnl3gSdiOutType = new System.Windows.Forms.Panel();
            this.lbl3gSdiOutType = new System.Windows.Forms.Label();
            this.pnl3gSdiOutTypeParam = new System.Windows.Forms.Panel();
            this.rad3gSdiOutTypeLevelA = new System.Windows.Forms.RadioButton();
            this.rad3gSdiOutTypeLevelB = new System.Windows.Forms.RadioButton();
            this.pnlSdiOutColor = new System.Windows.Forms.Panel();
            this.lblSdiOutColor = new System.Windows.Forms.Label();
            this.pnlSdiOutColorParam = new System.Windows.Forms.Panel();
            this.radSdiOutColor422 = new System.Windows.Forms.RadioButton();
            this.radSdiOutColorRGB = new System.Windows.Forms.RadioButton();
            this.radSdiOutColor444 = new System.Windows.Forms.RadioButton();
            this.pnlHdmiOutType = new System.Windows.Forms.Panel();
            this.lblHdmiOutType = new System.Windows.Forms.Label();
            this.pnlHdmiOutTypeParam = new System.Windows.Forms.Panel();
            this.radHdmiOutTypeAuto = new System.Windows.Forms.RadioButton();
            this.radHdmiOutTypeDVI = new System.Windows.Forms.RadioButton();
            this.radHdmiOutTypeHDMI = new System.Windows.Forms.RadioButton();
            this.pnlHdmiOutColor = new System.Windows.Forms.Panel();
            this.lblHdmiOutColor = new System.Windows.Forms.Label();
            this.pnlHdmiOutColorParam = new System.Windows.Forms.Panel();
            this.radHdmiOutColorAuto = new System.Windows.Forms.RadioButton();
            this.radHdmiOutColor422 = new System.Windows.Forms.RadioButton();
            this.radHdmiOutColorRGB = new System.Windows.Forms.RadioButton();
            this.radHdmiOutColor444 = new System.Windows.Forms.RadioButton();
            this.pnlHdmiOutAudioCh = new System.Windows.Forms.Panel();
            this.lblHdmiOutAudioCh = new System.Windows.Forms.Label();
            this.pnlHdmiOutAudioChParam = new System.Windows.Forms.Panel();
            this.radHdmiOutAudioChAuto = new System.Windows.Forms.RadioButton();
            this.radHdmiOutAudioCh2 = new System.Windows.Forms.RadioButton();
            this.radHdmiOutAudioCh8 = new System.Windows.Forms.RadioButton();
            this.lblPnlHdcp = new System.Windows.Forms.Label();
            this.pnlHdcp = new System.Windows.Forms.Panel();
            this.pnlHdcpMode = new System.Windows.Forms.Panel();
            this.lblHdcpMode = new System.Windows.Forms.Label();
            this.pnlHdcpModeParam = new System.Windows.Forms.Panel();
            this.radHdcpModeOff = new System.Windows.Forms.RadioButton();
            this.radHdcpModeOn = new System.Windows.Forms.RadioButton();
            this.lblPnlAudio = new System.Windows.Forms.Label();
            this.pnlAudio = new System.Windows.Forms.Panel();
            this.pnlAudioDelay = new System.Windows.Forms.Panel();
            this.lblAudioDelay = new System.Windows.Forms.Label();
            this.pnlAudioDelayParam = new System.Windows.Forms.Panel();
            this.chkAudioDelay = new System.Windows.Forms.CheckBox();
            this.numAudioDelay = new System.Windows.Forms.NumericUpDown();
            this.lblAudioDelayUnit = new System.Windows.Forms.Label();
            this.pnlAudioInAnalogTermination = new System.Windows.Forms.Panel();
            this.lblAudioInAnalogTermination = new System.Windows.Forms.Label();
            this.pnlAudioInAnalogTerminationParam = new System.Windows.Forms.Panel();
            this.radAudioInAnalogTerminationHiZ = new System.Windows.Forms.RadioButton();
            this.radAudioInAnalogTermination600 = new System.Windows.Forms.RadioButton();
            this.pnlAudioInAnalogLevel = new System.Windows.Forms.Panel();
            this.lblAudioInAnalogLevel = new System.Windows.Forms.Label();
            this.pnlAudioInAnalogLevelParam = new System.Windows.Forms.Panel();
            this.cNumAudioInAnalogLevel = new AV_USB_RS.CustomNumericUpDown();
            this.lblAudioInAnalogLevelUnit = new System.Windows.Forms.Label();
            this.pnlAudioOutAnalogLevel = new System.Windows.Forms.Panel();
            this.lblAudioOutAnalogLevel = new System.Windows.Forms.Label();
            this.pnlAudioOutAnalogLevelParam = new System.Windows.Forms.Panel();
            this.cNumAudioOutAnalogLevel = new AV_USB_RS.CustomNumericUpDown();
            this.lblAudioOutAnalogLevelUnit = new System.Windows.Forms.Label();
            this.pnlAudioSrc = new System.Windows.Forms.Panel();
            this.lblAudioSrc = new System.Windows.Forms.Label();
            this.pnlAudioSrcParam = new System.Windows.Forms.Panel();
            this.radAudioSrcEnable = new System.Windows.Forms.RadioButton();
            this.radAudioSrcBypass = new System.Windows.Forms.RadioButton();
            this.lblPnlLos = new System.Windows.Forms.Label();
            this.pnlLos = new System.Windows.Forms.Panel();
            this.pnlLosOutType = new System.Windows.Forms.Panel();
            this.lblLosOutType = new System.Windows.Forms.Label();
            this.pnlLosOutTypeParam = new System.Windows.Forms.Panel();
            this.radLosOutTypeBlack = new System.Windows.Forms.RadioButton();
            this.radLosOutTypeFreeze = new System.Windows.Forms.RadioButton();
            this.pnlLosThreshold = new System.Windows.Forms.Panel();
            this.lblLosThreshold = new System.Windows.Forms.Label();
            this.pnlLosThresholdParam = new System.Windows.Forms.Panel();
            this.numLosThreshold = new System.Windows.Forms.NumericUpDown();
            this.pnlMuteClearDelay = new System.Windows.Forms.Panel();
            this.lblMuteClearDelay = new System.Windows.Forms.Label();
            this.pnlMuteClearDelayParam = new System.Windows.Forms.Panel();
            this.numMuteClearDelay = new System.Windows.Forms.NumericUpDown();
            this.lblMuteClearDelayUnit = new System.Windows.Forms.Label();
            this.lblPnlDcIn = new System.Windows.Forms.Label();
            this.pnlDcIn = new System.Windows.Forms.Panel();
            this.pnlDcInWarningThreshold = new System.Windows.Forms.Panel();
            this.lblDcInWarningThreshold = new System.Windows.Forms.Label();
            this.pnlDcInWarningThresholdParam = new System.Windows.Forms.Panel();
            this.numDcInWarningThreshold = new System.Windows.Forms.NumericUpDown();
            this.lblDcInWarningThresholdUnit = new System.Windows.Forms.Label();
            this.pnlDcInShutdowmThreshold = new System.Windows.Forms.Panel();
            this.lblDcInShutdowmThreshold = new System.Windows.Forms.Label();
            this.pnlDcInShutdowmThresholdParam = new System.Windows.Forms.Panel();
            this.numDcInShutdowmThreshold = new System.Windows.Forms.NumericUpDown();
            this.lblDcInShutdowmThresholdUnit = new System.Windows.Forms.Label();
            this.pnlAutoPowerOffEnable = new System.Windows.Forms.Panel();
            this.lblAutoPowerOffEnable = new System.Windows.Forms.Label();
            this.pnlAutoPowerOffEnableParam = new System.Windows.Forms.Panel();
            this.radAutoPowerOffEnableOff = new System.Windows.Forms.RadioButton();
            this.radAutoPowerOffEnableOn = new System.Windows.Forms.RadioButton();
            this.lblPnlSync = new System.Windows.Forms.Label();
            this.pnlSync = new System.Windows.Forms.Panel();
            this.pnlSyncMode = new System.Windows.Forms.Panel();
            this.lblSyncMode = new System.Windows.Forms.Label();
            this.pnlSyncModeParam = new System.Windows.Forms.Panel();
            this.radSyncModeOff = new System.Windows.Forms.RadioButton();
            this.radSyncModeFrameSync = new System.Windows.Forms.RadioButton();
            this.pnlSyncFormat = new System.Windows.Forms.Panel();
            this.lblSyncFormat = new System.Windows.Forms.Label();
            this.pnlSyncFormatParam = new System.Windows.Forms.Panel();
            this.cmbSyncFormat = new System.Windows.Forms.ComboBox();
            this.pnlSyncPhase = new System.Windows.Forms.Panel();
            this.lblSyncPhase = new System.Windows.Forms.Label();
            this.pnlSyncPhaseH = new System.Windows.Forms.Panel();
            this.cNumSyncPhaseH = new AV_USB_RS.CustomNumericUpDown();
            this.lblSyncPhaseH = new System.Windows.Forms.Label();
            this.pnlSyncPhaseV = new System.Windows.Forms.Panel();
            this.cNumSyncPhaseV = new AV_USB_RS.CustomNumericUpDown();
            this.lblSyncPhaseV = new System.Windows.Forms.Label();
            this.lblPnlAoI = new System.Windows.Forms.Label();
            this.pnlAoI = new System.Windows.Forms.Panel();
            this.pnlAOIOffset = new System.Windows.Forms.Panel();
            this.lblAOIOffset = new System.Windows.Forms.Label();
            this.pnlAOIOffsetH = new System.Windows.Forms.Panel();
            this.cNumAOIOffsetH = new AV_USB_RS.CustomNumericUpDown();
            this.lblAOIOffsetH = new System.Windows.Forms.Label();
            this.pnlAOIOffsetV = new System.Windows.Forms.Panel();
            this.cNumAOIOffsetV = new AV_USB_RS.CustomNumericUpDown();
            this.lblAOIOffsetV = new System.Windows.Forms.Label();
            this.timerUSBCheck = new System.Windows.Forms.Timer(this.components);
            this.timerParamCheck = new System.Windows.Forms.Timer(this.components);
            this.pnlMain.SuspendLayout();
            this.pnlLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).BeginInit();
            this.pnlSystem.SuspendLayout();
            this.pnlParameter.SuspendLayout();
            this.pnlSelectDisp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSelectFunction)).BeginInit();
            this.pnlModeSw.SuspendLayout();
            this.pnlRemote.SuspendLayout();
            this.pnlRemoteParam.SuspendLayout();
            this.pnlAudioType.SuspendLayout();
            this.pnlAudioTypeParam.SuspendLayout();
            this.pnlAudioEmbedder.SuspendLayout();
            this.pnlAudioEmbedderParam.SuspendLayout();
            this.pnlSdiEmbedGroup.SuspendLayout();
            this.pnlSdiEmbedGroupParam.SuspendLayout();
            this.pnlEmbedChannel.SuspendLayout();
            this.pnlEmbedChannelParam.SuspendLayout();
            this.pnlAudioDeEmbedPoint.SuspendLayout();
            this.pnlAudioDeEmbedPointParam.SuspendLayout();
            this.pnlSdiDeEmbedGroup.SuspendLayout();
            this.pnlSdiDeEmbedGroupParam.SuspendLayout();
            this.pnlDeEmbedChannel.SuspendLayout();
            this.pnlDeEmbedChannelParam.SuspendLayout();
            this.pnlInput.SuspendLayout();
            this.pnlInputSel.SuspendLayout();
            this.pnlInputSelParam.SuspendLayout();
            this.pnlInputFormat.SuspendLayout();
            this.pnlInputFormatParam.SuspendLayout();
            this.pnlOutput.SuspendLayout();
            this.pnlThruOut.SuspendLayout();
            this.pnlThruOutParam.SuspendLayout();
            this.pnl3gSdiOutType.SuspendLayout();
            this.pnl3gSdiOutTypeParam.SuspendLayout();
            this.pnlSdiOutColor.SuspendLayout();
            this.pnlSdiOutColorParam.SuspendLayout();
            this.pnlHdmiOutType.SuspendLayout();
            this.pnlHdmiOutTypeParam.SuspendLayout();
            this.pnlHdmiOutColor.SuspendLayout();
            this.pnlHdmiOutColorParam.SuspendLayout();
            this.pnlHdmiOutAudioCh.SuspendLayout();
            this.pnlHdmiOutAudioChParam.SuspendLayout();
            this.pnlHdcp.SuspendLayout();
            this.pnlHdcpMode.SuspendLayout();
            this.pnlHdcpModeParam.SuspendLayout();
            this.pnlAudio.SuspendLayout();
            this.pnlAudioDelay.SuspendLayout();
            this.pnlAudioDelayParam.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numAudioDelay)).BeginInit();
            this.pnlAudioInAnalogTermination.SuspendLayout();
            this.pnlAudioInAnalogTerminationParam.SuspendLayout();
            this.pnlAudioInAnalogLevel.SuspendLayout();
            this.pnlAudioInAnalogLevelParam.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cNumAudioInAnalogLevel)).BeginInit();
            this.pnlAudioOutAnalogLevel.SuspendLayout();
            this.pnlAudioOutAnalogLevelParam.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cNumAudioOutAnalogLevel)).BeginInit();
            this.pnlAudioSrc.SuspendLayout();
            this.pnlAudioSrcParam.SuspendLayout();
            this.pnlLos.SuspendLayout();
            this.pnlLosOutType.SuspendLayout();
            this.pnlLosOutTypeParam.SuspendLayout();
            this.pnlLosThreshold.SuspendLayout();
            this.pnlLosThresholdParam.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numLosThreshold)).BeginInit();
            this.pnlMuteClearDelay.SuspendLayout();
            this.pnlMuteClearDelayParam.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numMuteClearDelay)).BeginInit();
            this.pnlDcIn.SuspendLayout();
            this.pnlDcInWarningThreshold.SuspendLayout();
            this.pnlDcInWarningThresholdParam.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numDcInWarningThreshold)).BeginInit();
            this.pnlDcInShutdowmThreshold.SuspendLayout();
            this.pnlDcInShutdowmThresholdParam.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numDcInShutdowmThreshold)).BeginInit();
            this.pnlAutoPowerOffEnable.SuspendLayout();
            this.pnlAutoPowerOffEnableParam.SuspendLayout();
            this.pnlSync.SuspendLayout();
            this.pnlSyncMode.SuspendLayout();
            this.pnlSyncModeParam.SuspendLayout();
            this.pnlSyncFormat.SuspendLayout();
            this.pnlSyncFormatParam.SuspendLayout();
            this.pnlSyncPhase.SuspendLayout();
            this.pnlSyncPhaseH.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cNumSyncPhaseH)).BeginInit();
            this.pnlSyncPhaseV.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cNumSyncPhaseV)).BeginInit();
            this.pnlAoI.SuspendLayout();
            this.pnlAOIOffset.SuspendLayout();
            this.pnlAOIOffsetH.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cNumAOIOffsetH)).BeginInit();
            this.pnlAOIOffsetV.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cNumAOIOffsetV)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.AutoScroll = true;
            this.pnlMain.Controls.Add(this.pnlAoI);
            this.pnlMain.Controls.Add(this.lblPnlAoI);
            this.pnlMain.Controls.Add(this.pnlSync);
            this.pnlMain.Controls.Add(this.lblPnlSync);
            this.pnlMain.Controls.Add(this.pnlDcIn);
            this.pnlMain.Controls.Add(this.lblPnlDcIn);
            this.pnlMain.Controls.Add(this.pnlLos);
            this.pnlMain.Controls.Add(this.lblPnlLos);
            this.pnlMain.Controls.Add(this.pnlAudio);
            this.pnlMain.Controls.Add(this.lblPnlAudio);
            this.pnlMain.Controls.Add(this.pnlHdcp);
            this.pnlMain.Controls.Add(this.lblPnlHdcp);
            this.pnlMain.Controls.Add(this.pnlOutput);
            this.pnlMain.Controls.Add(this.lblPnlOutput);
            this.pnlMain.Controls.Add(this.pnlInput);
            this.pnlMain.Controls.Add(this.lblPnlInput);
            this.pnlMain.Controls.Add(this.pnlModeSw);
            this.pnlMain.Controls.Add(this.lblPnlModeSw);
            this.pnlMain.Controls.Add(this.pnlSelectDisp);
            this.pnlMain.Controls.Add(this.pnlLeft);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(1200, 800);
            this.pnlMain.TabIndex = 0;
            // 
            // pnlLeft
            // 
            this.pnlLeft.BackColor = System.Drawing.SystemColors.Window;
            this.pnlLeft.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlLeft.Controls.Add(this.pnlParameter);
            this.pnlLeft.Controls.Add(this.lblPnlParameter);
            this.pnlLeft.Controls.Add(this.pnlSystem);
            this.pnlLeft.Controls.Add(this.lblPnlSystem);
            this.pnlLeft.Controls.Add(this.listSelect);
            this.pnlLeft.Controls.Add(this.lblListSelect);
            this.pnlLeft.Controls.Add(this.lblSwVersion);
            this.pnlLeft.Controls.Add(this.lblSwName);
            this.pnlLeft.Controls.Add(this.picLogo);
            this.pnlLeft.Location = new System.Drawing.Point(6, 6);
            this.pnlLeft.Name = "pnlLeft";
            this.pnlLeft.Size = new System.Drawing.Size(210, 786);
            this.pnlLeft.TabIndex = 0;
            // 
            // picLogo
            // 
            this.picLogo.Location = new System.Drawing.Point(4, 8);
            this.picLogo.Name = "picLogo";
            this.picLogo.Size = new System.Drawing.Size(200, 60);
            this.picLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picLogo.TabIndex = 0;
            this.picLogo.TabStop = false;
            // 
            // lblSwName
            // 
            this.lblSwName.AutoSize = true;
            this.lblSwName.Location = new System.Drawing.Point(4, 80);
            this.lblSwName.Name = "lblSwName";
            this.lblSwName.Size = new System.Drawing.Size(64, 14);
            this.lblSwName.TabIndex = 1;
            this.lblSwName.Text = "Software";
            // 
            // lblSwVersion
            // 
            this.lblSwVersion.AutoSize = true;
            this.lblSwVersion.Location = new System.Drawing.Point(4, 102);
            this.lblSwVersion.Name = "lblSwVersion";
            this.lblSwVersion.Size = new System.Drawing.Size(56, 14);
            this.lblSwVersion.TabIndex = 2;
            this.lblSwVersion.Text = "Version";
            // 
            // lblListSelect
            // 
            this.lblListSelect.AutoSize = true;
            this.lblListSelect.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblListSelect.Location = new System.Drawing.Point(4, 136);
            this.lblListSelect.Name = "lblListSelect";
            this.lblListSelect.Size = new System.Drawing.Size(88, 14);
            this.lblListSelect.TabIndex = 3;
            this.lblListSelect.Text = "Device List";
            // 
            // listSelect
            // 
            this.listSelect.FormattingEnabled = true;
            this.listSelect.ItemHeight = 14;
            this.listSelect.Location = new System.Drawing.Point(4, 158);
            this.listSelect.Name = "listSelect";
            this.listSelect.Size = new System.Drawing.Size(200, 130);
            this.listSelect.TabIndex = 4;
            // 
            // lblPnlSystem
            // 
            this.lblPnlSystem.AutoSize = true;
            this.lblPnlSystem.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPnlSystem.Location = new System.Drawing.Point(4, 304);
            this.lblPnlSystem.Name = "lblPnlSystem";
            this.lblPnlSystem.Size = new System.Drawing.Size(48, 14);
            this.lblPnlSystem.TabIndex = 5;
            this.lblPnlSystem.Text = "System";
            // 
            // pnlSystem
            // 
            this.pnlSystem.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlSystem.Controls.Add(this.btnFactoryReset);
            this.pnlSystem.Controls.Add(this.btnUpdate);
            this.pnlSystem.Location = new System.Drawing.Point(4, 326);
            this.pnlSystem.Name = "pnlSystem";
            this.pnlSystem.Size = new System.Drawing.Size(200, 84);
            this.pnlSystem.TabIndex = 6;
            // 
            // btnUpdate
            // 
            this.btnUpdate.Location = new System.Drawing.Point(8, 8);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(182, 30);
            this.btnUpdate.TabIndex = 0;
            this.btnUpdate.Text = "Update";
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.Click += new System.EventHandler(this.btnCmd_Click);
            // 
            // btnFactoryReset
            // 
            this.btnFactoryReset.Location = new System.Drawing.Point(8, 44);
            this.btnFactoryReset.Name = "btnFactoryReset";
            this.btnFactoryReset.Size = new System.Drawing.Size(182, 30);
            this.btnFactoryReset.TabIndex = 1;
            this.btnFactoryReset.Text = "Factory Reset";
            this.btnFactoryReset.UseVisualStyleBackColor = true;
            this.btnFactoryReset.Click += new System.EventHandler(this.btnCmd_Click);
            // 
            // lblPnlParameter
            // 
            this.lblPnlParameter.AutoSize = true;
            this.lblPnlParameter.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPnlParameter.Location = new System.Drawing.Point(4, 426);
            this.lblPnlParameter.Name = "lblPnlParameter";
            this.lblPnlParameter.Size = new System.Drawing.Size(72, 14);
            this.lblPnlParameter.TabIndex = 7;
            this.lblPnlParameter.Text = "Parameter";
            // 
            // pnlParameter
            // 
            this.pnlParameter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlParameter.Controls.Add(this.btnFileExport);
            this.pnlParameter.Controls.Add(this.btnFileImport);
            this.pnlParameter.Location = new System.Drawing.Point(4, 448);
            this.pnlParameter.Name = "pnlParameter";
            this.pnlParameter.Size = new System.Drawing.Size(200, 84);
            this.pnlParameter.TabIndex = 8;
            // 
            // btnFileImport
            // 
            this.btnFileImport.Location = new System.Drawing.Point(8, 8);
            this.btnFileImport.Name = "btnFileImport";
            this.btnFileImport.Size = new System.Drawing.Size(182, 30);
            this.btnFileImport.TabIndex = 0;
            this.btnFileImport.Text = "Import";
            this.btnFileImport.UseVisualStyleBackColor = true;
            this.btnFileImport.Click += new System.EventHandler(this.btnCmd_Click);
            // 
            // btnFileExport
            // 
            this.btnFileExport.Location = new System.Drawing.Point(8, 44);
            this.btnFileExport.Name = "btnFileExport";
            this.btnFileExport.Size = new System.Drawing.Size(182, 30);
            this.btnFileExport.TabIndex = 1;
            this.btnFileExport.Text = "Export";
            this.btnFileExport.UseVisualStyleBackColor = true;
            this.btnFileExport.Click += new System.EventHandler(this.btnCmd_Click);
            // 
            // pnlSelectDisp
            // 
            this.pnlSelectDisp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlSelectDisp.Controls.Add(this.lblSelectFpgaVersion);
            this.pnlSelectDisp.Controls.Add(this.lblSelectVersionSlash);
            this.pnlSelectDisp.Controls.Add(this.lblSelectFwVersion);
            this.pnlSelectDisp.Controls.Add(this.lblSelectVersionColon);
            this.pnlSelectDisp.Controls.Add(this.lblSelectVersionTitle);
            this.pnlSelectDisp.Controls.Add(this.lblSelectSerialNum);
            this.pnlSelectDisp.Controls.Add(this.lblSelectSerialNumColon);
            this.pnlSelectDisp.Controls.Add(this.lblSelectSerialNumTitle);
            this.pnlSelectDisp.Controls.Add(this.lblSelectMode);
            this.pnlSelectDisp.Controls.Add(this.lblSelectFunction);
            this.pnlSelectDisp.Controls.Add(this.picSelectFunction);
            this.pnlSelectDisp.Location = new System.Drawing.Point(222, 6);
            this.pnlSelectDisp.Name = "pnlSelectDisp";
            this.pnlSelectDisp.Size = new System.Drawing.Size(970, 132);
            this.pnlSelectDisp.TabIndex = 1;
            // 
            // picSelectFunction
            // 
            this.picSelectFunction.Location = new System.Drawing.Point(6, 5);
            this.picSelectFunction.Name = "picSelectFunction";
            this.picSelectFunction.Size = new System.Drawing.Size(240, 120);
            this.picSelectFunction.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picSelectFunction.TabIndex = 0;
            this.picSelectFunction.TabStop = false;
            // 
            // lblSelectFunction
            // 
            this.lblSelectFunction.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblSelectFunction.Location = new System.Drawing.Point(6, 5);
            this.lblSelectFunction.Name = "lblSelectFunction";
            this.lblSelectFunction.Size = new System.Drawing.Size(240, 120);
            this.lblSelectFunction.TabIndex = 1;
            this.lblSelectFunction.Text = "Function";
            this.lblSelectFunction.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblSelectMode
            // 
            this.lblSelectMode.AutoSize = true;
            this.lblSelectMode.Font = new System.Drawing.Font("Verdana", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSelectMode.Location = new System.Drawing.Point(264, 10);
            this.lblSelectMode.Name = "lblSelectMode";
            this.lblSelectMode.Size = new System.Drawing.Size(60, 25);
            this.lblSelectMode.TabIndex = 2;
            this.lblSelectMode.Text = "Mode";
            // 
            // lblSelectSerialNumTitle
            // 
            this.lblSelectSerialNumTitle.Location = new System.Drawing.Point(266, 58);
            this.lblSelectSerialNumTitle.Name = "lblSelectSerialNumTitle";
            this.lblSelectSerialNumTitle.Size = new System.Drawing.Size(120, 18);
            this.lblSelectSerialNumTitle.TabIndex = 3;
            this.lblSelectSerialNumTitle.Text = "Serial No";
            // 
            // lblSelectSerialNumColon
            // 
            this.lblSelectSerialNumColon.AutoSize = true;
            this.lblSelectSerialNumColon.Location = new System.Drawing.Point(388, 58);
            this.lblSelectSerialNumColon.Name = "lblSelectSerialNumColon";
            this.lblSelectSerialNumColon.Size = new System.Drawing.Size(8, 14);
            this.lblSelectSerialNumColon.TabIndex = 4;
            this.lblSelectSerialNumColon.Text = ":";
            // 
            // lblSelectSerialNum
            // 
            this.lblSelectSerialNum.Location = new System.Drawing.Point(402, 58);
            this.lblSelectSerialNum.Name = "lblSelectSerialNum";
            this.lblSelectSerialNum.Size = new System.Drawing.Size(200, 18);
            this.lblSelectSerialNum.TabIndex = 5;
            this.lblSelectSerialNum.Text = "Serial";
            // 
            // lblSelectVersionTitle
            // 
            this.lblSelectVersionTitle.Location = new System.Drawing.Point(266, 88);
            this.lblSelectVersionTitle.Name = "lblSelectVersionTitle";
            this.lblSelectVersionTitle.Size = new System.Drawing.Size(120, 18);
            this.lblSelectVersionTitle.TabIndex = 6;
            this.lblSelectVersionTitle.Text = "Version";
            // 
            // lblSelectVersionColon
            // 
            this.lblSelectVersionColon.AutoSize = true;
            this.lblSelectVersionColon.Location = new System.Drawing.Point(388, 88);
            this.lblSelectVersionColon.Name = "lblSelectVersionColon";
            this.lblSelectVersionColon.Size = new System.Drawing.Size(8, 14);
            this.lblSelectVersionColon.TabIndex = 7;
            this.lblSelectVersionColon.Text = ":";
            // 
            // lblSelectFwVersion
            // 
            this.lblSelectFwVersion.Location = new System.Drawing.Point(402, 88);
            this.lblSelectFwVersion.Name = "lblSelectFwVersion";
            this.lblSelectFwVersion.Size = new System.Drawing.Size(110, 18);
            this.lblSelectFwVersion.TabIndex = 8;
            this.lblSelectFwVersion.Text = "FW";
            // 
            // lblSelectVersionSlash
            // 
            this.lblSelectVersionSlash.AutoSize = true;
            this.lblSelectVersionSlash.Location = new System.Drawing.Point(514, 88);
            this.lblSelectVersionSlash.Name = "lblSelectVersionSlash";
            this.lblSelectVersionSlash.Size = new System.Drawing.Size(8, 14);
            this.lblSelectVersionSlash.TabIndex = 9;
            this.lblSelectVersionSlash.Text = "/";
            // 
            // lblSelectFpgaVersion
            // 
            this.lblSelectFpgaVersion.Location = new System.Drawing.Point(530, 88);
            this.lblSelectFpgaVersion.Name = "lblSelectFpgaVersion";
            this.lblSelectFpgaVersion.Size = new System.Drawing.Size(110, 18);
            this.lblSelectFpgaVersion.TabIndex = 10;
            this.lblSelectFpgaVersion.Text = "FPGA";
            // 
            // lblPnlModeSw
            // 
            this.lblPnlModeSw.AutoSize = true;
            this.lblPnlModeSw.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPnlModeSw.Location = new System.Drawing.Point(222, 146);
            this.lblPnlModeSw.Name = "lblPnlModeSw";
            this.lblPnlModeSw.Size = new System.Drawing.Size(56, 14);
            this.lblPnlModeSw.TabIndex = 2;
            this.lblPnlModeSw.Text = "Mode Sw";
            // 
            // pnlModeSw
            // 
            this.pnlModeSw.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlModeSw.Controls.Add(this.pnlDeEmbedChannelParam);
            this.pnlModeSw.Controls.Add(this.pnlDeEmbedChannel);
            this.pnlModeSw.Controls.Add(this.pnlSdiDeEmbedGroupParam);
            this.pnlModeSw.Controls.Add(this.pnlSdiDeEmbedGroup);
            this.pnlModeSw.Controls.Add(this.pnlAudioDeEmbedPointParam);
            this.pnlModeSw.Controls.Add(this.pnlAudioDeEmbedPoint);
            this.pnlModeSw.Controls.Add(this.pnlEmbedChannelParam);
            this.pnlModeSw.Controls.Add(this.pnlEmbedChannel);
            this.pnlModeSw.Controls.Add(this.pnlSdiEmbedGroupParam);
            this.pnlModeSw.Controls.Add(this.pnlSdiEmbedGroup);
            this.pnlModeSw.Controls.Add(this.pnlAudioEmbedderParam);
            this.pnlModeSw.Controls.Add(this.pnlAudioEmbedder);
            this.pnlModeSw.Controls.Add(this.pnlAudioTypeParam);
            this.pnlModeSw.Controls.Add(this.pnlAudioType);
            this.pnlModeSw.Controls.Add(this.pnlRemoteParam);
            this.pnlModeSw.Controls.Add(this.pnlRemote);
            this.pnlModeSw.Location = new System.Drawing.Point(222, 166);
            this.pnlModeSw.Name = "pnlModeSw";
            this.pnlModeSw.Size = new System.Drawing.Size(510, 246);
            this.pnlModeSw.TabIndex = 3;
            // 
            // pnlRemote
            // 
            this.pnlRemote.BackColor = System.Drawing.SystemColors.ControlLight;
            this.pnlRemote.Controls.Add(this.lblRemote);
            this.pnlRemote.Location = new System.Drawing.Point(3, 3);
            this.pnlRemote.Name = "pnlRemote";
            this.pnlRemote.Size = new System.Drawing.Size(200, 28);
            this.pnlRemote.TabIndex = 0;
            // 
            // lblRemote
            // 
            this.lblRemote.AutoSize = true;
            this.lblRemote.Location = new System.Drawing.Point(4, 7);
            this.lblRemote.Name = "lblRemote";
            this.lblRemote.Size = new System.Drawing.Size(48, 14);
            this.lblRemote.TabIndex = 0;
            this.lblRemote.Text = "Remote";
            // 
            // pnlRemoteParam
            // 
            this.pnlRemoteParam.Controls.Add(this.radRemoteRemote);
            this.pnlRemoteParam.Controls.Add(this.radRemoteLocal);
            this.pnlRemoteParam.Location = new System.Drawing.Point(205, 3);
            this.pnlRemoteParam.Name = "pnlRemoteParam";
            this.pnlRemoteParam.Size = new System.Drawing.Size(300, 28);
            this.pnlRemoteParam.TabIndex = 1;
            // 
            // radRemoteLocal
            // 
            this.radRemoteLocal.AutoSize = true;
            this.radRemoteLocal.Location = new System.Drawing.Point(6, 6);
            this.radRemoteLocal.Name = "radRemoteLocal";
            this.radRemoteLocal.Size = new System.Drawing.Size(64, 18);
            this.radRemoteLocal.TabIndex = 0;
            this.radRemoteLocal.TabStop = true;
            this.radRemoteLocal.Text = "LOCAL";
            this.radRemoteLocal.UseVisualStyleBackColor = true;
            this.radRemoteLocal.CheckedChanged += new System.EventHandler(this.radioBtn_Changed);
            // 
            // radRemoteRemote
            // 
            this.radRemoteRemote.AutoSize = true;
            this.radRemoteRemote.Location = new System.Drawing.Point(96, 6);
            this.radRemoteRemote.Name = "radRemoteRemote";
            this.radRemoteRemote.Size = new System.Drawing.Size(64, 18);
            this.radRemoteRemote.TabIndex = 1;
            this.radRemoteRemote.TabStop = true;
            this.radRemoteRemote.Text = "TALLY";
            this.radRemoteRemote.UseVisualStyleBackColor = true;
            this.radRemoteRemote.CheckedChanged += new System.EventHandler(this.radioBtn_Changed);
            // 
            // pnlAudioType
            // 
            this.pnlAudioType.BackColor = System.Drawing.SystemColors.ControlLight;
            this.pnlAudioType.Controls.Add(this.lblAudioType);
            this.pnlAudioType.Location = new System.Drawing.Point(3, 33);
            this.pnlAudioType.Name = "pnlAudioType";
            this.pnlAudioType.Size = new System.Drawing.Size(200, 28);
            this.pnlAudioType.TabIndex = 2;
            // 
            // lblAudioType
            // 
            this.lblAudioType.AutoSize = true;
            this.lblAudioType.Location = new System.Drawing.Point(4, 7);
            this.lblAudioType.Name = "lblAudioType";
            this.lblAudioType.Size = new System.Drawing.Size(80, 14);
            this.lblAudioType.TabIndex = 0;
            this.lblAudioType.Text = "Audio Type";
            // 
            // pnlAudioTypeParam
            // 
            this.pnlAudioTypeParam.Controls.Add(this.radAudioTypeAES3);
            this.pnlAudioTypeParam.Controls.Add(this.radAudioTypeAnalog);
            this.pnlAudioTypeParam.Location = new System.Drawing.Point(205, 33);
            this.pnlAudioTypeParam.Name = "pnlAudioTypeParam";
            this.pnlAudioTypeParam.Size = new System.Drawing.Size(300, 28);
            this.pnlAudioTypeParam.TabIndex = 3;
            // 
            // radAudioTypeAnalog
            // 
            this.radAudioTypeAnalog.AutoSize = true;
            this.radAudioTypeAnalog.Location = new System.Drawing.Point(6, 6);
            this.radAudioTypeAnalog.Name = "radAudioTypeAnalog";
            this.radAudioTypeAnalog.Size = new System.Drawing.Size(72, 18);
            this.radAudioTypeAnalog.TabIndex = 0;
            this.radAudioTypeAnalog.TabStop = true;
            this.radAudioTypeAnalog.Text = "Analog";
            this.radAudioTypeAnalog.UseVisualStyleBackColor = true;
            this.radAudioTypeAnalog.CheckedChanged += new System.EventHandler(this.radioBtn_Changed);
            // 
            // radAudioTypeAES3
            // 
            this.radAudioTypeAES3.AutoSize = true;
            this.radAudioTypeAES3.Location = new System.Drawing.Point(96, 6);
            this.radAudioTypeAES3.Name = "radAudioTypeAES3";
            this.radAudioTypeAES3.Size = new System.Drawing.Size(56, 18);
            this.radAudioTypeAES3.TabIndex = 1;
            this.radAudioTypeAES3.TabStop = true;
            this.radAudioTypeAES3.Text = "AES3";
            this.radAudioTypeAES3.UseVisualStyleBackColor = true;
            this.radAudioTypeAES3.CheckedChanged += new System.EventHandler(this.radioBtn_Changed);
            // 
            // pnlAudioEmbedder
            // 
            this.pnlAudioEmbedder.BackColor = System.Drawing.SystemColors.ControlLight;
            this.pnlAudioEmbedder.Controls.Add(this.lblAudioEmbedder);
            this.pnlAudioEmbedder.Location = new System.Drawing.Point(3, 63);
            this.pnlAudioEmbedder.Name = "pnlAudioEmbedder";
            this.pnlAudioEmbedder.Size = new System.Drawing.Size(200, 28);
            this.pnlAudioEmbedder.TabIndex = 4;
            // 
            // lblAudioEmbedder
            // 
            this.lblAudioEmbedder.AutoSize = true;
            this.lblAudioEmbedder.Location = new System.Drawing.Point(4, 7);
            this.lblAudioEmbedder.Name = "lblAudioEmbedder";
            this.lblAudioEmbedder.Size = new System.Drawing.Size(112, 14);
            this.lblAudioEmbedder.TabIndex = 0;
            this.lblAudioEmbedder.Text = "Audio Embedder";
            // 
            // pnlAudioEmbedderParam
            // 
            this.pnlAudioEmbedderParam.Controls.Add(this.radAudioEmbedderOn);
            this.pnlAudioEmbedderParam.Controls.Add(this.radAudioEmbedderOff);
            this.pnlAudioEmbedderParam.Location = new System.Drawing.Point(205, 63);
            this.pnlAudioEmbedderParam.Name = "pnlAudioEmbedderParam";
            this.pnlAudioEmbedderParam.Size = new System.Drawing.Size(300, 28);
            this.pnlAudioEmbedderParam.TabIndex = 5;
            // 
            // radAudioEmbedderOff
            // 
            this.radAudioEmbedderOff.AutoSize = true;
            this.radAudioEmbedderOff.Location = new System.Drawing.Point(6, 6);
            this.radAudioEmbedderOff.Name = "radAudioEmbedderOff";
            this.radAudioEmbedderOff.Size = new System.Drawing.Size(48, 18);
            this.radAudioEmbedderOff.TabIndex = 0;
            this.radAudioEmbedderOff.TabStop = true;
            this.radAudioEmbedderOff.Text = "OFF";
            this.radAudioEmbedderOff.UseVisualStyleBackColor = true;
            this.radAudioEmbedderOff.CheckedChanged += new System.EventHandler(this.radioBtn_Changed);
            // 
            // radAudioEmbedderOn
            // 
            this.radAudioEmbedderOn.AutoSize = true;
            this.radAudioEmbedderOn.Location = new System.Drawing.Point(96, 6);
            this.radAudioEmbedderOn.Name = "radAudioEmbedderOn";
            this.radAudioEmbedderOn.Size = new System.Drawing.Size(40, 18);
            this.radAudioEmbedderOn.TabIndex = 1;
            this.radAudioEmbedderOn.TabStop = true;
            this.radAudioEmbedderOn.Text = "ON";
            this.radAudioEmbedderOn.UseVisualStyleBackColor = true;
            this.radAudioEmbedderOn.CheckedChanged += new System.EventHandler(this.radioBtn_Changed);
            // 
            // pnlSdiEmbedGroup
            // 
            this.pnlSdiEmbedGroup.BackColor = System.Drawing.SystemColors.ControlLight;
            this.pnlSdiEmbedGroup.Controls.Add(this.lblSdiEmbedGroup);
            this.pnlSdiEmbedGroup.Location = new System.Drawing.Point(3, 93);
            this.pnlSdiEmbedGroup.Name = "pnlSdiEmbedGroup";
            this.pnlSdiEmbedGroup.Size = new System.Drawing.Size(200, 28);
            this.pnlSdiEmbedGroup.TabIndex = 6;
            // 
            // lblSdiEmbedGroup
            // 
            this.lblSdiEmbedGroup.AutoSize = true;
            this.lblSdiEmbedGroup.Location = new System.Drawing.Point(4, 7);
            this.lblSdiEmbedGroup.Name = "lblSdiEmbedGroup";
            this.lblSdiEmbedGroup.Size = new System.Drawing.Size(120, 14);
            this.lblSdiEmbedGroup.TabIndex = 0;
            this.lblSdiEmbedGroup.Text = "SDI Embed Group";
            // 
            // pnlSdiEmbedGroupParam
            // 
            this.pnlSdiEmbedGroupParam.Controls.Add(this.radSdiEmbedGroup34);
            this.pnlSdiEmbedGroupParam.Controls.Add(this.radSdiEmbedGroup12);
            this.pnlSdiEmbedGroupParam.Location = new System.Drawing.Point(205, 93);
            this.pnlSdiEmbedGroupParam.Name = "pnlSdiEmbedGroupParam";
            this.pnlSdiEmbedGroupParam.Size = new System.Drawing.Size(300, 28);
            this.pnlSdiEmbedGroupParam.TabIndex = 7;
            // 
            // radSdiEmbedGroup12
            // 
            this.radSdiEmbedGroup12.AutoSize = true;
            this.radSdiEmbedGroup12.Location = new System.Drawing.Point(6, 6);
            this.radSdiEmbedGroup12.Name = "radSdiEmbedGroup12";
            this.radSdiEmbedGroup12.Size = new System.Drawing.Size(64, 18);
            this.radSdiEmbedGroup12.TabIndex = 0;
            this.radSdiEmbedGroup12.TabStop = true;
            this.radSdiEmbedGroup12.Text = "1 - 2";
            this.radSdiEmbedGroup12.UseVisualStyleBackColor = true;
            this.radSdiEmbedGroup12.CheckedChanged += new System.EventHandler(this.radioBtn_Changed);
            // 
            // radSdiEmbedGroup34
            // 
            this.radSdiEmbedGroup34.AutoSize = true;
            this.radSdiEmbedGroup34.Location = new System.Drawing.Point(96, 6);
            this.radSdiEmbedGroup34.Name = "radSdiEmbedGroup34";
            this.radSdiEmbedGroup34.Size = new System.Drawing.Size(64, 18);
            this.radSdiEmbedGroup34.TabIndex = 1;
            this.radSdiEmbedGroup34.TabStop = true;
            this.radSdiEmbedGroup34.Text = "3 - 4";
            this.radSdiEmbedGroup34.UseVisualStyleBackColor = true;
            this.radSdiEmbedGroup34.CheckedChanged += new System.EventHandler(this.radioBtn_Changed);
            // 
            // pnlEmbedChannel
            // 
            this.pnlEmbedChannel.BackColor = System.Drawing.SystemColors.ControlLight;
            this.pnlEmbedChannel.Controls.Add(this.lblEmbedChannel);
            this.pnlEmbedChannel.Location = new System.Drawing.Point(3, 123);
            this.pnlEmbedChannel.Name = "pnlEmbedChannel";
            this.pnlEmbedChannel.Size = new System.Drawing.Size(200, 28);
            this.pnlEmbedChannel.TabIndex = 8;
            // 
            // lblEmbedChannel
            // 
            this.lblEmbedChannel.AutoSize = true;
            this.lblEmbedChannel.Location = new System.Drawing.Point(4, 7);
            this.lblEmbedChannel.Name = "lblEmbedChannel";
            this.lblEmbedChannel.Size = new System.Drawing.Size(104, 14);
            this.lblEmbedChannel.TabIndex = 0;
            this.lblEmbedChannel.Text = "Embed Channel";
            // 
            // pnlEmbedChannelParam
            // 
            this.pnlEmbedChannelParam.Controls.Add(this.radEmbedChannel78);
            this.pnlEmbedChannelParam.Controls.Add(this.radEmbedChannel56);
            this.pnlEmbedChannelParam.Controls.Add(this.radEmbedChannel34);
            this.pnlEmbedChannelParam.Controls.Add(this.radEmbedChannel12);
            this.pnlEmbedChannelParam.Location = new System.Drawing.Point(205, 123);
            this.pnlEmbedChannelParam.Name = "pnlEmbedChannelParam";
            this.pnlEmbedChannelParam.Size = new System.Drawing.Size(300, 28);
            this.pnlEmbedChannelParam.TabIndex = 9;
            // 
            // radEmbedChannel12
            // 
            this.radEmbedChannel12.AutoSize = true;
            this.radEmbedChannel12.Location = new System.Drawing.Point(6, 6);
            this.radEmbedChannel12.Name = "radEmbedChannel12";
            this.radEmbedChannel12.Size = new System.Drawing.Size(64, 18);
            this.radEmbedChannel12.TabIndex = 0;
            this.radEmbedChannel12.TabStop = true;
            this.radEmbedChannel12.Text = "1 - 2";
            this.radEmbedChannel12.UseVisualStyleBackColor = true;
            this.radEmbedChannel12.CheckedChanged += new System.EventHandler(this.radioBtn_Changed);
            // 
            // radEmbedChannel34
            // 
            this.radEmbedChannel34.AutoSize = true;
            this.radEmbedChannel34.Location = new System.Drawing.Point(76, 6);
            this.radEmbedChannel34.Name = "radEmbedChannel34";
            this.radEmbedChannel34.Size = new System.Drawing.Size(64, 18);
            this.radEmbedChannel34.TabIndex = 1;
            this.radEmbedChannel34.TabStop = true;
            this.radEmbedChannel34.Text = "3 - 4";
            this.radEmbedChannel34.UseVisualStyleBackColor = true;
            this.radEmbedChannel34.CheckedChanged += new System.EventHandler(this.radioBtn_Changed);
            // 
            // radEmbedChannel56
            // 
            this.radEmbedChannel56.AutoSize = true;
            this.radEmbedChannel56.Location = new System.Drawing.Point(146, 6);
            this.radEmbedChannel56.Name = "radEmbedChannel56";
            this.radEmbedChannel56.Size = new System.Drawing.Size(64, 18);
            this.radEmbedChannel56.TabIndex = 2;
            this.radEmbedChannel56.TabStop = true;
            this.radEmbedChannel56.Text = "5 - 6";
            this.radEmbedChannel56.UseVisualStyleBackColor = true;
            this.radEmbedChannel56.CheckedChanged += new System.EventHandler(this.radioBtn_Changed);
            // 
            // radEmbedChannel78
            // 
            this.radEmbedChannel78.AutoSize = true;
            this.radEmbedChannel78.Location = new System.Drawing.Point(216, 6);
            this.radEmbedChannel78.Name = "radEmbedChannel78";
            this.radEmbedChannel78.Size = new System.Drawing.Size(64, 18);
            this.radEmbedChannel78.TabIndex = 3;
            this.radEmbedChannel78.TabStop = true;
            this.radEmbedChannel78.Text = "7 - 8";
            this.radEmbedChannel78.UseVisualStyleBackColor = true;
            this.radEmbedChannel78.CheckedChanged += new System.EventHandler(this.radioBtn_Changed);
            // 
            // pnlAudioDeEmbedPoint
            // 
            this.pnlAudioDeEmbedPoint.BackColor = System.Drawing.SystemColors.ControlLight;
            this.pnlAudioDeEmbedPoint.Controls.Add(this.lblAudioDeEmbedPoint);
            this.pnlAudioDeEmbedPoint.Location = new System.Drawing.Point(3, 153);
            this.pnlAudioDeEmbedPoint.Name = "pnlAudioDeEmbedPoint";
            this.pnlAudioDeEmbedPoint.Size = new System.Drawing.Size(200, 28);
            this.pnlAudioDeEmbedPoint.TabIndex = 10;
            // 
            // lblAudioDeEmbedPoint
            // 
            this.lblAudioDeEmbedPoint.AutoSize = true;
            this.lblAudioDeEmbedPoint.Location = new System.Drawing.Point(4, 7);
            this.lblAudioDeEmbedPoint.Name = "lblAudioDeEmbedPoint";
            this.lblAudioDeEmbedPoint.Size = new System.Drawing.Size(160, 14);
            this.lblAudioDeEmbedPoint.TabIndex = 0;
            this.lblAudioDeEmbedPoint.Text = "Audio De-Embed Point";
            // 
            // pnlAudioDeEmbedPointParam
            // 
            this.pnlAudioDeEmbedPointParam.Controls.Add(this.radAudioDeEmbedPointOutput);
            this.pnlAudioDeEmbedPointParam.Controls.Add(this.radAudioDeEmbedPointInput);
            this.pnlAudioDeEmbedPointParam.Location = new System.Drawing.Point(205, 153);
            this.pnlAudioDeEmbedPointParam.Name = "pnlAudioDeEmbedPointParam";
            this.pnlAudioDeEmbedPointParam.Size = new System.Drawing.Size(300, 28);
            this.pnlAudioDeEmbedPointParam.TabIndex = 11;
            // 
            // radAudioDeEmbedPointInput
            // 
            this.radAudioDeEmbedPointInput.AutoSize = true;
            this.radAudioDeEmbedPointInput.Location = new System.Drawing.Point(6, 6);
            this.radAudioDeEmbedPointInput.Name = "radAudioDeEmbedPointInput";
            this.radAudioDeEmbedPointInput.Size = new System.Drawing.Size(64, 18);
            this.radAudioDeEmbedPointInput.TabIndex = 0;
            this.radAudioDeEmbedPointInput.TabStop = true;
            this.radAudioDeEmbedPointInput.Text = "Input";
            this.radAudioDeEmbedPointInput.UseVisualStyleBackColor = true;
            this.radAudioDeEmbedPointInput.CheckedChanged += new System.EventHandler(this.radioBtn_Changed);
            // 
            // radAudioDeEmbedPointOutput
            // 
            this.radAudioDeEmbedPointOutput.AutoSize = true;
            this.radAudioDeEmbedPointOutput.Location = new System.Drawing.Point(96, 6);
            this.radAudioDeEmbedPointOutput.Name = "radAudioDeEmbedPointOutput";
            this.radAudioDeEmbedPointOutput.Size = new System.Drawing.Size(72, 18);
            this.radAudioDeEmbedPointOutput.TabIndex = 1;
            this.radAudioDeEmbedPointOutput.TabStop = true;
            this.radAudioDeEmbedPointOutput.Text = "Output";
            this.radAudioDeEmbedPointOutput.UseVisualStyleBackColor = true;
            this.radAudioDeEmbedPointOutput.CheckedChanged += new System.EventHandler(this.radioBtn_Changed);
            // 
            // pnlSdiDeEmbedGroup
            // 
            this.pnlSdiDeEmbedGroup.BackColor = System.Drawing.SystemColors.ControlLight;
            this.pnlSdiDeEmbedGroup.Controls.Add(this.lblSdiDeEmbedGroup);
            this.pnlSdiDeEmbedGroup.Location = new System.Drawing.Point(3, 183);
            this.pnlSdiDeEmbedGroup.Name = "pnlSdiDeEmbedGroup";
            this.pnlSdiDeEmbedGroup.Size = new System.Drawing.Size(200, 28);
            this.pnlSdiDeEmbedGroup.TabIndex = 12;
            // 
            // lblSdiDeEmbedGroup
            // 
            this.lblSdiDeEmbedGroup.AutoSize = true;
            this.lblSdiDeEmbedGroup.Location = new System.Drawing.Point(4, 7);
            this.lblSdiDeEmbedGroup.Name = "lblSdiDeEmbedGroup";
            this.lblSdiDeEmbedGroup.Size = new System.Drawing.Size(144, 14);
            this.lblSdiDeEmbedGroup.TabIndex = 0;
            this.lblSdiDeEmbedGroup.Text = "SDI De-Embed Group";
            // 
            // pnlSdiDeEmbedGroupParam
            // 
            this.pnlSdiDeEmbedGroupParam.Controls.Add(this.radSdiDeEmbedGroup34);
            this.pnlSdiDeEmbedGroupParam.Controls.Add(this.radSdiDeEmbedGroup12);
            this.pnlSdiDeEmbedGroupParam.Location = new System.Drawing.Point(205, 183);
            this.pnlSdiDeEmbedGroupParam.Name = "pnlSdiDeEmbedGroupParam";
            this.pnlSdiDeEmbedGroupParam.Size = new System.Drawing.Size(300, 28);
            this.pnlSdiDeEmbedGroupParam.TabIndex = 13;
            // 
            // radSdiDeEmbedGroup12
            // 
            this.radSdiDeEmbedGroup12.AutoSize = true;
            this.radSdiDeEmbedGroup12.Location = new System.Drawing.Point(6, 6);
            this.radSdiDeEmbedGroup12.Name = "radSdiDeEmbedGroup12";
            this.radSdiDeEmbedGroup12.Size = new System.Drawing.Size(64, 18);
            this.radSdiDeEmbedGroup12.TabIndex = 0;
            this.radSdiDeEmbedGroup12.TabStop = true;
            this.radSdiDeEmbedGroup12.Text = "1 - 2";
            this.radSdiDeEmbedGroup12.UseVisualStyleBackColor = true;
            this.radSdiDeEmbedGroup12.CheckedChanged += new System.EventHandler(this.radioBtn_Changed);
            // 
            // radSdiDeEmbedGroup34
            // 
            this.radSdiDeEmbedGroup34.AutoSize = true;
            this.radSdiDeEmbedGroup34.Location = new System.Drawing.Point(96, 6);
            this.radSdiDeEmbedGroup34.Name = "radSdiDeEmbedGroup34";
            this.radSdiDeEmbedGroup34.Size = new System.Drawing.Size(64, 18);
            this.radSdiDeEmbedGroup34.TabIndex = 1;
            this.radSdiDeEmbedGroup34.TabStop = true;
            this.radSdiDeEmbedGroup34.Text = "3 - 4";
            this.radSdiDeEmbedGroup34.UseVisualStyleBackColor = true;
            this.radSdiDeEmbedGroup34.CheckedChanged += new System.EventHandler(this.radioBtn_Changed);
            // 
            // pnlDeEmbedChannel
            // 
            this.pnlDeEmbedChannel.BackColor = System.Drawing.SystemColors.ControlLight;
            this.pnlDeEmbedChannel.Controls.Add(this.lblDeEmbedChannel);
            this.pnlDeEmbedChannel.Location = new System.Drawing.Point(3, 213);
            this.pnlDeEmbedChannel.Name = "pnlDeEmbedChannel";
            this.pnlDeEmbedChannel.Size = new System.Drawing.Size(200, 28);
            this.pnlDeEmbedChannel.TabIndex = 14;
            // 
            // lblDeEmbedChannel
            // 
            this.lblDeEmbedChannel.AutoSize = true;
            this.lblDeEmbedChannel.Location = new System.Drawing.Point(4, 7);
            this.lblDeEmbedChannel.Name = "lblDeEmbedChannel";
            this.lblDeEmbedChannel.Size = new System.Drawing.Size(128, 14);
            this.lblDeEmbedChannel.TabIndex = 0;
            this.lblDeEmbedChannel.Text = "De-Embed Channel";
            // 
            // pnlDeEmbedChannelParam
            // 
            this.pnlDeEmbedChannelParam.Controls.Add(this.radDeEmbedChannel78);
            this.pnlDeEmbedChannelParam.Controls.Add(this.radDeEmbedChannel56);
            this.pnlDeEmbedChannelParam.Controls.Add(this.radDeEmbedChannel34);
            this.pnlDeEmbedChannelParam.Controls.Add(this.radDeEmbedChannel12);
            this.pnlDeEmbedChannelParam.Location = new System.Drawing.Point(205, 213);
            this.pnlDeEmbedChannelParam.Name = "pnlDeEmbedChannelParam";
            this.pnlDeEmbedChannelParam.Size = new System.Drawing.Size(300, 28);
            this.pnlDeEmbedChannelParam.TabIndex = 15;
            // 
            // radDeEmbedChannel12
            // 
            this.radDeEmbedChannel12.AutoSize = true;
            this.radDeEmbedChannel12.Location = new System.Drawing.Point(6, 6);
            this.radDeEmbedChannel12.Name = "radDeEmbedChannel12";
            this.radDeEmbedChannel12.Size = new System.Drawing.Size(64, 18);
            this.radDeEmbedChannel12.TabIndex = 0;
            this.radDeEmbedChannel12.TabStop = true;
            this.radDeEmbedChannel12.Text = "1 - 2";
            this.radDeEmbedChannel12.UseVisualStyleBackColor = true;
            this.radDeEmbedChannel12.CheckedChanged += new System.EventHandler(this.radioBtn_Changed);
            // 
            // radDeEmbedChannel34
            // 
            this.radDeEmbedChannel34.AutoSize = true;
            this.radDeEmbedChannel34.Location = new System.Drawing.Point(76, 6);
            this.radDeEmbedChannel34.Name = "radDeEmbedChannel34";
            this.radDeEmbedChannel34.Size = new System.Drawing.Size(64, 18);
            this.radDeEmbedChannel34.TabIndex = 1;
            this.radDeEmbedChannel34.TabStop = true;
            this.radDeEmbedChannel34.Text = "3 - 4";
            this.radDeEmbedChannel34.UseVisualStyleBackColor = true;
            this.radDeEmbedChannel34.CheckedChanged += new System.EventHandler(this.radioBtn_Changed);
            // 
            // radDeEmbedChannel56
            // 
            this.radDeEmbedChannel56.AutoSize = true;
            this.radDeEmbedChannel56.Location = new System.Drawing.Point(146, 6);
            this.radDeEmbedChannel56.Name = "radDeEmbedChannel56";
            this.radDeEmbedChannel56.Size = new System.Drawing.Size(64, 18);
            this.radDeEmbedChannel56.TabIndex = 2;
            this.radDeEmbedChannel56.TabStop = true;
            this.radDeEmbedChannel56.Text = "5 - 6";
            this.radDeEmbedChannel56.UseVisualStyleBackColor = true;
            this.radDeEmbedChannel56.CheckedChanged += new System.EventHandler(this.radioBtn_Changed);
            // 
            // radDeEmbedChannel78
            // 
            this.radDeEmbedChannel78.AutoSize = true;
            this.radDeEmbedChannel78.Location = new System.Drawing.Point(216, 6);
            this.radDeEmbedChannel78.Name = "radDeEmbedChannel78";
            this.radDeEmbedChannel78.Size = new System.Drawing.Size(64, 18);
            this.radDeEmbedChannel78.TabIndex = 3;
            this.radDeEmbedChannel78.TabStop = true;
            this.radDeEmbedChannel78.Text = "7 - 8";
            this.radDeEmbedChannel78.UseVisualStyleBackColor = true;
            this.radDeEmbedChannel78.CheckedChanged += new System.EventHandler(this.radioBtn_Changed);
            // 
            // lblPnlInput
            // 
            this.lblPnlInput.AutoSize = true;
            this.lblPnlInput.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPnlInput.Location = new System.Drawing.Point(222, 420);
            this.lblPnlInput.Name = "lblPnlInput";
            this.lblPnlInput.Size = new System.Drawing.Size(40, 14);
            this.lblPnlInput.TabIndex = 4;
            this.lblPnlInput.Text = "Input";
            // 
            // pnlInput
            // 
            this.pnlInput.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlInput.Controls.Add(this.pnlInputFormatParam);
            this.pnlInput.Controls.Add(this.pnlInputFormat);
            this.pnlInput.Controls.Add(this.pnlInputSelParam);
            this.pnlInput.Controls.Add(this.pnlInputSel);
            this.pnlInput.Location = new System.Drawing.Point(222, 440);
            this.pnlInput.Name = "pnlInput";
            this.pnlInput.Size = new System.Drawing.Size(510, 66);
            this.pnlInput.TabIndex = 5;
            // 
            // pnlInputSel
            // 
            this.pnlInputSel.BackColor = System.Drawing.SystemColors.ControlLight;
            this.pnlInputSel.Controls.Add(this.lblInputSel);
            this.pnlInputSel.Location = new System.Drawing.Point(3, 3);
            this.pnlInputSel.Name = "pnlInputSel";
            this.pnlInputSel.Size = new System.Drawing.Size(200, 28);
            this.pnlInputSel.TabIndex = 0;
            // 
            // lblInputSel
            // 
            this.lblInputSel.AutoSize = true;
            this.lblInputSel.Location = new System.Drawing.Point(4, 7);
            this.lblInputSel.Name = "lblInputSel";
            this.lblInputSel.Size = new System.Drawing.Size(96, 14);
            this.lblInputSel.TabIndex = 0;
            this.lblInputSel.Text = "Input Select";
            // 
            // pnlInputSelParam
            // 
            this.pnlInputSelParam.Controls.Add(this.txtInputSel);
            this.pnlInputSelParam.Location = new System.Drawing.Point(205, 3);
            this.pnlInputSelParam.Name = "pnlInputSelParam";
            this.pnlInputSelParam.Size = new System.Drawing.Size(300, 28);
            this.pnlInputSelParam.TabIndex = 1;
            // 
            // txtInputSel
            // 
            this.txtInputSel.Location = new System.Drawing.Point(6, 3);
            this.txtInputSel.Name = "txtInputSel";
            this.txtInputSel.ReadOnly = true;
            this.txtInputSel.Size = new System.Drawing.Size(220, 22);
            this.txtInputSel.TabIndex = 0;
            this.txtInputSel.Text = "Input Select";
            // 
            // pnlInputFormat
            // 
            this.pnlInputFormat.BackColor = System.Drawing.SystemColors.ControlLight;
            this.pnlInputFormat.Controls.Add(this.lblInputFormat);
            this.pnlInputFormat.Location = new System.Drawing.Point(3, 33);
            this.pnlInputFormat.Name = "pnlInputFormat";
            this.pnlInputFormat.Size = new System.Drawing.Size(200, 28);
            this.pnlInputFormat.TabIndex = 2;
            // 
            // lblInputFormat
            // 
            this.lblInputFormat.AutoSize = true;
            this.lblInputFormat.Location = new System.Drawing.Point(4, 7);
            this.lblInputFormat.Name = "lblInputFormat";
            this.lblInputFormat.Size = new System.Drawing.Size(96, 14);
            this.lblInputFormat.TabIndex = 0;
            this.lblInputFormat.Text = "Input Format";
            // 
            // pnlInputFormatParam
            // 
            this.pnlInputFormatParam.Controls.Add(this.txtInputFormat);
            this.pnlInputFormatParam.Location = new System.Drawing.Point(205, 33);
            this.pnlInputFormatParam.Name = "pnlInputFormatParam";
            this.pnlInputFormatParam.Size = new System.Drawing.Size(300, 28);
            this.pnlInputFormatParam.TabIndex = 3;
            // 
            // txtInputFormat
            // 
            this.txtInputFormat.Location = new System.Drawing.Point(6, 3);
            this.txtInputFormat.Name = "txtInputFormat";
            this.txtInputFormat.ReadOnly = true;
            this.txtInputFormat.Size = new System.Drawing.Size(220, 22);
            this.txtInputFormat.TabIndex = 0;
            this.txtInputFormat.Text = "Input Format";
            // 
            // lblPnlOutput
            // 
            this.lblPnlOutput.AutoSize = true;
            this.lblPnlOutput.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPnlOutput.Location = new System.Drawing.Point(222, 514);
            this.lblPnlOutput.Name = "lblPnlOutput";
            this.lblPnlOutput.Size = new System.Drawing.Size(48, 14);
            this.lblPnlOutput.TabIndex = 6;
            this.lblPnlOutput.Text = "Output";
            // 
            // pnlOutput
            // 
            this.pnlOutput.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlOutput.Controls.Add(this.pnlHdmiOutAudioChParam);
            this.pnlOutput.Controls.Add(this.pnlHdmiOutAudioCh);
            this.pnlOutput.Controls.Add(this.pnlHdmiOutColorParam);
            this.pnlOutput.Controls.Add(this.pnlHdmiOutColor);
            this.pnlOutput.Controls.Add(this.pnlHdmiOutTypeParam);
            this.pnlOutput.Controls.Add(this.pnlHdmiOutType);
            this.pnlOutput.Controls.Add(this.pnlSdiOutColorParam);
            this.pnlOutput.Controls.Add(this.pnlSdiOutColor);
            this.pnlOutput.Controls.Add(this.pnl3gSdiOutTypeParam);
            this.pnlOutput.Controls.Add(this.pnl3gSdiOutType);
            this.pnlOutput.Controls.Add(this.pnlThruOutParam);
            this.pnlOutput.Controls.Add(this.pnlThruOut);
            this.pnlOutput.Location = new System.Drawing.Point(222, 534);
            this.pnlOutput.Name = "pnlOutput";
            this.pnlOutput.Size = new System.Drawing.Size(510, 186);
            this.pnlOutput.TabIndex = 7;
            // 
            // pnlThruOut
            // 
            this.pnlThruOut.BackColor = System.Drawing.SystemColors.ControlLight;
            this.pnlThruOut.Controls.Add(this.lblThruOut);
            this.pnlThruOut.Location = new System.Drawing.Point(3, 3);
            this.pnlThruOut.Name = "pnlThruOut";
            this.pnlThruOut.Size = new System.Drawing.Size(200, 28);
            this.pnlThruOut.TabIndex = 0;
            // 
            // lblThruOut
            // 
            this.lblThruOut.AutoSize = true;
            this.lblThruOut.Location = new System.Drawing.Point(4, 7);
            this.lblThruOut.Name = "lblThruOut";
            this.lblThruOut.Size = new System.Drawing.Size(64, 14);
            this.lblThruOut.TabIndex = 0;
            this.lblThruOut.Text = "Thru Out";
            // 
            // pnlThruOutParam
            // 
            this.pnlThruOutParam.Controls.Add(this.radThruOutOut);
            this.pnlThruOutParam.Controls.Add(this.radThruOutThru);
            this.pnlThruOutParam.Location = new System.Drawing.Point(205, 3);
            this.pnlThruOutParam.Name = "pnlThruOutParam";
            this.pnlThruOutParam.Size = new System.Drawing.Size(300, 28);
            this.pnlThruOutParam.TabIndex = 1;
            // 
            // radThruOutThru
            // 
            this.radThruOutThru.AutoSize = true;
            this.radThruOutThru.Location = new System.Drawing.Point(6, 6);
            this.radThruOutThru.Name = "radThruOutThru";
            this.radThruOutThru.Size = new System.Drawing.Size(56, 18);
            this.radThruOutThru.TabIndex = 0;
            this.radThruOutThru.TabStop = true;
            this.radThruOutThru.Text = "THRU";
            this.radThruOutThru.UseVisualStyleBackColor = true;
            this.radThruOutThru.CheckedChanged += new System.EventHandler(this.radioBtn_Changed);
            // 
            // radThruOutOut
            // 
            this.radThruOutOut.AutoSize = true;
            this.radThruOutOut.Location = new System.Drawing.Point(96, 6);
            this.radThruOutOut.Name = "radThruOutOut";
            this.radThruOutOut.Size = new System.Drawing.Size(48, 18);
            this.radThruOutOut.TabIndex = 1;
            this.radThruOutOut.TabStop = true;
            this.radThruOutOut.Text = "OUT";
            this.radThruOutOut.UseVisualStyleBackColor = true;
            this.radThruOutOut.CheckedChanged += new System.EventHandler(this.radioBtn_Changed);
            // 
            // pnl3gSdiOutType
            // 
            this.pnl3gSdiOutType.BackColor = System.Drawing.SystemColors.ControlLight;
            this.pnl3gSdiOutType.Controls.Add(this.lbl3gSdiOutType);
            this.pnl3gSdiOutType.Location = new System.Drawing.Point(3, 33);
            this.pnl3gSdiOutType.Name = "pnl3gSdiOutType";
            this.pnl3gSdiOutType.Size = new System.Drawing.Size(200, 28);
            this.pnl3gSdiOutType.TabIndex = 2;
            // 
            // lbl3gSdiOutType
            // 
            this.lbl3gSdiOutType.AutoSize = true;
            this.lbl3gSdiOutType.Location = new System.Drawing.Point(4, 7);
            this.lbl3gSdiOutType.Name = "lbl3gSdiOutType";
            this.lbl3gSdiOutType.Size = new System.Drawing.Size(120, 14);
            this.lbl3gSdiOutType.TabIndex = 0;
            this.lbl3gSdiOutType.Text = "3G SDI Out Type";
            // 
            // pnl3gSdiOutTypeParam
            // 
            this.pnl3gSdiOutTypeParam.Controls.Add(this.rad3gSdiOutTypeLevelB);
            this.pnl3gSdiOutTypeParam.Controls.Add(this.rad3gSdiOutTypeLevelA);
            this.pnl3gSdiOutTypeParam.Location = new System.Drawing.Point(205, 33);
            this.pnl3gSdiOutTypeParam.Name = "pnl3gSdiOutTypeParam";
            this.pnl3gSdiOutTypeParam.Size = new System.Drawing.Size(300, 28);
            this.pnl3gSdiOutTypeParam.TabIndex = 3;
            // 
            // rad3gSdiOutTypeLevelA
            // 
            this.rad3gSdiOutTypeLevelA.AutoSize = true;
            this.rad3gSdiOutTypeLevelA.Location = new System.Drawing.Point(6, 6);
            this.rad3gSdiOutTypeLevelA.Name = "rad3gSdiOutTypeLevelA";
            this.rad3gSdiOutTypeLevelA.Size = new System.Drawing.Size(80, 18);
            this.rad3gSdiOutTypeLevelA.TabIndex = 0;
            this.rad3gSdiOutTypeLevelA.TabStop = true;
            this.rad3gSdiOutTypeLevelA.Text = "Level A";
            this.rad3gSdiOutTypeLevelA.UseVisualStyleBackColor = true;
            this.rad3gSdiOutTypeLevelA.CheckedChanged += new System.EventHandler(this.radioBtn_Changed);
            // 
            // rad3gSdiOutTypeLevelB
            // 
            this.rad3gSdiOutTypeLevelB.AutoSize = true;
            this.rad3gSdiOutTypeLevelB.Location = new System.Drawing.Point(96, 6);
            this.rad3gSdiOutTypeLevelB.Name = "rad3gSdiOutTypeLevelB";
            this.rad3gSdiOutTypeLevelB.Size = new System.Drawing.Size(80, 18);
            this.rad3gSdiOutTypeLevelB.TabIndex = 1;
            this.rad3gSdiOutTypeLevelB.TabStop = true;
            this.rad3gSdiOutTypeLevelB.Text = "Level B";
            this.rad3gSdiOutTypeLevelB.UseVisualStyleBackColor = true;
            this.rad3gSdiOutTypeLevelB.CheckedChanged += new System.EventHandler(this.radioBtn_Changed);
            // 
            // pnlSdiOutColor
            // 
            this.pnlSdiOutColor.BackColor = System.Drawing.SystemColors.ControlLight;
            this.pnlSdiOutColor.Controls.Add(this.lblSdiOutColor);
            this.pnlSdiOutColor.Location = new System.Drawing.Point(3, 63);
            this.pnlSdiOutColor.Name = "pnlSdiOutColor";
            this.pnlSdiOutColor.Size = new System.Drawing.Size(200, 28);
            this.pnlSdiOutColor.TabIndex = 4;
            // 
            // lblSdiOutColor
            // 
            this.lblSdiOutColor.AutoSize = true;
            this.lblSdiOutColor.Location = new System.Drawing.Point(4, 7);
            this.lblSdiOutColor.Name = "lblSdiOutColor";
            this.lblSdiOutColor.Size = new System.Drawing.Size(104, 14);
            this.lblSdiOutColor.TabIndex = 0;
            this.lblSdiOutColor.Text = "SDI Out Color";
            // 
            // pnlSdiOutColorParam
            // 
            this.pnlSdiOutColorParam.Controls.Add(this.radSdiOutColor444);
            this.pnlSdiOutColorParam.Controls.Add(this.radSdiOutColorRGB);
            this.pnlSdiOutColorParam.Controls.Add(this.radSdiOutColor422);
            this.pnlSdiOutColorParam.Location = new System.Drawing.Point(205, 63);
            this.pnlSdiOutColorParam.Name = "pnlSdiOutColorParam";
            this.pnlSdiOutColorParam.Size = new System.Drawing.Size(300, 28);
            this.pnlSdiOutColorParam.TabIndex = 5;
            // 
            // radSdiOutColor422
            // 
            this.radSdiOutColor422.AutoSize = true;
            this.radSdiOutColor422.Location = new System.Drawing.Point(6, 6);
            this.radSdiOutColor422.Name = "radSdiOutColor422";
            this.radSdiOutColor422.Size = new System.Drawing.Size(88, 18);
            this.radSdiOutColor422.TabIndex = 0;
            this.radSdiOutColor422.TabStop = true;
            this.radSdiOutColor422.Text = "YCbCr422";
            this.radSdiOutColor422.UseVisualStyleBackColor = true;
            this.radSdiOutColor422.CheckedChanged += new System.EventHandler(this.radioBtn_Changed);
            // 
            // radSdiOutColorRGB
            // 
            this.radSdiOutColorRGB.AutoSize = true;
            this.radSdiOutColorRGB.Location = new System.Drawing.Point(96, 6);
            this.radSdiOutColorRGB.Name = "radSdiOutColorRGB";
            this.radSdiOutColorRGB.Size = new System.Drawing.Size(48, 18);
            this.radSdiOutColorRGB.TabIndex = 1;
            this.radSdiOutColorRGB.TabStop = true;
            this.radSdiOutColorRGB.Text = "RGB";
            this.radSdiOutColorRGB.UseVisualStyleBackColor = true;
            this.radSdiOutColorRGB.CheckedChanged += new System.EventHandler(this.radioBtn_Changed);
            // 
            // radSdiOutColor444
            // 
            this.radSdiOutColor444.AutoSize = true;
            this.radSdiOutColor444.Location = new System.Drawing.Point(186, 6);
            this.radSdiOutColor444.Name = "radSdiOutColor444";
            this.radSdiOutColor444.Size = new System.Drawing.Size(88, 18);
            this.radSdiOutColor444.TabIndex = 2;
            this.radSdiOutColor444.TabStop = true;
            this.radSdiOutColor444.Text = "YCbCr444";
            this.radSdiOutColor444.UseVisualStyleBackColor = true;
            this.radSdiOutColor444.CheckedChanged += new System.EventHandler(this.radioBtn_Changed);
            // 
            // pnlHdmiOutType
            // 
            this.pnlHdmiOutType.BackColor = System.Drawing.SystemColors.ControlLight;
            this.pnlHdmiOutType.Controls.Add(this.lblHdmiOutType);
            this.pnlHdmiOutType.Location = new System.Drawing.Point(3, 93);
            this.pnlHdmiOutType.Name = "pnlHdmiOutType";
            this.pnlHdmiOutType.Size = new System.Drawing.Size(200, 28);
            this.pnlHdmiOutType.TabIndex = 6;
            // 
            // lblHdmiOutType
            // 
            this.lblHdmiOutType.AutoSize = true;
            this.lblHdmiOutType.Location = new System.Drawing.Point(4, 7);
            this.lblHdmiOutType.Name = "lblHdmiOutType";
            this.lblHdmiOutType.Size = new System.Drawing.Size(104, 14);
            this.lblHdmiOutType.TabIndex = 0;
            this.lblHdmiOutType.Text = "HDMI Out Type";
            // 
            // pnlHdmiOutTypeParam
            // 
            this.pnlHdmiOutTypeParam.Controls.Add(this.radHdmiOutTypeHDMI);
            this.pnlHdmiOutTypeParam.Controls.Add(this.radHdmiOutTypeDVI);
            this.pnlHdmiOutTypeParam.Controls.Add(this.radHdmiOutTypeAuto);
            this.pnlHdmiOutTypeParam.Location = new System.Drawing.Point(205, 93);
            this.pnlHdmiOutTypeParam.Name = "pnlHdmiOutTypeParam";
            this.pnlHdmiOutTypeParam.Size = new System.Drawing.Size(300, 28);
            this.pnlHdmiOutTypeParam.TabIndex = 7;
            // 
            // radHdmiOutTypeAuto
            // 
            this.radHdmiOutTypeAuto.AutoSize = true;
            this.radHdmiOutTypeAuto.Location = new System.Drawing.Point(6, 6);
            this.radHdmiOutTypeAuto.Name = "radHdmiOutTypeAuto";
            this.radHdmiOutTypeAuto.Size = new System.Drawing.Size(56, 18);
            this.radHdmiOutTypeAuto.TabIndex = 0;
            this.radHdmiOutTypeAuto.TabStop = true;
            this.radHdmiOutTypeAuto.Text = "Auto";
            this.radHdmiOutTypeAuto.UseVisualStyleBackColor = true;
            this.radHdmiOutTypeAuto.CheckedChanged += new System.EventHandler(this.radioBtn_Changed);
            // 
            // radHdmiOutTypeDVI
            // 
            this.radHdmiOutTypeDVI.AutoSize = true;
            this.radHdmiOutTypeDVI.Location = new System.Drawing.Point(96, 6);
            this.radHdmiOutTypeDVI.Name = "radHdmiOutTypeDVI";
            this.radHdmiOutTypeDVI.Size = new System.Drawing.Size(48, 18);
            this.radHdmiOutTypeDVI.TabIndex = 1;
            this.radHdmiOutTypeDVI.TabStop = true;
            this.radHdmiOutTypeDVI.Text = "DVI";
            this.radHdmiOutTypeDVI.UseVisualStyleBackColor = true;
            this.radHdmiOutTypeDVI.CheckedChanged += new System.EventHandler(this.radioBtn_Changed);
            // 
            // radHdmiOutTypeHDMI
            // 
            this.radHdmiOutTypeHDMI.AutoSize = true;
            this.radHdmiOutTypeHDMI.Location = new System.Drawing.Point(186, 6);
            this.radHdmiOutTypeHDMI.Name = "radHdmiOutTypeHDMI";
            this.radHdmiOutTypeHDMI.Size = new System.Drawing.Size(56, 18);
            this.radHdmiOutTypeHDMI.TabIndex = 2;
            this.radHdmiOutTypeHDMI.TabStop = true;
            this.radHdmiOutTypeHDMI.Text = "HDMI";
            this.radHdmiOutTypeHDMI.UseVisualStyleBackColor = true;
            this.radHdmiOutTypeHDMI.CheckedChanged += new System.EventHandler(this.radioBtn_Changed);
            // 
            // pnlHdmiOutColor
            // 
            this.pnlHdmiOutColor.BackColor = System.Drawing.SystemColors.ControlLight;
            this.pnlHdmiOutColor.Controls.Add(this.lblHdmiOutColor);
            this.pnlHdmiOutColor.Location = new System.Drawing.Point(3, 123);
            this.pnlHdmiOutColor.Name = "pnlHdmiOutColor";
            this.pnlHdmiOutColor.Size = new System.Drawing.Size(200, 28);
            this.pnlHdmiOutColor.TabIndex = 8;
            // 
            // lblHdmiOutColor
            // 
            this.lblHdmiOutColor.AutoSize = true;
            this.lblHdmiOutColor.Location = new System.Drawing.Point(4, 7);
            this.lblHdmiOutColor.Name = "lblHdmiOutColor";
            this.lblHdmiOutColor.Size = new System.Drawing.Size(112, 14);
            this.lblHdmiOutColor.TabIndex = 0;
            this.lblHdmiOutColor.Text = "HDMI Out Color";
            // 
            // pnlHdmiOutColorParam
            // 
            this.pnlHdmiOutColorParam.Controls.Add(this.radHdmiOutColor444);
            this.pnlHdmiOutColorParam.Controls.Add(this.radHdmiOutColorRGB);
            this.pnlHdmiOutColorParam.Controls.Add(this.radHdmiOutColor422);
            this.pnlHdmiOutColorParam.Controls.Add(this.radHdmiOutColorAuto);
            this.pnlHdmiOutColorParam.Location = new System.Drawing.Point(205, 123);
            this.pnlHdmiOutColorParam.Name = "pnlHdmiOutColorParam";
            this.pnlHdmiOutColorParam.Size = new System.Drawing.Size(300, 28);
            this.pnlHdmiOutColorParam.TabIndex = 9;
            // 
            // radHdmiOutColorAuto
            // 
            this.radHdmiOutColorAuto.AutoSize = true;
            this.radHdmiOutColorAuto.Location = new System.Drawing.Point(6, 6);
            this.radHdmiOutColorAuto.Name = "radHdmiOutColorAuto";
            this.radHdmiOutColorAuto.Size = new System.Drawing.Size(56, 18);
            this.radHdmiOutColorAuto.TabIndex = 0;
            this.radHdmiOutColorAuto.TabStop = true;
            this.radHdmiOutColorAuto.Text = "Auto";
            this.radHdmiOutColorAuto.UseVisualStyleBackColor = true;
            this.radHdmiOutColorAuto.CheckedChanged += new System.EventHandler(this.radioBtn_Changed);
            // 
            // radHdmiOutColor422
            // 
            this.radHdmiOutColor422.AutoSize = true;
            this.radHdmiOutColor422.Location = new System.Drawing.Point(64, 6);
            this.radHdmiOutColor422.Name = "radHdmiOutColor422";
            this.radHdmiOutColor422.Size = new System.Drawing.Size(88, 18);
            this.radHdmiOutColor422.TabIndex = 1;
            this.radHdmiOutColor422.TabStop = true;
            this.radHdmiOutColor422.Text = "YCbCr422";
            this.radHdmiOutColor422.UseVisualStyleBackColor = true;
            this.radHdmiOutColor422.CheckedChanged += new System.EventHandler(this.radioBtn_Changed);
            // 
            // radHdmiOutColorRGB
            // 
            this.radHdmiOutColorRGB.AutoSize = true;
            this.radHdmiOutColorRGB.Location = new System.Drawing.Point(154, 6);
            this.radHdmiOutColorRGB.Name = "radHdmiOutColorRGB";
            this.radHdmiOutColorRGB.Size = new System.Drawing.Size(48, 18);
            this.radHdmiOutColorRGB.TabIndex = 2;
            this.radHdmiOutColorRGB.TabStop = true;
            this.radHdmiOutColorRGB.Text = "RGB";
            this.radHdmiOutColorRGB.UseVisualStyleBackColor = true;
            this.radHdmiOutColorRGB.CheckedChanged += new System.EventHandler(this.radioBtn_Changed);
            // 
            // radHdmiOutColor444
            // 
            this.radHdmiOutColor444.AutoSize = true;
            this.radHdmiOutColor444.Location = new System.Drawing.Point(210, 6);
            this.radHdmiOutColor444.Name = "radHdmiOutColor444";
            this.radHdmiOutColor444.Size = new System.Drawing.Size(88, 18);
            this.radHdmiOutColor444.TabIndex = 3;
            this.radHdmiOutColor444.TabStop = true;
            this.radHdmiOutColor444.Text = "YCbCr444";
            this.radHdmiOutColor444.UseVisualStyleBackColor = true;
            this.radHdmiOutColor444.CheckedChanged += new System.EventHandler(this.radioBtn_Changed);
            // 
            // pnlHdmiOutAudioCh
            // 
            this.pnlHdmiOutAudioCh.BackColor = System.Drawing.SystemColors.ControlLight;
            this.pnlHdmiOutAudioCh.Controls.Add(this.lblHdmiOutAudioCh);
            this.pnlHdmiOutAudioCh.Location = new System.Drawing.Point(3, 153);
            this.pnlHdmiOutAudioCh.Name = "pnlHdmiOutAudioCh";
            this.pnlHdmiOutAudioCh.Size = new System.Drawing.Size(200, 28);
            this.pnlHdmiOutAudioCh.TabIndex = 10;
            // 
            // lblHdmiOutAudioCh
            // 
            this.lblHdmiOutAudioCh.AutoSize = true;
            this.lblHdmiOutAudioCh.Location = new System.Drawing.Point(4, 7);
            this.lblHdmiOutAudioCh.Name = "lblHdmiOutAudioCh";
            this.lblHdmiOutAudioCh.Size = new System.Drawing.Size(136, 14);
            this.lblHdmiOutAudioCh.TabIndex = 0;
            this.lblHdmiOutAudioCh.Text = "HDMI Out Audio Ch";
            // 
            // pnlHdmiOutAudioChParam
            // 
            this.pnlHdmiOutAudioChParam.Controls.Add(this.radHdmiOutAudioCh8);
            this.pnlHdmiOutAudioChParam.Controls.Add(this.radHdmiOutAudioCh2);
            this.pnlHdmiOutAudioChParam.Controls.Add(this.radHdmiOutAudioChAuto);
            this.pnlHdmiOutAudioChParam.Location = new System.Drawing.Point(205, 153);
            this.pnlHdmiOutAudioChParam.Name = "pnlHdmiOutAudioChParam";
            this.pnlHdmiOutAudioChParam.Size = new System.Drawing.Size(300, 28);
            this.pnlHdmiOutAudioChParam.TabIndex = 11;
            // 
            // radHdmiOutAudioChAuto
            // 
            this.radHdmiOutAudioChAuto.AutoSize = true;
            this.radHdmiOutAudioChAuto.Location = new System.Drawing.Point(6, 6);
            this.radHdmiOutAudioChAuto.Name = "radHdmiOutAudioChAuto";
            this.radHdmiOutAudioChAuto.Size = new System.Drawing.Size(56, 18);
            this.radHdmiOutAudioChAuto.TabIndex = 0;
            this.radHdmiOutAudioChAuto.TabStop = true;
            this.radHdmiOutAudioChAuto.Text = "Auto";
            this.radHdmiOutAudioChAuto.UseVisualStyleBackColor = true;
            this.radHdmiOutAudioChAuto.CheckedChanged += new System.EventHandler(this.radioBtn_Changed);
            // 
            // radHdmiOutAudioCh2
            // 
            this.radHdmiOutAudioCh2.AutoSize = true;
            this.radHdmiOutAudioCh2.Location = new System.Drawing.Point(96, 6);
            this.radHdmiOutAudioCh2.Name = "radHdmiOutAudioCh2";
            this.radHdmiOutAudioCh2.Size = new System.Drawing.Size(48, 18);
            this.radHdmiOutAudioCh2.TabIndex = 1;
            this.radHdmiOutAudioCh2.TabStop = true;
            this.radHdmiOutAudioCh2.Text = "2ch";
            this.radHdmiOutAudioCh2.UseVisualStyleBackColor = true;
            this.radHdmiOutAudioCh2.CheckedChanged += new System.EventHandler(this.radioBtn_Changed);
            // 
            // radHdmiOutAudioCh8
            // 
            this.radHdmiOutAudioCh8.AutoSize = true;
            this.radHdmiOutAudioCh8.Location = new System.Drawing.Point(186, 6);
            this.radHdmiOutAudioCh8.Name = "radHdmiOutAudioCh8";
            this.radHdmiOutAudioCh8.Size = new System.Drawing.Size(48, 18);
            this.radHdmiOutAudioCh8.TabIndex = 2;
            this.radHdmiOutAudioCh8.TabStop = true;
            this.radHdmiOutAudioCh8.Text = "8ch";
            this.radHdmiOutAudioCh8.UseVisualStyleBackColor = true;
            this.radHdmiOutAudioCh8.CheckedChanged += new System.EventHandler(this.radioBtn_Changed);
            // 
            // lblPnlHdcp
            // 
            this.lblPnlHdcp.AutoSize = true;
            this.lblPnlHdcp.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPnlHdcp.Location = new System.Drawing.Point(222, 728);
            this.lblPnlHdcp.Name = "lblPnlHdcp";
            this.lblPnlHdcp.Size = new System.Drawing.Size(32, 14);
            this.lblPnlHdcp.TabIndex = 8;
            this.lblPnlHdcp.Text = "HDCP";
            // 
            // pnlHdcp
            // 
            this.pnlHdcp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlHdcp.Controls.Add(this.pnlHdcpModeParam);
            this.pnlHdcp.Controls.Add(this.pnlHdcpMode);
            this.pnlHdcp.Location = new System.Drawing.Point(222, 748);
            this.pnlHdcp.Name = "pnlHdcp";
            this.pnlHdcp.Size = new System.Drawing.Size(510, 36);
            this.pnlHdcp.TabIndex = 9;
            // 
            // pnlHdcpMode
            // 
            this.pnlHdcpMode.BackColor = System.Drawing.SystemColors.ControlLight;
            this.pnlHdcpMode.Controls.Add(this.lblHdcpMode);
            this.pnlHdcpMode.Location = new System.Drawing.Point(3, 3);
            this.pnlHdcpMode.Name = "pnlHdcpMode";
            this.pnlHdcpMode.Size = new System.Drawing.Size(200, 28);
            this.pnlHdcpMode.TabIndex = 0;
            // 
            // lblHdcpMode
            // 
            this.lblHdcpMode.AutoSize = true;
            this.lblHdcpMode.Location = new System.Drawing.Point(4, 7);
            this.lblHdcpMode.Name = "lblHdcpMode";
            this.lblHdcpMode.Size = new System.Drawing.Size(72, 14);
            this.lblHdcpMode.TabIndex = 0;
            this.lblHdcpMode.Text = "HDCP Mode";
            // 
            // pnlHdcpModeParam
            // 
            this.pnlHdcpModeParam.Controls.Add(this.radHdcpModeOn);
            this.pnlHdcpModeParam.Controls.Add(this.radHdcpModeOff);
            this.pnlHdcpModeParam.Location = new System.Drawing.Point(205, 3);
            this.pnlHdcpModeParam.Name = "pnlHdcpModeParam";
            this.pnlHdcpModeParam.Size = new System.Drawing.Size(300, 28);
            this.pnlHdcpModeParam.TabIndex = 1;
            // 
            // radHdcpModeOff
            // 
            this.radHdcpModeOff.AutoSize = true;
            this.radHdcpModeOff.Location = new System.Drawing.Point(6, 6);
            this.radHdcpModeOff.Name = "radHdcpModeOff";
            this.radHdcpModeOff.Size = new System.Drawing.Size(48, 18);
            this.radHdcpModeOff.TabIndex = 0;
            this.radHdcpModeOff.TabStop = true;
            this.radHdcpModeOff.Text = "OFF";
            this.radHdcpModeOff.UseVisualStyleBackColor = true;
            this.radHdcpModeOff.CheckedChanged += new System.EventHandler(this.radioBtn_Changed);
            // 
            // radHdcpModeOn
            // 
            this.radHdcpModeOn.AutoSize = true;
            this.radHdcpModeOn.Location = new System.Drawing.Point(96, 6);
            this.radHdcpModeOn.Name = "radHdcpModeOn";
            this.radHdcpModeOn.Size = new System.Drawing.Size(40, 18);
            this.radHdcpModeOn.TabIndex = 1;
            this.radHdcpModeOn.TabStop = true;
            this.radHdcpModeOn.Text = "ON";
            this.radHdcpModeOn.UseVisualStyleBackColor = true;
            this.radHdcpModeOn.CheckedChanged += new System.EventHandler(this.radioBtn_Changed);
            // 
            // lblPnlAudio
            // 
            this.lblPnlAudio.AutoSize = true;
            this.lblPnlAudio.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPnlAudio.Location = new System.Drawing.Point(742, 146);
            this.lblPnlAudio.Name = "lblPnlAudio";
            this.lblPnlAudio.Size = new System.Drawing.Size(40, 14);
            this.lblPnlAudio.TabIndex = 10;
            this.lblPnlAudio.Text = "Audio";
            // 
            // pnlAudio
            // 
            this.pnlAudio.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlAudio.Controls.Add(this.pnlAudioSrcParam);
            this.pnlAudio.Controls.Add(this.pnlAudioSrc);
            this.pnlAudio.Controls.Add(this.pnlAudioOutAnalogLevelParam);
            this.pnlAudio.Controls.Add(this.pnlAudioOutAnalogLevel);
            this.pnlAudio.Controls.Add(this.pnlAudioInAnalogLevelParam);
            this.pnlAudio.Controls.Add(this.pnlAudioInAnalogLevel);
            this.pnlAudio.Controls.Add(this.pnlAudioInAnalogTerminationParam);
            this.pnlAudio.Controls.Add(this.pnlAudioInAnalogTermination);
            this.pnlAudio.Controls.Add(this.pnlAudioDelayParam);
            this.pnlAudio.Controls.Add(this.pnlAudioDelay);
            this.pnlAudio.Location = new System.Drawing.Point(742, 166);
            this.pnlAudio.Name = "pnlAudio";
            this.pnlAudio.Size = new System.Drawing.Size(450, 156);
            this.pnlAudio.TabIndex = 11;
            // 
            // pnlAudioDelay
            // 
            this.pnlAudioDelay.BackColor = System.Drawing.SystemColors.ControlLight;
            this.pnlAudioDelay.Controls.Add(this.lblAudioDelay);
            this.pnlAudioDelay.Location = new System.Drawing.Point(3, 3);
            this.pnlAudioDelay.Name = "pnlAudioDelay";
            this.pnlAudioDelay.Size = new System.Drawing.Size(180, 28);
            this.pnlAudioDelay.TabIndex = 0;
            // 
            // lblAudioDelay
            // 
            this.lblAudioDelay.AutoSize = true;
            this.lblAudioDelay.Location = new System.Drawing.Point(4, 7);
            this.lblAudioDelay.Name = "lblAudioDelay";
            this.lblAudioDelay.Size = new System.Drawing.Size(88, 14);
            this.lblAudioDelay.TabIndex = 0;
            this.lblAudioDelay.Text = "Audio Delay";
            // 
            // pnlAudioDelayParam
            // 
            this.pnlAudioDelayParam.Controls.Add(this.lblAudioDelayUnit);
            this.pnlAudioDelayParam.Controls.Add(this.numAudioDelay);
            this.pnlAudioDelayParam.Controls.Add(this.chkAudioDelay);
            this.pnlAudioDelayParam.Location = new System.Drawing.Point(185, 3);
            this.pnlAudioDelayParam.Name = "pnlAudioDelayParam";
            this.pnlAudioDelayParam.Size = new System.Drawing.Size(260, 28);
            this.pnlAudioDelayParam.TabIndex = 1;
            // 
            // chkAudioDelay
            // 
            this.chkAudioDelay.AutoSize = true;
            this.chkAudioDelay.Location = new System.Drawing.Point(6, 6);
            this.chkAudioDelay.Name = "chkAudioDelay";
            this.chkAudioDelay.Size = new System.Drawing.Size(60, 18);
            this.chkAudioDelay.TabIndex = 0;
            this.chkAudioDelay.Text = "Auto";
            this.chkAudioDelay.UseVisualStyleBackColor = true;
            this.chkAudioDelay.CheckedChanged += new System.EventHandler(this.check_Changed);
            // 
            // numAudioDelay
            // 
            this.numAudioDelay.Location = new System.Drawing.Point(120, 3);
            this.numAudioDelay.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numAudioDelay.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numAudioDelay.Name = "numAudioDelay";
            this.numAudioDelay.Size = new System.Drawing.Size(60, 22);
            this.numAudioDelay.TabIndex = 1;
            this.numAudioDelay.ValueChanged += new System.EventHandler(this.numeric_Changed);
            // 
            // lblAudioDelayUnit
            // 
            this.lblAudioDelayUnit.AutoSize = true;
            this.lblAudioDelayUnit.Location = new System.Drawing.Point(186, 7);
            this.lblAudioDelayUnit.Name = "lblAudioDelayUnit";
            this.lblAudioDelayUnit.Size = new System.Drawing.Size(16, 14);
            this.lblAudioDelayUnit.TabIndex = 2;
            this.lblAudioDelayUnit.Text = "ms";
            // 
            // pnlAudioInAnalogTermination
            // 
            this.pnlAudioInAnalogTermination.BackColor = System.Drawing.SystemColors.ControlLight;
            this.pnlAudioInAnalogTermination.Controls.Add(this.lblAudioInAnalogTermination);
            this.pnlAudioInAnalogTermination.Location = new System.Drawing.Point(3, 33);
            this.pnlAudioInAnalogTermination.Name = "pnlAudioInAnalogTermination";
            this.pnlAudioInAnalogTermination.Size = new System.Drawing.Size(180, 28);
            this.pnlAudioInAnalogTermination.TabIndex = 2;
            // 
            // lblAudioInAnalogTermination
            // 
            this.lblAudioInAnalogTermination.AutoSize = true;
            this.lblAudioInAnalogTermination.Location = new System.Drawing.Point(4, 7);
            this.lblAudioInAnalogTermination.Name = "lblAudioInAnalogTermination";
            this.lblAudioInAnalogTermination.Size = new System.Drawing.Size(168, 14);
            this.lblAudioInAnalogTermination.TabIndex = 0;
            this.lblAudioInAnalogTermination.Text = "Analog In Termination";
            // 
            // pnlAudioInAnalogTerminationParam
            // 
            this.pnlAudioInAnalogTerminationParam.Controls.Add(this.radAudioInAnalogTermination600);
            this.pnlAudioInAnalogTerminationParam.Controls.Add(this.radAudioInAnalogTerminationHiZ);
            this.pnlAudioInAnalogTerminationParam.Location = new System.Drawing.Point(185, 33);
            this.pnlAudioInAnalogTerminationParam.Name = "pnlAudioInAnalogTerminationParam";
            this.pnlAudioInAnalogTerminationParam.Size = new System.Drawing.Size(260, 28);
            this.pnlAudioInAnalogTerminationParam.TabIndex = 3;
            // 
            // radAudioInAnalogTerminationHiZ
            // 
            this.radAudioInAnalogTerminationHiZ.AutoSize = true;
            this.radAudioInAnalogTerminationHiZ.Location = new System.Drawing.Point(6, 6);
            this.radAudioInAnalogTerminationHiZ.Name = "radAudioInAnalogTerminationHiZ";
            this.radAudioInAnalogTerminationHiZ.Size = new System.Drawing.Size(56, 18);
            this.radAudioInAnalogTerminationHiZ.TabIndex = 0;
            this.radAudioInAnalogTerminationHiZ.TabStop = true;
            this.radAudioInAnalogTerminationHiZ.Text = "Hi-Z";
            this.radAudioInAnalogTerminationHiZ.UseVisualStyleBackColor = true;
            this.radAudioInAnalogTerminationHiZ.CheckedChanged += new System.EventHandler(this.radioBtn_Changed);
            // 
            // radAudioInAnalogTermination600
            // 
            this.radAudioInAnalogTermination600.AutoSize = true;
            this.radAudioInAnalogTermination600.Location = new System.Drawing.Point(96, 6);
            this.radAudioInAnalogTermination600.Name = "radAudioInAnalogTermination600";
            this.radAudioInAnalogTermination600.Size = new System.Drawing.Size(48, 18);
            this.radAudioInAnalogTermination600.TabIndex = 1;
            this.radAudioInAnalogTermination600.TabStop = true;
            this.radAudioInAnalogTermination600.Text = "600";
            this.radAudioInAnalogTermination600.UseVisualStyleBackColor = true;
            this.radAudioInAnalogTermination600.CheckedChanged += new System.EventHandler(this.radioBtn_Changed);
            // 
            // pnlAudioInAnalogLevel
            // 
            this.pnlAudioInAnalogLevel.BackColor = System.Drawing.SystemColors.ControlLight;
            this.pnlAudioInAnalogLevel.Controls.Add(this.lblAudioInAnalogLevel);
            this.pnlAudioInAnalogLevel.Location = new System.Drawing.Point(3, 63);
            this.pnlAudioInAnalogLevel.Name = "pnlAudioInAnalogLevel";
            this.pnlAudioInAnalogLevel.Size = new System.Drawing.Size(180, 28);
            this.pnlAudioInAnalogLevel.TabIndex = 4;
            // 
            // lblAudioInAnalogLevel
            // 
            this.lblAudioInAnalogLevel.AutoSize = true;
            this.lblAudioInAnalogLevel.Location = new System.Drawing.Point(4, 7);
            this.lblAudioInAnalogLevel.Name = "lblAudioInAnalogLevel";
            this.lblAudioInAnalogLevel.Size = new System.Drawing.Size(120, 14);
            this.lblAudioInAnalogLevel.TabIndex = 0;
            this.lblAudioInAnalogLevel.Text = "Analog In Level";
            // 
            // pnlAudioInAnalogLevelParam
            // 
            this.pnlAudioInAnalogLevelParam.Controls.Add(this.lblAudioInAnalogLevelUnit);
            this.pnlAudioInAnalogLevelParam.Controls.Add(this.cNumAudioInAnalogLevel);
            this.pnlAudioInAnalogLevelParam.Location = new System.Drawing.Point(185, 63);
            this.pnlAudioInAnalogLevelParam.Name = "pnlAudioInAnalogLevelParam";
            this.pnlAudioInAnalogLevelParam.Size = new System.Drawing.Size(260, 28);
            this.pnlAudioInAnalogLevelParam.TabIndex = 5;
            // 
            // cNumAudioInAnalogLevel
            // 
            this.cNumAudioInAnalogLevel.DecimalPlaces = 2;
            this.cNumAudioInAnalogLevel.Increment = new decimal(new int[] {
            75,
            0,
            0,
            131072});
            this.cNumAudioInAnalogLevel.Location = new System.Drawing.Point(6, 3);
            this.cNumAudioInAnalogLevel.Maximum = new decimal(new int[] {
            345,
            0,
            0,
            65536});
            this.cNumAudioInAnalogLevel.Minimum = new decimal(new int[] {
            1275,
            0,
            0,
            -2147352576});
            this.cNumAudioInAnalogLevel.Name = "cNumAudioInAnalogLevel";
            this.cNumAudioInAnalogLevel.Size = new System.Drawing.Size(80, 22);
            this.cNumAudioInAnalogLevel.TabIndex = 0;
            this.cNumAudioInAnalogLevel.ValueChanged += new System.EventHandler(this.cNumeric_Changed);
            // 
            // lblAudioInAnalogLevelUnit
            // 
            this.lblAudioInAnalogLevelUnit.AutoSize = true;
            this.lblAudioInAnalogLevelUnit.Location = new System.Drawing.Point(92, 7);
            this.lblAudioInAnalogLevelUnit.Name = "lblAudioInAnalogLevelUnit";
            this.lblAudioInAnalogLevelUnit.Size = new System.Drawing.Size(24, 14);
            this.lblAudioInAnalogLevelUnit.TabIndex = 1;
            this.lblAudioInAnalogLevelUnit.Text = "dBu";
            // 
            // pnlAudioOutAnalogLevel
            // 
            this.pnlAudioOutAnalogLevel.BackColor = System.Drawing.SystemColors.ControlLight;
            this.pnlAudioOutAnalogLevel.Controls.Add(this.lblAudioOutAnalogLevel);
            this.pnlAudioOutAnalogLevel.Location = new System.Drawing.Point(3, 93);
            this.pnlAudioOutAnalogLevel.Name = "pnlAudioOutAnalogLevel";
            this.pnlAudioOutAnalogLevel.Size = new System.Drawing.Size(180, 28);
            this.pnlAudioOutAnalogLevel.TabIndex = 6;
            // 
            // lblAudioOutAnalogLevel
            // 
            this.lblAudioOutAnalogLevel.AutoSize = true;
            this.lblAudioOutAnalogLevel.Location = new System.Drawing.Point(4, 7);
            this.lblAudioOutAnalogLevel.Name = "lblAudioOutAnalogLevel";
            this.lblAudioOutAnalogLevel.Size = new System.Drawing.Size(128, 14);
            this.lblAudioOutAnalogLevel.TabIndex = 0;
            this.lblAudioOutAnalogLevel.Text = "Analog Out Level";
            // 
            // pnlAudioOutAnalogLevelParam
            // 
            this.pnlAudioOutAnalogLevelParam.Controls.Add(this.lblAudioOutAnalogLevelUnit);
            this.pnlAudioOutAnalogLevelParam.Controls.Add(this.cNumAudioOutAnalogLevel);
            this.pnlAudioOutAnalogLevelParam.Location = new System.Drawing.Point(185, 93);
            this.pnlAudioOutAnalogLevelParam.Name = "pnlAudioOutAnalogLevelParam";
            this.pnlAudioOutAnalogLevelParam.Size = new System.Drawing.Size(260, 28);
            this.pnlAudioOutAnalogLevelParam.TabIndex = 7;
            // 
            // cNumAudioOutAnalogLevel
            // 
            this.cNumAudioOutAnalogLevel.Location = new System.Drawing.Point(6, 3);
            this.cNumAudioOutAnalogLevel.Maximum = new decimal(new int[] {
            12,
            0,
            0,
            0});
            this.cNumAudioOutAnalogLevel.Minimum = new decimal(new int[] {
            51,
            0,
            0,
            -2147483648});
            this.cNumAudioOutAnalogLevel.Name = "cNumAudioOutAnalogLevel";
            this.cNumAudioOutAnalogLevel.Size = new System.Drawing.Size(80, 22);
            this.cNumAudioOutAnalogLevel.TabIndex = 0;
            this.cNumAudioOutAnalogLevel.ValueChanged += new System.EventHandler(this.cNumeric_Changed);
            // 
            // lblAudioOutAnalogLevelUnit
            // 
            this.lblAudioOutAnalogLevelUnit.AutoSize = true;
            this.lblAudioOutAnalogLevelUnit.Location = new System.Drawing.Point(92, 7);
            this.lblAudioOutAnalogLevelUnit.Name = "lblAudioOutAnalogLevelUnit";
            this.lblAudioOutAnalogLevelUnit.Size = new System.Drawing.Size(24, 14);
            this.lblAudioOutAnalogLevelUnit.TabIndex = 1;
            this.lblAudioOutAnalogLevelUnit.Text = "dBu";
            // 
            // pnlAudioSrc
            // 
            this.pnlAudioSrc.BackColor = System.Drawing.SystemColors.ControlLight;
            this.pnlAudioSrc.Controls.Add(this.lblAudioSrc);
            this.pnlAudioSrc.Location = new System.Drawing.Point(3, 123);
            this.pnlAudioSrc.Name = "pnlAudioSrc";
            this.pnlAudioSrc.Size = new System.Drawing.Size(180, 28);
            this.pnlAudioSrc.TabIndex = 8;
            // 
            // lblAudioSrc
            // 
            this.lblAudioSrc.AutoSize = true;
            this.lblAudioSrc.Location = new System.Drawing.Point(4, 7);
            this.lblAudioSrc.Name = "lblAudioSrc";
            this.lblAudioSrc.Size = new System.Drawing.Size(72, 14);
            this.lblAudioSrc.TabIndex = 0;
            this.lblAudioSrc.Text = "Audio SRC";
            // 
            // pnlAudioSrcParam
            // 
            this.pnlAudioSrcParam.Controls.Add(this.radAudioSrcBypass);
            this.pnlAudioSrcParam.Controls.Add(this.radAudioSrcEnable);
            this.pnlAudioSrcParam.Location = new System.Drawing.Point(185, 123);
            this.pnlAudioSrcParam.Name = "pnlAudioSrcParam";
            this.pnlAudioSrcParam.Size = new System.Drawing.Size(260, 28);
            this.pnlAudioSrcParam.TabIndex = 9;
            // 
            // radAudioSrcEnable
            // 
            this.radAudioSrcEnable.AutoSize = true;
            this.radAudioSrcEnable.Location = new System.Drawing.Point(6, 6);
            this.radAudioSrcEnable.Name = "radAudioSrcEnable";
            this.radAudioSrcEnable.Size = new System.Drawing.Size(72, 18);
            this.radAudioSrcEnable.TabIndex = 0;
            this.radAudioSrcEnable.TabStop = true;
            this.radAudioSrcEnable.Text = "Enable";
            this.radAudioSrcEnable.UseVisualStyleBackColor = true;
            this.radAudioSrcEnable.CheckedChanged += new System.EventHandler(this.radioBtn_Changed);
            // 
            // radAudioSrcBypass
            // 
            this.radAudioSrcBypass.AutoSize = true;
            this.radAudioSrcBypass.Location = new System.Drawing.Point(96, 6);
            this.radAudioSrcBypass.Name = "radAudioSrcBypass";
            this.radAudioSrcBypass.Size = new System.Drawing.Size(72, 18);
            this.radAudioSrcBypass.TabIndex = 1;
            this.radAudioSrcBypass.TabStop = true;
            this.radAudioSrcBypass.Text = "Bypass";
            this.radAudioSrcBypass.UseVisualStyleBackColor = true;
            this.radAudioSrcBypass.CheckedChanged += new System.EventHandler(this.radioBtn_Changed);
            // 
            // lblPnlLos
            // 
            this.lblPnlLos.AutoSize = true;
            this.lblPnlLos.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPnlLos.Location = new System.Drawing.Point(742, 330);
            this.lblPnlLos.Name = "lblPnlLos";
            this.lblPnlLos.Size = new System.Drawing.Size(24, 14);
            this.lblPnlLos.TabIndex = 12;
            this.lblPnlLos.Text = "LoS";
            // 
            // pnlLos
            // 
            this.pnlLos.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlLos.Controls.Add(this.pnlMuteClearDelayParam);
            this.pnlLos.Controls.Add(this.pnlMuteClearDelay);
            this.pnlLos.Controls.Add(this.pnlLosThresholdParam);
            this.pnlLos.Controls.Add(this.pnlLosThreshold);
            this.pnlLos.Controls.Add(this.pnlLosOutTypeParam);
            this.pnlLos.Controls.Add(this.pnlLosOutType);
            this.pnlLos.Location = new System.Drawing.Point(742, 350);
            this.pnlLos.Name = "pnlLos";
            this.pnlLos.Size = new System.Drawing.Size(450, 96);
            this.pnlLos.TabIndex = 13;
            // 
            // pnlLosOutType
            // 
            this.pnlLosOutType.BackColor = System.Drawing.SystemColors.ControlLight;
            this.pnlLosOutType.Controls.Add(this.lblLosOutType);
            this.pnlLosOutType.Location = new System.Drawing.Point(3, 3);
            this.pnlLosOutType.Name = "pnlLosOutType";
            this.pnlLosOutType.Size = new System.Drawing.Size(180, 28);
            this.pnlLosOutType.TabIndex = 0;
            // 
            // lblLosOutType
            // 
            this.lblLosOutType.AutoSize = true;
            this.lblLosOutType.Location = new System.Drawing.Point(4, 7);
            this.lblLosOutType.Name = "lblLosOutType";
            this.lblLosOutType.Size = new System.Drawing.Size(96, 14);
            this.lblLosOutType.TabIndex = 0;
            this.lblLosOutType.Text = "LoS Out Type";
            // 
            // pnlLosOutTypeParam
            // 
            this.pnlLosOutTypeParam.Controls.Add(this.radLosOutTypeFreeze);
            this.pnlLosOutTypeParam.Controls.Add(this.radLosOutTypeBlack);
            this.pnlLosOutTypeParam.Location = new System.Drawing.Point(185, 3);
            this.pnlLosOutTypeParam.Name = "pnlLosOutTypeParam";
            this.pnlLosOutTypeParam.Size = new System.Drawing.Size(260, 28);
            this.pnlLosOutTypeParam.TabIndex = 1;
            // 
            // radLosOutTypeBlack
            // 
            this.radLosOutTypeBlack.AutoSize = true;
            this.radLosOutTypeBlack.Location = new System.Drawing.Point(6, 6);
            this.radLosOutTypeBlack.Name = "radLosOutTypeBlack";
            this.radLosOutTypeBlack.Size = new System.Drawing.Size(64, 18);
            this.radLosOutTypeBlack.TabIndex = 0;
            this.radLosOutTypeBlack.TabStop = true;
            this.radLosOutTypeBlack.Text = "Black";
            this.radLosOutTypeBlack.UseVisualStyleBackColor = true;
            this.radLosOutTypeBlack.CheckedChanged += new System.EventHandler(this.radioBtn_Changed);
            // 
            // radLosOutTypeFreeze
            // 
            this.radLosOutTypeFreeze.AutoSize = true;
            this.radLosOutTypeFreeze.Location = new System.Drawing.Point(96, 6);
            this.radLosOutTypeFreeze.Name = "radLosOutTypeFreeze";
            this.radLosOutTypeFreeze.Size = new System.Drawing.Size(72, 18);
            this.radLosOutTypeFreeze.TabIndex = 1;
            this.radLosOutTypeFreeze.TabStop = true;
            this.radLosOutTypeFreeze.Text = "Freeze";
            this.radLosOutTypeFreeze.UseVisualStyleBackColor = true;
            this.radLosOutTypeFreeze.CheckedChanged += new System.EventHandler(this.radioBtn_Changed);
            // 
            // pnlLosThreshold
            // 
            this.pnlLosThreshold.BackColor = System.Drawing.SystemColors.ControlLight;
            this.pnlLosThreshold.Controls.Add(this.lblLosThreshold);
            this.pnlLosThreshold.Location = new System.Drawing.Point(3, 33);
            this.pnlLosThreshold.Name = "pnlLosThreshold";
            this.pnlLosThreshold.Size = new System.Drawing.Size(180, 28);
            this.pnlLosThreshold.TabIndex = 2;
            // 
            // lblLosThreshold
            // 
            this.lblLosThreshold.AutoSize = true;
            this.lblLosThreshold.Location = new System.Drawing.Point(4, 7);
            this.lblLosThreshold.Name = "lblLosThreshold";
            this.lblLosThreshold.Size = new System.Drawing.Size(104, 14);
            this.lblLosThreshold.TabIndex = 0;
            this.lblLosThreshold.Text = "LoS Threshold";
            // 
            // pnlLosThresholdParam
            // 
            this.pnlLosThresholdParam.Controls.Add(this.numLosThreshold);
            this.pnlLosThresholdParam.Location = new System.Drawing.Point(185, 33);
            this.pnlLosThresholdParam.Name = "pnlLosThresholdParam";
            this.pnlLosThresholdParam.Size = new System.Drawing.Size(260, 28);
            this.pnlLosThresholdParam.TabIndex = 3;
            // 
            // numLosThreshold
            // 
            this.numLosThreshold.Location = new System.Drawing.Point(6, 3);
            this.numLosThreshold.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numLosThreshold.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numLosThreshold.Name = "numLosThreshold";
            this.numLosThreshold.Size = new System.Drawing.Size(60, 22);
            this.numLosThreshold.TabIndex = 0;
            this.numLosThreshold.ValueChanged += new System.EventHandler(this.numeric_Changed);
            // 
            // pnlMuteClearDelay
            // 
            this.pnlMuteClearDelay.BackColor = System.Drawing.SystemColors.ControlLight;
            this.pnlMuteClearDelay.Controls.Add(this.lblMuteClearDelay);
            this.pnlMuteClearDelay.Location = new System.Drawing.Point(3, 63);
            this.pnlMuteClearDelay.Name = "pnlMuteClearDelay";
            this.pnlMuteClearDelay.Size = new System.Drawing.Size(180, 28);
            this.pnlMuteClearDelay.TabIndex = 4;
            // 
            // lblMuteClearDelay
            // 
            this.lblMuteClearDelay.AutoSize = true;
            this.lblMuteClearDelay.Location = new System.Drawing.Point(4, 7);
            this.lblMuteClearDelay.Name = "lblMuteClearDelay";
            this.lblMuteClearDelay.Size = new System.Drawing.Size(128, 14);
            this.lblMuteClearDelay.TabIndex = 0;
            this.lblMuteClearDelay.Text = "Mute Clear Delay";
            // 
            // pnlMuteClearDelayParam
            // 
            this.pnlMuteClearDelayParam.Controls.Add(this.lblMuteClearDelayUnit);
            this.pnlMuteClearDelayParam.Controls.Add(this.numMuteClearDelay);
            this.pnlMuteClearDelayParam.Location = new System.Drawing.Point(185, 63);
            this.pnlMuteClearDelayParam.Name = "pnlMuteClearDelayParam";
            this.pnlMuteClearDelayParam.Size = new System.Drawing.Size(260, 28);
            this.pnlMuteClearDelayParam.TabIndex = 5;
            // 
            // numMuteClearDelay
            // 
            this.numMuteClearDelay.Location = new System.Drawing.Point(6, 3);
            this.numMuteClearDelay.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numMuteClearDelay.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numMuteClearDelay.Name = "numMuteClearDelay";
            this.numMuteClearDelay.Size = new System.Drawing.Size(60, 22);
            this.numMuteClearDelay.TabIndex = 0;
            this.numMuteClearDelay.ValueChanged += new System.EventHandler(this.numeric_Changed);
            // 
            // lblMuteClearDelayUnit
            // 
            this.lblMuteClearDelayUnit.AutoSize = true;
            this.lblMuteClearDelayUnit.Location = new System.Drawing.Point(72, 7);
            this.lblMuteClearDelayUnit.Name = "lblMuteClearDelayUnit";
            this.lblMuteClearDelayUnit.Size = new System.Drawing.Size(16, 14);
            this.lblMuteClearDelayUnit.TabIndex = 1;
            this.lblMuteClearDelayUnit.Text = "ms";
            // 
            // lblPnlDcIn
            // 
            this.lblPnlDcIn.AutoSize = true;
            this.lblPnlDcIn.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPnlDcIn.Location = new System.Drawing.Point(742, 454);
            this.lblPnlDcIn.Name = "lblPnlDcIn";
            this.lblPnlDcIn.Size = new System.Drawing.Size(40, 14);
            this.lblPnlDcIn.TabIndex = 14;
            this.lblPnlDcIn.Text = "DC In";
            // 
            // pnlDcIn
            // 
            this.pnlDcIn.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDcIn.Controls.Add(this.pnlAutoPowerOffEnableParam);
            this.pnlDcIn.Controls.Add(this.pnlAutoPowerOffEnable);
            this.pnlDcIn.Controls.Add(this.pnlDcInShutdowmThresholdParam);
            this.pnlDcIn.Controls.Add(this.pnlDcInShutdowmThreshold);
            this.pnlDcIn.Controls.Add(this.pnlDcInWarningThresholdParam);
            this.pnlDcIn.Controls.Add(this.pnlDcInWarningThreshold);
            this.pnlDcIn.Location = new System.Drawing.Point(742, 474);
            this.pnlDcIn.Name = "pnlDcIn";
            this.pnlDcIn.Size = new System.Drawing.Size(450, 96);
            this.pnlDcIn.TabIndex = 15;
            // 
            // pnlDcInWarningThreshold
            // 
            this.pnlDcInWarningThreshold.BackColor = System.Drawing.SystemColors.ControlLight;
            this.pnlDcInWarningThreshold.Controls.Add(this.lblDcInWarningThreshold);
            this.pnlDcInWarningThreshold.Location = new System.Drawing.Point(3, 3);
            this.pnlDcInWarningThreshold.Name = "pnlDcInWarningThreshold";
            this.pnlDcInWarningThreshold.Size = new System.Drawing.Size(180, 28);
            this.pnlDcInWarningThreshold.TabIndex = 0;
            // 
            // lblDcInWarningThreshold
            // 
            this.lblDcInWarningThreshold.AutoSize = true;
            this.lblDcInWarningThreshold.Location = new System.Drawing.Point(4, 7);
            this.lblDcInWarningThreshold.Name = "lblDcInWarningThreshold";
            this.lblDcInWarningThreshold.Size = new System.Drawing.Size(136, 14);
            this.lblDcInWarningThreshold.TabIndex = 0;
            this.lblDcInWarningThreshold.Text = "Warning Threshold";
            // 
            // pnlDcInWarningThresholdParam
            // 
            this.pnlDcInWarningThresholdParam.Controls.Add(this.lblDcInWarningThresholdUnit);
            this.pnlDcInWarningThresholdParam.Controls.Add(this.numDcInWarningThreshold);
            this.pnlDcInWarningThresholdParam.Location = new System.Drawing.Point(185, 3);
            this.pnlDcInWarningThresholdParam.Name = "pnlDcInWarningThresholdParam";
            this.pnlDcInWarningThresholdParam.Size = new System.Drawing.Size(260, 28);
            this.pnlDcInWarningThresholdParam.TabIndex = 1;
            // 
            // numDcInWarningThreshold
            // 
            this.numDcInWarningThreshold.DecimalPlaces = 1;
            this.numDcInWarningThreshold.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numDcInWarningThreshold.Location = new System.Drawing.Point(6, 3);
            this.numDcInWarningThreshold.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.numDcInWarningThreshold.Minimum = new decimal(new int[] {
            75,
            0,
            0,
            65536});
            this.numDcInWarningThreshold.Name = "numDcInWarningThreshold";
            this.numDcInWarningThreshold.Size = new System.Drawing.Size(60, 22);
            this.numDcInWarningThreshold.TabIndex = 0;
            this.numDcInWarningThreshold.Value = new decimal(new int[] {
            75,
            0,
            0,
            65536});
            this.numDcInWarningThreshold.ValueChanged += new System.EventHandler(this.numeric_Changed);
            // 
            // lblDcInWarningThresholdUnit
            // 
            this.lblDcInWarningThresholdUnit.AutoSize = true;
            this.lblDcInWarningThresholdUnit.Location = new System.Drawing.Point(72, 7);
            this.lblDcInWarningThresholdUnit.Name = "lblDcInWarningThresholdUnit";
            this.lblDcInWarningThresholdUnit.Size = new System.Drawing.Size(8, 14);
            this.lblDcInWarningThresholdUnit.TabIndex = 1;
            this.lblDcInWarningThresholdUnit.Text = "V";
            // 
            // pnlDcInShutdowmThreshold
            // 
            this.pnlDcInShutdowmThreshold.BackColor = System.Drawing.SystemColors.ControlLight;
            this.pnlDcInShutdowmThreshold.Controls.Add(this.lblDcInShutdowmThreshold);
            this.pnlDcInShutdowmThreshold.Location = new System.Drawing.Point(3, 33);
            this.pnlDcInShutdowmThreshold.Name = "pnlDcInShutdowmThreshold";
            this.pnlDcInShutdowmThreshold.Size = new System.Drawing.Size(180, 28);
            this.pnlDcInShutdowmThreshold.TabIndex = 2;
            // 
            // lblDcInShutdowmThreshold
            // 
            this.lblDcInShutdowmThreshold.AutoSize = true;
            this.lblDcInShutdowmThreshold.Location = new System.Drawing.Point(4, 7);
            this.lblDcInShutdowmThreshold.Name = "lblDcInShutdowmThreshold";
            this.lblDcInShutdowmThreshold.Size = new System.Drawing.Size(144, 14);
            this.lblDcInShutdowmThreshold.TabIndex = 0;
            this.lblDcInShutdowmThreshold.Text = "Shutdown Threshold";
            // 
            // pnlDcInShutdowmThresholdParam
            // 
            this.pnlDcInShutdowmThresholdParam.Controls.Add(this.lblDcInShutdowmThresholdUnit);
            this.pnlDcInShutdowmThresholdParam.Controls.Add(this.numDcInShutdowmThreshold);
            this.pnlDcInShutdowmThresholdParam.Location = new System.Drawing.Point(185, 33);
            this.pnlDcInShutdowmThresholdParam.Name = "pnlDcInShutdowmThresholdParam";
            this.pnlDcInShutdowmThresholdParam.Size = new System.Drawing.Size(260, 28);
            this.pnlDcInShutdowmThresholdParam.TabIndex = 3;
            // 
            // numDcInShutdowmThreshold
            // 
            this.numDcInShutdowmThreshold.DecimalPlaces = 1;
            this.numDcInShutdowmThreshold.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numDcInShutdowmThreshold.Location = new System.Drawing.Point(6, 3);
            this.numDcInShutdowmThreshold.Maximum = new decimal(new int[] {
            115,
            0,
            0,
            65536});
            this.numDcInShutdowmThreshold.Minimum = new decimal(new int[] {
            75,
            0,
            0,
            65536});
            this.numDcInShutdowmThreshold.Name = "numDcInShutdowmThreshold";
            this.numDcInShutdowmThreshold.Size = new System.Drawing.Size(60, 22);
            this.numDcInShutdowmThreshold.TabIndex = 0;
            this.numDcInShutdowmThreshold.Value = new decimal(new int[] {
            75,
            0,
            0,
            65536});
            this.numDcInShutdowmThreshold.ValueChanged += new System.EventHandler(this.numeric_Changed);
            // 
            // lblDcInShutdowmThresholdUnit
            // 
            this.lblDcInShutdowmThresholdUnit.AutoSize = true;
            this.lblDcInShutdowmThresholdUnit.Location = new System.Drawing.Point(72, 7);
            this.lblDcInShutdowmThresholdUnit.Name = "lblDcInShutdowmThresholdUnit";
            this.lblDcInShutdowmThresholdUnit.Size = new System.Drawing.Size(8, 14);
            this.lblDcInShutdowmThresholdUnit.TabIndex = 1;
            this.lblDcInShutdowmThresholdUnit.Text = "V";
            // 
            // pnlAutoPowerOffEnable
            // 
            this.pnlAutoPowerOffEnable.BackColor = System.Drawing.SystemColors.ControlLight;
            this.pnlAutoPowerOffEnable.Controls.Add(this.lblAutoPowerOffEnable);
            this.pnlAutoPowerOffEnable.Location = new System.Drawing.Point(3, 63);
            this.pnlAutoPowerOffEnable.Name = "pnlAutoPowerOffEnable";
            this.pnlAutoPowerOffEnable.Size = new System.Drawing.Size(180, 28);
            this.pnlAutoPowerOffEnable.TabIndex = 4;
            // 
            // lblAutoPowerOffEnable
            // 
            this.lblAutoPowerOffEnable.AutoSize = true;
            this.lblAutoPowerOffEnable.Location = new System.Drawing.Point(4, 7);
            this.lblAutoPowerOffEnable.Name = "lblAutoPowerOffEnable";
            this.lblAutoPowerOffEnable.Size = new System.Drawing.Size(112, 14);
            this.lblAutoPowerOffEnable.TabIndex = 0;
            this.lblAutoPowerOffEnable.Text = "Auto Power Off";
            // 
            // pnlAutoPowerOffEnableParam
            // 
            this.pnlAutoPowerOffEnableParam.Controls.Add(this.radAutoPowerOffEnableOn);
            this.pnlAutoPowerOffEnableParam.Controls.Add(this.radAutoPowerOffEnableOff);
            this.pnlAutoPowerOffEnableParam.Location = new System.Drawing.Point(185, 63);
            this.pnlAutoPowerOffEnableParam.Name = "pnlAutoPowerOffEnableParam";
            this.pnlAutoPowerOffEnableParam.Size = new System.Drawing.Size(260, 28);
            this.pnlAutoPowerOffEnableParam.TabIndex = 5;
            // 
            // radAutoPowerOffEnableOff
            // 
            this.radAutoPowerOffEnableOff.AutoSize = true;
            this.radAutoPowerOffEnableOff.Location = new System.Drawing.Point(6, 6);
            this.radAutoPowerOffEnableOff.Name = "radAutoPowerOffEnableOff";
            this.radAutoPowerOffEnableOff.Size = new System.Drawing.Size(48, 18);
            this.radAutoPowerOffEnableOff.TabIndex = 0;
            this.radAutoPowerOffEnableOff.TabStop = true;
            this.radAutoPowerOffEnableOff.Text = "OFF";
            this.radAutoPowerOffEnableOff.UseVisualStyleBackColor = true;
            this.radAutoPowerOffEnableOff.CheckedChanged += new System.EventHandler(this.radioBtn_Changed);
            // 
            // radAutoPowerOffEnableOn
            // 
            this.radAutoPowerOffEnableOn.AutoSize = true;
            this.radAutoPowerOffEnableOn.Location = new System.Drawing.Point(96, 6);
            this.radAutoPowerOffEnableOn.Name = "radAutoPowerOffEnableOn";
            this.radAutoPowerOffEnableOn.Size = new System.Drawing.Size(40, 18);
            this.radAutoPowerOffEnableOn.TabIndex = 1;
            this.radAutoPowerOffEnableOn.TabStop = true;
            this.radAutoPowerOffEnableOn.Text = "ON";
            this.radAutoPowerOffEnableOn.UseVisualStyleBackColor = true;
            this.radAutoPowerOffEnableOn.CheckedChanged += new System.EventHandler(this.radioBtn_Changed);
            // 
            // lblPnlSync
            // 
            this.lblPnlSync.AutoSize = true;
            this.lblPnlSync.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPnlSync.Location = new System.Drawing.Point(742, 578);
            this.lblPnlSync.Name = "lblPnlSync";
            this.lblPnlSync.Size = new System.Drawing.Size(32, 14);
            this.lblPnlSync.TabIndex = 16;
            this.lblPnlSync.Text = "Sync";
            // 
            // pnlSync
            // 
            this.pnlSync.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlSync.Controls.Add(this.pnlSyncPhaseV);
            this.pnlSync.Controls.Add(this.pnlSyncPhaseH);
            this.pnlSync.Controls.Add(this.pnlSyncPhase);
            this.pnlSync.Controls.Add(this.pnlSyncFormatParam);
            this.pnlSync.Controls.Add(this.pnlSyncFormat);
            this.pnlSync.Controls.Add(this.pnlSyncModeParam);
            this.pnlSync.Controls.Add(this.pnlSyncMode);
            this.pnlSync.Location = new System.Drawing.Point(742, 598);
            this.pnlSync.Name = "pnlSync";
            this.pnlSync.Size = new System.Drawing.Size(450, 96);
            this.pnlSync.TabIndex = 17;
            // 
            // pnlSyncMode
            // 
            this.pnlSyncMode.BackColor = System.Drawing.SystemColors.ControlLight;
            this.pnlSyncMode.Controls.Add(this.lblSyncMode);
            this.pnlSyncMode.Location = new System.Drawing.Point(3, 3);
            this.pnlSyncMode.Name = "pnlSyncMode";
            this.pnlSyncMode.Size = new System.Drawing.Size(180, 28);
            this.pnlSyncMode.TabIndex = 0;
            // 
            // lblSyncMode
            // 
            this.lblSyncMode.AutoSize = true;
            this.lblSyncMode.Location = new System.Drawing.Point(4, 7);
            this.lblSyncMode.Name = "lblSyncMode";
            this.lblSyncMode.Size = new System.Drawing.Size(72, 14);
            this.lblSyncMode.TabIndex = 0;
            this.lblSyncMode.Text = "Sync Mode";
            // 
            // pnlSyncModeParam
            // 
            this.pnlSyncModeParam.Controls.Add(this.radSyncModeFrameSync);
            this.pnlSyncModeParam.Controls.Add(this.radSyncModeOff);
            this.pnlSyncModeParam.Location = new System.Drawing.Point(185, 3);
            this.pnlSyncModeParam.Name = "pnlSyncModeParam";
            this.pnlSyncModeParam.Size = new System.Drawing.Size(260, 28);
            this.pnlSyncModeParam.TabIndex = 1;
            // 
            // radSyncModeOff
            // 
            this.radSyncModeOff.AutoSize = true;
            this.radSyncModeOff.Location = new System.Drawing.Point(6, 6);
            this.radSyncModeOff.Name = "radSyncModeOff";
            this.radSyncModeOff.Size = new System.Drawing.Size(48, 18);
            this.radSyncModeOff.TabIndex = 0;
            this.radSyncModeOff.TabStop = true;
            this.radSyncModeOff.Text = "OFF";
            this.radSyncModeOff.UseVisualStyleBackColor = true;
            this.radSyncModeOff.CheckedChanged += new System.EventHandler(this.radioBtn_Changed);
            // 
            // radSyncModeFrameSync
            // 
            this.radSyncModeFrameSync.AutoSize = true;
            this.radSyncModeFrameSync.Location = new System.Drawing.Point(96, 6);
            this.radSyncModeFrameSync.Name = "radSyncModeFrameSync";
            this.radSyncModeFrameSync.Size = new System.Drawing.Size(104, 18);
            this.radSyncModeFrameSync.TabIndex = 1;
            this.radSyncModeFrameSync.TabStop = true;
            this.radSyncModeFrameSync.Text = "Frame Sync";
            this.radSyncModeFrameSync.UseVisualStyleBackColor = true;
            this.radSyncModeFrameSync.CheckedChanged += new System.EventHandler(this.radioBtn_Changed);
            // 
            // pnlSyncFormat
            // 
            this.pnlSyncFormat.BackColor = System.Drawing.SystemColors.ControlLight;
            this.pnlSyncFormat.Controls.Add(this.lblSyncFormat);
            this.pnlSyncFormat.Location = new System.Drawing.Point(3, 33);
            this.pnlSyncFormat.Name = "pnlSyncFormat";
            this.pnlSyncFormat.Size = new System.Drawing.Size(180, 28);
            this.pnlSyncFormat.TabIndex = 2;
            // 
            // lblSyncFormat
            // 
            this.lblSyncFormat.AutoSize = true;
            this.lblSyncFormat.Location = new System.Drawing.Point(4, 7);
            this.lblSyncFormat.Name = "lblSyncFormat";
            this.lblSyncFormat.Size = new System.Drawing.Size(88, 14);
            this.lblSyncFormat.TabIndex = 0;
            this.lblSyncFormat.Text = "Sync Format";
            // 
            // pnlSyncFormatParam
            // 
            this.pnlSyncFormatParam.Controls.Add(this.cmbSyncFormat);
            this.pnlSyncFormatParam.Location = new System.Drawing.Point(185, 33);
            this.pnlSyncFormatParam.Name = "pnlSyncFormatParam";
            this.pnlSyncFormatParam.Size = new System.Drawing.Size(260, 28);
            this.pnlSyncFormatParam.TabIndex = 3;
            // 
            // cmbSyncFormat
            // 
            this.cmbSyncFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSyncFormat.FormattingEnabled = true;
            this.cmbSyncFormat.Items.AddRange(new object[] {
            Properties.Resources.FORMAT_1080_60P,
            Properties.Resources.FORMAT_1080_59P,
            Properties.Resources.FORMAT_1080_50P,
            Properties.Resources.FORMAT_1080_30P,
            Properties.Resources.FORMAT_1080_29P,
            Properties.Resources.FORMAT_1080_25P,
            Properties.Resources.FORMAT_1080_24P,
            Properties.Resources.FORMAT_1080_23P,
            Properties.Resources.FORMAT_1080_30PSF,
            Properties.Resources.FORMAT_1080_29PSF,
            Properties.Resources.FORMAT_1080_25PSF,
            Properties.Resources.FORMAT_1080_24PSF,
            Properties.Resources.FORMAT_1080_23PSF,
            Properties.Resources.FORMAT_1080_60I,
            Properties.Resources.FORMAT_1080_59I,
            Properties.Resources.FORMAT_1080_50I,
            Properties.Resources.FORMAT_720_60P,
            Properties.Resources.FORMAT_720_59P,
            Properties.Resources.FORMAT_720_50P,
            Properties.Resources.FORMAT_720_30P,
            Properties.Resources.FORMAT_720_29P,
            Properties.Resources.FORMAT_720_25P,
            Properties.Resources.FORMAT_720_24P,
            Properties.Resources.FORMAT_720_23P,
            Properties.Resources.FORMAT_480_59I,
            Properties.Resources.FORMAT_576_50I});
            this.cmbSyncFormat.Location = new System.Drawing.Point(6, 3);
            this.cmbSyncFormat.MaxDropDownItems = 13;
            this.cmbSyncFormat.Name = "cmbSyncFormat";
            this.cmbSyncFormat.Size = new System.Drawing.Size(210, 22);
            this.cmbSyncFormat.TabIndex = 0;
            this.cmbSyncFormat.SelectedIndexChanged += new System.EventHandler(this.comboBox_Changed);
            // 
            // pnlSyncPhase
            // 
            this.pnlSyncPhase.BackColor = System.Drawing.SystemColors.ControlLight;
            this.pnlSyncPhase.Controls.Add(this.lblSyncPhase);
            this.pnlSyncPhase.Location = new System.Drawing.Point(3, 63);
            this.pnlSyncPhase.Name = "pnlSyncPhase";
            this.pnlSyncPhase.Size = new System.Drawing.Size(180, 28);
            this.pnlSyncPhase.TabIndex = 4;
            // 
            // lblSyncPhase
            // 
            this.lblSyncPhase.AutoSize = true;
            this.lblSyncPhase.Location = new System.Drawing.Point(4, 7);
            this.lblSyncPhase.Name = "lblSyncPhase";
            this.lblSyncPhase.Size = new System.Drawing.Size(80, 14);
            this.lblSyncPhase.TabIndex = 0;
            this.lblSyncPhase.Text = "Sync Phase";
            // 
            // pnlSyncPhaseH
            // 
            this.pnlSyncPhaseH.Controls.Add(this.lblSyncPhaseH);
            this.pnlSyncPhaseH.Controls.Add(this.cNumSyncPhaseH);
            this.pnlSyncPhaseH.Location = new System.Drawing.Point(185, 63);
            this.pnlSyncPhaseH.Name = "pnlSyncPhaseH";
            this.pnlSyncPhaseH.Size = new System.Drawing.Size(130, 28);
            this.pnlSyncPhaseH.TabIndex = 5;
            // 
            // cNumSyncPhaseH
            // 
            this.cNumSyncPhaseH.Location = new System.Drawing.Point(6, 3);
            this.cNumSyncPhaseH.Maximum = new decimal(new int[] {
            1375,
            0,
            0,
            0});
            this.cNumSyncPhaseH.Minimum = new decimal(new int[] {
            1375,
            0,
            0,
            -2147483648});
            this.cNumSyncPhaseH.Name = "cNumSyncPhaseH";
            this.cNumSyncPhaseH.Size = new System.Drawing.Size(70, 22);
            this.cNumSyncPhaseH.TabIndex = 0;
            this.cNumSyncPhaseH.ValueChanged += new System.EventHandler(this.cNumeric_Changed);
            // 
            // lblSyncPhaseH
            // 
            this.lblSyncPhaseH.AutoSize = true;
            this.lblSyncPhaseH.Location = new System.Drawing.Point(82, 7);
            this.lblSyncPhaseH.Name = "lblSyncPhaseH";
            this.lblSyncPhaseH.Size = new System.Drawing.Size(40, 14);
            this.lblSyncPhaseH.TabIndex = 1;
            this.lblSyncPhaseH.Text = "Pixel";
            // 
            // pnlSyncPhaseV
            // 
            this.pnlSyncPhaseV.Controls.Add(this.lblSyncPhaseV);
            this.pnlSyncPhaseV.Controls.Add(this.cNumSyncPhaseV);
            this.pnlSyncPhaseV.Location = new System.Drawing.Point(315, 63);
            this.pnlSyncPhaseV.Name = "pnlSyncPhaseV";
            this.pnlSyncPhaseV.Size = new System.Drawing.Size(130, 28);
            this.pnlSyncPhaseV.TabIndex = 6;
            // 
            // cNumSyncPhaseV
            // 
            this.cNumSyncPhaseV.Location = new System.Drawing.Point(6, 3);
            this.cNumSyncPhaseV.Maximum = new decimal(new int[] {
            563,
            0,
            0,
            0});
            this.cNumSyncPhaseV.Minimum = new decimal(new int[] {
            562,
            0,
            0,
            -2147483648});
            this.cNumSyncPhaseV.Name = "cNumSyncPhaseV";
            this.cNumSyncPhaseV.Size = new System.Drawing.Size(70, 22);
            this.cNumSyncPhaseV.TabIndex = 0;
            this.cNumSyncPhaseV.ValueChanged += new System.EventHandler(this.cNumeric_Changed);
            // 
            // lblSyncPhaseV
            // 
            this.lblSyncPhaseV.AutoSize = true;
            this.lblSyncPhaseV.Location = new System.Drawing.Point(82, 7);
            this.lblSyncPhaseV.Name = "lblSyncPhaseV";
            this.lblSyncPhaseV.Size = new System.Drawing.Size(32, 14);
            this.lblSyncPhaseV.TabIndex = 1;
            this.lblSyncPhaseV.Text = "Line";
            // 
            // lblPnlAoI
            // 
            this.lblPnlAoI.AutoSize = true;
            this.lblPnlAoI.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPnlAoI.Location = new System.Drawing.Point(742, 702);
            this.lblPnlAoI.Name = "lblPnlAoI";
            this.lblPnlAoI.Size = new System.Drawing.Size(24, 14);
            this.lblPnlAoI.TabIndex = 18;
            this.lblPnlAoI.Text = "AoI";
            // 
            // pnlAoI
            // 
            this.pnlAoI.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlAoI.Controls.Add(this.pnlAOIOffsetV);
            this.pnlAoI.Controls.Add(this.pnlAOIOffsetH);
            this.pnlAoI.Controls.Add(this.pnlAOIOffset);
            this.pnlAoI.Location = new System.Drawing.Point(742, 722);
            this.pnlAoI.Name = "pnlAoI";
            this.pnlAoI.Size = new System.Drawing.Size(450, 36);
            this.pnlAoI.TabIndex = 19;
            // 
            // pnlAOIOffset
            // 
            this.pnlAOIOffset.BackColor = System.Drawing.SystemColors.ControlLight;
            this.pnlAOIOffset.Controls.Add(this.lblAOIOffset);
            this.pnlAOIOffset.Location = new System.Drawing.Point(3, 3);
            this.pnlAOIOffset.Name = "pnlAOIOffset";
            this.pnlAOIOffset.Size = new System.Drawing.Size(180, 28);
            this.pnlAOIOffset.TabIndex = 0;
            // 
            // lblAOIOffset
            // 
            this.lblAOIOffset.AutoSize = true;
            this.lblAOIOffset.Location = new System.Drawing.Point(4, 7);
            this.lblAOIOffset.Name = "lblAOIOffset";
            this.lblAOIOffset.Size = new System.Drawing.Size(80, 14);
            this.lblAOIOffset.TabIndex = 0;
            this.lblAOIOffset.Text = "AoI Offset";
            // 
            // pnlAOIOffsetH
            // 
            this.pnlAOIOffsetH.Controls.Add(this.lblAOIOffsetH);
            this.pnlAOIOffsetH.Controls.Add(this.cNumAOIOffsetH);
            this.pnlAOIOffsetH.Location = new System.Drawing.Point(185, 3);
            this.pnlAOIOffsetH.Name = "pnlAOIOffsetH";
            this.pnlAOIOffsetH.Size = new System.Drawing.Size(130, 28);
            this.pnlAOIOffsetH.TabIndex = 1;
            // 
            // cNumAOIOffsetH
            // 
            this.cNumAOIOffsetH.Location = new System.Drawing.Point(6, 3);
            this.cNumAOIOffsetH.Maximum = new decimal(new int[] {
            2048,
            0,
            0,
            0});
            this.cNumAOIOffsetH.Minimum = new decimal(new int[] {
            2048,
            0,
            0,
            -2147483648});
            this.cNumAOIOffsetH.Name = "cNumAOIOffsetH";
            this.cNumAOIOffsetH.Size = new System.Drawing.Size(70, 22);
            this.cNumAOIOffsetH.TabIndex = 0;
            this.cNumAOIOffsetH.ValueChanged += new System.EventHandler(this.cNumeric_Changed);
            // 
            // lblAOIOffsetH
            // 
            this.lblAOIOffsetH.AutoSize = true;
            this.lblAOIOffsetH.Location = new System.Drawing.Point(82, 7);
            this.lblAOIOffsetH.Name = "lblAOIOffsetH";
            this.lblAOIOffsetH.Size = new System.Drawing.Size(40, 14);
            this.lblAOIOffsetH.TabIndex = 1;
            this.lblAOIOffsetH.Text = "Pixel";
            // 
            // pnlAOIOffsetV
            // 
            this.pnlAOIOffsetV.Controls.Add(this.lblAOIOffsetV);
            this.pnlAOIOffsetV.Controls.Add(this.cNumAOIOffsetV);
            this.pnlAOIOffsetV.Location = new System.Drawing.Point(315, 3);
            this.pnlAOIOffsetV.Name = "pnlAOIOffsetV";
            this.pnlAOIOffsetV.Size = new System.Drawing.Size(130, 28);
            this.pnlAOIOffsetV.TabIndex = 2;
            // 
            // cNumAOIOffsetV
            // 
            this.cNumAOIOffsetV.Location = new System.Drawing.Point(6, 3);
            this.cNumAOIOffsetV.Maximum = new decimal(new int[] {
            1080,
            0,
            0,
            0});
            this.cNumAOIOffsetV.Minimum = new decimal(new int[] {
            1080,
            0,
            0,
            -2147483648});
            this.cNumAOIOffsetV.Name = "cNumAOIOffsetV";
            this.cNumAOIOffsetV.Size = new System.Drawing.Size(70, 22);
            this.cNumAOIOffsetV.TabIndex = 0;
            this.cNumAOIOffsetV.ValueChanged += new System.EventHandler(this.cNumeric_Changed);
            // 
            // lblAOIOffsetV
            // 
            this.lblAOIOffsetV.AutoSize = true;
            this.lblAOIOffsetV.Location = new System.Drawing.Point(82, 7);
            this.lblAOIOffsetV.Name = "lblAOIOffsetV";
            this.lblAOIOffsetV.Size = new System.Drawing.Size(32, 14);
            this.lblAOIOffsetV.TabIndex = 1;
            this.lblAOIOffsetV.Text = "Line";
            // 
            // timerUSBCheck
            // 
            this.timerUSBCheck.Interval = 1000;
            this.timerUSBCheck.Tick += new System.EventHandler(this.timerUSBCheck_Tick);
            // 
            // timerParamCheck
            // 
            this.timerParamCheck.Interval = 1000;
            this.timerParamCheck.Tick += new System.EventHandler(this.timerParamCheck_Tick);
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1200, 800);
            this.Controls.Add(this.pnlMain);
            this.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "FormMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "AV-USB-RS";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormMain_FormClosed);
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            this.pnlLeft.ResumeLayout(false);
            this.pnlLeft.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).EndInit();
            this.pnlSystem.ResumeLayout(false);
            this.pnlParameter.ResumeLayout(false);
            this.pnlSelectDisp.ResumeLayout(false);
            this.pnlSelectDisp.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSelectFunction)).EndInit();
            this.pnlModeSw.ResumeLayout(false);
            this.pnlRemote.ResumeLayout(false);
            this.pnlRemote.PerformLayout();
            this.pnlRemoteParam.ResumeLayout(false);
            this.pnlRemoteParam.PerformLayout();
            this.pnlAudioType.ResumeLayout(false);
            this.pnlAudioType.PerformLayout();
            this.pnlAudioTypeParam.ResumeLayout(false);
            this.pnlAudioTypeParam.PerformLayout();
            this.pnlAudioEmbedder.ResumeLayout(false);
            this.pnlAudioEmbedder.PerformLayout();
            this.pnlAudioEmbedderParam.ResumeLayout(false);
            this.pnlAudioEmbedderParam.PerformLayout();
            this.pnlSdiEmbedGroup.ResumeLayout(false);
            this.pnlSdiEmbedGroup.PerformLayout();
            this.pnlSdiEmbedGroupParam.ResumeLayout(false);
            this.pnlSdiEmbedGroupParam.PerformLayout();
            this.pnlEmbedChannel.ResumeLayout(false);
            this.pnlEmbedChannel.PerformLayout();
            this.pnlEmbedChannelParam.ResumeLayout(false);
            this.pnlEmbedChannelParam.PerformLayout();
            this.pnlAudioDeEmbedPoint.ResumeLayout(false);
            this.pnlAudioDeEmbedPoint.PerformLayout();
            this.pnlAudioDeEmbedPointParam.ResumeLayout(false);
            this.pnlAudioDeEmbedPointParam.PerformLayout();
            this.pnlSdiDeEmbedGroup.ResumeLayout(false);
            this.pnlSdiDeEmbedGroup.PerformLayout();
            this.pnlSdiDeEmbedGroupParam.ResumeLayout(false);
            this.pnlSdiDeEmbedGroupParam.PerformLayout();
            this.pnlDeEmbedChannel.ResumeLayout(false);
            this.pnlDeEmbedChannel.PerformLayout();
            this.pnlDeEmbedChannelParam.ResumeLayout(false);
            this.pnlDeEmbedChannelParam.PerformLayout();
            this.pnlInput.ResumeLayout(false);
            this.pnlInputSel.ResumeLayout(false);
            this.pnlInputSel.PerformLayout();
            this.pnlInputSelParam.ResumeLayout(false);
            this.pnlInputSelParam.PerformLayout();
            this.pnlInputFormat.ResumeLayout(false);
            this.pnlInputFormat.PerformLayout();
            this.pnlInputFormatParam.ResumeLayout(false);
            this.pnlInputFormatParam.PerformLayout();
            this.pnlOutput.ResumeLayout(false);
            this.pnlThruOut.ResumeLayout(false);
            this.pnlThruOut.PerformLayout();
            this.pnlThruOutParam.ResumeLayout(false);
            this.pnlThruOutParam.PerformLayout();
            this.pnl3gSdiOutType.ResumeLayout(false);
            this.pnl3gSdiOutType.PerformLayout();
            this.pnl3gSdiOutTypeParam.ResumeLayout(false);
            this.pnl3gSdiOutTypeParam.PerformLayout();
            this.pnlSdiOutColor.ResumeLayout(false);
            this.pnlSdiOutColor.PerformLayout();
            this.pnlSdiOutColorParam.ResumeLayout(false);
            this.pnlSdiOutColorParam.PerformLayout();
            this.pnlHdmiOutType.ResumeLayout(false);
            this.pnlHdmiOutType.PerformLayout();
            this.pnlHdmiOutTypeParam.ResumeLayout(false);
            this.pnlHdmiOutTypeParam.PerformLayout();
            this.pnlHdmiOutColor.ResumeLayout(false);
            this.pnlHdmiOutColor.PerformLayout();
            this.pnlHdmiOutColorParam.ResumeLayout(false);
            this.pnlHdmiOutColorParam.PerformLayout();
            this.pnlHdmiOutAudioCh.ResumeLayout(false);
            this.pnlHdmiOutAudioCh.PerformLayout();
            this.pnlHdmiOutAudioChParam.ResumeLayout(false);
            this.pnlHdmiOutAudioChParam.PerformLayout();
            this.pnlHdcp.ResumeLayout(false);
            this.pnlHdcpMode.ResumeLayout(false);
            this.pnlHdcpMode.PerformLayout();
            this.pnlHdcpModeParam.ResumeLayout(false);
            this.pnlHdcpModeParam.PerformLayout();
            this.pnlAudio.ResumeLayout(false);
            this.pnlAudioDelay.ResumeLayout(false);
            this.pnlAudioDelay.PerformLayout();
            this.pnlAudioDelayParam.ResumeLayout(false);
            this.pnlAudioDelayParam.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numAudioDelay)).EndInit();
            this.pnlAudioInAnalogTermination.ResumeLayout(false);
            this.pnlAudioInAnalogTermination.PerformLayout();
            this.pnlAudioInAnalogTerminationParam.ResumeLayout(false);
            this.pnlAudioInAnalogTerminationParam.PerformLayout();
            this.pnlAudioInAnalogLevel.ResumeLayout(false);
            this.pnlAudioInAnalogLevel.PerformLayout();
            this.pnlAudioInAnalogLevelParam.ResumeLayout(false);
            this.pnlAudioInAnalogLevelParam.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cNumAudioInAnalogLevel)).EndInit();
            this.pnlAudioOutAnalogLevel.ResumeLayout(false);
            this.pnlAudioOutAnalogLevel.PerformLayout();
            this.pnlAudioOutAnalogLevelParam.ResumeLayout(false);
            this.pnlAudioOutAnalogLevelParam.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cNumAudioOutAnalogLevel)).EndInit();
            this.pnlAudioSrc.ResumeLayout(false);
            this.pnlAudioSrc.PerformLayout();
            this.pnlAudioSrcParam.ResumeLayout(false);
            this.pnlAudioSrcParam.PerformLayout();
            this.pnlLos.ResumeLayout(false);
            this.pnlLosOutType.ResumeLayout(false);
            this.pnlLosOutType.PerformLayout();
            this.pnlLosOutTypeParam.ResumeLayout(false);
            this.pnlLosOutTypeParam.PerformLayout();
            this.pnlLosThreshold.ResumeLayout(false);
            this.pnlLosThreshold.PerformLayout();
            this.pnlLosThresholdParam.ResumeLayout(false);
            this.pnlLosThresholdParam.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numLosThreshold)).EndInit();
            this.pnlMuteClearDelay.ResumeLayout(false);
            this.pnlMuteClearDelay.PerformLayout();
            this.pnlMuteClearDelayParam.ResumeLayout(false);
            this.pnlMuteClearDelayParam.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numMuteClearDelay)).EndInit();
            this.pnlDcIn.ResumeLayout(false);
            this.pnlDcInWarningThreshold.ResumeLayout(false);
            this.pnlDcInWarningThreshold.PerformLayout();
            this.pnlDcInWarningThresholdParam.ResumeLayout(false);
            this.pnlDcInWarningThresholdParam.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numDcInWarningThreshold)).EndInit();
            this.pnlDcInShutdowmThreshold.ResumeLayout(false);
            this.pnlDcInShutdowmThreshold.PerformLayout();
            this.pnlDcInShutdowmThresholdParam.ResumeLayout(false);
            this.pnlDcInShutdowmThresholdParam.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numDcInShutdowmThreshold)).EndInit();
            this.pnlAutoPowerOffEnable.ResumeLayout(false);
            this.pnlAutoPowerOffEnable.PerformLayout();
            this.pnlAutoPowerOffEnableParam.ResumeLayout(false);
            this.pnlAutoPowerOffEnableParam.PerformLayout();
            this.pnlSync.ResumeLayout(false);
            this.pnlSyncMode.ResumeLayout(false);
            this.pnlSyncMode.PerformLayout();
            this.pnlSyncModeParam.ResumeLayout(false);
            this.pnlSyncModeParam.PerformLayout();
            this.pnlSyncFormat.ResumeLayout(false);
            this.pnlSyncFormat.PerformLayout();
            this.pnlSyncFormatParam.ResumeLayout(false);
            this.pnlSyncPhase.ResumeLayout(false);
            this.pnlSyncPhase.PerformLayout();
            this.pnlSyncPhaseH.ResumeLayout(false);
            this.pnlSyncPhaseH.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cNumSyncPhaseH)).EndInit();
            this.pnlSyncPhaseV.ResumeLayout(false);
            this.pnlSyncPhaseV.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cNumSyncPhaseV)).EndInit();
            this.pnlAoI.ResumeLayout(false);
            this.pnlAOIOffset.ResumeLayout(false);
            this.pnlAOIOffset.PerformLayout();
            this.pnlAOIOffsetH.ResumeLayout(false);
            this.pnlAOIOffsetH.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cNumAOIOffsetH)).EndInit();
            this.pnlAOIOffsetV.ResumeLayout(false);
            this.pnlAOIOffsetV.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cNumAOIOffsetV)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
