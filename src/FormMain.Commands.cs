/*
 * Fills the main form's captions from localized resources and runs the USB HID conversation with
 * the device: connecting, disconnecting, reading identity and state, and writing edited settings
 * back. Each query builds a small command frame that starts with the two machine-code bytes and a
 * command code, stamps it with the next value of m_nSeqNo, and hands it to SendCmdAndReadAns. When
 * that exchange fails, the connection is closed through CloseUSB. updateParam is a state machine
 * keyed on paramStat: Initial reads everything once and seeds bySettingBuffWrite from the device,
 * Getting keeps bySettingBuffRead current, and Setting writes each region whose write buffer
 * differs and verifies it by reading it back. Both settings regions, 0 and 1, are held as jagged
 * arrays, and only their first 31 bytes are compared, while UpdateSettingData writes a checksum
 * into byte 31.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Microsoft.VisualBasic.Devices;
using Microsoft.VisualBasic;
using System.Runtime.InteropServices;
using CyUSB;

namespace AV_USB_RS
{
    public partial class FormMain : Form
    {
        #region - リソース -

        /// <summary>
        /// Assigns every caption and label from Properties.Resources and sends nothing to the
        /// device, so the UI text depends only on the resource set in effect.
        /// </summary>
        private void initResource()
        {
            // フォーム
            this.Text = Properties.Resources.FrmMainTitle;
            btnFileImport.Text = Properties.Resources.FrmMainBtnFileImport;
            btnFileExport.Text = Properties.Resources.FrmMainBtnFileExport;
            btnFactoryReset.Text = Properties.Resources.FrmMainBtnFactoryReset;
            btnUpdate.Text = Properties.Resources.FrmMainBtnUpdate;

            // タイトル画面
            System.Drawing.Color transparentColor = System.Drawing.Color.FromArgb(255, 255, 255);
            // Pure white pixels of the logo become transparent so the form background shows
            // through; setOpeModeDisp keys the same white out of the mode pictures.
            Bitmap logo = Properties.Resources.DORLAZA_logo_pantone_151ver10;
            logo.MakeTransparent(transparentColor);
            picLogo.Image = logo;
            lblSwName.Text = Properties.Resources.FrmMainLblSwName;
            Assembly asm = Assembly.GetExecutingAssembly();
            lblSwVersion.Text = Properties.Resources.FrmMainLblSwVersion + asm.GetName().Version;

            lblListSelect.Text = Properties.Resources.FrmMainLblListSelect;
            lblPnlParameter.Text = Properties.Resources.FrmMainLblPnlParameter;
            lblPnlSystem.Text = Properties.Resources.FrmMainLblPnlSystem;
            // lblSelectMode starts with a default caption that GetOperatingMode replaces;
            // selectDispMask later reads whatever text it holds.
            lblSelectMode.Text = Properties.Resources.FrmMainLblSelectModeDefault;
            lblSelectFunction.Text = Properties.Resources.FrmMainLblSelectFunctionDefault;
            lblSelectVersionTitle.Text = Properties.Resources.FrmMainLblSelectVersionTitle;
            lblSelectSerialNumTitle.Text = Properties.Resources.FrmMainLblSelectSerialNumTitle;

            lblPnlModeSw.Text = Properties.Resources.FrmMainLblPnlModeSw;
            lblPnlInput.Text = Properties.Resources.FrmMainLblPnlInput;
            lblPnlOutput.Text = Properties.Resources.FrmMainLblPnlOutput;
            lblPnlAudio.Text = Properties.Resources.FrmMainLblPnlAudio;
            lblPnlLos.Text = Properties.Resources.FrmMainLblPnlLos;
            lblPnlDcIn.Text = Properties.Resources.FrmMainLblPnlDcIn;
            lblPnlSync.Text = Properties.Resources.FrmMainLblPnlSync;
            lblPnlAoI.Text = Properties.Resources.FrmMainLblPnlAoI;
            lblPnlHdcp.Text = Properties.Resources.FrmMainLblPnlHdcp;

            // システム
            lblRemote.Text = Properties.Resources.ParamRemote;
            radRemoteLocal.Text = Properties.Resources.ParamRemoteRadLocal;
            radRemoteRemote.Text = Properties.Resources.ParamRemoteRadRemote;
            lblAudioType.Text = Properties.Resources.ParamAudioType;
            radAudioTypeAnalog.Text = Properties.Resources.ParamAudioTypeRadAnalog;
            radAudioTypeAES3.Text = Properties.Resources.ParamAudioTypeRadAES3;
            lblAudioEmbedder.Text = Properties.Resources.ParamAudioEmbedder;
            radAudioEmbedderOff.Text = Properties.Resources.ParamAudioEmbedderRadOff;
            radAudioEmbedderOn.Text = Properties.Resources.ParamAudioEmbedderRadOn;
            lblSdiEmbedGroup.Text = Properties.Resources.ParamSdiEmbedGroup;
            radSdiEmbedGroup12.Text = Properties.Resources.ParamSdiEmbedGroupRad12;
            radSdiEmbedGroup34.Text = Properties.Resources.ParamSdiEmbedGroupRad34;
            lblEmbedChannel.Text = Properties.Resources.ParamEmbedChannel;
            radEmbedChannel12.Text = Properties.Resources.ParamEmbedChannelRad12;
            radEmbedChannel34.Text = Properties.Resources.ParamEmbedChannelRad34;
            radEmbedChannel56.Text = Properties.Resources.ParamEmbedChannelRad56;
            radEmbedChannel78.Text = Properties.Resources.ParamEmbedChannelRad78;
            lblAudioDeEmbedPoint.Text = Properties.Resources.ParamAudioDeEmbedPoint;
            radAudioDeEmbedPointInput.Text = Properties.Resources.ParamAudioDeEmbedPointRadInput;
            radAudioDeEmbedPointOutput.Text = Properties.Resources.ParamAudioDeEmbedPointRadOutput;
            lblSdiDeEmbedGroup.Text = Properties.Resources.ParamSdiDeEmbedGroup;
            radSdiDeEmbedGroup12.Text = Properties.Resources.ParamSdiDeEmbedGroupRad12;
            radSdiDeEmbedGroup34.Text = Properties.Resources.ParamSdiDeEmbedGroupRad34;
            lblDeEmbedChannel.Text = Properties.Resources.ParamDeEmbedChannel;
            radDeEmbedChannel12.Text = Properties.Resources.ParamDeEmbedChannelRad12;
            radDeEmbedChannel34.Text = Properties.Resources.ParamDeEmbedChannelRad34;
            radDeEmbedChannel56.Text = Properties.Resources.ParamDeEmbedChannelRad56;
            radDeEmbedChannel78.Text = Properties.Resources.ParamDeEmbedChannelRad78;

            // 入検
            lblInputSel.Text = Properties.Resources.ParamInputSel;
            txtInputSel.Text = Properties.Resources.ParamInputSelTxtDefault;
            lblInputFormat.Text = Properties.Resources.ParamInputFormat;
            // This default for txtInputFormat is also the fallback GetInOutFormatInfo uses when
            // the device reports a format byte outside STR_INPUT_FORMAT.
            txtInputFormat.Text = Properties.Resources.ParamInputFormatTxtDefault;

            // 出力
            lblThruOut.Text = Properties.Resources.ParamThruOut;
            radThruOutThru.Text = Properties.Resources.ParamThruOutRadThru;
            radThruOutOut.Text = Properties.Resources.ParamThruOutRadOut;
            lbl3gSdiOutType.Text = Properties.Resources.Param3gSdiOutType;
            rad3gSdiOutTypeLevelA.Text = Properties.Resources.Param3gSdiOutTypeRadLevelA;
            rad3gSdiOutTypeLevelB.Text = Properties.Resources.Param3gSdiOutTypeRadLevelB;
            lblSdiOutColor.Text = Properties.Resources.ParamSdiOutColor;
            radSdiOutColor422.Text = Properties.Resources.ParamSdiOutColorRad422;
            radSdiOutColorRGB.Text = Properties.Resources.ParamSdiOutColorRadRGB;
            radSdiOutColor444.Text = Properties.Resources.ParamSdiOutColorRad444;
            lblHdmiOutType.Text = Properties.Resources.ParamHdmiOutType;
            radHdmiOutTypeAuto.Text = Properties.Resources.ParamHdmiOutTypeRadAuto;
            radHdmiOutTypeDVI.Text = Properties.Resources.ParamHdmiOutTypeRadDVI;
            radHdmiOutTypeHDMI.Text = Properties.Resources.ParamHdmiOutTypeRadHDMI;
            lblHdmiOutColor.Text = Properties.Resources.ParamHdmiOutColor;
            radHdmiOutColorAuto.Text = Properties.Resources.ParamHdmiOutColorRadAuto;
            radHdmiOutColor422.Text = Properties.Resources.ParamHdmiOutColorRad422;
            radHdmiOutColorRGB.Text = Properties.Resources.ParamHdmiOutColorRadRGB;
            radHdmiOutColor444.Text = Properties.Resources.ParamHdmiOutColorRad444;
            lblHdmiOutAudioCh.Text = Properties.Resources.ParamHdmiOutAudioCh;
            radHdmiOutAudioChAuto.Text = Properties.Resources.ParamHdmiOutAudioChRadAuto;
            radHdmiOutAudioCh2.Text = Properties.Resources.ParamHdmiOutAudioChRad2;
            radHdmiOutAudioCh8.Text = Properties.Resources.ParamHdmiOutAudioChRad8;

            // オーディオ
            lblAudioDelay.Text = Properties.Resources.ParamAudioDelay;
            lblAudioDelayUnit.Text = Properties.Resources.ParamAudioDelayLblUnit;
            chkAudioDelay.Text = Properties.Resources.ParamAudioDelayChk;
            lblAudioInAnalogTermination.Text = Properties.Resources.ParamAudioInAnalogTermination;
            radAudioInAnalogTerminationHiZ.Text = Properties.Resources.ParamAudioInAnalogTerminationRadHiZ;
            radAudioInAnalogTermination600.Text = Properties.Resources.ParamAudioInAnalogTerminationRad600;
            lblAudioInAnalogLevel.Text = Properties.Resources.ParamAudioInAnalogLevel;
            lblAudioInAnalogLevelUnit.Text = Properties.Resources.ParamAudioInAnalogLevelLblUnit;
            lblAudioOutAnalogLevel.Text = Properties.Resources.ParamAudioOutAnalogLevel;
            lblAudioOutAnalogLevelUnit.Text = Properties.Resources.ParamAudioOutAnalogLevelLblUnit;
            lblAudioSrc.Text = Properties.Resources.ParamAudioSrc;
            radAudioSrcEnable.Text = Properties.Resources.ParamAudioSrcRadEnable;
            radAudioSrcBypass.Text = Properties.Resources.ParamAudioSrcRadBypass;

            // LoS
            lblLosOutType.Text = Properties.Resources.ParamLosOutType;
            radLosOutTypeBlack.Text = Properties.Resources.ParamLosOutTypeRadBlack;
            radLosOutTypeFreeze.Text = Properties.Resources.ParamLosOutTypeRadFreeze;
            lblLosThreshold.Text = Properties.Resources.ParamLosThreshold;
            lblMuteClearDelay.Text = Properties.Resources.ParamMuteClearDelay;
            lblMuteClearDelayUnit.Text = Properties.Resources.ParamMuteClearDelayLblUnit;

            // DC In
            lblDcInWarningThreshold.Text = Properties.Resources.ParamDcInWarningThreshold;
            lblDcInWarningThresholdUnit.Text = Properties.Resources.ParamDcInWarningThresholdLblUnit;
            lblDcInShutdowmThreshold.Text = Properties.Resources.ParamDcInShutdowmThreshold;
            lblDcInShutdowmThresholdUnit.Text = Properties.Resources.ParamDcInShutdowmThresholdLblUnit;
            lblAutoPowerOffEnable.Text = Properties.Resources.ParamAutoPowerOffEnable;
            radAutoPowerOffEnableOff.Text = Properties.Resources.ParamAutoPowerOffEnableRadOff;
            radAutoPowerOffEnableOn.Text = Properties.Resources.ParamAutoPowerOffEnableRadOn;

            // Sync
            lblSyncMode.Text = Properties.Resources.ParamSyncMode;
            radSyncModeOff.Text = Properties.Resources.ParamSyncModeRadOff;
            radSyncModeFrameSync.Text = Properties.Resources.ParamSyncModeRadFrameSync;
            lblSyncFormat.Text = Properties.Resources.ParamSyncFormat;
            lblSyncPhase.Text = Properties.Resources.ParamSyncPhase;
            lblSyncPhaseH.Text = Properties.Resources.ParamSyncPhaseHLblUnit;
            lblSyncPhaseV.Text = Properties.Resources.ParamSyncPhaseVLblUnit;

            // AoI
            lblAOIOffset.Text = Properties.Resources.ParamAOIOffset;
            lblAOIOffsetH.Text = Properties.Resources.ParamAOIOffsetHLblUnit;
            lblAOIOffsetV.Text = Properties.Resources.ParamAOIOffsetVLblUnit;

            // HDCP
            lblHdcpMode.Text = Properties.Resources.ParamHdcpMode;
            radHdcpModeOff.Text = Properties.Resources.ParamHdcpModeRadOff;
            radHdcpModeOn.Text = Properties.Resources.ParamHdcpModeRadOn;

        }

        #endregion - リソース -

        #region - 通信制御 -

        // USBデバイス接続処理
        private bool ConnectUSB()
        {
            // USB接続が既にあったら切断
            if(m_hid.IsOpen())
            {
                // Any open handle is closed before a new one is opened, so ConnectUSB can be
                // called again to switch devices; CloseUSB also clears m_hidSelectDevice.
                CloseUSB();
            }

            // 選択デバイスINDEX取得
            int nDeviceIndex = m_iSelectDeviceNum;
            // m_iSelectDeviceNum indexes m_hidDevicePaths and m_hidDeviceList in parallel; a value
            // equal to or beyond m_iTargetDeviceNum, e.g. 2 when two devices are listed, matches
            // no entry, so no open is attempted.
            if(nDeviceIndex >= m_iTargetDeviceNum)
            {
                // 対象デバイスが存在しない
                log.Write(Properties.Resources.LOG_INFO_ERROR + Properties.Resources.MSG_ERR_DEVICE_NOT_FOUND);
                return false;
            }

            // USB接続
            try
            {
                // A false return from Open and a thrown exception are logged with the same message
                // and both reported as false, leaving m_hidSelectDevice empty after the close
                // above.
                if(m_hid.Open(m_hidDevicePaths[nDeviceIndex]) == false)
                {
                    log.Write(Properties.Resources.LOG_INFO_ERROR + Properties.Resources.LOG_MSG_HID_OPEN);
                    return false;
                }
            }
            catch (Exception ex)
            {
                log.Write(Properties.Resources.LOG_INFO_ERROR + Properties.Resources.LOG_MSG_HID_OPEN, ex);
                return false;
            }
            // The display name is recorded only after a successful open; CloseUSB writes it into
            // its log lines and then resets it to an empty string.
            m_hidSelectDevice = m_hidDeviceList[nDeviceIndex];

            log.Write(string.Format(Properties.Resources.MSG_INFO_USB_OPEN, m_hidSelectDevice));

            return true;

        }

        // USB切断処理
        private bool CloseUSB()
        {
            // Nothing happens when no handle is open, so every failure path in this file may call
            // CloseUSB freely; the method returns true in all cases.
            if(m_hid.IsOpen())
            {
                // HIDを閉じる
                try
                {
                    m_hid.Close();

                    log.Write(string.Format(Properties.Resources.MSG_INFO_USB_CLOSE, m_hidSelectDevice));
                }
                catch (Exception ex)
                {
                    // A Close that throws is only logged; the name is still cleared below, so the
                    // form treats the device as disconnected either way.
                    log.Write(Properties.Resources.LOG_INFO_ERROR + string.Format(Properties.Resources.MSG_INFO_USB_CLOSE, m_hidSelectDevice), ex);
                }
                m_hidSelectDevice = "";
            }

            return true;
        }

        private bool selectControl()
        {
            // Device identity is read only while paramStat is Initial; in any other state this
            // returns true without sending anything. The order is operating mode, serial number,
            // then version. A getter returns false only when the exchange itself failed and the
            // connection has already been closed, and that stops the sequence.
            if (paramStat.Equals(ParamStatus.Initial))
            {
                log.Write(Properties.Resources.LOG_MSG_SELECT_CONTROL);

                // 動作モード取得
                if (!GetOperatingMode())
                {
                    return false;
                }
                if (!GetSerialNumber())
                {
                    return false;
                }

                // バージョン取得
                if (!GetVersion())
                {
                    return false;
                }

            }
            return true;
        }

        // パラメータ情報更新
        private void updateParam()
        {
            // ret starts true and drops to false once a difference in a region is found;
            // bParamChange records whether bySettingBuffRead took new values that the final block
            // must push into the controls.
            bool ret = true;
            bool bParamChange = false;

            // Each state first refreshes switch info, mode-switch parameters, input-format flags
            // and the display mask in that order, because SetParamModeSw is given the bySwitchInfo
            // just filled by GetSwitchInfo and selectDispMask is given the mode label text.
            switch (paramStat)
            {
                // 初期状態
                case ParamStatus.Initial:
                    log.Write(Properties.Resources.LOG_MSG_PARAM_STATUS + paramStat.ToString());

                    // スイッチ情報取得
                    GetSwitchInfo();

                    // モードSW設定
                    SetParamModeSw(bySettingBuffRead, bySwitchInfo);

                    // WidthConvert
                    GetInOutFormatInfo();

                    // 表示マスク
                    selectDispMask(lblSelectMode.Text, bSettingDispEnable);

                    // 動作パラメータ取得
                    if (GetSettingData())
                    {
                        // Byte Param1Detail.SyncMode of region 0 equal to 1
                        // turns frame sync on; any other value turns it off. If GetSettingData
                        // reports no change, bFrameSync keeps its previous value.
                        if (bySettingBuffRead[0][(int)Param1Detail.SyncMode] == 1)
                        {
                            bFrameSync = true;
                        }
                        else
                        {
                            bFrameSync = false;
                        }
                    }

                    // 初回読込を正とする
                    GetOpeParam();

                    // 動作パラメータ設定
                    SetParam(bySettingBuffRead);

                    // 動作パラメータ表示
                    SetDisp(bSettingDispEnable, bySettingBuffRead, bySettingBuffWrite, false);

                    // GUI表示を許可
                    this.ResumeLayout();
                    // The Initial pass ends by resuming layout, enabling listSelect and moving to
                    // Getting, so the full read including GetOpeParam happens once per Initial
                    // state.
                    listSelect.Enabled = true;
                    
                    paramStat = ParamStatus.Getting;
                    break;

                // 動作パラメータ取得
                case ParamStatus.Getting:
                    // スイッチ情報取得
                    GetSwitchInfo();

                    // モードSW設定
                    SetParamModeSw(bySettingBuffRead, bySwitchInfo);

                    // WidthConvert
                    GetInOutFormatInfo();

                    // 表示マスク
                    selectDispMask(lblSelectMode.Text, bSettingDispEnable);

                    // 動作パラメータ取得
                    if (GetSettingData())
                    {
                        // 変更があったら画像再セット
                        bParamChange = true;

                        // In Getting, a changed read sets bParamChange so the final block
                        // reapplies the values with SetParam; SetDisp above runs on every Getting
                        // pass regardless.
                        if (bySettingBuffRead[0][(int)Param1Detail.SyncMode] == 1)
                        {
                            bFrameSync = true;
                        }
                        else
                        {
                            bFrameSync = false;
                        }
                    }

                    // 動作パラメータ表示
                    SetDisp(bSettingDispEnable, bySettingBuffRead, bySettingBuffWrite, false);

                    break;

                // 動作パラメータ設定
                case ParamStatus.Setting:
                    // listSelect is disabled for this pass; the !bParamChange branch re-enables
                    // it, and so does the final block when a verified write leaves bParamChange
                    // set.
                    log.Write(Properties.Resources.LOG_MSG_PARAM_STATUS + paramStat.ToString());

                    // GUI非表示に変更
                    listSelect.Enabled = false;

                    // スイッチ情報取得
                    GetSwitchInfo();

                    // モードSW設定
                    SetParamModeSw(bySettingBuffRead, bySwitchInfo);

                    // WidthConvert
                    GetInOutFormatInfo();

                    // 表示マスク
                    selectDispMask(lblSelectMode.Text, bSettingDispEnable);

                    // bUpdate marks per region whether the device now holds bySettingBuffWrite:
                    // true when nothing differed or when the write was read back and matched; a
                    // region left false keeps paramStat at Setting so the next call tries again.
                    bool[] bUpdate = new bool[2];
                    for (byte region = 0; region < 2; region++)
                    {
                        bUpdate[region] = false;
                        // Only bytes 0 to 30 are compared; byte 31 of the write buffer is
                        // overwritten with the checksum by UpdateSettingData, so it never counts
                        // as a change.
                        for (int i = 0; i < 31; i++)
                        {
                            if (!bySettingBuffWrite[region][i].Equals(bySettingBuffRead[region][i]))
                            {
                                ret = false;
                                break;
                            }
                        }

                        // 値に差分がある
                        if (!ret)
                        {
                            // 差分転送
                            if (UpdateSettingData(region, bySettingBuffWrite[region]))
                            {
                                // 一致確認
                                ret = true;
                                // The read-back refreshes bySettingBuffRead through
                                // GetSettingData; its return value is not needed because every
                                // enabled byte is compared directly afterwards.
                                GetSettingData();
                                for (int i = 0; i < 31; i++)
                                {
                                    // Bytes disabled in bSettingDispEnable are not checked, so the
                                    // device may report other values there without failing
                                    // verification; the region-0 bytes skipped below may differ in
                                    // the same way.
                                    if(bSettingDispEnable[region][i] == true)
                                    {
                                        if (!bySettingBuffWrite[region][i].Equals(bySettingBuffRead[region][i]))
                                        {
                                            // 22byte目 今は一致しないので無視
                                            if ((region == 0)
                                            && (i == (int)Param1Detail.SyncMode))
                                                continue;

                                            // 9byte目SDI De-Embed Channel 今は一致しないので無視
                                            if ((region == 0)
                                            && (i == (int)Param1Detail.Sdi3gOutType))
                                                continue;

                                            // 16byte目 SDI Output Mode 今は一致しないので無視
                                            if ((region == 0)
                                            && (i == (int)Param1Detail.SdiOutColor))
                                                continue;

                                            // 17byte目 Output Color Mode 今は一致しないので無視
                                            if ((region == 0)
                                            && (i == (int)Param1Detail.HdmiOutType))
                                                continue;

                                            // 18byte目 HDMI Output Mode 今は一致しないので無視
                                            if ((region == 0)
                                            && (i == (int)Param1Detail.HdmiOutColor))
                                                continue;

                                            // 19byte目 HDMI Colour Mode 今は一致しないので無視
                                            if ((region == 0)
                                            && (i == (int)Param1Detail.HdmiAudioCh))
                                                continue;

                                            // Any other mismatch leaves ret false, so bUpdate
                                            // stays false for this region and the write is
                                            // repeated on the next call.
                                            ret = false;
                                            break;
                                        }
                                    }
                                }

                                // 書き込んだ設定と差がない
                                if (ret)
                                {
                                    // A verified write switches to Getting and sets bParamChange
                                    // so the final block applies the read-back values; bFrameSync
                                    // follows region 0's SyncMode byte by the same rule as in the
                                    // Initial case.
                                    log.Write(Properties.Resources.LOG_MSG_PARAM_CHECK + Properties.Resources.LOG_MSG_END);

                                    if (bySettingBuffRead[0][(int)Param1Detail.SyncMode] == 1)
                                    {
                                        bFrameSync = true;
                                    }
                                    else
                                    {
                                        bFrameSync = false;
                                    }
                                    bParamChange = true;
                                    paramStat = ParamStatus.Getting;

                                    // 書込み済み
                                    bUpdate[region] = true;
                                }
                            }
                        }
                        // 差分がない
                        else
                        {
                            // 書込み済み
                            bUpdate[region] = true;
                        }
                    }

                    // When no region produced a verified change, the form is unlocked here and the
                    // state returns to Getting, because the final block runs only when
                    // bParamChange is set.
                    if (!bParamChange)
                    {
                        // GUI表示に変更
                        this.ResumeLayout();
                        listSelect.Enabled = true;

                        paramStat = ParamStatus.Getting;
                    }

                    // まだ一つの制御すら終わっていないときはリトライ
                    for (byte region = 0; region < 2; region++)
                    {
                        // This check runs last and overrides the state set above. For example, if
                        // region 0 is verified but region 1's write fails, bParamChange becomes
                        // false and paramStat Setting, so neither SetParam nor SetDisp runs in
                        // this pass.
                        if (bUpdate[region] == false)
                        {
                            bParamChange = false;
                            paramStat = ParamStatus.Setting;
                        }
                    }

                    break;
            }

            // 動作パラメータ表示
            if (bParamChange)
            {
                // 動作パラメータ設定
                SetParam(bySettingBuffRead);

                // 動作パラメータ表示
                SetDisp(bSettingDispEnable, bySettingBuffRead, bySettingBuffWrite, false);

                // GUI表示に変更
                this.ResumeLayout();
                // Controls are refreshed from bySettingBuffRead, the values the device reported,
                // rather than from bySettingBuffWrite.
                listSelect.Enabled = true;
            }

        }

        // バージョン取得
        private bool GetVersion()
        {
            // The frame is five bytes long; the sequence number and data size are written into it
            // by index before sending.
            byte[] command = { MACHINE_CODE_1, MACHINE_CODE_2, CMD_CODE_GET_VERSION, 0x00, 0x00 };
            byte[] result;

            // Prefix increment gives each command a new sequence number; because it is stored into
            // a byte slot without a cast, m_nSeqNo is a byte and wraps from 255 to 0 in the
            // default unchecked context.
            command[INDEX_SEQ_NO] = ++m_nSeqNo;
            command[INDEX_DATA_SIZE] = SIZE_CMD_DATA_GET_VERSION;
            // A failed exchange closes the connection and returns false; a completed exchange
            // whose result code is not OK still returns true and leaves both version labels as
            // they were.
            if(!SendCmdAndReadAns(command, command.Length, out result))
            {
                log.Write(Properties.Resources.LOG_INFO_ERROR + Properties.Resources.LOG_MSG_READ_ANS_FAILED);
                CloseUSB();
                return false;
            }
            if (result[INDEX_DATA_ANS_RESULT] == RESULT_CODE_OK)
            {
                byte[] version = new byte[SIZE_DATA_VERSION];

                Array.Copy(result, INDEX_DATA_ANS_VERSION, version, 0, version.Length);

                // Each byte is shown as two uppercase hex digits, e.g. 0x01, 0x02, 0x0A give
                // "01.02.0A" for the firmware; bytes 3 to 5 form the FPGA version the same way.
                lblSelectFwVersion.Text = version[0].ToString("X2") + "." + version[1].ToString("X2") + "." + version[2].ToString("X2");
                lblSelectFpgaVersion.Text = version[3].ToString("X2") + "." + version[4].ToString("X2") + "." + version[5].ToString("X2");
            }
            return true;
        }

        // シリアルナンバー取得
        private bool GetSerialNumber()
        {
            byte[] command = { MACHINE_CODE_1, MACHINE_CODE_2, CMD_CODE_GET_SERIAL_NUMBER, 0x00, 0x00 };
            byte[] result;

            command[INDEX_SEQ_NO] = ++m_nSeqNo;
            command[INDEX_DATA_SIZE] = SIZE_CMD_DATA_GET_SERIAL_NUMBER;
            // Same failure handling as GetVersion: only a failed exchange returns false, while a
            // non-OK result leaves the serial label unchanged.
            if (!SendCmdAndReadAns(command, command.Length, out result))
            {
                log.Write(Properties.Resources.LOG_INFO_ERROR + Properties.Resources.LOG_MSG_READ_ANS_FAILED);
                CloseUSB();
                return false;
            }
            if (result[INDEX_DATA_ANS_RESULT] == RESULT_CODE_OK)
            {
                byte[] serial = new byte[SIZE_DATA_SERIAL_NUMBER];

                Array.Copy(result, INDEX_DATA_ANS_SERIAL_NUMBER, serial, 0, serial.Length);

                // The serial is decoded as ASCII from a fixed byte count, so any padding bytes in
                // that span stay in the label text, and bytes above 0x7F decode as '?'.
                lblSelectSerialNum.Text = Encoding.ASCII.GetString(serial);
            }
            return true;
        }

        // 動作モード取得
        private bool GetOperatingMode()
        {
            byte[] command = { MACHINE_CODE_1, MACHINE_CODE_2, CMD_CODE_GET_OPERATING_MODE, 0x00, 0x00 };
            byte[] result;

            command[INDEX_SEQ_NO] = ++m_nSeqNo;
            command[INDEX_DATA_SIZE] = SIZE_CMD_DATA_GET_OPERATING_MODE;
            // A failed exchange returns false and stops selectControl before the serial number and
            // version are requested.
            if (!SendCmdAndReadAns(command, command.Length, out result))
            {
                log.Write(Properties.Resources.LOG_INFO_ERROR + Properties.Resources.LOG_MSG_READ_ANS_FAILED);
                CloseUSB();
                return false;
            }
            if (result[INDEX_DATA_ANS_RESULT] == RESULT_CODE_OK)
            {
                // The mode byte selects both the label text from OPERATING_MODES and the picture
                // and panel state set by setOpeModeDisp.
                lblSelectMode.Text = OPERATING_MODES[result[INDEX_DATA_ANS_OPERATING_MODE]];
                setOpeModeDisp(result[INDEX_DATA_ANS_OPERATING_MODE]);
            }
            return true;
        }

        private void setOpeModeDisp(byte mode)
        {
            // Layout is suspended while the picture and enabled state change and resumed at the
            // end, whether or not the mode matched a case.
            this.SuspendLayout();

            System.Drawing.Color transparentColor = System.Drawing.Color.FromArgb(255, 255, 255);
            // Modes 0 to 5 each pick one of three bitmaps, SH for 0 and 3, HS for 1 and 4, BD for
            // 2 and 5, and call selectDispEnable(true); mode 1 alone leaves pnlModeSw.Enabled as
            // it was, and a value above 5 changes nothing.
            switch (mode)
            {
                // SHSV
                case 0:
                    pnlModeSw.Enabled = true;
                    Bitmap shsv = Properties.Resources.SH;
                    shsv.MakeTransparent(transparentColor);
                    picSelectFunction.Image = shsv;
                    selectDispEnable(true);
                    break;
                // HSSV
                case 1:
                    Bitmap hssv = Properties.Resources.HS;
                    hssv.MakeTransparent(transparentColor);
                    picSelectFunction.Image = hssv;
                    selectDispEnable(true);
                    break;
                // BD
                case 2:
                    pnlModeSw.Enabled = true;
                    Bitmap bd = Properties.Resources.BD;
                    bd.MakeTransparent(transparentColor);
                    picSelectFunction.Image = bd;
                    selectDispEnable(true);
                    break;
                // UHD
                case 3:
                    pnlModeSw.Enabled = true;
                    Bitmap uhd = Properties.Resources.SH;
                    uhd.MakeTransparent(transparentColor);
                    picSelectFunction.Image = uhd;
                    selectDispEnable(true);
                    break;
                // UHDc
                case 4:
                    pnlModeSw.Enabled = true;
                    Bitmap uhdc = Properties.Resources.HS;
                    uhdc.MakeTransparent(transparentColor);
                    picSelectFunction.Image = uhdc;
                    selectDispEnable(true);
                    break;
                // FHD
                case 5:
                    pnlModeSw.Enabled = true;
                    Bitmap fhd = Properties.Resources.BD;
                    fhd.MakeTransparent(transparentColor);
                    picSelectFunction.Image = fhd;
                    selectDispEnable(true);
                    break;

            }
            this.ResumeLayout();
        }
        // 設定値(動作パラメータ)取得
        private bool GetSettingData()
        {
            // data holds one freshly read buffer per region; a region whose answer is not OK keeps
            // its zero-filled buffer.
            byte[][] data = new byte[2][] { new byte[SIZE_DATA_SETTING_DATA], new byte[SIZE_DATA_SETTING_DATA] };
            // Unlike the five-byte frames, this one carries its data size in the initializer and a
            // region selector written through INDEX_DATA_START on each pass.
            byte[] command = { MACHINE_CODE_1, MACHINE_CODE_2, CMD_CODE_GET_SETTING, 0x00, SIZE_CMD_DATA_GET_SETTING, 0x00 };
            byte[] result;

            for (int setting = 0; setting < 2; setting++)
            {
                command[INDEX_SEQ_NO] = ++m_nSeqNo;
                command[INDEX_DATA_START] = (byte)setting;
                // A transport failure on either region closes the connection and returns false,
                // the same value as "no change", so callers cannot tell the two apart from the
                // result.
                if (!SendCmdAndReadAns(command, command.Length, out result))
                {
                    CloseUSB();
                    return false;
                }
                if (result[INDEX_DATA_ANS_RESULT] == RESULT_CODE_OK)
                {
                    Array.Copy(result, INDEX_DATA_ANS_SETTING, data[setting], 0, SIZE_DATA_SETTING_DATA);
                }
            }

            // 設定情報が変更されていた場合、書き換え
            bool flag = true;
            bool bRet = false;

            // Only bytes 0 to 30 are compared; a difference found in either region makes the
            // method return true.
            for (int setting = 0; setting < 2; setting++)
            {
                for (int i = 0; i < 31; i++)
                {
                    if (!data[setting][i].Equals(bySettingBuffRead[setting][i]))
                    {
                        flag = false;
                        break;
                    }
                }
                // 読込値と今保持していた値に差分がある
                if (!flag)
                {
                    // Array.CopyTo on the outer array copies the two inner references, so
                    // bySettingBuffRead[0] and [1] become the newly read arrays instead of being
                    // filled in place.
                    data.CopyTo(bySettingBuffRead, 0);
                    bRet = true;
                }
            }
            return bRet;
        }

        // スイッチ情報取得
        private void GetSwitchInfo()
        {
            byte[] command = { MACHINE_CODE_1, MACHINE_CODE_2, CMD_CODE_GET_SWITCH_INFO, 0x00, 0x00 };
            byte[] result;

            command[INDEX_SEQ_NO] = ++m_nSeqNo;
            command[INDEX_DATA_SIZE] = SIZE_CMD_DATA_GET_SWITCH_INFO;
            // A failed exchange closes the connection and returns silently; bySwitchInfo keeps its
            // previous contents, and updateParam still passes them to SetParamModeSw.
            if (!SendCmdAndReadAns(command, command.Length, out result))
            {
                CloseUSB();
                return;
            }

            if (result[INDEX_DATA_ANS_RESULT] == RESULT_CODE_OK)
            {
                // Exactly bySwitchInfo.Length bytes are copied, so the answer must hold that many
                // bytes after INDEX_DATA_ANS_SWITCH_INFO, otherwise Array.Copy throws.
                Array.Copy(result, INDEX_DATA_ANS_SWITCH_INFO, bySwitchInfo, 0, bySwitchInfo.Length);
            }
        }

        // 入検出力　解像度情報取得
        private void GetInOutFormatInfo()
        {
            byte[] command = { MACHINE_CODE_1, MACHINE_CODE_2, CMD_CODE_GET_INOUT_FORMAT_INFO, 0x00, 0x00 };
            byte[] result;

            command[INDEX_SEQ_NO] = ++m_nSeqNo;
            command[INDEX_DATA_SIZE] = SIZE_CMD_DATA_GET_INOUT_FORMAT_INFO;
            if (!SendCmdAndReadAns(command, command.Length, out result))
            {
                CloseUSB();
                return;
            }

            if (result[INDEX_DATA_ANS_RESULT] == RESULT_CODE_OK)
            {
                // The first answer byte indexes STR_INPUT_FORMAT; a value past the table, e.g. 9
                // with a nine-entry table, falls back to the default text.
                byte input_format = result[INDEX_DATA_ANS_INOUT_FORMAT_INFO];
                if(input_format >= STR_INPUT_FORMAT.Length)
                {
                    txtInputFormat.Text = Properties.Resources.ParamInputFormatTxtDefault;
                }
                else
                {
                    txtInputFormat.Text = STR_INPUT_FORMAT[input_format];
                }
                // Each of the three flags is true only when its byte is exactly 1; any other
                // value, including 2, clears it.
                if (result[INDEX_DATA_ANS_INOUT_FORMAT_INFO + POS_IN_OUT_FORMAT_FIXED_422] == 1)
                {
                    bFixed422 = true;
                }
                else
                {
                    bFixed422 = false;
                }
                if (result[INDEX_DATA_ANS_INOUT_FORMAT_INFO + POS_IN_OUT_FORMAT_FIXED_LEVELA] == 1)
                {
                    bFixedLevelA = true;
                }
                else
                {
                    bFixedLevelA = false;
                }
                if (result[INDEX_DATA_ANS_INOUT_FORMAT_INFO + POS_IN_OUT_FORMAT_HDMI_OUT_DVI_MODE] == 1)
                {
                    bHdmiOutDviMode = true;
                }
                else
                {
                    bHdmiOutDviMode = false;
                }
            }
        }

        // 動作パラメータ(入力選択フォーマット・出力色空間)取得
        private bool GetOpeParam()
        {
            // Same two-region request as GetSettingData, but with CMD_CODE_GET_PARAM and the
            // answer copied from INDEX_DATA_ANS_PARAM.
            byte[][] data = new byte[2][] { new byte[SIZE_DATA_SETTING_DATA], new byte[SIZE_DATA_SETTING_DATA] };
            byte[] command = { MACHINE_CODE_1, MACHINE_CODE_2, CMD_CODE_GET_PARAM, 0x00, SIZE_CMD_DATA_GET_PARAM, 0x00 };
            byte[] result;

            for (int setting = 0; setting < 2; setting++)
            {
                command[INDEX_SEQ_NO] = ++m_nSeqNo;
                command[INDEX_DATA_START] = (byte)setting;
                if (!SendCmdAndReadAns(command, command.Length, out result))
                {
                    CloseUSB();
                    return false;
                }
                if (result[INDEX_DATA_ANS_RESULT] == RESULT_CODE_OK)
                {
                    Array.Copy(result, INDEX_DATA_ANS_PARAM, data[setting], 0, SIZE_DATA_SETTING_DATA);
                }
            }

            // 入力フォーマット、出力色空間を入れる
            data.CopyTo(bySettingBuffWrite, 0);
            // The outer-array copy into bySettingBuffWrite is unconditional, so after the Initial
            // pass the write buffer holds the device's reported parameters; the Setting state then
            // writes any region of it that differs from bySettingBuffRead. The return value is not
            // used by updateParam.
            return true;
        }

        // 設定値(動作パラメータ)更新
        private bool UpdateSettingData(byte kind, byte[] bySettingBuff)
        {
            byte[] command;
            byte[] result;
            byte bySum = 0;
            int i;

            // チェックサムの計算
            for (i = 0; i < 31; i++)
            {
                // bySum is the byte-wise sum of bytes 0 to 30, wrapping modulo 256 in the default
                // unchecked context: e.g. bytes adding up to 300 give a checksum of 44.
                bySum += bySettingBuff[i];
            }
            // The checksum is stored in the caller's array, so passing bySettingBuffWrite[region]
            // updates its byte 31 as a side effect.
            bySettingBuff[31] = bySum;

            // The update frame is built field by field: the region number goes in its own slot,
            // and the settings bytes are copied after it.
            command = new byte[SIZE_CMD_UPDATE_SETTING];
            command[INDEX_CODE_1] = MACHINE_CODE_1;
            command[INDEX_CODE_2] = MACHINE_CODE_2;
            command[INDEX_CMD] = CMD_CODE_UPDATE_SETTING;
            command[INDEX_SEQ_NO] = ++m_nSeqNo;
            command[INDEX_DATA_SIZE] = SIZE_CMD_DATA_UPDATE_SETTING;
            command[INDEX_DATA_SEL_SETTING] = kind; // 1byte目
            // SIZE_DATA_SETTING_DATA bytes are copied from the buffer passed in, so it must be at
            // least that long or Array.Copy throws.
            Array.Copy(bySettingBuff, 0, command, INDEX_DATA_SETTING, SIZE_DATA_SETTING_DATA);
            if (!SendCmdAndReadAns(command, command.Length, out result))
            {
                CloseUSB();
                return false;
            }
            // Unlike a transport failure, a non-OK result keeps the connection open; updateParam
            // then leaves bUpdate false for that region and retries on its next call.
            if (result[INDEX_DATA_ANS_RESULT] != RESULT_CODE_OK)
            {
                return false;
            }
            return true;
        }


        #endregion - 通信制御 -
    }
}
