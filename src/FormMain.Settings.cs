/*
 * Handles request/response exchange with the device over a USB HID link, moves configuration bytes
 * between two parameter blocks and the form's controls, rebuilds the device list when USB devices
 * appear or disappear, and switches the editing controls on or off. Received data arrives as
 * byReadBuff: index 0 is read through Param1Detail offsets and index 1 through Param2Detail
 * offsets. SetParam, SetDisp and SetParamModeSw turn those bytes into control states, and GetParam
 * turns control states back into byWriteBuff, writing a field only in Remote mode and only where
 * the matching bDispEnableBuff flag is true. SendCmdAndReadAns holds m_lockUSB for a whole
 * write-then-read exchange, so two callers cannot interleave their commands and answers. checkUSB
 * keeps m_iFindDeviceNum, m_hidDeviceList, m_hidDevicePaths and the listSelect items in step, and
 * keeps the user's selection across a rebuild where it can.
 */
using System;
using System.Windows.Forms;
using CyUSB;
using System.Text;
using Microsoft.VisualBasic.FileIO;

namespace AV_USB_RS
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// USB送受信
        /// </summary>
        /// <param name="byCmd">送信コマンド</param>
        /// <param name="iLen">送信データ長</param>
        /// <param name="byAnsData">受信データ</param>
        /// <returns>成否</returns>
        private bool SendCmdAndReadAns(byte[] byCmd, int iLen, out byte[] byAnsData)
        {
            //返答処理
            bool bRet = false;
            // bFlg ends the receive loop once a matching answer arrives, and bRet is the value
            // returned. Every break path leaves bRet false, so only the ACK match at the end of
            // the loop yields true.
            bool bFlg = false;

            //排他処理開始
            lock (m_lockUSB)
            {
                // The answer buffer is allocated before the write so that the out parameter is
                // assigned on every return path, including the early false when the write fails.
                // Each Read overwrites this same buffer, so after a false return it holds whatever
                // packet was read last.
                byAnsData = new byte[SIZE_READ_WRITE_DATA];

                //コマンド送信
                if (!m_hid.Write(byCmd, iLen))
                {
                    // A failed write returns false without logging; leaving the lock block through
                    // return releases m_lockUSB.
                    return false;
                }

                // Bounds the wait to 256 reads. Answers with a different sequence number, or with
                // an unexpected answer code, each use up one attempt.
                int iTimeOut = 256;

                //受信待ち
                while (!bFlg)
                {
                    // Post-decrement tests the old value: with a start of 256 the reads happen
                    // while the counter goes 256 down to 1, and the 257th test sees 0 and leaves
                    // the loop with bRet still false.
                    if (iTimeOut-- == 0) break;
                    //データ受信
                    if (!m_hid.Read(byAnsData))
                    {
                        // A read failure is logged and ends the wait; the method then returns
                        // false.
                        log.Write(Properties.Resources.MSG_ERR_RES_CMD);
                        break;
                    }

                    //ヘッダのデータから何を返すのか確認
                    //ヘッダのデータが"MV"以外の場合、受け取りにエラー
                    if ((byAnsData[INDEX_CODE_1] != MACHINE_CODE_1) || (byAnsData[INDEX_CODE_2] != MACHINE_CODE_2))
                    {
                        // A header that does not match the two machine-code bytes is logged with
                        // both bytes in hex, for example "4D" and "56". The loop then stops
                        // instead of reading the next packet.
                        log.Write(string.Format(Properties.Resources.MSG_ERR_RES_CODE, byAnsData[INDEX_CODE_1].ToString("X2"), byAnsData[INDEX_CODE_2].ToString("X2")));
                        break;
                    }

                    // Only an answer whose sequence-number byte equals the one sent with the
                    // command is evaluated. Answers with any other sequence number are skipped,
                    // and the loop reads again.
                    if (byCmd[INDEX_SEQ_NO] == byAnsData[INDEX_SEQ_NO])
                    {
                        //ステータスがNG(0xF0)の場合
                        if (byAnsData[INDEX_CMD] == ANS_CODE_NAK)
                        {
                            // A NAK for this sequence number ends the exchange with false; it is
                            // checked before the expected answer code is worked out.
                            log.Write(Properties.Resources.MSG_ERR_RES_NAK);
                            break;
                        }

                        //返信データのStatusの確認
                        byte ACK = 0;
                        // Maps the sent command code to the answer code that counts as success.
                        // For a command code not in this list, ACK stays 0, so only an answer code
                        // byte of 0 would be accepted.
                        switch (byCmd[INDEX_CMD])
                        {
                            case CMD_CODE_GET_SETTING: ACK = ANS_CODE_GET_SETTING; break;
                            case CMD_CODE_GET_SERIAL_NUMBER: ACK = ANS_CODE_GET_SERIAL_NUMBER; break;
                            case CMD_CODE_GET_OPERATING_MODE: ACK = ANS_CODE_GET_OPERATING_MODE; break;
                            case CMD_CODE_GET_SWITCH_INFO: ACK = ANS_CODE_GET_SWITCH_INFO; break;
                            case CMD_CODE_GET_VERSION: ACK = ANS_CODE_GET_VERSION; break;
                            case CMD_CODE_GET_INOUT_FORMAT_INFO: ACK = ANS_CODE_GET_INOUT_FORMAT_INFO; break;
                            case CMD_CODE_GET_PARAM: ACK = ANS_CODE_GET_PARAM; break;
                            case CMD_CODE_UPDATE_SETTING: ACK = ANS_CODE_UPDATE_SETTING; break;
                            case CMD_CODE_UPDATE_FW: ACK = ANS_CODE_UPDATE_FW; break;
                            case CMD_CODE_UPDATE_FPGA: ACK = ANS_CODE_UPDATE_FPGA; break;
                            case CMD_CODE_SEND_FPGA_DATA: ACK = ANS_CODE_SEND_FPGA_DATA; break;
                            case CMD_CODE_SEND_FPGA_DATA_COMPLETE: ACK = ANS_CODE_SEND_FPGA_DATA_COMPLETE; break;
                            case CMD_CODE_FACTORY_SETTING: ACK = ANS_CODE_FACTORY_SETTING; break;
                        }
                        //ステータスの確認結果がOKならTrueを返す
                        if (byAnsData[INDEX_CMD] == ACK)
                        {
                            // When the answer code is neither NAK nor the expected ACK, neither
                            // flag is set and the loop reads the next packet until the attempts
                            // run out.
                            bFlg = true;
                            bRet = true;
                        }
                    }
                }
                // Returning inside the lock block releases m_lockUSB on this path as well.
                return bRet;
            }
        }

        /// <summary>
        /// スライドスイッチ情報表示
        /// </summary>
        /// <param name="byReadBuff">構成情報(受信)</param>
        /// <param name="bySwInfo">スライドスイッチ情報</param>
        private void SetParamModeSw(byte[][] byReadBuff, byte[] bySwInfo)
        {
            // SuspendLayout here and ResumeLayout at the end let the radio and text changes be
            // laid out once instead of once per control.
            this.SuspendLayout();
            //Remote/Local
            if ((bySwInfo[0] & 0x0002) == 0x0002)
            {
                // Only bit 1 (mask 0x0002) of the first switch byte is tested. For example, 0x03 &
                // 0x02 = 0x02 selects Remote, and 0x01 & 0x02 = 0 selects Local. The third switch
                // byte is then used directly as an index into STR_SLIDE_SWITCH.
                radRemoteRemote.Checked = true;
            }
            else
            {
                radRemoteLocal.Checked = true;
            }

            //Current Target F/W
            txtInputSel.Text = STR_SLIDE_SWITCH[bySwInfo[2]];
            this.ResumeLayout();
        }

        /// <summary>
        /// 構成情報表示
        /// </summary>
        /// <param name="byReadBuff">構成情報(受信)</param>
        private void SetParam(byte[][] byReadBuff)
        {
            // The try with an empty catch means that an exception part way through stops the
            // remaining controls from being filled. Controls already set keep their new values,
            // and ResumeLayout still runs afterwards.
            this.SuspendLayout();
            try
            {
                //オーディオ入力のデバイス
                if (byReadBuff[0][(int)Param1Detail.AudioType] == 0x00)
                {
                    // Two-state fields share one rule throughout: 0x00 selects the first option,
                    // and any nonzero byte selects the second. GetParam writes 0x00 and 0x01 back
                    // for the same pair of buttons.
                    radAudioTypeAnalog.Checked = true;
                }
                else
                {
                    radAudioTypeAES3.Checked = true;
                }
                //オーディオチャンネルマッピング - オーディオエンベデッドオン/オフ
                if (byReadBuff[0][(int)Param1Detail.AudioEmb] == 0x00)
                {
                    // Embedding on/off byte: 0x00 shows Off; any other value shows On.
                    radAudioEmbedderOff.Checked = true;
                }
                else
                {
                    radAudioEmbedderOn.Checked = true;
                }
                //オーディオチャンネルマッピング - SDI出力グループ
                if (byReadBuff[0][(int)Param1Detail.AudioEmbGroup] == 0x00)
                {
                    // SDI output group byte: 0x00 shows group 1/2; any other value shows group
                    // 3/4.
                    radSdiEmbedGroup12.Checked = true;
                }
                else
                {
                    radSdiEmbedGroup34.Checked = true;
                }
                //オーディオチャンネルマッピング - チャンネル
                if (byReadBuff[0][(int)Param1Detail.AudioEmbChSel] == 0x00)
                {
                    // Channel-pair byte: 0x00, 0x01 and 0x02 pick pairs 1/2, 3/4 and 5/6. Every
                    // other value, including 0x03 and out-of-range bytes, falls through to pair
                    // 7/8.
                    radEmbedChannel12.Checked = true;
                }
                else if (byReadBuff[0][(int)Param1Detail.AudioEmbChSel] == 0x01)
                {
                    radEmbedChannel34.Checked = true;
                }
                else if (byReadBuff[0][(int)Param1Detail.AudioEmbChSel] == 0x02)
                {
                    radEmbedChannel56.Checked = true;
                }
                else
                {
                    radEmbedChannel78.Checked = true;
                }
                //オーディオチャンネルマッピング - オーディオポイント
                if (byReadBuff[0][(int)Param1Detail.AudioDeEmb] == 0x00)
                {
                    // De-embed point byte: 0x00 shows Input; any other value shows Output.
                    radAudioDeEmbedPointInput.Checked = true;
                }
                else
                {
                    radAudioDeEmbedPointOutput.Checked = true;
                }
                //オーディオチャンネルマッピング - SDIグループ
                if (byReadBuff[0][(int)Param1Detail.AudioDeEmbGroup] == 0x00)
                {
                    // De-embed group byte: 0x00 shows group 1/2; anything else shows group 3/4.
                    radSdiDeEmbedGroup12.Checked = true;
                }
                else
                {
                    radSdiDeEmbedGroup34.Checked = true;
                }
                //オーディオチャンネルマッピング - チャンネル
                if (byReadBuff[0][(int)Param1Detail.AudioDeEmbChSel] == 0x00)
                {
                    // Same four-way channel decoding as the embed side; values from 0x03 upward
                    // all show pair 7/8.
                    radDeEmbedChannel12.Checked = true;
                }
                else if (byReadBuff[0][(int)Param1Detail.AudioDeEmbChSel] == 0x01)
                {
                    radDeEmbedChannel34.Checked = true;
                }
                else if (byReadBuff[0][(int)Param1Detail.AudioDeEmbChSel] == 0x02)
                {
                    radDeEmbedChannel56.Checked = true;
                }
                else
                {
                    radDeEmbedChannel78.Checked = true;
                }
                //オーディオディレイ - 前回値
                if (byReadBuff[1][(int)Param2Detail.AudioDelay] == AUDIO_DELAY_AUTO)
                {
                    // The device reports automatic delay. The box is ticked and the number field
                    // is disabled, and the number currently shown is saved in m_AudioDelayVal so
                    // the manual value can come back later.
                    chkAudioDelay.Checked = true;
                    numAudioDelay.Enabled = false;
                    m_AudioDelayVal = (int)numAudioDelay.Value;
                }
                else
                {
                    // Manual delay reported by the device.
                    chkAudioDelay.Checked = false;
                    if (m_AudioDelayVal != AUDIO_DELAY_AUTO)
                    {
                        // A remembered value from an earlier automatic read takes priority over
                        // the device's byte. For example, if the field showed 12 when an AUTO read
                        // arrived, and the next read reports 5, the field shows 12.
                        numAudioDelay.Text = m_AudioDelayVal.ToString();
                    }
                    else
                    {
                        // With no remembered value, the device's own delay byte is shown.
                        numAudioDelay.Text = byReadBuff[1][(int)Param2Detail.AudioDelay].ToString();
                    }
                    // Resetting to AUTO means a remembered value is used only once. In the example
                    // above, a further read reporting 5 would show 5.
                    m_AudioDelayVal = AUDIO_DELAY_AUTO;
                    numAudioDelay.Enabled = true;
                }
                //オーディオ入力終端
                if (byReadBuff[1][(int)Param2Detail.AudioInTermination] == 0x00) {
                    // Input termination byte: 0x00 shows Hi-Z; any other value shows 600.
                    radAudioInAnalogTerminationHiZ.Checked = true;
                } else {
                    radAudioInAnalogTermination600.Checked = true;
                }
                //オーディオ入力レベル
                cNumAudioInAnalogLevel.Text = (AUDIO_IN_ANALOG_LEVEL_MIN + (byReadBuff[1][(int)Param2Detail.AudioInLevel] * AUDIO_IN_ANALOG_LEVEL_STEP)).ToString("F2");
                //オーディオ出力レベル
                cNumAudioOutAnalogLevel.Text = (AUDIO_OUT_ANALOG_LEVEL_MIN + byReadBuff[1][(int)Param2Detail.AudioOutLevel]).ToString();
                //サンプリングレートコンバーター
                if (byReadBuff[0][(int)Param1Detail.AudioSrc] == 0x00)
                {
                    // The meaning is inverted compared with most toggles: 0x00 means the converter
                    // is enabled, and any nonzero byte means bypass.
                    radAudioSrcEnable.Checked = true;
                }
                else
                {
                    radAudioSrcBypass.Checked = true;
                }
                //ビデオロス
                if (byReadBuff[0][(int)Param1Detail.Los] == 0x00)
                {
                    // Video-loss output byte: 0x00 shows black; any other value shows freeze.
                    radLosOutTypeBlack.Checked = true;
                }
                else
                {
                    radLosOutTypeFreeze.Checked = true;
                }
                //ビデオロス信号歯抜け検出
                numLosThreshold.Text = byReadBuff[0][(int)Param1Detail.LosThresh].ToString();
                //ビデオロス音消し遅延期間
                numMuteClearDelay.Text = byReadBuff[0][(int)Param1Detail.MuteClearDelay].ToString();
                //DCレギュレータ　入力 警告閾値
                numDcInWarningThreshold.Text = (DC_IN_WARNING_THRESHOLD_MIN + (byReadBuff[0][(int)Param1Detail.DcInWarningThreshold] * DC_IN_WARNING_THRESHOLD_STEP)).ToString("F1");
                //DCレギュレータ　入力 シャットダウン閾値
                numDcInShutdowmThreshold.Text = (DC_IN_SHUTDOWN_THRESHOLD_MIN + (byReadBuff[0][(int)Param1Detail.DcInShutdownThreshold] * DC_IN_SHUTDOWN_THRESHOLD_STEP)).ToString("F1");
                //DCレギュレータ　入力自動パワーオフ
                if (byReadBuff[0][(int)Param1Detail.AutoPowerOffEnable] == 0x00)
                {
                    // Auto power-off byte: 0x00 shows Off; any other value shows On.
                    radAutoPowerOffEnableOff.Checked = true;
                }
                else
                {
                    radAutoPowerOffEnableOn.Checked = true;
                }
                //シンクモード
                if (byReadBuff[0][(int)Param1Detail.SyncMode] == 0x00)
                {
                    // Sync-mode byte: 0x00 shows Off; any other value shows frame sync.
                    radSyncModeOff.Checked = true;
                }
                else
                {
                    radSyncModeFrameSync.Checked = true;
                }
                //対応シンク信号形式
                cmbSyncFormat.SelectedIndex = byReadBuff[0][(int)Param1Detail.SyncFormat];
                /// シンク信号 位相調整値H
                Int16 sValue = (Int16)((byReadBuff[1][(int)Param2Detail.SyncHPhaseH] << 8) + byReadBuff[1][(int)Param2Detail.SyncHPhaseL]);
                // sValue is the high byte shifted left by 8 plus the low byte, then cast to Int16,
                // so stored values above 0x7FFF show as negative. For example, high 0xFF and low
                // 0xFE give 0xFFFE, which is shown as -2.
                cNumSyncPhaseH.Text = sValue.ToString();
                /// シンク信号 位相調整値V
                sValue = (Int16)((byReadBuff[1][(int)Param2Detail.SyncVPhaseH] << 8) + byReadBuff[1][(int)Param2Detail.SyncVPhaseL]);
                // The vertical phase uses the same high/low pairing and signed cast as the
                // horizontal phase.
                cNumSyncPhaseV.Text = sValue.ToString();
                /// アクティブエリアオフセットH
                sValue = (Int16)((byReadBuff[1][(int)Param2Detail.AoiHOffsetH] << 8) + byReadBuff[1][(int)Param2Detail.AoiHOffsetL]);
                // The active-area offsets use the same signed 16-bit decoding; GetParam splits
                // them back into the same two indexes.
                cNumAOIOffsetH.Text = sValue.ToString();
                /// アクティブエリアオフセットV
                sValue = (Int16)((byReadBuff[1][(int)Param2Detail.AoiVOffsetH] << 8) + byReadBuff[1][(int)Param2Detail.AoiVOffsetL]);
                cNumAOIOffsetV.Text = sValue.ToString();
                //HDCP
                if (byReadBuff[0][(int)Param1Detail.HdcpMode] == 0x00)
                {
                    // HDCP byte: 0x00 shows Off; any other value shows On.
                    radHdcpModeOff.Checked = true;
                }
                else
                {
                    radHdcpModeOn.Checked = true;
                }
            }
            catch
            {
            }
            // Reached whether or not the try block threw, because the catch is empty.
            this.ResumeLayout();
        }

        /// <summary>
        /// 構成情報取得(送信データ作成)
        /// </summary>
        /// <param name="byWriteBuff">構成情報(送信)</param>
        private void GetParam(byte[][] byWriteBuff, bool[][] bDispEnableBuff)
        {
            // As in SetParam, an exception stops the remaining fields from being written. Bytes
            // already stored in byWriteBuff stay as they were written.
            try
            {
                // Nothing is written while Local is selected, so byWriteBuff keeps the contents
                // the caller passed in.
                if (radRemoteRemote.Checked)
                {
                    //オーディオデバイス
                    if (bDispEnableBuff[0][(int)Param1Detail.AudioType])
                    {
                        // Each field is written only when its bDispEnableBuff flag at the same
                        // index is true; other bytes keep whatever the caller left there. The
                        // encodings mirror SetParam, so reading a block and then writing it back
                        // without edits reproduces the same bytes.
                        if (radAudioTypeAnalog.Checked)
                        {
                            byWriteBuff[0][(int)Param1Detail.AudioType] = 0x00;
                        }
                        else
                        {
                            byWriteBuff[0][(int)Param1Detail.AudioType] = 0x01;
                        }
                    }
                    //オーディオチャンネルマッピング - オーディオエンベデッドオン/オフ
                    if (bDispEnableBuff[0][(int)Param1Detail.AudioEmb])
                    {
                        if (radAudioEmbedderOff.Checked)
                        {
                            byWriteBuff[0][(int)Param1Detail.AudioEmb] = 0x00;
                        }
                        else
                        {
                            byWriteBuff[0][(int)Param1Detail.AudioEmb] = 0x01;
                        }
                    }
                    //オーディオチャンネルマッピング - SDI出力グループ
                    if (bDispEnableBuff[0][(int)Param1Detail.AudioEmbGroup])
                    {
                        if (radSdiEmbedGroup12.Checked)
                        {
                            byWriteBuff[0][(int)Param1Detail.AudioEmbGroup] = 0x00;
                        }
                        else
                        {
                            byWriteBuff[0][(int)Param1Detail.AudioEmbGroup] = 0x01;
                        }
                    }
                    //オーディオチャンネルマッピング - チャンネル
                    if (bDispEnableBuff[0][(int)Param1Detail.AudioEmbChSel])
                    {
                        // Writes 0x00 to 0x03 for the four pairs; when none of the first three
                        // buttons is checked, 0x03 is written.
                        if (radEmbedChannel12.Checked)
                        {
                            byWriteBuff[0][(int)Param1Detail.AudioEmbChSel] = 0x00;
                        }
                        else if (radEmbedChannel34.Checked)
                        {
                            byWriteBuff[0][(int)Param1Detail.AudioEmbChSel] = 0x01;
                        }
                        else if (radEmbedChannel56.Checked)
                        {
                            byWriteBuff[0][(int)Param1Detail.AudioEmbChSel] = 0x02;
                        }
                        else
                        {
                            byWriteBuff[0][(int)Param1Detail.AudioEmbChSel] = 0x03;
                        }
                    }
                    //オーディオチャンネルマッピング - オーディオポイント
                    if (bDispEnableBuff[0][(int)Param1Detail.AudioDeEmb])
                    {
                        if (radAudioDeEmbedPointInput.Checked)
                        {
                            byWriteBuff[0][(int)Param1Detail.AudioDeEmb] = 0x00;
                        }
                        else
                        {
                            byWriteBuff[0][(int)Param1Detail.AudioDeEmb] = 0x01;
                        }
                    }
                    //オーディオチャンネルマッピング - SDIグループ
                    if (bDispEnableBuff[0][(int)Param1Detail.AudioDeEmbGroup])
                    {
                        if (radSdiDeEmbedGroup12.Checked)
                        {
                            byWriteBuff[0][(int)Param1Detail.AudioDeEmbGroup] = 0x00;
                        }
                        else
                        {
                            byWriteBuff[0][(int)Param1Detail.AudioDeEmbGroup] = 0x01;
                        }
                    }
                    //オーディオチャンネルマッピング - チャンネル
                    if (bDispEnableBuff[0][(int)Param1Detail.AudioDeEmbChSel])
                    {
                        // Same four-value encoding as the embed channel selection.
                        if (radDeEmbedChannel12.Checked)
                        {
                            byWriteBuff[0][(int)Param1Detail.AudioDeEmbChSel] = 0x00;
                        }
                        else if (radDeEmbedChannel34.Checked)
                        {
                            byWriteBuff[0][(int)Param1Detail.AudioDeEmbChSel] = 0x01;
                        }
                        else if (radDeEmbedChannel56.Checked)
                        {
                            byWriteBuff[0][(int)Param1Detail.AudioDeEmbChSel] = 0x02;
                        }
                        else
                        {
                            byWriteBuff[0][(int)Param1Detail.AudioDeEmbChSel] = 0x03;
                        }
                    }
                    //SDI出力種別設定
                    if (!bFrameSync && bDispEnableBuff[0][(int)Param1Detail.ThruOut])
                    {
                        if (radThruOutThru.Checked)
                        {
                            byWriteBuff[0][(int)Param1Detail.ThruOut] = 0x00;
                        }
                        else
                        {
                            byWriteBuff[0][(int)Param1Detail.ThruOut] = 0x01;
                        }
                    }
                    //SDI 3G Output Typeの入力切替
                    if (!bFixedLevelA && bDispEnableBuff[0][(int)Param1Detail.Sdi3gOutType])
                    {
                        // Skipped while bFixedLevelA is set; otherwise Level A gives 0x00 and
                        // Level B gives 0x01.
                        if (rad3gSdiOutTypeLevelA.Checked)
                        {
                            byWriteBuff[0][(int)Param1Detail.Sdi3gOutType] = 0x00;
                        }
                        else
                        {
                            byWriteBuff[0][(int)Param1Detail.Sdi3gOutType] = 0x01;
                        }
                    }

                    //Output Color設定 SDI
                    if (!bFixed422 && bDispEnableBuff[0][(int)Param1Detail.SdiOutColor])
                    {
                        // Skipped while bFixed422 is set. 4:2:2 gives 0x00, RGB gives 0x01, and
                        // the remaining choice gives 0x02, which SetDisp shows as 4:4:4.
                        if (radSdiOutColor422.Checked)
                        {
                            byWriteBuff[0][(int)Param1Detail.SdiOutColor] = 0x00;
                        }
                        else if (radSdiOutColorRGB.Checked)
                        {
                            byWriteBuff[0][(int)Param1Detail.SdiOutColor] = 0x01;
                        }
                        else
                        {
                            byWriteBuff[0][(int)Param1Detail.SdiOutColor] = 0x02;
                        }
                    }
                    //Output Color設定 HDMI
                    if (bDispEnableBuff[0][(int)Param1Detail.HdmiOutType])
                    {
                        // HDMI output type: Auto gives 0x00, DVI gives 0x01, and otherwise 0x02,
                        // the HDMI button in SetDisp.
                        if (radHdmiOutTypeAuto.Checked)
                        {
                            byWriteBuff[0][(int)Param1Detail.HdmiOutType] = 0x00;
                        }
                        else if (radHdmiOutTypeDVI.Checked)
                        {
                            byWriteBuff[0][(int)Param1Detail.HdmiOutType] = 0x01;
                        }
                        else
                        {
                            byWriteBuff[0][(int)Param1Detail.HdmiOutType] = 0x02;
                        }
                    }
                    // HDMI colour and, below, HDMI audio channels are both left out while
                    // bHdmiOutDviMode is set.
                    if (!bHdmiOutDviMode && bDispEnableBuff[0][(int)Param1Detail.HdmiOutColor])
                    {
                        if (radHdmiOutColorAuto.Checked)
                        {
                            byWriteBuff[0][(int)Param1Detail.HdmiOutColor] = 0x00;
                        }
                        else if (radHdmiOutColor422.Checked)
                        {
                            byWriteBuff[0][(int)Param1Detail.HdmiOutColor] = 0x01;
                        }
                        else if (radHdmiOutColorRGB.Checked)
                        {
                            byWriteBuff[0][(int)Param1Detail.HdmiOutColor] = 0x02;
                        }
                        else
                        {
                            byWriteBuff[0][(int)Param1Detail.HdmiOutColor] = 0x03;
                        }
                    }
                    //HDMI Output Audio Channels
                    if (!bHdmiOutDviMode && bDispEnableBuff[0][(int)Param1Detail.HdmiAudioCh])
                    {
                        // Auto gives 0x00, 2 channels gives 0x01, and otherwise 0x02, shown as 8
                        // channels by SetDisp.
                        if (radHdmiOutAudioChAuto.Checked)
                        {
                            byWriteBuff[0][(int)Param1Detail.HdmiAudioCh] = 0x00;
                        }
                        else if (radHdmiOutAudioCh2.Checked)
                        {
                            byWriteBuff[0][(int)Param1Detail.HdmiAudioCh] = 0x01;
                        }
                        else
                        {
                            byWriteBuff[0][(int)Param1Detail.HdmiAudioCh] = 0x02;
                        }
                    }
                    //オーディオディレイ
                    byte shortVal;
                    // A ticked box sends the AUTO marker. Otherwise the text must parse as a byte
                    // (0 to 255); text such as "300", "-1" or empty sends 0. The value is worked
                    // out even when the field is disabled, but it is stored only when enabled.
                    if (chkAudioDelay.Checked)
                    {
                        shortVal = AUDIO_DELAY_AUTO;
                    }
                    else
                    {
                        if (!byte.TryParse(numAudioDelay.Text, out shortVal))
                        {
                            shortVal = 0;
                        }
                    }
                    if (bDispEnableBuff[1][(int)Param2Detail.AudioDelay])
                    {
                        byWriteBuff[1][(int)Param2Detail.AudioDelay] = shortVal;
                    }
                    //オーディオ入力終端
                    if (bDispEnableBuff[1][(int)Param2Detail.AudioInTermination])
                    {
                        // Termination: Hi-Z gives 0x00; otherwise 0x01 is written.
                        if (radAudioInAnalogTerminationHiZ.Checked)
                        {
                            byWriteBuff[1][(int)Param2Detail.AudioInTermination] = 0x00;
                        }
                        else
                        {
                            byWriteBuff[1][(int)Param2Detail.AudioInTermination] = 0x01;
                        }
                    }
                    //オーディオ入力レベル
                    double dVal;
                    if (bDispEnableBuff[1][(int)Param2Detail.AudioInLevel])
                    {
                        if (!double.TryParse(cNumAudioInAnalogLevel.Text, out dVal))
                        {
                            dVal = 0;
                        }
                        // Inverts SetParam's display formula MIN + raw × STEP: the raw byte is
                        // (text − MIN) / STEP, truncated by the byte cast. For example, text equal
                        // to MIN + 3 × STEP gives 3. Unparsable text is treated as 0 and goes
                        // through the same formula.
                        byWriteBuff[1][(int)Param2Detail.AudioInLevel] = (byte)((dVal - AUDIO_IN_ANALOG_LEVEL_MIN) / AUDIO_IN_ANALOG_LEVEL_STEP);
                    }
                    //オーディオ出力レベル
                    Int16 sVal;
                    if (bDispEnableBuff[1][(int)Param2Detail.AudioOutLevel])
                    {
                        if (!Int16.TryParse(cNumAudioOutAnalogLevel.Text, out sVal))
                        {
                            sVal = 0;
                        }
                        // Inverts SetParam's MIN + raw: for example, text equal to MIN + 5 gives
                        // byte 5. Unparsable text is taken as 0 before the subtraction.
                        byWriteBuff[1][(int)Param2Detail.AudioOutLevel] = (byte)(sVal - AUDIO_OUT_ANALOG_LEVEL_MIN);
                    }
                    //サンプリングレートコンバーター
                    if (bDispEnableBuff[0][(int)Param1Detail.AudioSrc])
                    {
                        // The inverted converter encoding from SetParam applies: Enable writes
                        // 0x00, and Bypass writes 0x01.
                        if (radAudioSrcEnable.Checked)
                        {
                            byWriteBuff[0][(int)Param1Detail.AudioSrc] = 0x00;
                        }
                        else
                        {
                            byWriteBuff[0][(int)Param1Detail.AudioSrc] = 0x01;
                        }
                    }
                    //ビデオロス
                    if (bDispEnableBuff[0][(int)Param1Detail.Los])
                    {
                        if (radLosOutTypeBlack.Checked)
                        {
                            byWriteBuff[0][(int)Param1Detail.Los] = 0x00;
                        }
                        else
                        {
                            byWriteBuff[0][(int)Param1Detail.Los] = 0x01;
                        }
                    }
                    //ビデオロス信号歯抜け検出
                    if (bDispEnableBuff[0][(int)Param1Detail.LosThresh])
                    {
                        // The loss threshold and, below, the mute-clear delay are stored as plain
                        // bytes. Text that is not a number from 0 to 255 sends 0.
                        if (!byte.TryParse(numLosThreshold.Text, out shortVal))
                        {
                            shortVal = 0;
                        }
                        byWriteBuff[0][(int)Param1Detail.LosThresh] = shortVal;
                    }
                    //ビデオロス音消し遅延期間
                    if (bDispEnableBuff[0][(int)Param1Detail.MuteClearDelay])
                    {
                        if (!byte.TryParse(numMuteClearDelay.Text, out shortVal))
                        {
                            shortVal = 0;
                        }
                        byWriteBuff[0][(int)Param1Detail.MuteClearDelay] = shortVal;
                    }
                    //DCレギュレータ　入力 警告閾値
                    if (bDispEnableBuff[0][(int)Param1Detail.DcInWarningThreshold])
                    {
                        if (!double.TryParse(numDcInWarningThreshold.Text, out dVal))
                        {
                            dVal = DC_IN_WARNING_THRESHOLD_MIN;
                        }
                        // The byte is dVal × 10 − 75, using fixed numbers rather than the MIN/STEP
                        // constants SetParam uses for display. For example, "9.0" gives 90 − 75 =
                        // 15, and "7.5" gives 0. Unparsable text falls back to
                        // DC_IN_WARNING_THRESHOLD_MIN before the formula.
                        byWriteBuff[0][(int)Param1Detail.DcInWarningThreshold] = (byte)((dVal * 10) - 75);
                    }
                    //DCレギュレータ　入力 シャットダウン閾値
                    if (bDispEnableBuff[0][(int)Param1Detail.DcInShutdownThreshold])
                    {
                        if (!double.TryParse(numDcInShutdowmThreshold.Text, out dVal))
                        {
                            dVal = DC_IN_SHUTDOWN_THRESHOLD_MIN;
                        }
                        // Same dVal × 10 − 75 encoding as the warning threshold. Unparsable text
                        // falls back to DC_IN_SHUTDOWN_THRESHOLD_MIN.
                        byWriteBuff[0][(int)Param1Detail.DcInShutdownThreshold] = (byte)((dVal * 10) - 75);
                    }
                    //DCレギュレータ　入力自動パワーオフ
                    if (bDispEnableBuff[0][(int)Param1Detail.AutoPowerOffEnable])
                    {
                        if (radAutoPowerOffEnableOff.Checked)
                        {
                            byWriteBuff[0][(int)Param1Detail.AutoPowerOffEnable] = 0x00;
                        }
                        else
                        {
                            byWriteBuff[0][(int)Param1Detail.AutoPowerOffEnable] = 0x01;
                        }
                    }
                    //シンクモード
                    if (bDispEnableBuff[0][(int)Param1Detail.SyncMode])
                    {
                        if (radSyncModeOff.Checked)
                        {
                            // Sync-mode Off writes 0x00; frame sync writes 0x01.
                            byWriteBuff[0][(int)Param1Detail.SyncMode] = 0x00;
                        }
                        else
                        {
                            byWriteBuff[0][(int)Param1Detail.SyncMode] = 0x01;
                        }
                    }
                    //対応シンク信号形式
                    if (bDispEnableBuff[0][(int)Param1Detail.SyncFormat])
                    {
                        // The combo position itself is the stored value, matching SetParam, which
                        // selects the entry at the received byte's index.
                        byWriteBuff[0][(int)Param1Detail.SyncFormat] = (byte)cmbSyncFormat.SelectedIndex;
                    }
                    //シンク信号 位相調整値H
                    byte[] iValue;
                    if (bDispEnableBuff[1][(int)Param2Detail.SyncHPhaseH])
                    {
                        if (!Int16.TryParse(cNumSyncPhaseH.Text, out sVal))
                        {
                            sVal = 0;
                        }
                        // BitConverter.GetBytes returns the Int16 in the machine's byte order; on
                        // little-endian Windows, index 0 is the low byte. For example, -2 gives
                        // 0xFE, 0xFF, so L = 0xFE and H = 0xFF, which SetParam reads back as -2.
                        // Only the H index's enable flag is tested, but both bytes are written.
                        iValue = BitConverter.GetBytes(sVal);
                        byWriteBuff[1][(int)Param2Detail.SyncHPhaseL] = iValue[0];
                        byWriteBuff[1][(int)Param2Detail.SyncHPhaseH] = iValue[1];
                    }
                    //シンク信号 位相調整値V
                    if (bDispEnableBuff[1][(int)Param2Detail.SyncVPhaseH])
                    {
                        if (!Int16.TryParse(cNumSyncPhaseV.Text, out sVal))
                        {
                            sVal = 0;
                        }
                        // Vertical phase: same parsing, fallback to 0 and low/high split as the
                        // horizontal phase.
                        iValue = BitConverter.GetBytes(sVal);
                        byWriteBuff[1][(int)Param2Detail.SyncVPhaseL] = iValue[0];
                        byWriteBuff[1][(int)Param2Detail.SyncVPhaseH] = iValue[1];
                    }
                    //アクティブエリアオフセットH
                    if (bDispEnableBuff[1][(int)Param2Detail.AoiHOffsetH])
                    {
                        if (!Int16.TryParse(cNumAOIOffsetH.Text, out sVal))
                        {
                            sVal = 0;
                        }
                        // The active-area offsets use the same signed 16-bit split; each is gated
                        // only by its high-byte enable flag.
                        iValue = BitConverter.GetBytes(sVal);
                        byWriteBuff[1][(int)Param2Detail.AoiHOffsetL] = iValue[0];
                        byWriteBuff[1][(int)Param2Detail.AoiHOffsetH] = iValue[1];
                    }
                    //アクティブエリアオフセットV
                    if (bDispEnableBuff[1][(int)Param2Detail.AoiVOffsetH])
                    {
                        if (!Int16.TryParse(cNumAOIOffsetV.Text, out sVal))
                        {
                            sVal = 0;
                        }
                        iValue = BitConverter.GetBytes(sVal);
                        byWriteBuff[1][(int)Param2Detail.AoiVOffsetL] = iValue[0];
                        byWriteBuff[1][(int)Param2Detail.AoiVOffsetH] = iValue[1];
                    }
                    //HDCP
                    if (bDispEnableBuff[0][(int)Param1Detail.HdcpMode])
                    {
                        // HDCP Off writes 0x00; On writes 0x01.
                        if (radHdcpModeOff.Checked)
                        {
                            byWriteBuff[0][(int)Param1Detail.HdcpMode] = 0x00;
                        }
                        else
                        {
                            byWriteBuff[0][(int)Param1Detail.HdcpMode] = 0x01;
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Output Settingを表示
        /// </summary>
        /// <param name="bEnable">表示フラグ</param>
        private void SetDisp(bool[][] bEnable, byte[][] byReadBuff, byte[][] byWriteBuff, bool bImport) {
            // The six output settings are chosen per field before any control is touched. With
            // bImport, all six come from byReadBuff. Otherwise each comes from byWriteBuff when
            // its bEnable flag is true, and from byReadBuff when it is not.
            this.SuspendLayout();
            try
            {
                byte thruOut, sdi3gOut, sdiColor, hdmiType, hdmiColor, hdmiAudioCh;
                if (bImport)
                {
                    // On import, the received block is used as is, regardless of the enable flags.
                    thruOut = byReadBuff[0][(int)Param1Detail.ThruOut];
                    sdi3gOut = byReadBuff[0][(int)Param1Detail.Sdi3gOutType];
                    sdiColor = byReadBuff[0][(int)Param1Detail.SdiOutColor];
                    hdmiType = byReadBuff[0][(int)Param1Detail.HdmiOutType];
                    hdmiColor = byReadBuff[0][(int)Param1Detail.HdmiOutColor];
                    hdmiAudioCh = byReadBuff[0][(int)Param1Detail.HdmiAudioCh];
                }
                else
                {
                    if (bEnable[0][(int)Param1Detail.ThruOut])
                    {
                        // An editable field shows the pending write value, so user edits already
                        // moved into byWriteBuff stay visible.
                        thruOut = byWriteBuff[0][(int)Param1Detail.ThruOut];
                    }
                    else
                    {
                        // A field that is not editable shows the value last read from the device.
                        thruOut = byReadBuff[0][(int)Param1Detail.ThruOut];
                    }
                    if (bEnable[0][(int)Param1Detail.Sdi3gOutType])
                    {
                        sdi3gOut = byWriteBuff[0][(int)Param1Detail.Sdi3gOutType];
                    }
                    else
                    {
                        sdi3gOut = byReadBuff[0][(int)Param1Detail.Sdi3gOutType];
                    }
                    if (bEnable[0][(int)Param1Detail.SdiOutColor])
                    {
                        sdiColor = byWriteBuff[0][(int)Param1Detail.SdiOutColor];
                    }
                    else
                    {
                        sdiColor = byReadBuff[0][(int)Param1Detail.SdiOutColor];
                    }
                    if (bEnable[0][(int)Param1Detail.HdmiOutType])
                    {
                        hdmiType = byWriteBuff[0][(int)Param1Detail.HdmiOutType];
                    }
                    else
                    {
                        hdmiType = byReadBuff[0][(int)Param1Detail.HdmiOutType];
                    }
                    if (bEnable[0][(int)Param1Detail.HdmiOutColor])
                    {
                        hdmiColor = byWriteBuff[0][(int)Param1Detail.HdmiOutColor];
                    }
                    else
                    {
                        hdmiColor = byReadBuff[0][(int)Param1Detail.HdmiOutColor];
                    }
                    if (bEnable[0][(int)Param1Detail.HdmiAudioCh])
                    {
                        hdmiAudioCh = byWriteBuff[0][(int)Param1Detail.HdmiAudioCh];
                    }
                    else
                    {
                        hdmiAudioCh = byReadBuff[0][(int)Param1Detail.HdmiAudioCh];
                    }
                }


                //SDI出力種別設定
                if (thruOut == 0x00)
                {
                    // Thru-out byte: 0x00 shows Thru; any other value shows Out.
                    radThruOutThru.Checked = true;
                }
                else
                {
                    radThruOutOut.Checked = true;
                }
                //SDI 3G Output Type 入力切替
                if (sdi3gOut == 0x00)
                {
                    // 3G type byte: 0x00 shows Level A; any other value shows Level B.
                    rad3gSdiOutTypeLevelA.Checked = true;
                }
                else
                {
                    rad3gSdiOutTypeLevelB.Checked = true;
                }
                //Output Color設定 SDI
                if (sdiColor == 0x00)
                {
                    // SDI colour byte: 0x00 shows 4:2:2 and 0x01 shows RGB; 0x02 and every other
                    // value show 4:4:4.
                    radSdiOutColor422.Checked = true;
                }
                else if (sdiColor == 0x01)
                {
                    radSdiOutColorRGB.Checked = true;
                }
                else
                {
                    radSdiOutColor444.Checked = true;
                }
                //Output Color設定 HDMI
                if (hdmiType == 0x00)
                {
                    // HDMI type byte: 0x00 shows Auto and 0x01 shows DVI; every other value shows
                    // HDMI.
                    radHdmiOutTypeAuto.Checked = true;
                }
                else if (hdmiType == 0x01)
                {
                    radHdmiOutTypeDVI.Checked = true;
                }
                else
                {
                    radHdmiOutTypeHDMI.Checked = true;
                }
                if (hdmiColor == 0x00)
                {
                    // HDMI colour byte: 0x00 to 0x02 pick Auto, 4:2:2 and RGB; every other value
                    // shows 4:4:4.
                    radHdmiOutColorAuto.Checked = true;
                }
                else if (hdmiColor == 0x01)
                {
                    radHdmiOutColor422.Checked = true;
                }
                else if (hdmiColor == 0x02)
                {
                    radHdmiOutColorRGB.Checked = true;
                }
                else
                {
                    radHdmiOutColor444.Checked = true;
                }
                //HDMI Output Audio Channels
                if (hdmiAudioCh == 0x00)
                {
                    // Audio channel byte: 0x00 shows Auto and 0x01 shows 2 channels; every other
                    // value shows 8 channels.
                    radHdmiOutAudioChAuto.Checked = true;
                }
                else if (hdmiAudioCh == 0x01)
                {
                    radHdmiOutAudioCh2.Checked = true;
                }
                else
                {
                    radHdmiOutAudioCh8.Checked = true;
                }
            }
            catch
            {
            }
            // Also reached after an exception, because the catch is empty.
            this.ResumeLayout();
        }

        /// <summary>
        /// USB接続チェック
        /// </summary>
        private void checkUSB()
        {
            this.SuspendLayout();
            // 「AV-USB」デバイスを検索
            ushort iVID;
            // The ID strings are parsed as hexadecimal. Only VENDOR_IDS[0] is used, paired with
            // every entry of PRODUCT_IDS.
            ushort[] iPID = new ushort[PRODUCT_IDS.Length];
            if (!ushort.TryParse(VENDOR_IDS[0], System.Globalization.NumberStyles.HexNumber, null, out iVID))
            {
                // An ID string that does not parse as hex ends the check before any device is
                // searched.
                return;
            }
            for (int i = 0; i < PRODUCT_IDS.Length; i++)
            {
                if (!ushort.TryParse(PRODUCT_IDS[i], System.Globalization.NumberStyles.HexNumber, null, out iPID[i]))
                {
                    return;
                }
            }

            //検索処理
            //現在のUSBリスト
            int iNowUSBCount = 0, iMatchCount = 0;
            // usbNotFound stays true only if FindTheHid fails for every product ID in the first
            // pass.
            bool usbNotFound = true;    //デバイスが見つからなかった場合
            bool usbChange = false;     //USBが増減もしくは入れ替えされた場合
            bool matchFlg = false;      //現在デバイスリストにあるものだった場合
            // Scratch lists of 32 slots. nowUSB and nowUSBPath collect every device found this
            // time. preDevice and preDevicePath build the new list. remDevice records old entries
            // that vanished, at their old index.
            string[] nowUSB = new string[32];
            string[] nowUSBPath = new string[32];
            string[] preDevice = new string[32];
            string[] preDevicePath = new string[32];
            // Sized to the device cap, so it lines up index for index with m_hidDeviceList.
            string[] remDevice = new string[NUM_TARGET_CONNECTION_MAX];
            //前回のUSBリスト
            string preSelectDevice = listSelect.Text;

            //Vendor ID/Product IDを使用し判定をして発見したUSBデバイスデータを送る。
            for (int iCnt = 0; iCnt < PRODUCT_IDS.Length; iCnt++)
            {
                // The first pass only compares, for each product ID, the number of device paths
                // found now with the count stored in m_iFindDeviceNum last time. A different
                // count, or a product ID that had devices and now finds none, sets usbChange.
                if (m_hid.FindTheHid(iVID, iPID[iCnt]))
                {
                    usbNotFound = false;
                    if (m_hid.AllDevicePathName.Length != m_iFindDeviceNum[iCnt])
                    {
                        usbChange = true;
                    }
                }
                else if (m_iFindDeviceNum[iCnt] != 0)
                {
                    usbChange = true;
                }
            }
            int preCnt, nowCnt;
            if (usbChange)
            {
                // The second pass runs only on a change. It searches again, collects a display
                // string and a path for each device, and stores the new per-product-ID counts for
                // the next comparison.
                for (int iCnt = 0; iCnt < PRODUCT_IDS.Length; iCnt++)
                {
                    if (m_hid.FindTheHid(iVID, iPID[iCnt]))
                    {
                        usbNotFound = false;
                        string[] devicePath = m_hid.AllDevicePathName;
                        for (int cnt = 0; cnt < devicePath.Length; cnt++)
                        {
                            string strProduct, strSerialNum;
                            m_hid.GetStrProduct(cnt, out strProduct);
                            m_hid.GetStrSerialNumber(cnt, out strSerialNum);
                            // The display string, product name plus two spaces plus serial number,
                            // is the identity used to match old and new entries and to restore the
                            // selection. Two devices with the same product and serial strings
                            // would therefore compare as one.
                            nowUSB[iNowUSBCount] = strProduct + "  " + strSerialNum;
                            nowUSBPath[iNowUSBCount] = m_hid.AllDevicePathName[cnt];
                            iNowUSBCount++;
                        }
                        // Storing the new count here is what keeps the next call from seeing the
                        // same change again.
                        m_iFindDeviceNum[iCnt] = devicePath.Length;
                    }
                    else
                    {
                        m_iFindDeviceNum[iCnt] = 0;
                    }
                }

                //リストから無くなったUSBを判定
                for (preCnt = 0; preCnt < m_iTargetDeviceNum; preCnt++)
                {
                    // For each old entry, an identical string is looked for among the new devices.
                    // Kept entries go first into preDevice, in their old order and with their old
                    // stored path.
                    matchFlg = false;
                    for (nowCnt = 0; nowCnt < nowUSB.Length; nowCnt++)
                    {
                        if (m_hidDeviceList[preCnt] == nowUSB[nowCnt])
                        {
                            preDevice[iMatchCount] = m_hidDeviceList[preCnt];
                            preDevicePath[iMatchCount] = m_hidDevicePaths[preCnt];
                            iMatchCount++;
                            matchFlg = true;
                            break;
                        }
                    }
                    if (!matchFlg)
                    {
                        // An old entry with no match is recorded at its old index; the selection
                        // restore below uses this to tell that the chosen device was removed.
                        remDevice[preCnt] = m_hidDeviceList[preCnt];
                    }
                }
            }
            // When usbChange is false, both iMatchCount and iNowUSBCount are still 0.
            // i_preDeviceCnt then stays 0, and the list is not rebuilt below.
            int i_preDeviceCnt = iMatchCount;
            matchFlg = false;

            if (i_preDeviceCnt < NUM_TARGET_CONNECTION_MAX)
            {
                // New devices not among the kept entries are appended until the cap is reached.
                // For example, if two entries were kept and the cap allows four, only the first
                // two of three new devices are added.
                for (nowCnt = 0; nowCnt < iNowUSBCount; nowCnt++)
                {
                    matchFlg = false;
                    for (preCnt = 0; preCnt < iMatchCount; preCnt++)
                    {
                        if (preDevice[preCnt] == nowUSB[nowCnt])
                        {
                            matchFlg = true;
                            break;
                        }
                    }

                    if (!matchFlg)
                    {
                        preDevice[i_preDeviceCnt] = nowUSB[nowCnt];
                        preDevicePath[i_preDeviceCnt] = nowUSBPath[nowCnt];
                        i_preDeviceCnt++;
                        if (i_preDeviceCnt >= NUM_TARGET_CONNECTION_MAX)
                        {
                            break;
                        }
                    }
                }
            }

            // Taken only when no device of any product ID was found; the connection, stored lists,
            // list items and selection state are all cleared.
            if (usbNotFound)     //new usb not found
            {
                //closeを先に呼び出しとめておかないと、closeを呼び出す場所の選択不良でUSB切断手続きが無い状態でClose()が発生しエラー発生
                CloseUSB();
                for (int i = 0; i < NUM_TARGET_CONNECTION_MAX; i++)
                {
                    m_hidDeviceList[i] = "";
                    m_hidDevicePaths[i] = "";
                }
                listSelect.Items.Clear();
                m_iTargetDeviceNum = 0;
                // After Items.Clear the control has no selection, so SelectedIndex reads -1, and
                // both selection fields become -1.
                m_iSelectDeviceNum = listSelect.SelectedIndex;
                m_iPreSelectDeviceNum = m_iSelectDeviceNum;
                selectDispEnable(false);
                ClearSelectDevice();
            }
            else
            {
                // A rebuild happens only when the new list has entries, which requires a detected
                // change. Kept devices keep their earlier positions, and new ones follow.
                if (i_preDeviceCnt > 0)
                {
                    m_iTargetDeviceNum = i_preDeviceCnt;
                    for (int i = 0; i < NUM_TARGET_CONNECTION_MAX; i++)
                    {
                        m_hidDeviceList[i] = "";
                        m_hidDevicePaths[i] = "";
                    }
                    listSelect.Items.Clear();
                    // BeginUpdate/EndUpdate batch the item additions; the stored arrays and list
                    // items are filled in the same order, so list index i matches
                    // m_hidDeviceList[i].
                    listSelect.BeginUpdate();      //リストアイテムの描画の中止

                    log.Write(Properties.Resources.LOG_MSG_USB_CHANGED);
                    for (int i = 0; i < i_preDeviceCnt; i++)
                    {
                        m_hidDeviceList[i] = preDevice[i];
                        m_hidDevicePaths[i] = preDevicePath[i];
                        listSelect.Items.Add(m_hidDeviceList[i]);
                        log.Write(m_hidDeviceList[i] + " " + m_hidDevicePaths[i]);
                    }

                    listSelect.EndUpdate();        //リストアイテムの描画を許可
                }

                // Rebuilding clears the selection, so it is restored by matching preSelectDevice,
                // the text shown before the rebuild, against the new list.
                if (m_iSelectDeviceNum != -1)
                {
                    for (int i = 0; i < NUM_TARGET_CONNECTION_MAX; i++)
                    {
                        if (m_hidDeviceList[i] != "" && m_hidDeviceList[i] == preSelectDevice)
                        {
                            // The device that was selected is still present; its new position in
                            // the list is found and selected again.
                            for (int j = 0; j < NUM_TARGET_CONNECTION_MAX; j++)
                            {
                                if (listSelect.Items[j].ToString() == preSelectDevice)
                                {
                                    listSelect.SelectedIndex = j;
                                    break;
                                }
                            }
                        }
                        else if (remDevice[i] == preSelectDevice)
                        {
                            // The selected device was removed. If nothing is selected now, a
                            // fallback index is picked from m_iPreSelectDeviceNum: 0 stays 0; if
                            // the list became too short for the old index, the one before it is
                            // chosen; otherwise the same index is used. For example, an old index
                            // of 2 with 2 items left selects index 1.
                            if (listSelect.SelectedIndex == -1)
                            {
                                if (m_iPreSelectDeviceNum == 0)
                                {
                                    listSelect.SelectedIndex = m_iPreSelectDeviceNum;
                                }
                                else if (listSelect.Items.Count < (m_iPreSelectDeviceNum + 1))
                                {
                                    listSelect.SelectedIndex = m_iPreSelectDeviceNum - 1;
                                }
                                else
                                {
                                    listSelect.SelectedIndex = m_iPreSelectDeviceNum;
                                }
                            }
                            // After falling back, the previous index is cleared and the connection
                            // to the removed device is closed. The search stops at the first
                            // removed entry that matches.
                            m_iPreSelectDeviceNum = -1;
                            CloseUSB();
                            break;
                        }
                    }
                }
            }
            this.ResumeLayout();
        }

        /// <summary>
        /// 編集不可に設定
        /// </summary>
        /// <param name="enable">選択可否（true：有効、false：無効）</param>
        private void selectDispEnable(bool enable)
        {
            this.SuspendLayout();

            btnFileImport.Enabled = enable;
            btnFileExport.Enabled = enable;
            btnFactoryReset.Enabled = enable;
            btnUpdate.Enabled = enable;
            // By default the picture is shown and the label hidden; when disabled, the two are
            // swapped below.
            picSelectFunction.Visible = true;
            lblSelectFunction.Visible = false;

            if (!enable)
            {
                // When disabled, the mode, firmware version, FPGA version and serial-number labels
                // go back to their default resource texts.
                lblSelectMode.Text = Properties.Resources.FrmMainLblSelectModeDefault;
                picSelectFunction.Visible = false;
                lblSelectFunction.Visible = true;
                lblSelectFwVersion.Text = Properties.Resources.ParamVersionFwDefault;
                lblSelectFpgaVersion.Text = Properties.Resources.ParamVersionFpgaDefault;
                lblSelectSerialNum.Text = Properties.Resources.ParamSerialDefault;
            }

            // Every settings panel and its header label follow the same enable flag, so they are
            // shown only while a device is selectable.
            lblPnlModeSw.Visible = enable;
            lblPnlInput.Visible = enable;
            lblPnlOutput.Visible = enable;
            lblPnlAudio.Visible = enable;
            lblPnlLos.Visible = enable;
            lblPnlDcIn.Visible = enable;
            lblPnlHdcp.Visible = enable;
            lblPnlSync.Visible = enable;
            lblPnlAoI.Visible = enable;
            pnlModeSw.Visible = enable;
            pnlInput.Visible = enable;
            pnlOutput.Visible = enable;
            pnlAudio.Visible = enable;
            pnlLos.Visible = enable;  
            pnlDcIn.Visible = enable;
            pnlSync.Visible = enable;
            pnlAoI.Visible = enable;
            pnlHdcp.Visible = enable;

            this.ResumeLayout();
        }
    }
}
