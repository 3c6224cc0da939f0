namespace AV_USB_RS
{
    using System;
    using System.Windows.Forms;
    using CyUSB;

    /// <summary>
    /// Manages formMain
    /// </summary>
    public partial class FormMain : Form
    {

        /// <summary>
        /// USBアクセスロックオブジェクト
        /// </summary>
        private static Object m_lockUSB = new Object();

        /// <summary>
        /// コマンドアクセスロックオブジェクト
        /// </summary>
        private static Object m_lockCmd = new Object();

        /// <summary>
        /// PARAM1詳細の値種別
        /// </summary>
        public enum Param1Detail
        {
            AudioType = 0x00,
            AudioEmb = 0x01,
            AudioEmbGroup = 0x02,
            AudioEmbChSel = 0x03,
            AudioDeEmb = 0x04,
            AudioDeEmbGroup = 0x05,
            AudioDeEmbChSel = 0x06,
            ThruOut = 0x08,
            Sdi3gOutType = 0x09,
            SdiOutColor = 0x10,
            HdmiOutType = 0x11,
            HdmiOutColor = 0x12,
            HdmiAudioCh = 0x13,
            AudioSrc = 0x14,
            HdcpMode = 0x15,
            SyncMode = 0x16,
            SyncFormat = 0x17,
            Los = 0x18,
            LosThresh = 0x19,
            MuteClearDelay = 0x1a,
            DcInWarningThreshold = 0x1b,
            DcInShutdownThreshold = 0x1c,
            AutoPowerOffEnable = 0x1d,
            Checksum = 0x1f
        }

        /// <summary>
        /// PARAM2詳細の値種別
        /// </summary>
        public enum Param2Detail
        {
            SyncHPhaseL = 0x00,
            SyncHPhaseH = 0x01,
            SyncVPhaseL = 0x02,
            SyncVPhaseH = 0x03,
            AoiHOffsetL = 0x04,
            AoiHOffsetH = 0x05,
            AoiVOffsetL = 0x06,
            AoiVOffsetH = 0x07,
            AudioDelay = 0x08,
            AudioInTermination = 0x09,
            AudioInLevel = 0x0a,
            AudioOutLevel = 0x0b,
            Checksum = 0x1f
        }

        /// <summary>
        /// パラメータ設定CSVファイルのデータ行の種類の定数
        /// </summary>
        public enum ParamCsvFileData
        {
            Name = 0x00,   //パラメータの名称
            Value = 0x01   //パラメータの設定値
        }

        /// <summary>
        /// パラメータ設定CSVファイルのデータの種類の定数
        /// </summary>
        public enum ParamCsvFileKind
        {
            /* Head_AV            */ Head_AV                  = 0x00,   //AVヘッダ
            /* FileVersion        */ FileVersion              = 0x01,   //バージョン
            /* Model              */ Model                    = 0x02,   //機種情報
            /* Head_ModeSw        */ Head_ModeSw              = 0x04,   //mode-SWヘッダ
            /* AudioType          */ AudioType                = 0x05,   //オーディオ動作モード
            /* AudioEmbedder      */ AudioEmbedder            = 0x06,   //オーディオエンベッド
            /* SdiEmbedGroup      */ SdiEmbedGroup            = 0x07,   //SDIエンベッドグループ
            /* EmbedChannel       */ EmbedChannel             = 0x08,   //エンベッドチャンネル
            /* AudioDeEmbedPoint  */ AudioDeEmbedPoint        = 0x09,   //オーディオデエンベッドポイント
            /* SdiDeEmbedGroup    */ SdiDeEmbedGroup          = 0x0A,   //SDIデエンベッドグループ
            /* DeEmbedChannel     */ DeEmbedChannel           = 0x0B,   //デエンベッドチャンネル
            /* Head_Output        */ Head_Output              = 0x0D,   //出力ヘッダ
            /* ThruOut            */ ThruOut                  = 0x0E,   //THRU-OUT
            /* Sdi3gOutType       */ Sdi3gOutType             = 0x0F,   //SDI 3G出力形式
            /* SdiOutColor        */ SdiOutColor              = 0x10,   //SDI出力カラーレンジ
            /* HdmiOutType        */ HdmiOutType              = 0x11,   //HDMI出力形式
            /* HdmiOutColor       */ HdmiOutColor             = 0x12,   //HDMI出力カラーレンジ
            /* HdmiOutAudioCh     */ HdmiOutAudioCh           = 0x13,   //HDMI出力音声CH数
            /* Head_Audio         */ Head_Audio               = 0x15,   //オーディオヘッダ
            /* AudioDelay         */ AudioDelay               = 0x16,   //アナデジ遅延時間
            /* AudioDelayAuto     */ AudioDelayAuto           = 0x17,   //アナデジ自動遅れ補正
            /* AudioInAnalogTermination */ AudioInAnalogTermination = 0x18,   //アナログ入力GND終端
            /* AudioInAnalogLevel */ AudioInAnalogLevel       = 0x19,   //アナログ入力レベル
            /* AudioOutAnalogLevel */ AudioOutAnalogLevel      = 0x1A,   //アナログ出力レベル
            /* AudioSrc           */ AudioSrc                 = 0x1B,   //オーディオソース
            /* Head_Los           */ Head_Los                 = 0x1D,   //LOSヘッダ
            /* LOSOutType         */ LOSOutType               = 0x1E,   //LOS出力形式
            /* LOSThreshold       */ LOSThreshold             = 0x1F,   //LOS閾値設定
            /* MuteClearDelay     */ MuteClearDelay           = 0x20,   //ミュート解除遅延期間
            /* Head_DcIn          */ Head_DcIn                = 0x22,   //DC-INヘッダ
            /* DcInWarningThreshold */ DcInWarningThreshold   = 0x23,   //DC-IN入力電圧警告閾値
            /* DcInShutdownThreshold */ DcInShutdownThreshold = 0x24,   //DC-IN入力電圧停止閾値
            /* AutoPowerOffEnable */ AutoPowerOffEnable       = 0x25,   //自動電源オフ機能
            /* Head_Sync          */ Head_Sync                = 0x27,   //sync-in補正ヘッダ
            /* SyncMode           */ SyncMode                 = 0x28,   //SYNC-IN動作モード
            /* SyncFormat         */ SyncFormat               = 0x29,   //SYNC-IN映像フォーマット
            /* SyncPhaseH         */ SyncPhaseH               = 0x2A,   //Sync-in の Hフェーズ設定値
            /* SyncPhaseV         */ SyncPhaseV               = 0x2B,   //Sync-in の Vフェーズ設定値
            /* Head_Aoi           */ Head_Aoi                 = 0x2D,   //AOI補正ヘッダ
            /* AoiOffsetH         */ AoiOffsetH               = 0x2E,   //AOIのHオフセット値
            /* AoiOffsetV         */ AoiOffsetV               = 0x2F,   //AOIのVオフセット値
            /* Head_Hdcp          */ Head_Hdcp                = 0x31,   //HDCP設定ヘッダ
            /* HdcpMode           */ HdcpMode                 = 0x32    //HDCPモード

        }

        /// <summary>
        /// PARAM1,PARAM2情報
        /// </summary>
        public enum ParamKind
        {
            Param1 = 0x00,
            Param2 = 0x01
        }

        /// <summary>
        /// 設定値取得・設定状態
        /// 0:初期値
        /// 1:設定値取得中
        /// 2:変更中
        /// 3:設定中
        /// </summary>
        public enum ParamStatus
        {
            Initial = 0x00,
            Getting = 0x01,
            Change = 0x02,
            Setting = 0x03
        }

    }
}
