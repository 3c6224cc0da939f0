/*
 * Saves the device's two raw parameter buffers as a sectioned key/value CSV file and resets the
 * form's USB device and selection state. WriteParamFile builds every row in memory on one
 * CsvFileUtil and writes the file in a single call at the end. Raw bytes are written as decimal
 * text, or scaled into physical units for levels and thresholds, or joined into signed 16-bit
 * values for sync and AOI positions. ClearUsbDeviceInfo empties the device lists and then calls
 * ClearSelectDevice, which zeroes the read setting buffers and puts the parameter status back to
 * Initial.
 */
using System.Collections.Generic;
using System.Windows.Forms;


namespace AV_USB_RS
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// DC input thresholds are stored on the device as step counts above this base voltage:
        /// volts = 7.5 + count × 0.1. A count of 25 gives 10.0 V, 0 gives 7.5 V and 255 gives 33.0
        /// V.
        /// </summary>
        const double DCIN_THRESHOLD_MIN = 7.5;
        const double DCIN_THRESHOLD_STEP = 0.1;


        #region パラメータファイル操作

		/// パラメータファイル書き込み
        /// <summary>
        /// パラメータファイル書き込み
        /// </summary>
        /// <param name="filePath">パラメータファイルの書き込みパス</param>
		/// <param name="byParamBuff">パラメータバッファ</param>
		/// <param name="strMode">動作モード</param>
		/// <returns>[true] 正常終了</returns>
		private bool WriteParamFile(string filePath, byte[][] byParamBuff, string strMode)
        {
            // Every row in this method is a list of two cells: a resource key with its value, a
            // section name with an empty cell, or two empty cells as a spacer between sections.
            // Rows are written in the order they are added, so the layout of the file is set by
            // the order of the statements below.
            CsvFileUtil csvFileUtil = new CsvFileUtil();

            // ##################
            // ヘッダ
            // ##################
            List<string> list = new List<string>();

            list.Add(Properties.Resources.CsvFileSectionAv);
            list.Add("");
            csvFileUtil.RecordList.Add(list);


            // The file version is written with one decimal place, so a value of 1 appears as
            // "1.0".
            list = new List<string>();
            list.Add(Properties.Resources.CsvFileKeyFileVersion);
            list.Add(FILEVER_CSV.ToString("F1"));
            csvFileUtil.RecordList.Add(list);

            list = new List<string>();
            list.Add(Properties.Resources.CsvFileKeyModel);
            // The model is stored as the index of the mode whose name equals the label text, not
            // as the name itself. If no mode name matches, this row holds only the key cell and
            // has no value.
            for (int i = 0; i < OPERATING_MODES.Length; i++)
            {
                if (OPERATING_MODES[i] == lblSelectMode.Text)
                {
                    list.Add(i.ToString());
                    break;
                }
            }
            csvFileUtil.RecordList.Add(list);

            list = new List<string>();
            list.Add("");
            list.Add("");
            csvFileUtil.RecordList.Add(list);

            // ##################
            // セクション.モード切替
            // ##################
            list = new List<string>();
            list.Add(Properties.Resources.CsvFileSectionModeSw);
            list.Add("");
            csvFileUtil.RecordList.Add(list);

            list = new List<string>();
            list.Add(Properties.Resources.CsvFileKeyAudioType);
            // Bytes from byParamBuff[0] are read at Param1Detail offsets, and bytes from
            // byParamBuff[1] at Param2Detail offsets. Both arrays must be long enough for every
            // offset used, or indexing throws before anything is written.
            list.Add(byParamBuff[0][(int)Param1Detail.AudioType].ToString());
            csvFileUtil.RecordList.Add(list);

            list = new List<string>();
            list.Add(Properties.Resources.CsvFileKeyAudioEmbedder);
            list.Add(byParamBuff[0][(int)Param1Detail.AudioEmb].ToString());
            csvFileUtil.RecordList.Add(list);

            list = new List<string>();
            list.Add(Properties.Resources.CsvFileKeySdiEmbedGroup);
            list.Add(byParamBuff[0][(int)Param1Detail.AudioEmbGroup].ToString());
            csvFileUtil.RecordList.Add(list);

            list = new List<string>();
            list.Add(Properties.Resources.CsvFileKeyEmbedChannel);
            list.Add(byParamBuff[0][(int)Param1Detail.AudioEmbChSel].ToString());
            csvFileUtil.RecordList.Add(list);

            list = new List<string>();
            list.Add(Properties.Resources.CsvFileKeyAudioDeEmbedPoint);
            list.Add(byParamBuff[0][(int)Param1Detail.AudioDeEmb].ToString());
            csvFileUtil.RecordList.Add(list);

            list = new List<string>();
            list.Add(Properties.Resources.CsvFileKeySdiDeEmbedGroup);
            list.Add(byParamBuff[0][(int)Param1Detail.AudioDeEmbGroup].ToString());
            csvFileUtil.RecordList.Add(list);

            list = new List<string>();
            list.Add(Properties.Resources.CsvFileKeyDeEmbedChannel);
            list.Add(byParamBuff[0][(int)Param1Detail.AudioDeEmbChSel].ToString());
            csvFileUtil.RecordList.Add(list);

            list = new List<string>();
            list.Add("");
            list.Add("");
            csvFileUtil.RecordList.Add(list);

            // ##################
            // セクション.出力部
            // ##################
            list = new List<string>();
            list.Add(Properties.Resources.CsvFileSectionOutput);
            list.Add("");
            csvFileUtil.RecordList.Add(list);

            list = new List<string>();
            list.Add(Properties.Resources.CsvFileKeyThruOut);
            list.Add(byParamBuff[0][(int)Param1Detail.ThruOut].ToString());
            csvFileUtil.RecordList.Add(list);

            list = new List<string>();
            list.Add(Properties.Resources.CsvFileKey3gSdiOutType);
            list.Add(byParamBuff[0][(int)Param1Detail.Sdi3gOutType].ToString());
            csvFileUtil.RecordList.Add(list);

            list = new List<string>();
            list.Add(Properties.Resources.CsvFileKeySdiOutColor);
            list.Add(byParamBuff[0][(int)Param1Detail.SdiOutColor].ToString());
            csvFileUtil.RecordList.Add(list);

            list = new List<string>();
            list.Add(Properties.Resources.CsvFileKeyHdmiOutType);
            list.Add(byParamBuff[0][(int)Param1Detail.HdmiOutType].ToString());
            csvFileUtil.RecordList.Add(list);

            list = new List<string>();
            list.Add(Properties.Resources.CsvFileKeyHdmiOutColor);
            list.Add(byParamBuff[0][(int)Param1Detail.HdmiOutColor].ToString());
            csvFileUtil.RecordList.Add(list);

            list = new List<string>();
            list.Add(Properties.Resources.CsvFileKeyHdmiOutAudioCh);
            list.Add(byParamBuff[0][(int)Param1Detail.HdmiAudioCh].ToString());
            csvFileUtil.RecordList.Add(list);

            list = new List<string>();
            list.Add("");
            list.Add("");
            csvFileUtil.RecordList.Add(list);

            // ##################
            // セクション.オーディオ
            // ##################
            list = new List<string>();
            list.Add(Properties.Resources.CsvFileSectionAudio);
            list.Add("");
            csvFileUtil.RecordList.Add(list);

            // Delay
            list = new List<string>();
            list.Add(Properties.Resources.CsvFileKeyAudioDelay);
            // The delay value and the auto flag come from different sources. When m_AudioDelayVal
            // holds a real delay, that value is written. When it equals the auto marker, the byte
            // from the buffer is written instead. The flag row below looks only at the buffer
            // byte, so the two rows can disagree.
            if (AUDIO_DELAY_AUTO != m_AudioDelayVal)
            {
                list.Add(m_AudioDelayVal.ToString());
            }
            else
            {
                list.Add(byParamBuff[1][(int)Param2Detail.AudioDelay].ToString());
            }
            csvFileUtil.RecordList.Add(list);

            // Delay Auto
            list = new List<string>();
            list.Add(Properties.Resources.CsvFileKeyAudioDelayAuto);
            // The auto flag is written as "1" only when the buffer's delay byte equals the auto
            // marker. Any other byte gives "0".
            if (AUDIO_DELAY_AUTO == byParamBuff[1][(int)Param2Detail.AudioDelay])
            {
                list.Add("1");
            }
            else
            {
                list.Add("0");
            }
            csvFileUtil.RecordList.Add(list);

            // Termination
            list = new List<string>();
            list.Add(Properties.Resources.CsvFileKeyAudioInAnalogTermination);
            list.Add(byParamBuff[1][(int)Param2Detail.AudioInTermination].ToString());
            csvFileUtil.RecordList.Add(list);

            // Li
            list = new List<string>();
            list.Add(Properties.Resources.CsvFileKeyAudioInAnalogLevel);
            // The input level is stored as a step count and written as MIN + count × STEP with two
            // decimal places. A count of 0 always gives exactly the minimum level.
            list.Add((AUDIO_IN_ANALOG_LEVEL_MIN + byParamBuff[1][(int)Param2Detail.AudioInLevel] * AUDIO_IN_ANALOG_LEVEL_STEP).ToString("F2"));
            csvFileUtil.RecordList.Add(list);

            // Lo
            list = new List<string>();
            list.Add(Properties.Resources.CsvFileKeyAudioOutAnalogLevel);
            // The output level has no step factor. Each count adds one unit to the minimum, and
            // the result is written without a fixed number of decimals.
            list.Add((AUDIO_OUT_ANALOG_LEVEL_MIN + byParamBuff[1][(int)Param2Detail.AudioOutLevel]).ToString());
            csvFileUtil.RecordList.Add(list);

            list = new List<string>();
            list.Add(Properties.Resources.CsvFileKeyAudioSrc);
            list.Add(byParamBuff[0][(int)Param1Detail.AudioSrc].ToString());
            csvFileUtil.RecordList.Add(list);

            list = new List<string>();
            list.Add("");
            list.Add("");
            csvFileUtil.RecordList.Add(list);

            // ##################
            // セクション.LOS
            // ##################
            list = new List<string>();
            list.Add(Properties.Resources.CsvFileSectionLos);
            list.Add("");
            csvFileUtil.RecordList.Add(list);

            list = new List<string>();
            list.Add(Properties.Resources.CsvFileKeyLosOutType);
            list.Add(byParamBuff[0][(int)Param1Detail.Los].ToString());
            csvFileUtil.RecordList.Add(list);

            list = new List<string>();
            list.Add(Properties.Resources.CsvFileKeyLosThreshold);
            list.Add(byParamBuff[0][(int)Param1Detail.LosThresh].ToString());
            csvFileUtil.RecordList.Add(list);

            list = new List<string>();
            list.Add(Properties.Resources.CsvFileKeyMuteClearDelay);
            list.Add(byParamBuff[0][(int)Param1Detail.MuteClearDelay].ToString());
            csvFileUtil.RecordList.Add(list);

            list = new List<string>();
            list.Add("");
            list.Add("");
            csvFileUtil.RecordList.Add(list);

            // ##################
            // セクション.DCIN
            // ##################
            list = new List<string>();
            list.Add(Properties.Resources.CsvFileSectionDcIn);
            list.Add("");
            csvFileUtil.RecordList.Add(list);

            list = new List<string>();
            list.Add(Properties.Resources.CsvFileKeyDcInWarningThreshold);
            // The warning and shutdown thresholds use the same scaling and are written with one
            // decimal place, so a raw byte of 30 becomes "10.5".
            list.Add((DCIN_THRESHOLD_MIN + byParamBuff[0][(int)Param1Detail.DcInWarningThreshold] * DCIN_THRESHOLD_STEP).ToString("F1"));
            csvFileUtil.RecordList.Add(list);

            list = new List<string>();
            list.Add(Properties.Resources.CsvFileKeyDcInShutdownThreshold);
            list.Add((DCIN_THRESHOLD_MIN + byParamBuff[0][(int)Param1Detail.DcInShutdownThreshold] * DCIN_THRESHOLD_STEP).ToString("F1"));
            csvFileUtil.RecordList.Add(list);

            list = new List<string>();
            list.Add(Properties.Resources.CsvFileKeyAutoPowerOffEnable);
            list.Add(byParamBuff[0][(int)Param1Detail.AutoPowerOffEnable].ToString());
            csvFileUtil.RecordList.Add(list);

            list = new List<string>();
            list.Add("");
            list.Add("");
            csvFileUtil.RecordList.Add(list);

            // ##################
            // セクション.シンクパターン
            // ##################
            list = new List<string>();
            list.Add(Properties.Resources.CsvFileSectionSync);
            list.Add("");
            csvFileUtil.RecordList.Add(list);

            list = new List<string>();
            list.Add(Properties.Resources.CsvFileKeySyncMode);
            list.Add(byParamBuff[0][(int)Param1Detail.SyncMode].ToString());
            csvFileUtil.RecordList.Add(list);

            list = new List<string>();
            list.Add(Properties.Resources.CsvFileKeySyncFormat);
            list.Add(byParamBuff[0][(int)Param1Detail.SyncFormat].ToString());
            csvFileUtil.RecordList.Add(list);

            list = new List<string>();
            list.Add(Properties.Resources.CsvFileKeySyncPhaseH);
            // The high byte is shifted left by 8 and the low byte is added, then the sum is cast
            // to short so the value is read as signed. For example, H=0x01 and L=0x00 give 256,
            // while H=0xFF and L=0xFE give 65534, which becomes -2. The same packing is used for
            // the V phase and both AOI offsets.
            short shValue = (short)((byParamBuff[1][(int)Param2Detail.SyncHPhaseH] << 8) + byParamBuff[1][(int)Param2Detail.SyncHPhaseL]);
            list.Add(shValue.ToString());
            csvFileUtil.RecordList.Add(list);

            list = new List<string>();
            list.Add(Properties.Resources.CsvFileKeySyncPhaseV);
            shValue = (short)((byParamBuff[1][(int)Param2Detail.SyncVPhaseH] << 8) + byParamBuff[1][(int)Param2Detail.SyncVPhaseL]);
            list.Add(shValue.ToString());
            csvFileUtil.RecordList.Add(list);

            list = new List<string>();
            list.Add("");
            list.Add("");
            csvFileUtil.RecordList.Add(list);

            // ##################
            // セクション.AOI
            // ##################
            list = new List<string>();
            list.Add(Properties.Resources.CsvFileSectionAoi);
            list.Add("");
            csvFileUtil.RecordList.Add(list);

            list = new List<string>();
            list.Add(Properties.Resources.CsvFileKeyAoiOffsetH);
            shValue = (short)((byParamBuff[1][(int)Param2Detail.AoiHOffsetH] << 8) + byParamBuff[1][(int)Param2Detail.AoiHOffsetL]);
            list.Add(shValue.ToString());
            csvFileUtil.RecordList.Add(list);

            list = new List<string>();
            list.Add(Properties.Resources.CsvFileKeyAoiOffsetV);
            shValue = (short)((byParamBuff[1][(int)Param2Detail.AoiVOffsetH] << 8) + byParamBuff[1][(int)Param2Detail.AoiVOffsetL]);
            list.Add(shValue.ToString());
            csvFileUtil.RecordList.Add(list);

            list = new List<string>();
            list.Add("");
            list.Add("");
            csvFileUtil.RecordList.Add(list);

            // ##################
            // セクション.HDCP
            // ##################
            list = new List<string>();
            list.Add(Properties.Resources.CsvFileSectionHdcp);
            list.Add("");
            csvFileUtil.RecordList.Add(list);

            list = new List<string>();
            list.Add(Properties.Resources.CsvFileKeyHdcpMode);
            // The HDCP mode is always written as "0". No buffer value is read for it.
            list.Add("0");
            csvFileUtil.RecordList.Add(list);

            // Nothing reaches disk until this call, so the file is only produced once every row
            // has been built. The method then returns true; the code here has no path that returns
            // false.
            csvFileUtil.write(filePath);

            return true;
        }

        #endregion





        #region USB機器通信支援関数

        /// <summary>
        /// USB機器情報表示制御をクリアする
        /// </summary>
        private void ClearUsbDeviceInfo()
        {
            // Resets the device list shown to the user before clearing the arrays behind it. This
            // keeps the list box from showing entries that no longer have a name or path.
            listSelect.Items.Clear();

			int i;
            // Each connection slot's display name and device path are set to empty strings rather
            // than null. The arrays must have at least NUM_TARGET_CONNECTION_MAX elements.
            for (i = 0; i < NUM_TARGET_CONNECTION_MAX; i++)
            {
                m_hidDeviceList[i] = "";
                m_hidDevicePaths[i] = "";
            }
            // Found-device counts are kept per operating mode, so m_iFindDeviceNum must be at
            // least as long as OPERATING_MODES.
            for (i = 0; i < OPERATING_MODES.Length; i++)
            {
                m_iFindDeviceNum[i] = 0;
            }

            m_iTargetDeviceNum = 0;
            // Clearing the device list also drops the current selection, so its cached settings
            // and parameter status are reset here too.
            ClearSelectDevice();
        }

        /// <summary>
        /// 選択機器情報をクリアする
        /// </summary>
        private void ClearSelectDevice()
        {
            // Only the first two setting buffers are cleared, and each is zeroed up to
            // SIZE_DATA_SETTING_DATA bytes. This matches the two parameter blocks that
            // WriteParamFile reads from.
            for (int id = 0; id < 2; id++)
            {
                for (int i = 0; i < SIZE_DATA_SETTING_DATA; i++)
                {
                    bySettingBuffRead[id][i] = 0;
                }
            }
            // Setting the status back to Initial marks the zeroed buffers as not yet read, not as
            // valid settings.
            paramStat = ParamStatus.Initial;
        }

		#endregion

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose, when disposing is
            // true. The base form is disposed in both cases, so the call below must stay outside
            // the condition.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
	}
}
