/*
 * Defines the byte layout of a framed USB command protocol, along with the form's device state,
 * parameter ranges and control fields. A request frame starts with two fixed magic bytes, a
 * command code, a sequence number and a payload length, five header bytes in all. Each SIZE_CMD_*
 * total is that header plus the matching SIZE_CMD_DATA_* payload. Every response code declared
 * here equals its request code plus 0x80, and replies put a result byte right after the header,
 * with their data after it. The MIN/MAX pairs bound each device parameter, and the instance fields
 * carry connection, sequence and flag state between calls on the form.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Threading;
using CyUSB;
using Microsoft.VisualBasic.FileIO;

namespace AV_USB_RS
{
    public partial class FormMain : Form
    {

        #region "変数"

        //システムコマンド
        private const byte CMD_CODE_GET_SETTING = 0x10; //設定取得
        /// <summary>
        /// Command codes go into byte INDEX_CMD (2) of a request, and each has a reply code 0x80
        /// higher. For example, CMD_CODE_GET_VERSION 0x15 is answered by ANS_CODE_GET_VERSION 0x95.
        /// </summary>
        private const byte CMD_CODE_GET_SERIAL_NUMBER = 0x11; //シリアルナンバー取得
        private const byte CMD_CODE_GET_OPERATING_MODE = 0x12; //動作モード取得
        private const byte CMD_CODE_GET_SWITCH_INFO = 0x13; //DIP-SW情報取得
        private const byte CMD_CODE_GET_VERSION = 0x15; //バージョン情報取得
        private const byte CMD_CODE_GET_INOUT_FORMAT_INFO = 0x16; //入出力フォーマット固定マジック情報取得
        /// <summary>
        /// GET_PARAM carries a one-byte payload (SIZE_CMD_DATA_GET_PARAM), so its request is 6
        /// bytes, and the reply's data begins at INDEX_DATA_ANS_PARAM.
        /// </summary>
        private const byte CMD_CODE_GET_PARAM = 0x17; //設定情報取得

        //メンテナンスコマンド
        private const byte CMD_CODE_UPDATE_SETTING = 0x20; //設定更新
        private const byte CMD_CODE_UPDATE_FW = 0x30; //Update FW
        private const byte CMD_CODE_UPDATE_FPGA = 0x31; // Update FPGA
        /// <summary>
        /// File data is cut into chunks of at most SIZE_DATA_FPGA_SEND_MAX_LEN bytes, one chunk per
        /// frame. A 1000-byte file takes 17 frames: 16 full ones of 59 bytes, then a last one of
        /// 1000 - 944 = 56 bytes.
        /// </summary>
        private const byte CMD_CODE_SEND_FPGA_DATA = 0x32; // FPGAデータ転送
        /// <summary>
        /// Its one-byte payload (SIZE_CMD_DATA_SEND_FPGA_DATA_COMPLETE) has the same width as
        /// SIZE_DATA_FPGA_CHECK_SUM and sits at INDEX_DATA_FPGA_CHECKSUM, byte 5.
        /// </summary>
        private const byte CMD_CODE_SEND_FPGA_DATA_COMPLETE = 0x33; // FPGAデータ転送完了
        /// <summary>
        /// Factory setting sends a two-byte payload, which makes a 7-byte request
        /// (SIZE_CMD_FACTORY_SETTING).
        /// </summary>
        private const byte CMD_CODE_FACTORY_SETTING = 0x42; // 工場設定
        
        //コマンド種別（レスポンス）
        //システムコマンド
        private const byte ANS_CODE_GET_SETTING = 0x90; //設定取得
        /// <summary>
        /// Reply codes occupy the same byte 2 that carries the request code, so a reply's command
        /// byte can be compared with these values directly.
        /// </summary>
        private const byte ANS_CODE_GET_SERIAL_NUMBER = 0x91; //シリアルナンバー取得
        private const byte ANS_CODE_GET_OPERATING_MODE = 0x92; //動作モード取得
        private const byte ANS_CODE_GET_SWITCH_INFO = 0x93; //DIP-SW情報取得
        private const byte ANS_CODE_GET_VERSION = 0x95; //バージョン情報取得
        private const byte ANS_CODE_GET_INOUT_FORMAT_INFO = 0x96; //フォーマット情報取得
        private const byte ANS_CODE_GET_PARAM = 0x97; //設定情報取得

        //メンテナンスコマンド
        private const byte ANS_CODE_UPDATE_SETTING = 0xA0; //設定更新
        /// <summary>
        /// The maintenance replies keep the same +0x80 offset: 0x30 becomes 0xB0, 0x33 becomes 0xB3
        /// and 0x42 becomes 0xC2.
        /// </summary>
        private const byte ANS_CODE_UPDATE_FW = 0xB0; //Update FW
        private const byte ANS_CODE_UPDATE_FPGA = 0xB1; //Update FPGA
        private const byte ANS_CODE_SEND_FPGA_DATA = 0xB2; //FPGAデータ転送
        private const byte ANS_CODE_SEND_FPGA_DATA_COMPLETE = 0xB3; //FPGAデータ転送完了
        private const byte ANS_CODE_FACTORY_SETTING = 0xC2; //工場設定
        
        //レスポンスコード(エラーコード)
        private const byte ANS_CODE_NAK = 0xF0; // レスポンスエラー


        /// <summary>
        /// These are the values of the result byte at INDEX_DATA_ANS_RESULT (5), which comes before
        /// any reply data at index 6.
        /// </summary>
        private const byte RESULT_CODE_OK = 0;   // 処理結果コード, 正常
        private const byte RESULT_CODE_NG = 1;   // 処理結果コード, 異常

        //マジックコード
        private const byte MACHINE_CODE_1 = 0x4D;   // マジック(上位8bit)
        /// <summary>
        /// Together with MACHINE_CODE_1 this fills bytes INDEX_CODE_1 and INDEX_CODE_2 (0 and 1) at
        /// the start of every frame.
        /// </summary>
        private const byte MACHINE_CODE_2 = 0x56;   // マジック(下位8bit)

        /// <summary>
        /// The SIZE_DATA_* values give the byte counts of payload fields. This one matches the
        /// one-byte selector at INDEX_DATA_SEL_SETTING.
        /// </summary>
        private const int SIZE_DATA_SEL_SETTING = 1;         // select ACK data(byte) 

        /// <summary>
        /// A 32-byte setting block plus the one-byte selector gives SIZE_CMD_DATA_UPDATE_SETTING: 1
        /// + 32 = 33.
        /// </summary>
        private const int SIZE_DATA_SETTING_DATA = 32;       // Send/setting data(byte) 
        /// <summary>
        /// Two sends of 32 setting bytes carry 2 × 32 = 64 setting bytes in all.
        /// </summary>
        private const int NUM_SEND_SETTING_DATA = 2;         // Send期数

        /// <summary>
        /// Read from INDEX_DATA_ANS_SERIAL_NUMBER, the eight serial bytes occupy reply indices 6
        /// through 13.
        /// </summary>
        private const int SIZE_DATA_SERIAL_NUMBER = 8;       // Serial number data(byte) 

        /// <summary>
        /// Six version bytes starting at INDEX_DATA_ANS_VERSION span reply indices 6 through 11.
        /// </summary>
        private const int SIZE_DATA_VERSION = 6;             // FW、FPGAバージョン情報データ

        private const int SIZE_DATA_INOUT_FORMAT_INFO = 1;   // フォーマット情報データ

        private const int SIZE_DATA_SEL_PARAM = 1;           // select ACK Param(byte) 

        private const int SIZE_DATA_FPGA_CHECK_SUM = 1;      // チェックサム情報データ
        /// <summary>
        /// With the 5-byte header, one chunk fills a frame exactly: 5 + 59 = 64 =
        /// SIZE_READ_WRITE_DATA. A larger chunk would not fit in one USB transfer.
        /// </summary>
        private const int SIZE_DATA_FPGA_SEND_MAX_LEN = 59;  // 1回に送れるファイルデータの最大数（byte) ※上限64byte

        private const int SIZE_DATA_OPERATING_MODE = 1;      // 動作モード情報データ
        /// <summary>
        /// Three switch bytes starting at INDEX_DATA_ANS_SWITCH_INFO span reply indices 6 through
        /// 8.
        /// </summary>
        private const int SIZE_DATA_SWITCH_INFO = 3;         // スイッチ情報データ
        private const int SIZE_DATA_RESO_INFO = 9;           // 変換前後解像度情報データ
        //送受信コマンドヘッダーサイズ
        private const int SIZE_CMD_HEADER = 5; // ヘッダーサイズ(3byte header + seqno 1byte + datalength 1byte)
        //送信ヘッダーサイズ
        private const int SIZE_CMD_DATA_GET_SETTING = 1;    // システムコマンド、設定取得
        /// <summary>
        /// With a zero payload the request is the bare 5-byte header, and its INDEX_DATA_SIZE byte
        /// holds 0.
        /// </summary>
        private const int SIZE_CMD_DATA_GET_SERIAL_NUMBER = 0;    // システムコマンド、シリアルナンバー取得
        private const int SIZE_CMD_DATA_GET_OPERATING_MODE = 0;    // システムコマンド、動作モード取得
        private const int SIZE_CMD_DATA_GET_VERSION = 0;    // システムコマンド、バージョン情報取得
        private const int SIZE_CMD_DATA_GET_INOUT_FORMAT_INFO = 0;    // システムコマンド、フォーマット情報取得
        private const int SIZE_CMD_DATA_GET_PARAM = 1;    // システムコマンド、設定情報取得
        private const int SIZE_CMD_DATA_GET_SWITCH_INFO = 0;    // スイッチ情報取得
        private const int SIZE_CMD_DATA_UPDATE_SETTING = 33;// メンテナンスコマンド、設定更新
        private const int SIZE_CMD_DATA_UPDATE_FW = 0;      // メンテナンスコマンド、Update FW
        private const int SIZE_CMD_DATA_UPDATE_FPGA = 0;    // メンテナンスコマンド、Update FPGA
        /// <summary>
        /// This has the same value as SIZE_DATA_FPGA_SEND_MAX_LEN, so a full chunk fills the data
        /// area exactly. The two are declared separately and must change together.
        /// </summary>
        private const int SIZE_CMD_DATA_SEND_FPGA_DATA = 59;// メンテナンスコマンド、FPGAデータ転送
        private const int SIZE_CMD_DATA_SEND_FPGA_DATA_COMPLETE = 1;  // メンテナンスコマンド、FPGAデータ転送完了
        /// <summary>
        /// Two payload bytes, the only request here with a payload of that size.
        /// </summary>
        private const int SIZE_CMD_DATA_FACTORY_SETTING = 2;  // メンテナンスコマンド、工場設定
        /// <summary>
        /// This gives a 6-byte request through SIZE_CMD_UPDATE_OPERATING_MODE.
        /// </summary>
        private const int SIZE_CMD_DATA_UPDATE_OPERATING_MODE = 1;   
        
        // 送信コマンドサイズ
        private const int SIZE_CMD_GET_SETTING = 
            SIZE_CMD_HEADER + SIZE_CMD_DATA_GET_SETTING;  //システムコマンド、設定取得

        /// <summary>
        /// 5 + 0 = 5 bytes: the header only.
        /// </summary>
        private const int SIZE_CMD_GET_SERIAL_NUMBER =
            SIZE_CMD_HEADER + SIZE_CMD_DATA_GET_SERIAL_NUMBER;  //システムコマンド、シリアルナンバー取得

        /// <summary>
        /// 5 + 33 = 38 bytes, under the 64-byte transfer size.
        /// </summary>
        private const int SIZE_CMD_UPDATE_SETTING =
            SIZE_CMD_HEADER + SIZE_CMD_DATA_UPDATE_SETTING; //メンテナンスコマンド、設定更新

        private const int SIZE_CMD_UPDATE_FW =
            SIZE_CMD_HEADER + SIZE_CMD_DATA_UPDATE_FW; //メンテナンスコマンド、Update FW

        private const int SIZE_CMD_UPDATE_FPGA =
            SIZE_CMD_HEADER + SIZE_CMD_DATA_UPDATE_FPGA;//メンテナンスコマンド、Update FPGA

        /// <summary>
        /// 5 + 59 = 64. This is the only frame size here that reaches the SIZE_READ_WRITE_DATA
        /// limit.
        /// </summary>
        private const int SIZE_CMD_SEND_FPGA_DATA =
            SIZE_CMD_HEADER + SIZE_CMD_DATA_SEND_FPGA_DATA;//メンテナンスコマンド、FPGAデータ転送

        /// <summary>
        /// 5 + 1 = 6 bytes.
        /// </summary>
        private const int SIZE_CMD_SEND_FPGA_COMPLETE =
            SIZE_CMD_HEADER + SIZE_CMD_DATA_SEND_FPGA_DATA_COMPLETE;//メンテナンスコマンド、FPGAデータ転送完了

        private const int SIZE_CMD_GET_VERSION =
            SIZE_CMD_HEADER + SIZE_CMD_DATA_GET_VERSION; //システムコマンド、バージョン情報取得

        private const int SIZE_CMD_GET_INOUT_FORMAT_INFO =
            SIZE_CMD_HEADER + SIZE_CMD_DATA_GET_INOUT_FORMAT_INFO; //システムコマンド、フォーマット情報取得

        /// <summary>
        /// 5 + 1 = 6 bytes, with the single payload byte at INDEX_DATA_START.
        /// </summary>
        private const int SIZE_CMD_GET_PARAM =
            SIZE_CMD_HEADER + SIZE_CMD_DATA_GET_PARAM; //システムコマンド、設定情報取得

        private const int SIZE_CMD_GET_SWITCH_INFO =
            SIZE_CMD_HEADER + SIZE_CMD_DATA_GET_SWITCH_INFO; //システムコマンド、スイッチ情報取得

        /// <summary>
        /// 5 + 2 = 7 bytes.
        /// </summary>
        private const int SIZE_CMD_FACTORY_SETTING =
            SIZE_CMD_HEADER + SIZE_CMD_DATA_FACTORY_SETTING; // メンテナンスコマンド、工場設定

        /// <summary>
        /// 5 + 0 = 5 bytes.
        /// </summary>
        private const int SIZE_CMD_GET_OPERATING_MODE =
                    SIZE_CMD_HEADER + SIZE_CMD_DATA_GET_OPERATING_MODE; // システムコマンド、動作モード取得

        private const int SIZE_CMD_UPDATE_OPERATING_MODE =
           SIZE_CMD_HEADER + SIZE_CMD_DATA_UPDATE_OPERATING_MODE; // 動作モード更新
        //送信インデックス
        private const int INDEX_CODE_1 = 0;
        /// <summary>
        /// Header positions run from 0 through 4, so the payload starts at INDEX_DATA_START, 5,
        /// which equals SIZE_CMD_HEADER. Changing the header length means moving both.
        /// </summary>
        private const int INDEX_CODE_2 = 1;
        private const int INDEX_CMD = 2;
        private const int INDEX_SEQ_NO = 3;
        private const int INDEX_DATA_SIZE = 4;
        private const int INDEX_DATA_START = 5;
        /// <summary>
        /// Several payload indices share the value 5 because each command's payload starts right
        /// after the header. Only the setting block sits one byte later, at 6, behind the selector
        /// byte.
        /// </summary>
        private const int INDEX_DATA_SEL_SETTING = 5; // Audio出力データ[0]
        private const int INDEX_DATA_SETTING = 6; // Audio入力データ[0]
        private const int INDEX_DATA_SERIAL_NUMBER = 5; // Serial number
        private const int INDEX_DATA_FPGA_CHECKSUM = 5; // チェックサム
        private const int INDEX_DATA_FPGA_DATA = 5; // FPGAデータ
        //受信インデックス
        private const int INDEX_DATA_ANS_RESULT = 5;
        /// <summary>
        /// Reply data starts at 6, one past the result byte at 5, for every reply type listed here.
        /// </summary>
        private const int INDEX_DATA_ANS_SETTING = 6;
        private const int INDEX_DATA_ANS_SERIAL_NUMBER = 6;
        private const int INDEX_DATA_ANS_OPERATING_MODE = 6;
        private const int INDEX_DATA_ANS_SWITCH_INFO = 6;
        private const int INDEX_DATA_ANS_VERSION = 6;
        private const int INDEX_DATA_ANS_INOUT_FORMAT_INFO = 6;
        private const int INDEX_DATA_ANS_PARAM = 6;
        //入出力フォーマット情報 (入力フォーマットからのオフセット)
        private const int POS_IN_OUT_FORMAT_FIXED_422 = 1; // 4:2:2固定
        private const int POS_IN_OUT_FORMAT_FIXED_LEVELA = 2; // LevelA固定
        private const int POS_IN_OUT_FORMAT_HDMI_OUT_DVI_MODE = 3; // HDMI出力DVIモード

        // USB通信
        private const int SIZE_READ_WRITE_DATA = 64; // Arriaは64が最大！ Movieは256が最大

        private const int NUM_TARGET_CONNECTION_MAX = 8; // 最大写像デバイス数

        //iniファイル
        private const string FILENAME_INI = "setting.ini";

        //ファイルバージョン
        private const double FILEVER_CSV = 1.00;

        /// <summary>
        /// Declared without an initializer, so it is null until assigned.
        /// </summary>
        private HID m_hid;
        private int m_iTargetDeviceNum = 0;
        /// <summary>
        /// Public and without initializers, so both dialog fields are null until assigned, and code
        /// outside the form can reach them.
        /// </summary>
        public FormUpdate frmUpdate;
        public FormFacrotyReset frmFactoryReset;
        /// <summary>
        /// As a byte it holds 0 to 255; incrementing past 255 wraps to 0 in C#'s default unchecked
        /// context.
        /// </summary>
        private byte m_nSeqNo;  // Sequence No
        // パラメータ定義

        // Audio Type
        private const int AUDIO_TYPE_MIN = 0;
        /// <summary>
        /// Two-choice settings use a 0..1 range, the same count as a pair of radio buttons below,
        /// such as radAudioTypeAnalog and radAudioTypeAES3.
        /// </summary>
        private const int AUDIO_TYPE_MAX = 1;
        // Audio Embedder
        private const int AUDIO_EMBEDDER_MIN = 0;
        private const int AUDIO_EMBEDDER_MAX = 1;
        // SDI Embed Group
        private const int SDI_EMBED_GROUP_MIN = 0;
        private const int SDI_EMBED_GROUP_MAX = 1;
        // Embed Channel
        private const int EMBED_CHANNEL_MIN = 0;
        /// <summary>
        /// Four values, 0 to 3, the same count as the four radEmbedChannel buttons.
        /// </summary>
        private const int EMBED_CHANNEL_MAX = 3;
        // Audio De-Embed Point
        private const int AUDIO_DEEMBED_POINT_MIN = 0;
        private const int AUDIO_DEEMBED_POINT_MAX = 1;
        // SDI De-Embed Group
        private const int SDI_DEEMBED_GROUP_MIN = 0;
        private const int SDI_DEEMBED_GROUP_MAX = 1;
        // De-Embed Channel
        private const int DEEMBED_CHANNEL_MIN = 0;
        /// <summary>
        /// Four values, 0 to 3, the same count as the four radDeEmbedChannel buttons.
        /// </summary>
        private const int DEEMBED_CHANNEL_MAX = 3;
        // Thru Out
        private const int THRU_OUT_MIN = 0;
        private const int THRU_OUT_MAX = 1;
        // SDI 3G Out Type
        private const int SDI_3G_OUT_TYPE_MIN = 0;
        private const int SDI_3G_OUT_TYPE_MAX = 1;
        // SDI Out Color
        private const int SDI_OUT_COLOR_MIN = 0;
        /// <summary>
        /// Three values, 0 to 2, the same count as radSdiOutColor422, RGB and 444.
        /// </summary>
        private const int SDI_OUT_COLOR_MAX = 2;
        // HDMI Out Type
        private const int HDMI_OUT_TYPE_MIN = 0;
        /// <summary>
        /// Three values, 0 to 2, the same count as radHdmiOutTypeAuto, HDMI and DVI.
        /// </summary>
        private const int HDMI_OUT_TYPE_MAX = 2;
        // HDMI Out Color
        private const int HDMI_OUT_COLOR_MIN = 0;
        /// <summary>
        /// Four values, 0 to 3, the same count as the four radHdmiOutColor buttons, Auto included.
        /// </summary>
        private const int HDMI_OUT_COLOR_MAX = 3;
        // HDMI Audio Channel
        private const int HDMI_AUDIO_CH_MIN = 0;
        /// <summary>
        /// Three values, 0 to 2, the same count as radHdmiOutAudioChAuto, 8 and 2.
        /// </summary>
        private const int HDMI_AUDIO_CH_MAX = 2;
        // Audio Delay
        private const int AUDIO_DELAY_AUTO_MIN = 0;
        private const int AUDIO_DELAY_AUTO_MAX = 1;
        private const int AUDIO_DELAY_MIN = 0;
        /// <summary>
        /// Manual delays run from 0 to 100. AUDIO_DELAY_AUTO is 0xFF (255), outside that range, so
        /// it can never equal a manual value.
        /// </summary>
        private const int AUDIO_DELAY_MAX = 100;
        private const byte AUDIO_DELAY_AUTO = 0xFF; // Auto
        // Audio Input Termination
        private const int AUDIO_IN_TERMINATION_MIN = 0;
        private const int AUDIO_IN_TERMINATION_MAX = 1;
        // Audio Input Analog Level
        private const double AUDIO_IN_ANALOG_LEVEL_MIN = -12.75;
        /// <summary>
        /// The range spans 34.5 - (-12.75) = 47.25, which is 63 steps of 0.75, giving 64 selectable
        /// levels.
        /// </summary>
        private const double AUDIO_IN_ANALOG_LEVEL_MAX = 34.5;
        private const double AUDIO_IN_ANALOG_LEVEL_STEP = 0.75;
        // Audio Output Analog Level
        private const int AUDIO_OUT_ANALOG_LEVEL_MIN = -51;
        /// <summary>
        /// Whole numbers from -51 to 12 give 63 + 1 = 64 levels, the same count as the input level
        /// range.
        /// </summary>
        private const int AUDIO_OUT_ANALOG_LEVEL_MAX = 12;
        // Audio SRC
        private const int AUDIO_SRC_MIN = 0;
        private const int AUDIO_SRC_MAX = 1;
        //LoS
        private const int LOS_MIN = 0;
        private const int LOS_MAX = 1;
        //LoS Threshold
        private const int LOS_THRESH_MIN = 0;
        /// <summary>
        /// LOS_THRESH and MUTE_CLEAR_DELAY each allow 11 whole values, 0 to 10.
        /// </summary>
        private const int LOS_THRESH_MAX = 10;
        //Mute Clear Delay
        private const int MUTE_CLEAR_DELAY_MIN = 0;
        private const int MUTE_CLEAR_DELAY_MAX = 10;
        // DC In Warning Threshold
        private const double DC_IN_WARNING_THRESHOLD_MIN = 7.5;
        /// <summary>
        /// Values move in steps of 0.1 from 7.5 to 15.0. Multiplying by the factor 10 turns them
        /// into whole numbers from 75 to 150; for example, 12.3 × 10 = 123.
        /// </summary>
        private const double DC_IN_WARNING_THRESHOLD_MAX = 15.0;
        private const double DC_IN_WARNING_THRESHOLD_STEP = 0.1;
        private const int DC_IN_WARNING_THRESHOLD_MAG = 10;
        // DC In Shutdown Threshold
        private const double DC_IN_SHUTDOWN_THRESHOLD_MIN = 7.5;
        /// <summary>
        /// This uses the same 0.1 step and factor 10 as the warning threshold, but the top is 11.5,
        /// so scaled values run from 75 to 115.
        /// </summary>
        private const double DC_IN_SHUTDOWN_THRESHOLD_MAX = 11.5;
        private const double DC_IN_SHUTDOWN_THRESHOLD_STEP = 0.1;
        private const int DC_IN_SHUTDOWN_THRESHOLD_MAG = 10;
        //Auto Power Off Enable
        private const int AUTO_POWER_OFF_ENABLE_MIN = 0;
        private const int AUTO_POWER_OFF_ENABLE_MAX = 1;
        // Sync Mode
        private const int SYNC_MODE_MIN = 0;
        private const int SYNC_MODE_MAX = 1;
        // Sync Format
        private const int SYNC_FORMAT_MIN = 0;
        /// <summary>
        /// 26 values, 0 to 25.
        /// </summary>
        private const int SYNC_FORMAT_MAX = 25;
        // Sync Phase H
        private const int SYNC_PHASE_H_MIN = -1375;
        /// <summary>
        /// Symmetric: -1375 to 1375 is 2751 values.
        /// </summary>
        private const int SYNC_PHASE_H_MAX = 1375;
        // Sync Phase V
        private const int SYNC_PHASE_V_MIN = -562;
        /// <summary>
        /// Not symmetric: -562 to 563 is 1126 values, one more on the positive side.
        /// </summary>
        private const int SYNC_PHASE_V_MAX = 563;
        // AoI Offset H
        private const int AOI_OFFSET_H_MIN = -2048;
        /// <summary>
        /// Both ends included, so 4097 values.
        /// </summary>
        private const int AOI_OFFSET_H_MAX = 2048;
        // AoI Offset V
        private const int AOI_OFFSET_V_MIN = -1080;
        /// <summary>
        /// -1080 to 1080, both ends included, is 2161 values.
        /// </summary>
        private const int AOI_OFFSET_V_MAX = 1080;

        private int timerUSBCheckCnt = 0;              // USBタイマー判定数

        private ParamStatus paramStat = new ParamStatus();       // パラメータ状態
        private bool paramImportFlag = false;            // パラメータインポートフラグ
        private string strAppName;                       // アプリケーション名
        public string iniFilePath;                      // Iniファイルパス
        private bool bFrameSync = false;                // 最新のFrameSync設定 true:ON false:OFF
        private bool bHdmiOutDviMode = false;           // HDMI出力モードDVIに変更フラグ(FrameSync設定をオフにするため使用)

        /// <summary>
        /// A single Logger instance is created together with the form.
        /// </summary>
        private Logger log = new Logger();               // ログクラス

        /// <summary>
        /// Public, so code outside the form can change it; it starts at 0.
        /// </summary>
        public int logMode = 0;                          // ログ出力モード 0:なし 1:stdout 2:ファイル 3:stdout+ファイル
        #endregion

        #region "コントロール"

        /// <summary>
        /// The declarations below group each setting the same way. For Audio Type, pnlAudioType and
        /// lblAudioType name the setting, and pnlAudioTypeParam holds its inputs,
        /// radAudioTypeAnalog and radAudioTypeAES3.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Panel pnlMain;
        private Panel pnlSelectDisp;
        private Label lblSelectFunction;
        private Label lblSelectMode;
        private Label lblSelectSerialNumTitle;
        private Label lblSelectSerialNum;
        private Label lblSelectFwVersion;
        private Label lblSelectSerialNumColon;
        private Label lblSelectVersionColon;
        private Label lblSelectVersionTitle;
        private Label lblSwVersion;
        private Panel pnlLeft;
        private Label lblSwName;
        private Label lblListSelect;
        private ListBox listSelect;
        private Panel pnlSystem;
        private Button btnUpdate;
        private Label lblPnlSystem;
        private Label lblPnlParameter;
        private Panel pnlParameter;
        private Button btnFactoryReset;
        private Button btnFileImport;
        private Button btnFileExport;
        private PictureBox picLogo;
        private Label lblPnlModeSw;
        private Label lblPnlInput;
        private Label lblPnlAudio;
        private Label lblPnlOutput;
        private Panel pnlModeSw;
        private Panel pnlDeEmbedChannelParam;
        /// <summary>
        /// Four de-embed channel buttons, the same count as the 0..3 DEEMBED_CHANNEL range.
        /// </summary>
        private RadioButton radDeEmbedChannel78;
        private RadioButton radDeEmbedChannel56;
        private RadioButton radDeEmbedChannel34;
        private RadioButton radDeEmbedChannel12;
        private Panel pnlDeEmbedChannel;
        private Label lblDeEmbedChannel;
        private Panel pnlSdiDeEmbedGroupParam;
        private RadioButton radSdiDeEmbedGroup34;
        private RadioButton radSdiDeEmbedGroup12;
        private Panel pnlSdiDeEmbedGroup;
        private Label lblSdiDeEmbedGroup;
        private Panel pnlAudioDeEmbedPointParam;
        /// <summary>
        /// Two de-embed point buttons for the 0..1 AUDIO_DEEMBED_POINT range.
        /// </summary>
        private RadioButton radAudioDeEmbedPointOutput;
        private RadioButton radAudioDeEmbedPointInput;
        private Panel pnlAudioDeEmbedPoint;
        private Label lblAudioDeEmbedPoint;
        private Panel pnlEmbedChannelParam;
        private RadioButton radEmbedChannel78;
        private RadioButton radEmbedChannel56;
        private RadioButton radEmbedChannel34;
        private RadioButton radEmbedChannel12;
        private Panel pnlEmbedChannel;
        private Label lblEmbedChannel;
        private Panel pnlSdiEmbedGroupParam;
        private RadioButton radSdiEmbedGroup34;
        private RadioButton radSdiEmbedGroup12;
        private Panel pnlSdiEmbedGroup;
        private Label lblSdiEmbedGroup;
        private Panel pnlAudioEmbedderParam;
        private RadioButton radAudioEmbedderOn;
        private RadioButton radAudioEmbedderOff;
        private Panel pnlAudioEmbedder;
        private Label lblAudioEmbedder;
        private Panel pnlAudioTypeParam;
        private RadioButton radAudioTypeAES3;
        private RadioButton radAudioTypeAnalog;
        private Panel pnlAudioType;
        private Label lblAudioType;
        private Panel pnlRemoteParam;
        private RadioButton radRemoteRemote;
        private RadioButton radRemoteLocal;
        private Panel pnlRemote;
        private Label lblRemote;
        private Panel pnlDcIn;
        private Panel pnlAutoPowerOffEnableParam;
        private RadioButton radAutoPowerOffEnableOn;
        private RadioButton radAutoPowerOffEnableOff;
        private Panel pnlAutoPowerOffEnable;
        private Label lblAutoPowerOffEnable;
        private Panel pnlDcInShutdowmThresholdParam;
        /// <summary>
        /// The DC-in thresholds use a plain NumericUpDown. Both ranges are positive and move in 0.1
        /// steps.
        /// </summary>
        private NumericUpDown numDcInShutdowmThreshold;
        private Panel pnlDcInShutdowmThreshold;
        private Label lblDcInShutdowmThreshold;
        private Panel pnlDcInWarningThresholdParam;
        private NumericUpDown numDcInWarningThreshold;
        private Panel pnlDcInWarningThreshold;
        private Label lblDcInWarningThreshold;
        private Label lblPnlDcIn;
        private Panel pnlInput;
        private Panel pnlInputFormat;
        private Label lblInputFormat;
        private Panel pnlOutput;
        private Panel pnlHdmiOutColorParam;
        /// <summary>
        /// Four HDMI color buttons, Auto included, for HDMI_OUT_COLOR 0..3.
        /// </summary>
        private RadioButton radHdmiOutColor444;
        private RadioButton radHdmiOutColorRGB;
        private RadioButton radHdmiOutColor422;
        private RadioButton radHdmiOutColorAuto;
        private Panel pnlHdmiOutColor;
        private Label lblHdmiOutColor;
        private Panel pnlHdmiOutTypeParam;
        private RadioButton radHdmiOutTypeDVI;
        private RadioButton radHdmiOutTypeHDMI;
        private RadioButton radHdmiOutTypeAuto;
        private Panel pnlHdmiOutType;
        private Label lblHdmiOutType;
        private Panel pnlSdiOutColorParam;
        private RadioButton radSdiOutColor444;
        private RadioButton radSdiOutColorRGB;
        private RadioButton radSdiOutColor422;
        private Panel pnlSdiOutColor;
        private Label lblSdiOutColor;
        private Panel pnl3gSdiOutTypeParam;
        /// <summary>
        /// LevelA and LevelB are the two choices for SDI_3G_OUT_TYPE 0..1.
        /// </summary>
        private RadioButton rad3gSdiOutTypeLevelB;
        private RadioButton rad3gSdiOutTypeLevelA;
        private Panel pnl3gSdiOutType;
        private Label lbl3gSdiOutType;
        private Panel pnlThruOutParam;
        private RadioButton radThruOutOut;
        private RadioButton radThruOutThru;
        private Panel pnlThruOut;
        private Label lblThruOut;
        private Panel pnlAudio;
        private Panel pnlAudioSrcParam;
        private RadioButton radAudioSrcBypass;
        /// <summary>
        /// Two buttons, the same count as AUDIO_SRC 0..1.
        /// </summary>
        private RadioButton radAudioSrcEnable;
        private Panel pnlAudioSrc;
        private Label lblAudioSrc;
        private Panel pnlAudioOutAnalogLevelParam;
        private Panel pnlAudioOutAnalogLevel;
        private Label lblAudioOutAnalogLevel;
        private Panel pnlAudioInAnalogLevelParam;
        private Panel pnlAudioInAnalogLevel;
        private Label lblAudioInAnalogLevel;
        private Panel pnlAudioInAnalogTerminationParam;
        /// <summary>
        /// Two termination buttons for AUDIO_IN_TERMINATION 0..1.
        /// </summary>
        private RadioButton radAudioInAnalogTermination600;
        private RadioButton radAudioInAnalogTerminationHiZ;
        private Panel pnlAudioInAnalogTermination;
        private Label lblAudioInAnalogTermination;
        private Panel pnlAudioDelayParam;
        /// <summary>
        /// Audio delay has both a number box and a check box, the same count as its two ranges
        /// above: 0..100 and the 0..1 AUTO pair.
        /// </summary>
        private NumericUpDown numAudioDelay;
        private CheckBox chkAudioDelay;
        private Panel pnlAudioDelay;
        private Label lblAudioDelay;
        private Panel pnlLos;
        private Panel pnlMuteClearDelayParam;
        private NumericUpDown numMuteClearDelay;
        private Panel pnlMuteClearDelay;
        private Label lblMuteClearDelay;
        private Panel pnlLosThresholdParam;
        private NumericUpDown numLosThreshold;
        private Panel pnlLosThreshold;
        private Label lblLosThreshold;
        private Panel pnlLosOutTypeParam;
        /// <summary>
        /// Freeze and Black are two choices, the same count as LOS_MIN..LOS_MAX, 0..1.
        /// </summary>
        private RadioButton radLosOutTypeFreeze;
        private RadioButton radLosOutTypeBlack;
        private Panel pnlLosOutType;
        private Label lblLosOutType;
        private Label lblPnlLos;
        private Panel pnlAoI;
        private Panel pnlAOIOffsetH;
        private Panel pnlAOIOffsetV;
        private Panel pnlAOIOffset;
        private Label lblAOIOffset;
        private Label lblPnlAoI;
        private Panel pnlHdcp;
        private Panel pnlHdcpModeParam;
        /// <summary>
        /// HDCP mode has an On and an Off button.
        /// </summary>
        private RadioButton radHdcpModeOn;
        private RadioButton radHdcpModeOff;
        private Panel pnlHdcpMode;
        private Label lblHdcpMode;
        private Label lblPnlHdcp;
        private Label lblSelectVersionSlash;
        private Label lblSelectFpgaVersion;
        private PictureBox picSelectFunction;
        private Panel pnlInputFormatParam;
        private TextBox txtInputFormat;
        private Label lblAudioDelayUnit;
        private Label lblMuteClearDelayUnit;
        private Label lblDcInShutdowmThresholdUnit;
        private Label lblDcInWarningThresholdUnit;
        private Panel pnlSync;
        private Panel pnlSyncPhaseH;
        private Panel pnlSyncPhaseV;
        private Panel pnlSyncPhase;
        private Label lblSyncPhase;
        private Label lblPnlSync;
        private Panel pnlSyncFormatParam;
        /// <summary>
        /// The sync format combo box sits beside a range of 26 values, 0 to 25.
        /// </summary>
        private ComboBox cmbSyncFormat;
        private Panel pnlSyncFormat;
        private Label lblSyncFormat;
        private Panel pnlSyncModeParam;
        /// <summary>
        /// FrameSync and Off, the same count as SYNC_MODE 0..1.
        /// </summary>
        private RadioButton radSyncModeFrameSync;
        private RadioButton radSyncModeOff;
        private Panel pnlSyncMode;
        private Label lblSyncMode;
        private Label lblSyncPhaseH;
        private Label lblSyncPhaseV;
        private Label lblAudioOutAnalogLevelUnit;
        private Label lblAudioInAnalogLevelUnit;
        private Label lblAOIOffsetH;
        private Label lblAOIOffsetV;
        private Panel pnlHdmiOutAudioChParam;
        private RadioButton radHdmiOutAudioCh2;
        private RadioButton radHdmiOutAudioCh8;
        private RadioButton radHdmiOutAudioChAuto;
        private Panel pnlHdmiOutAudioCh;
        private Label lblHdmiOutAudioCh;
        private Panel pnlInputSelParam;
        private TextBox txtInputSel;
        private Panel pnlInputSel;
        private Label lblInputSel;
        /// <summary>
        /// Fully qualified because System.Threading, also imported, defines its own Timer, which
        /// would make the bare name ambiguous. A Windows Forms timer raises Tick on the UI thread.
        /// </summary>
        private System.Windows.Forms.Timer timerUSBCheck;
        private System.Windows.Forms.Timer timerParamCheck;
        /// <summary>
        /// The six CustomNumericUpDown controls belong to the settings whose ranges allow negative
        /// values: input and output analog level, sync phase H and V, and AoI offset H and V. Every
        /// plain NumericUpDown here has a range starting at 0 or above.
        /// </summary>
        private CustomNumericUpDown cNumAudioInAnalogLevel;
        private CustomNumericUpDown cNumAudioOutAnalogLevel;
        private CustomNumericUpDown cNumSyncPhaseH;
        private CustomNumericUpDown cNumSyncPhaseV;
        private CustomNumericUpDown cNumAOIOffsetH;
        /// <summary>
        /// The vertical AoI offset control covers AOI_OFFSET_V_MIN to AOI_OFFSET_V_MAX, -1080 to
        /// 1080.
        /// </summary>
        private CustomNumericUpDown cNumAOIOffsetV;

        #endregion
    }
}
