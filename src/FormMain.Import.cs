/*
 * Prepares the settings form for a device mode. selectDispMask decides which parameter panels may
 * be edited, and ReadParamFile loads a parameter CSV file into the byte buffers that hold device
 * settings. selectDispMask builds a two-row flag mask, with row 0 indexed by Param1Detail and row
 * 1 by Param2Detail. It works from the mode string, radio buttons, the input text and fields such
 * as bFrameSync, then copies the flags onto each panel's Enabled state. ReadParamFile uses the
 * same row layout for byParamBuff and checks the file version and model before any field. It then
 * converts each value from file units to device bytes, and on the first bad field it writes a log
 * line and returns false.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.IO.Ports;

namespace AV_USB_RS
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Rebuilds the mask and panel states from scratch on every call, so the result depends
        /// only on the mode and the current form state, not on earlier calls. bDispEnableBuff is
        /// written in place: row 0 must be long enough for every Param1Detail index used here, and
        /// row 1 for every Param2Detail index.
        /// </summary>
        private void selectDispMask(string mode, bool[][] bDispEnableBuff)
        {
            // Layout is suspended so the many Enabled changes below cause a single layout pass
            // when ResumeLayout runs.
            this.SuspendLayout();
            bool isRemoteLocalEnable = false;

            // Every flag this method handles starts false, and later steps mostly switch flags on.
            // Anything no branch enables therefore stays disabled.
            bDispEnableBuff[0][(int)Param1Detail.AudioType] = false;
            bDispEnableBuff[0][(int)Param1Detail.AudioEmb] = false;
            bDispEnableBuff[0][(int)Param1Detail.AudioEmbGroup] = false;
            bDispEnableBuff[0][(int)Param1Detail.AudioEmbChSel] = false;
            bDispEnableBuff[0][(int)Param1Detail.AudioDeEmb] = false;
            bDispEnableBuff[0][(int)Param1Detail.AudioDeEmbGroup] = false;
            bDispEnableBuff[0][(int)Param1Detail.AudioDeEmbChSel] = false;
            bDispEnableBuff[0][(int)Param1Detail.ThruOut] = false;
            bDispEnableBuff[0][(int)Param1Detail.Sdi3gOutType] = false;
            bDispEnableBuff[0][(int)Param1Detail.SdiOutColor] = false;
            bDispEnableBuff[0][(int)Param1Detail.HdmiOutType] = false;
            bDispEnableBuff[0][(int)Param1Detail.HdmiOutColor] = false;
            bDispEnableBuff[0][(int)Param1Detail.HdmiAudioCh] = false;
            bDispEnableBuff[1][(int)Param2Detail.AudioDelay] = false;
            bDispEnableBuff[1][(int)Param2Detail.AudioInTermination] = false;
            bDispEnableBuff[1][(int)Param2Detail.AudioInLevel] = false;
            bDispEnableBuff[1][(int)Param2Detail.AudioOutLevel] = false;
            bDispEnableBuff[0][(int)Param1Detail.AudioSrc] = false;
            bDispEnableBuff[0][(int)Param1Detail.Los] = false;
            bDispEnableBuff[0][(int)Param1Detail.LosThresh] = false;
            bDispEnableBuff[0][(int)Param1Detail.MuteClearDelay] = false;
            bDispEnableBuff[0][(int)Param1Detail.DcInWarningThreshold] = false;
            bDispEnableBuff[0][(int)Param1Detail.DcInShutdownThreshold] = false;
            bDispEnableBuff[0][(int)Param1Detail.AutoPowerOffEnable] = false;
            bDispEnableBuff[0][(int)Param1Detail.SyncMode] = false;
            bDispEnableBuff[0][(int)Param1Detail.SyncFormat] = false;
            // Phase and offset each have a high and a low entry. Both are cleared here, but only
            // the high entries are ever switched on or read back for the panels.
            bDispEnableBuff[1][(int)Param2Detail.SyncHPhaseH] = false;
            bDispEnableBuff[1][(int)Param2Detail.SyncHPhaseL] = false;

            bDispEnableBuff[1][(int)Param2Detail.SyncVPhaseH] = false;
            bDispEnableBuff[1][(int)Param2Detail.SyncVPhaseL] = false;

            bDispEnableBuff[1][(int)Param2Detail.AoiHOffsetH] = false;
            bDispEnableBuff[1][(int)Param2Detail.AoiHOffsetL] = false;

            bDispEnableBuff[1][(int)Param2Detail.AoiVOffsetH] = false;
            bDispEnableBuff[1][(int)Param2Detail.AoiVOffsetL] = false;

            // HdcpMode is cleared and no branch below sets it, so its panel ends up disabled on
            // every call.
            bDispEnableBuff[0][(int)Param1Detail.HdcpMode] = false;

            // Remote-local applies only to the three AV_5S modes. With one of them and
            // radRemoteLocal checked, the whole enabling block is skipped and every masked panel
            // stays disabled. Any other mode leaves the flag false, whatever the radio button
            // shows.
            if((mode == AV_USB_RS.Properties.Resources.AV_5S_SH) ||
               (mode == AV_USB_RS.Properties.Resources.AV_5S_HS) ||
               (mode == AV_USB_RS.Properties.Resources.AV_5S_BD))
            {
                if (radRemoteLocal.Checked)
                {
                    isRemoteLocalEnable = true;
                }
            } else {
                isRemoteLocalEnable =false;
            }
            if (isRemoteLocalEnable == false){
                // Audio embedding, de-embedding and analog audio level panels are offered only on
                // the AV_5S modes. For other modes they keep the false from the reset.
                if((mode == AV_USB_RS.Properties.Resources.AV_5S_SH) ||
                   (mode == AV_USB_RS.Properties.Resources.AV_5S_HS) ||
                   (mode == AV_USB_RS.Properties.Resources.AV_5S_BD))
                {
                    bDispEnableBuff[0][(int)Param1Detail.AudioType] = true;
                    bDispEnableBuff[0][(int)Param1Detail.AudioEmb] = true;
                    bDispEnableBuff[0][(int)Param1Detail.AudioEmbGroup] = true;
                    bDispEnableBuff[0][(int)Param1Detail.AudioEmbChSel] = true;
                    bDispEnableBuff[0][(int)Param1Detail.AudioDeEmb] = true;
                    bDispEnableBuff[0][(int)Param1Detail.AudioDeEmbGroup] = true;
                    bDispEnableBuff[0][(int)Param1Detail.AudioDeEmbChSel] = true;
                    bDispEnableBuff[1][(int)Param2Detail.AudioInTermination] = true;
                    bDispEnableBuff[1][(int)Param2Detail.AudioInLevel] = true;
                    bDispEnableBuff[1][(int)Param2Detail.AudioOutLevel] = true;
                }

                // With frame sync on, the SDI/HDMI output format, LOS, mute and sync settings are
                // editable and ThruOut is not. Without frame sync, the choice depends on the input
                // shown in txtInputSel.
                if(bFrameSync)
                {
                    bDispEnableBuff[0][(int)Param1Detail.ThruOut] = false;
                    // bFixedLevelA and bFixed422 act as locks. When set, the 3G-SDI output type or
                    // the SDI output colour stays disabled in every branch that would otherwise
                    // enable it.
                    if (bFixedLevelA == false) {
                        bDispEnableBuff[0][(int)Param1Detail.Sdi3gOutType] = true;
                    }
                    if (bFixed422 == false) {
                        bDispEnableBuff[0][(int)Param1Detail.SdiOutColor] = true;
                    }
                    bDispEnableBuff[0][(int)Param1Detail.HdmiOutType] = true;

                    // HDMI colour and audio channel need HDMI rather than DVI output: either
                    // bHdmiOutDviMode or a checked DVI radio button keeps both disabled. For
                    // example, bHdmiOutDviMode false with radHdmiOutTypeDVI checked still leaves
                    // both flags false.
                    if((bHdmiOutDviMode == false) && (radHdmiOutTypeDVI.Checked == false))
                    {
                        bDispEnableBuff[0][(int)Param1Detail.HdmiOutColor] = true;
                        bDispEnableBuff[0][(int)Param1Detail.HdmiAudioCh] = true;
                    }

                    // LOS output type, LOS threshold, mute-clear delay and sync format become
                    // editable only in this frame-sync branch.
                    bDispEnableBuff[0][(int)Param1Detail.Los] = true;
                    bDispEnableBuff[0][(int)Param1Detail.LosThresh] = true;
                    bDispEnableBuff[0][(int)Param1Detail.MuteClearDelay] = true;
                    bDispEnableBuff[0][(int)Param1Detail.SyncMode] = true;
                    bDispEnableBuff[0][(int)Param1Detail.SyncFormat] = true;

                    // Sync phase is editable only on AV_5S modes under frame sync, while the AOI
                    // offsets just below are editable for every mode under frame sync.
                    if((mode == AV_USB_RS.Properties.Resources.AV_5S_SH) ||
                       (mode == AV_USB_RS.Properties.Resources.AV_5S_HS) ||
                       (mode == AV_USB_RS.Properties.Resources.AV_5S_BD))
                    {
                    bDispEnableBuff[1][(int)Param2Detail.SyncHPhaseH] = true;
                    bDispEnableBuff[1][(int)Param2Detail.SyncVPhaseH] = true;
                    }

                    bDispEnableBuff[1][(int)Param2Detail.AoiHOffsetH] = true;
                    bDispEnableBuff[1][(int)Param2Detail.AoiVOffsetH] = true;
                }
                else
                {
                    // Without frame sync the input comes from the txtInputSel text. If it matches
                    // neither the SDI nor the HDMI resource string, no output panel is enabled and
                    // only SyncMode follows.
                    if(txtInputSel.Text == AV_USB_RS.Properties.Resources.SLIDE_SW_SDI)
                    {
                        // On SDI input the HDMI output settings stay available, and the SDI output
                        // settings follow the ThruOut choice below.
                        bDispEnableBuff[0][(int)Param1Detail.ThruOut] = true;
                        bDispEnableBuff[0][(int)Param1Detail.HdmiOutType] = true;
                        if ((bHdmiOutDviMode == false) && (radHdmiOutTypeDVI.Checked == false))
                        {
                            bDispEnableBuff[0][(int)Param1Detail.HdmiOutColor] = true;
                            bDispEnableBuff[0][(int)Param1Detail.HdmiAudioCh] = true;
                        }

                        /* ThruOut=Thruの場合、DVI選択時も有効化しない */
                        if (radThruOutThru.Checked)
                        {
                            // These assignments repeat the reset value, so the SDI output settings
                            // stay off while ThruOut is set to Thru.
                            bDispEnableBuff[0][(int)Param1Detail.Sdi3gOutType] = false;
                            bDispEnableBuff[0][(int)Param1Detail.SdiOutColor] = false;
                        }
                        else
                        {
                            if (bFixedLevelA == false) {
                                bDispEnableBuff[0][(int)Param1Detail.Sdi3gOutType] = true;
                            }

                            if (bFixed422 == false) {
                                bDispEnableBuff[0][(int)Param1Detail.SdiOutColor] = true;
                            }
                        }
                    }
                    else if(txtInputSel.Text == AV_USB_RS.Properties.Resources.SLIDE_SW_HDMI)
                    {
                        // On HDMI input the roles swap: the SDI output settings are available,
                        // subject to the two locks, and the HDMI output settings depend on
                        // ThruOut.
                        bDispEnableBuff[0][(int)Param1Detail.ThruOut] = true;

                        if (bFixedLevelA == false) {
                            bDispEnableBuff[0][(int)Param1Detail.Sdi3gOutType] = true;
                        }

                        if (bFixed422 == false) {
                            bDispEnableBuff[0][(int)Param1Detail.SdiOutColor] = true;
                        }

                        /*　ThruOut="Thru"の場合はHDMI OUTの設定はgray out */
                        if (radThruOutThru.Checked)
                        {
                            bDispEnableBuff[0][(int)Param1Detail.HdmiOutType] = false;
                            bDispEnableBuff[0][(int)Param1Detail.HdmiOutColor] = false;
                            bDispEnableBuff[0][(int)Param1Detail.HdmiAudioCh] = false;
                        }
                        else
                        {
                            bDispEnableBuff[0][(int)Param1Detail.HdmiOutType] = true;

                            if ((bHdmiOutDviMode == false) && (radHdmiOutTypeDVI.Checked == false))
                            {
                                bDispEnableBuff[0][(int)Param1Detail.HdmiOutColor] = true;
                                bDispEnableBuff[0][(int)Param1Detail.HdmiAudioCh] = true;
                            }
                        }
                    }
                    // SyncMode is editable without frame sync on any input, but SyncFormat, phase
                    // and offset are not.
                    bDispEnableBuff[0][(int)Param1Detail.SyncMode] = true;
                }

                // Audio delay, audio source, both DC-in thresholds and auto power-off are enabled
                // for every mode once remote-local is off.
                bDispEnableBuff[1][(int)Param2Detail.AudioDelay] = true;

                // The numeric delay box is set directly rather than through the mask: it is locked
                // while chkAudioDelay is checked and editable otherwise. In remote-local it keeps
                // its previous state, though its panel is disabled.
                if (chkAudioDelay.Checked)
                {
                    numAudioDelay.Enabled = false;
                }
                else
                {
                    numAudioDelay.Enabled = true;
                }

                bDispEnableBuff[0][(int)Param1Detail.AudioSrc] = true;
                bDispEnableBuff[0][(int)Param1Detail.DcInWarningThreshold] = true;
                bDispEnableBuff[0][(int)Param1Detail.DcInShutdownThreshold] = true;
                bDispEnableBuff[0][(int)Param1Detail.AutoPowerOffEnable] = true;
            }

            // Copies the mask onto the panels, one flag per panel. Adding a panel means adding its
            // flag to the reset, the enabling rules and this list.
            pnlAudioTypeParam.Enabled               = bDispEnableBuff[0][(int)Param1Detail.AudioType];
            pnlAudioEmbedderParam.Enabled           = bDispEnableBuff[0][(int)Param1Detail.AudioEmb];
            pnlSdiEmbedGroupParam.Enabled           = bDispEnableBuff[0][(int)Param1Detail.AudioEmbGroup];
            pnlEmbedChannelParam.Enabled            = bDispEnableBuff[0][(int)Param1Detail.AudioEmbChSel];
            pnlAudioDeEmbedPointParam.Enabled       = bDispEnableBuff[0][(int)Param1Detail.AudioDeEmb];
            pnlSdiDeEmbedGroupParam.Enabled         = bDispEnableBuff[0][(int)Param1Detail.AudioDeEmbGroup];
            pnlDeEmbedChannelParam.Enabled          = bDispEnableBuff[0][(int)Param1Detail.AudioDeEmbChSel];

            // Input selection does not use the mask. It is editable only for AV_3_BD and AV_5S_BD,
            // including in remote-local.
            if ((mode == AV_USB_RS.Properties.Resources.AV_3_BD) || (mode == AV_USB_RS.Properties.Resources.AV_5S_BD))
            {
                pnlInputSelParam.Enabled  = true;
            }
            else
            {
                pnlInputSelParam.Enabled  = false;
            }

            pnlThruOutParam.Enabled                 = bDispEnableBuff[0][(int)Param1Detail.ThruOut];
            pnl3gSdiOutTypeParam.Enabled            = bDispEnableBuff[0][(int)Param1Detail.Sdi3gOutType];
            pnlSdiOutColorParam.Enabled             = bDispEnableBuff[0][(int)Param1Detail.SdiOutColor];
            pnlHdmiOutTypeParam.Enabled             = bDispEnableBuff[0][(int)Param1Detail.HdmiOutType];
            pnlHdmiOutColorParam.Enabled            = bDispEnableBuff[0][(int)Param1Detail.HdmiOutColor];
            pnlHdmiOutAudioChParam.Enabled          = bDispEnableBuff[0][(int)Param1Detail.HdmiAudioCh];
            pnlAudioDelayParam.Enabled              = bDispEnableBuff[1][(int)Param2Detail.AudioDelay];
            pnlAudioInAnalogTerminationParam.Enabled= bDispEnableBuff[1][(int)Param2Detail.AudioInTermination];
            pnlAudioInAnalogLevelParam.Enabled      = bDispEnableBuff[1][(int)Param2Detail.AudioInLevel];
            pnlAudioOutAnalogLevelParam.Enabled     = bDispEnableBuff[1][(int)Param2Detail.AudioOutLevel];
            pnlAudioSrcParam.Enabled                = bDispEnableBuff[0][(int)Param1Detail.AudioSrc];
            pnlLosOutTypeParam.Enabled              = bDispEnableBuff[0][(int)Param1Detail.Los];
            pnlLosThresholdParam.Enabled            = bDispEnableBuff[0][(int)Param1Detail.LosThresh];
            pnlMuteClearDelayParam.Enabled          = bDispEnableBuff[0][(int)Param1Detail.MuteClearDelay];
            pnlDcInWarningThresholdParam.Enabled    = bDispEnableBuff[0][(int)Param1Detail.DcInWarningThreshold];
            pnlDcInShutdowmThresholdParam.Enabled   = bDispEnableBuff[0][(int)Param1Detail.DcInShutdownThreshold];
            pnlAutoPowerOffEnableParam.Enabled      = bDispEnableBuff[0][(int)Param1Detail.AutoPowerOffEnable];
            pnlSyncModeParam.Enabled                = bDispEnableBuff[0][(int)Param1Detail.SyncMode];
            pnlSyncFormatParam.Enabled              = bDispEnableBuff[0][(int)Param1Detail.SyncFormat];
            // The phase and offset panels read only the high-entry flags; the low entries never
            // affect the form.
            pnlSyncPhaseH.Enabled                   = bDispEnableBuff[1][(int)Param2Detail.SyncHPhaseH];
            pnlSyncPhaseV.Enabled                   = bDispEnableBuff[1][(int)Param2Detail.SyncVPhaseH];

            pnlAOIOffsetH.Enabled                   = bDispEnableBuff[1][(int)Param2Detail.AoiHOffsetH];
            pnlAOIOffsetV.Enabled                   = bDispEnableBuff[1][(int)Param2Detail.AoiVOffsetH];
            pnlHdcpModeParam.Enabled                = bDispEnableBuff[0][(int)Param1Detail.HdcpMode];

            // Pairs with the SuspendLayout at the top. Without it, layout would stay suspended for
            // the form.
            this.ResumeLayout();
        }

        /// <summary>
        /// Loads one parameter file into byParamBuff, with row 0 indexed by Param1Detail and row 1
        /// by Param2Detail, and returns true only when every field passes. strMode must be the mode
        /// the file is meant for. Values are stored as soon as each one is checked, so a false
        /// return can leave earlier entries and m_AudioDelayVal already overwritten.
        /// </summary>
        private bool ReadParamFile(string filePath,byte[][] byParamBuff,string strMode)
        {
            int         numVal;      // 入力値整数型
            double      doubleVal;   // 入力値浮動小数点二重精度型
            byte[]      byVal;       // 入力値バイト配列
            CsvFileUtil util  = new CsvFileUtil();

            // Each record is found by its ParamCsvFileKind row, and ParamCsvFileData.Value picks
            // the column holding the value.
            util.read(filePath);
            // No TryParse result is checked in this method. A field that fails to parse is handled
            // as 0 (or 0.0) and then range-checked like any other value.
            double.TryParse(util.RecordList[(int)ParamCsvFileKind.FileVersion][(int)ParamCsvFileData.Value], out doubleVal);
            // The file version must equal FILEVER_CSV exactly. Any other value rejects the file
            // before any buffer entry is written.
            if(doubleVal!=FILEVER_CSV)
            {
                // Each rejection logs the ParamCsvFileKind name followed by a resource message:
                // the parameter-different text for version and model, the out-of-range or
                // divisible-number text for fields.
                log.Write((FormMain.ParamCsvFileKind.FileVersion).ToString() + AV_USB_RS.Properties.Resources.LOG_MSG_CSV_PARAM_DIFFERENT);
                return false;
            }
            // The model field is an index into OPERATING_MODES. It is bounds-checked first so the
            // lookup below stays inside the array, then the named mode must equal strMode. A file
            // saved for another model gets the same log message as a bad index.
            int.TryParse(util.RecordList[(int)ParamCsvFileKind.Model][(int)ParamCsvFileData.Value], out numVal);
            if ((numVal<0)||(OPERATING_MODES.Length<=numVal))
            {
                log.Write((FormMain.ParamCsvFileKind.Model).ToString() + AV_USB_RS.Properties.Resources.LOG_MSG_CSV_PARAM_DIFFERENT);
                return false;
            }
            if (strMode != OPERATING_MODES[numVal])
            {
                log.Write((FormMain.ParamCsvFileKind.Model).ToString() + AV_USB_RS.Properties.Resources.LOG_MSG_CSV_PARAM_DIFFERENT);
                return false;
            }

            // From here each field follows one pattern: parse it, reject it with an out-of-range
            // log if it falls outside its MIN..MAX constants, otherwise store it at its
            // Param1Detail or Param2Detail slot.
            int.TryParse(util.RecordList[(int)ParamCsvFileKind.AudioType][(int)ParamCsvFileData.Value], out numVal);
            if((numVal<AUDIO_TYPE_MIN)||(AUDIO_TYPE_MAX<numVal))
            {
                log.Write((FormMain.ParamCsvFileKind.AudioType).ToString() + AV_USB_RS.Properties.Resources.LOG_MSG_CSV_PARAM_OUT_RANGE);
                return false;
            }
            // The byte cast keeps only the low 8 bits. The stored value matches the file only
            // while the range constants stay within 0 to 255.
            byParamBuff[0][(int)Param1Detail.AudioType]=(byte)numVal;

            int.TryParse(util.RecordList[(int)ParamCsvFileKind.AudioEmbedder][(int)ParamCsvFileData.Value], out numVal);
            if((numVal<AUDIO_EMBEDDER_MIN)||(AUDIO_EMBEDDER_MAX<numVal))
            {
                log.Write((FormMain.ParamCsvFileKind.AudioEmbedder).ToString() + AV_USB_RS.Properties.Resources.LOG_MSG_CSV_PARAM_OUT_RANGE);
                return false;
            }
            byParamBuff[0][(int)Param1Detail.AudioEmb]=(byte)numVal;

            int.TryParse(util.RecordList[(int)ParamCsvFileKind.SdiEmbedGroup][(int)ParamCsvFileData.Value], out numVal);
            if((numVal<SDI_EMBED_GROUP_MIN)||(SDI_EMBED_GROUP_MAX<numVal))
            {
                log.Write((FormMain.ParamCsvFileKind.SdiEmbedGroup).ToString() + AV_USB_RS.Properties.Resources.LOG_MSG_CSV_PARAM_OUT_RANGE);
                return false;
            }
            byParamBuff[0][(int)Param1Detail.AudioEmbGroup]=(byte)numVal;

            int.TryParse(util.RecordList[(int)ParamCsvFileKind.EmbedChannel][(int)ParamCsvFileData.Value], out numVal);
            if((numVal<EMBED_CHANNEL_MIN)||(EMBED_CHANNEL_MAX<numVal))
            {
                log.Write((FormMain.ParamCsvFileKind.EmbedChannel).ToString() + AV_USB_RS.Properties.Resources.LOG_MSG_CSV_PARAM_OUT_RANGE);
                return false;
            }
            byParamBuff[0][(int)Param1Detail.AudioEmbChSel]=(byte)numVal;

            int.TryParse(util.RecordList[(int)ParamCsvFileKind.AudioDeEmbedPoint][(int)ParamCsvFileData.Value], out numVal);
            if((numVal<AUDIO_DEEMBED_POINT_MIN)||(AUDIO_DEEMBED_POINT_MAX<numVal))
            {
                log.Write((FormMain.ParamCsvFileKind.AudioDeEmbedPoint).ToString() + AV_USB_RS.Properties.Resources.LOG_MSG_CSV_PARAM_OUT_RANGE);
                return false;
            }
            byParamBuff[0][(int)Param1Detail.AudioDeEmb]=(byte)numVal;

            int.TryParse(util.RecordList[(int)ParamCsvFileKind.SdiDeEmbedGroup][(int)ParamCsvFileData.Value], out numVal);
            if((numVal<SDI_DEEMBED_GROUP_MIN)||(SDI_DEEMBED_GROUP_MAX<numVal))
            {
                log.Write((FormMain.ParamCsvFileKind.SdiDeEmbedGroup).ToString() + AV_USB_RS.Properties.Resources.LOG_MSG_CSV_PARAM_OUT_RANGE);
                return false;
            }
            byParamBuff[0][(int)Param1Detail.AudioDeEmbGroup]=(byte)numVal;

            int.TryParse(util.RecordList[(int)ParamCsvFileKind.DeEmbedChannel][(int)ParamCsvFileData.Value], out numVal);
            if((numVal<DEEMBED_CHANNEL_MIN)||(DEEMBED_CHANNEL_MAX<numVal))
            {
                log.Write((FormMain.ParamCsvFileKind.DeEmbedChannel).ToString() + AV_USB_RS.Properties.Resources.LOG_MSG_CSV_PARAM_OUT_RANGE);
                return false;
            }
            byParamBuff[0][(int)Param1Detail.AudioDeEmbChSel]=(byte)numVal;

            int.TryParse(util.RecordList[(int)ParamCsvFileKind.ThruOut][(int)ParamCsvFileData.Value], out numVal);
            if((numVal<THRU_OUT_MIN)||(THRU_OUT_MAX<numVal))
            {
                log.Write((FormMain.ParamCsvFileKind.ThruOut).ToString() + AV_USB_RS.Properties.Resources.LOG_MSG_CSV_PARAM_OUT_RANGE);
                return false;
            }
            byParamBuff[0][(int)Param1Detail.ThruOut]=(byte)numVal;

            int.TryParse(util.RecordList[(int)ParamCsvFileKind.Sdi3gOutType][(int)ParamCsvFileData.Value], out numVal);
            if((numVal<SDI_3G_OUT_TYPE_MIN)||(SDI_3G_OUT_TYPE_MAX<numVal))
            {
                log.Write((FormMain.ParamCsvFileKind.Sdi3gOutType).ToString() + AV_USB_RS.Properties.Resources.LOG_MSG_CSV_PARAM_OUT_RANGE);
                return false;
            }
            byParamBuff[0][(int)Param1Detail.Sdi3gOutType]=(byte)numVal;

            int.TryParse(util.RecordList[(int)ParamCsvFileKind.SdiOutColor][(int)ParamCsvFileData.Value], out numVal);
            if((numVal<SDI_OUT_COLOR_MIN)||(SDI_OUT_COLOR_MAX<numVal))
            {
                log.Write((FormMain.ParamCsvFileKind.SdiOutColor).ToString() + AV_USB_RS.Properties.Resources.LOG_MSG_CSV_PARAM_OUT_RANGE);
                return false;
            }
            byParamBuff[0][(int)Param1Detail.SdiOutColor]=(byte)numVal;

            int.TryParse(util.RecordList[(int)ParamCsvFileKind.HdmiOutType][(int)ParamCsvFileData.Value], out numVal);
            if((numVal<HDMI_OUT_TYPE_MIN)||(HDMI_OUT_TYPE_MAX<numVal))
            {
                log.Write((FormMain.ParamCsvFileKind.HdmiOutType).ToString() + AV_USB_RS.Properties.Resources.LOG_MSG_CSV_PARAM_OUT_RANGE);
                return false;
            }
            byParamBuff[0][(int)Param1Detail.HdmiOutType]=(byte)numVal;

            int.TryParse(util.RecordList[(int)ParamCsvFileKind.HdmiOutColor][(int)ParamCsvFileData.Value], out numVal);
            if((numVal<HDMI_OUT_COLOR_MIN)||(HDMI_OUT_COLOR_MAX<numVal))
            {
                log.Write((FormMain.ParamCsvFileKind.HdmiOutColor).ToString() + AV_USB_RS.Properties.Resources.LOG_MSG_CSV_PARAM_OUT_RANGE);
                return false;
            }
            byParamBuff[0][(int)Param1Detail.HdmiOutColor]=(byte)numVal;

            int.TryParse(util.RecordList[(int)ParamCsvFileKind.HdmiOutAudioCh][(int)ParamCsvFileData.Value], out numVal);
            if((numVal<HDMI_AUDIO_CH_MIN)||(HDMI_AUDIO_CH_MAX<numVal))
            {
                log.Write((FormMain.ParamCsvFileKind.HdmiOutAudioCh).ToString() + AV_USB_RS.Properties.Resources.LOG_MSG_CSV_PARAM_OUT_RANGE);
                return false;
            }
            byParamBuff[0][(int)Param1Detail.HdmiAudioCh]=(byte)numVal;

            // AudioDelayAuto decides how the delay is stored. When it is 1, the slot receives the
            // AUDIO_DELAY_AUTO marker and the numeric delay is kept only in m_AudioDelayVal;
            // otherwise the numeric delay itself goes into the slot. The delay is range-checked in
            // both cases, so a file in auto mode still needs a valid delay value.
            int.TryParse(util.RecordList[(int)ParamCsvFileKind.AudioDelayAuto][(int)ParamCsvFileData.Value], out numVal);
            if((numVal<AUDIO_DELAY_AUTO_MIN)||(AUDIO_DELAY_AUTO_MAX<numVal))
            {
                log.Write((FormMain.ParamCsvFileKind.AudioDelayAuto).ToString() + AV_USB_RS.Properties.Resources.LOG_MSG_CSV_PARAM_OUT_RANGE);
                return false;
            }
            if (numVal==0x01)
            {
                int.TryParse(util.RecordList[(int)ParamCsvFileKind.AudioDelay][(int)ParamCsvFileData.Value], out numVal);
                if((numVal<AUDIO_DELAY_MIN)||(AUDIO_DELAY_MAX<numVal))
                {
                    log.Write((FormMain.ParamCsvFileKind.AudioDelay).ToString() + AV_USB_RS.Properties.Resources.LOG_MSG_CSV_PARAM_OUT_RANGE);
                    return false;
                }
                m_AudioDelayVal=numVal;
                byParamBuff[1][(int)Param2Detail.AudioDelay]=AUDIO_DELAY_AUTO;
            } else {
                int.TryParse(util.RecordList[(int)ParamCsvFileKind.AudioDelay][(int)ParamCsvFileData.Value], out numVal);
                if((numVal<AUDIO_DELAY_MIN)||(AUDIO_DELAY_MAX<numVal))
                {
                    log.Write((FormMain.ParamCsvFileKind.AudioDelay).ToString() + AV_USB_RS.Properties.Resources.LOG_MSG_CSV_PARAM_OUT_RANGE);
                    return false;
                }
                m_AudioDelayVal=numVal;
                byParamBuff[1][(int)Param2Detail.AudioDelay]=(byte)numVal;
            }

            int.TryParse(util.RecordList[(int)ParamCsvFileKind.AudioInAnalogTermination][(int)ParamCsvFileData.Value], out numVal);
            if((numVal<AUDIO_IN_TERMINATION_MIN)||(AUDIO_IN_TERMINATION_MAX<numVal))
            {
                log.Write((FormMain.ParamCsvFileKind.AudioInAnalogTermination).ToString() + AV_USB_RS.Properties.Resources.LOG_MSG_CSV_PARAM_OUT_RANGE);
                return false;
            }
            byParamBuff[1][(int)Param2Detail.AudioInTermination]=(byte)numVal;

            // The analog input level is read as a decimal. It must lie in range and be a whole
            // multiple of AUDIO_IN_ANALOG_LEVEL_STEP, and it is stored as the number of steps
            // above the minimum. For example, a value two steps above AUDIO_IN_ANALOG_LEVEL_MIN is
            // stored as 2.
            double.TryParse(util.RecordList[(int)ParamCsvFileKind.AudioInAnalogLevel][(int)ParamCsvFileData.Value], out doubleVal);
            if((doubleVal<AUDIO_IN_ANALOG_LEVEL_MIN)||(AUDIO_IN_ANALOG_LEVEL_MAX<doubleVal))
            {
                log.Write((FormMain.ParamCsvFileKind.AudioInAnalogLevel).ToString() + AV_USB_RS.Properties.Resources.LOG_MSG_CSV_PARAM_OUT_RANGE);
                return false;
            }
            // The floating-point remainder is taken of the value itself, not of its distance from
            // the minimum.
            if(doubleVal%AUDIO_IN_ANALOG_LEVEL_STEP!=0)
            {
                log.Write((FormMain.ParamCsvFileKind.AudioInAnalogLevel).ToString() + AV_USB_RS.Properties.Resources.LOG_MSG_CSV_PARAM_DIVISIBLE_NUM);
                return false;
            }
            byParamBuff[1][(int)Param2Detail.AudioInLevel]=(byte)((doubleVal-AUDIO_IN_ANALOG_LEVEL_MIN)/AUDIO_IN_ANALOG_LEVEL_STEP);

            int.TryParse(util.RecordList[(int)ParamCsvFileKind.AudioOutAnalogLevel][(int)ParamCsvFileData.Value], out numVal);
            if((numVal<AUDIO_OUT_ANALOG_LEVEL_MIN)||(AUDIO_OUT_ANALOG_LEVEL_MAX<numVal))
            {
                log.Write((FormMain.ParamCsvFileKind.AudioOutAnalogLevel).ToString() + AV_USB_RS.Properties.Resources.LOG_MSG_CSV_PARAM_OUT_RANGE);
                return false;
            }
            // The output level is stored as an offset from its minimum, so the minimum encodes as
            // 0 and each unit above it adds 1.
            byParamBuff[1][(int)Param2Detail.AudioOutLevel]=(byte)(numVal-AUDIO_OUT_ANALOG_LEVEL_MIN);

            int.TryParse(util.RecordList[(int)ParamCsvFileKind.AudioSrc][(int)ParamCsvFileData.Value], out numVal);
            if((numVal<AUDIO_SRC_MIN)||(AUDIO_SRC_MAX<numVal))
            {
                log.Write((FormMain.ParamCsvFileKind.AudioSrc).ToString() + AV_USB_RS.Properties.Resources.LOG_MSG_CSV_PARAM_OUT_RANGE);
                return false;
            }
            byParamBuff[0][(int)Param1Detail.AudioSrc]=(byte)numVal;

            int.TryParse(util.RecordList[(int)ParamCsvFileKind.LOSOutType][(int)ParamCsvFileData.Value], out numVal);
            if((numVal<LOS_MIN)||(LOS_MAX<numVal))
            {
                log.Write((FormMain.ParamCsvFileKind.LOSOutType).ToString() + AV_USB_RS.Properties.Resources.LOG_MSG_CSV_PARAM_OUT_RANGE);
                return false;
            }
            byParamBuff[0][(int)Param1Detail.Los]=(byte)numVal;

            int.TryParse(util.RecordList[(int)ParamCsvFileKind.LOSThreshold][(int)ParamCsvFileData.Value], out numVal);
            if((numVal<LOS_THRESH_MIN)||(LOS_THRESH_MAX<numVal))
            {
                log.Write((FormMain.ParamCsvFileKind.LOSThreshold).ToString() + AV_USB_RS.Properties.Resources.LOG_MSG_CSV_PARAM_OUT_RANGE);
                return false;
            }
            byParamBuff[0][(int)Param1Detail.LosThresh]=(byte)numVal;

            int.TryParse(util.RecordList[(int)ParamCsvFileKind.MuteClearDelay][(int)ParamCsvFileData.Value], out numVal);
            if((numVal<MUTE_CLEAR_DELAY_MIN)||(MUTE_CLEAR_DELAY_MAX<numVal))
            {
                log.Write((FormMain.ParamCsvFileKind.MuteClearDelay).ToString() + AV_USB_RS.Properties.Resources.LOG_MSG_CSV_PARAM_OUT_RANGE);
                return false;
            }
            byParamBuff[0][(int)Param1Detail.MuteClearDelay]=(byte)numVal;

            // DC-in thresholds are decimals scaled into a byte as (value − MIN) × MAG, rounded to
            // the nearest integer. A value at the minimum stores 0, and one that is 1/MAG above it
            // stores 1. Math.Round without a mode sends exact halves to the even neighbour.
            double.TryParse(util.RecordList[(int)ParamCsvFileKind.DcInWarningThreshold][(int)ParamCsvFileData.Value], out doubleVal);
            if((doubleVal<DC_IN_WARNING_THRESHOLD_MIN)||(DC_IN_WARNING_THRESHOLD_MAX<doubleVal))
            {
                log.Write((FormMain.ParamCsvFileKind.DcInWarningThreshold).ToString() + AV_USB_RS.Properties.Resources.LOG_MSG_CSV_PARAM_OUT_RANGE);
                return false;
            }
            byParamBuff[0][(int)Param1Detail.DcInWarningThreshold]=(byte)Math.Round((doubleVal-DC_IN_WARNING_THRESHOLD_MIN)*DC_IN_WARNING_THRESHOLD_MAG);

            // The shutdown threshold uses the same scaling with its own MIN and MAG constants.
            double.TryParse(util.RecordList[(int)ParamCsvFileKind.DcInShutdownThreshold][(int)ParamCsvFileData.Value], out doubleVal);
            if((doubleVal<DC_IN_SHUTDOWN_THRESHOLD_MIN)||(DC_IN_SHUTDOWN_THRESHOLD_MAX<doubleVal))
            {
                log.Write((FormMain.ParamCsvFileKind.DcInShutdownThreshold).ToString() + AV_USB_RS.Properties.Resources.LOG_MSG_CSV_PARAM_OUT_RANGE);
                return false;
            }
            byParamBuff[0][(int)Param1Detail.DcInShutdownThreshold]=(byte)Math.Round((doubleVal-DC_IN_SHUTDOWN_THRESHOLD_MIN)*DC_IN_SHUTDOWN_THRESHOLD_MAG);

            int.TryParse(util.RecordList[(int)ParamCsvFileKind.AutoPowerOffEnable][(int)ParamCsvFileData.Value], out numVal);
            if((numVal<AUTO_POWER_OFF_ENABLE_MIN)||(AUTO_POWER_OFF_ENABLE_MAX<numVal))
            {
                log.Write((FormMain.ParamCsvFileKind.AutoPowerOffEnable).ToString() + AV_USB_RS.Properties.Resources.LOG_MSG_CSV_PARAM_OUT_RANGE);
                return false;
            }
            byParamBuff[0][(int)Param1Detail.AutoPowerOffEnable]=(byte)numVal;

            int.TryParse(util.RecordList[(int)ParamCsvFileKind.SyncMode][(int)ParamCsvFileData.Value],out numVal);
            if((numVal<SYNC_MODE_MIN)||(SYNC_MODE_MAX<numVal))
            {
                log.Write((FormMain.ParamCsvFileKind.SyncMode).ToString() + AV_USB_RS.Properties.Resources.LOG_MSG_CSV_PARAM_OUT_RANGE);
                return false;
            }
            byParamBuff[0][(int)Param1Detail.SyncMode]=(byte)numVal;

            int.TryParse(util.RecordList[(int)ParamCsvFileKind.SyncFormat][(int)ParamCsvFileData.Value],out numVal);
            if((numVal<SYNC_FORMAT_MIN)||(SYNC_FORMAT_MAX<numVal))
            {
                log.Write((FormMain.ParamCsvFileKind.SyncFormat).ToString() + AV_USB_RS.Properties.Resources.LOG_MSG_CSV_PARAM_OUT_RANGE);
                return false;
            }
            byParamBuff[0][(int)Param1Detail.SyncFormat]=(byte)numVal;

            // Phase and offset values span two slots. BitConverter.GetBytes returns the int's four
            // bytes in machine order, so on a little-endian host index 0 is the low byte: 300
            // (0x012C) stores L = 0x2C and H = 0x01. Bytes 2 and 3 are dropped, and a negative
            // value keeps its two's-complement low bytes, so −1 gives 0xFF and 0xFF.
            int.TryParse(util.RecordList[(int)ParamCsvFileKind.SyncPhaseH][(int)ParamCsvFileData.Value],out numVal);
            if((numVal<SYNC_PHASE_H_MIN)||(SYNC_PHASE_H_MAX<numVal))
            {
                log.Write((FormMain.ParamCsvFileKind.SyncPhaseH).ToString() + AV_USB_RS.Properties.Resources.LOG_MSG_CSV_PARAM_OUT_RANGE);
                return false;
            }
            byVal = BitConverter.GetBytes(numVal);
            byParamBuff[1][(int)Param2Detail.SyncHPhaseL]=byVal[0];
            byParamBuff[1][(int)Param2Detail.SyncHPhaseH]=byVal[1];

            // The vertical phase uses the same two-byte split into its L and H slots.
            int.TryParse(util.RecordList[(int)ParamCsvFileKind.SyncPhaseV][(int)ParamCsvFileData.Value],out numVal);
            if((numVal<SYNC_PHASE_V_MIN)||(SYNC_PHASE_V_MAX<numVal))
            {
                log.Write((FormMain.ParamCsvFileKind.SyncPhaseV).ToString() + AV_USB_RS.Properties.Resources.LOG_MSG_CSV_PARAM_OUT_RANGE);
                return false;
            }
            byVal = BitConverter.GetBytes(numVal);
            byParamBuff[1][(int)Param2Detail.SyncVPhaseL]=byVal[0];
            byParamBuff[1][(int)Param2Detail.SyncVPhaseH]=byVal[1];

            // The AOI offsets are split into L and H slots the same way as the phases.
            int.TryParse(util.RecordList[(int)ParamCsvFileKind.AoiOffsetH][(int)ParamCsvFileData.Value],out numVal);
            if((numVal<AOI_OFFSET_H_MIN)||(AOI_OFFSET_H_MAX<numVal))
            {
                log.Write((FormMain.ParamCsvFileKind.AoiOffsetH).ToString() + AV_USB_RS.Properties.Resources.LOG_MSG_CSV_PARAM_OUT_RANGE);
                return false;
            }
            byVal = BitConverter.GetBytes(numVal);
            byParamBuff[1][(int)Param2Detail.AoiHOffsetL]=byVal[0];
            byParamBuff[1][(int)Param2Detail.AoiHOffsetH]=byVal[1];

            int.TryParse(util.RecordList[(int)ParamCsvFileKind.AoiOffsetV][(int)ParamCsvFileData.Value],out numVal);
            if((numVal<AOI_OFFSET_V_MIN)||(AOI_OFFSET_V_MAX<numVal))
            {
                log.Write((FormMain.ParamCsvFileKind.AoiOffsetV).ToString() + AV_USB_RS.Properties.Resources.LOG_MSG_CSV_PARAM_OUT_RANGE);
                return false;
            }
            byVal = BitConverter.GetBytes(numVal);
            byParamBuff[1][(int)Param2Detail.AoiVOffsetL]=byVal[0];
            byParamBuff[1][(int)Param2Detail.AoiVOffsetH]=byVal[1];

            // HdcpMode is not read from the file; it is written as 0x00 on every successful load,
            // and selectDispMask never enables its panel.
            byParamBuff[0][(int)Param1Detail.HdcpMode]=0x00;

            // Reached only after every field has passed its checks and been stored.
            return  true;
        }
    }
}
