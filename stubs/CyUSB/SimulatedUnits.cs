// Stand-in for the AV-USB units on USB: the units the CyUSB stand-in lists and talks to,
// simulated in memory. The attached units come from a text file (see ReadUnitsFile); each
// unit answers the program's 'M''V' frames and, in boot mode, the packets of the
// BootLoad_Utils stand-in (stubs/BootLoad_Utils/BootLoad_Utils.c).
// USB接続ユニットの代用品（メモリ上で模擬）
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace CyUSB
{
    /// <summary>
    /// The simulated units. A unit's state lasts for the process, kept by serial number.
    /// </summary>
    public static class SimulatedUnits
    {
        public const ushort VendorId = 0x04B4;
        /// <summary>
        /// Product ID a unit is listed under in boot mode.
        /// </summary>
        public const ushort BootProductId = 0x1308;
        /// <summary>
        /// Silicon ID every unit reports to the bootloader; a .cyacd header must carry it.
        /// </summary>
        public const uint SiliconId = 0x1E9602AA;

        internal const int ReportSize = 64;

        // Product IDs in operating-mode order 0..5, and their model names
        // 動作モード順のプロダクトIDとモデル名
        private static readonly ushort[] productIds = { 0x1301, 0x1302, 0x1303, 0x1309, 0x1310, 0x1311 };
        private static readonly string[] modelNames = { "AV-3SH", "AV-3HS", "AV-3BD", "AV-5sSH", "AV-5sHS", "AV-5sBD" };

        internal static readonly object Sync = new object();
        private static readonly Dictionary<string, SimulatedUnit> units = new Dictionary<string, SimulatedUnit>();

        /// <summary>
        /// The unit with this serial number (attached now or earlier in this process), or null.
        /// </summary>
        public static SimulatedUnit Find(string serial)
        {
            lock (Sync)
            {
                ReadUnitsFile();
                SimulatedUnit unit;
                units.TryGetValue(serial, out unit);
                return unit;
            }
        }

        /// <summary>
        /// Forgets every unit's state; units come back with factory settings at the next access.
        /// </summary>
        public static void Reset()
        {
            lock (Sync)
            {
                units.Clear();
            }
        }

        /// <summary>
        /// A copy of the factory settings, regions 0 and 1.
        /// </summary>
        public static byte[][] FactorySettings()
        {
            // 工場出荷設定
            byte[] region0 = new byte[32];
            region0[1] = 1;   // embedder
            region0[4] = 1;   // de-embed point
            region0[6] = 1;   // de-embed channel
            region0[8] = 1;   // thru out
            region0[16] = 1;  // SDI out color
            region0[17] = 1;  // HDMI out type
            region0[18] = 2;  // HDMI out color
            region0[20] = 1;  // audio SRC
            region0[24] = 1;  // LoS out type
            region0[25] = 5;  // LoS threshold
            region0[26] = 3;  // mute clear delay
            region0[27] = 45; // DC-in warning 12.0 V
            region0[28] = 25; // DC-in shutdown 10.0 V
            region0[29] = 1;  // auto power off
            byte[] region1 = new byte[32];
            region1[9] = 1;   // analog termination
            region1[10] = 17; // analog in level 0 dBu
            region1[11] = 51; // analog out level 0 dBu
            SetChecksum(region0);
            SetChecksum(region1);
            return new byte[][] { region0, region1 };
        }

        internal static string ModelName(ushort productId)
        {
            int mode = Array.IndexOf(productIds, productId);
            return (mode >= 0) ? modelNames[mode] : "AV-USB Bootloader";
        }

        internal static byte OperatingMode(ushort productId)
        {
            return (byte)Array.IndexOf(productIds, productId);
        }

        internal static List<SimulatedUnit> Attached()
        {
            lock (Sync)
            {
                return ReadUnitsFile();
            }
        }

        /// <summary>
        /// Hands one 64-byte report to the unit. False when it is unplugged or no longer listed
        /// under this product ID.
        /// </summary>
        internal static bool Write(string serial, ushort productId, byte[] report)
        {
            lock (Sync)
            {
                SimulatedUnit unit = FindAttached(serial);
                if (unit == null || unit.ProductID != productId)
                {
                    return false;
                }
                unit.Receive(report);
                return true;
            }
        }

        /// <summary>
        /// The unit's next answer sent under this product ID, or null when none is queued or the
        /// unit is unplugged.
        /// </summary>
        internal static byte[] Read(string serial, ushort productId)
        {
            lock (Sync)
            {
                SimulatedUnit unit = FindAttached(serial);
                return (unit == null) ? null : unit.TakeAnswer(productId);
            }
        }

        private static SimulatedUnit FindAttached(string serial)
        {
            foreach (SimulatedUnit unit in ReadUnitsFile())
            {
                if (unit.Serial == serial)
                {
                    return unit;
                }
            }
            return null;
        }

        /// <summary>
        /// Reads the units file named by CYUSB_DEVICES (default cyusb-devices.txt in the current
        /// folder), one unit a line: product ID in hex, 8-character serial, optional words
        /// "local" (TALLY SW on LOCAL) and "hdmi" (slide switch on HDMI). Blank lines, '#' lines
        /// and lines that do not parse are skipped. Returns the attached units in file order.
        /// </summary>
        private static List<SimulatedUnit> ReadUnitsFile()
        {
            List<SimulatedUnit> attached = new List<SimulatedUnit>();
            string path = Environment.GetEnvironmentVariable("CYUSB_DEVICES");
            if (string.IsNullOrEmpty(path))
            {
                path = "cyusb-devices.txt";
            }
            string[] lines;
            try
            {
                lines = File.ReadAllLines(path);
            }
            catch (IOException)
            {
                return attached; // no file: nothing plugged in
            }
            catch (UnauthorizedAccessException)
            {
                return attached;
            }

            foreach (string line in lines)
            {
                string text = line.Trim();
                if (text.Length == 0 || text.StartsWith("#"))
                {
                    continue;
                }
                string[] words = text.Split(new char[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                ushort productId;
                if (words.Length < 2
                    || !ushort.TryParse(words[0], NumberStyles.HexNumber, null, out productId)
                    || Array.IndexOf(productIds, productId) < 0
                    || words[1].Length != 8)
                {
                    continue;
                }
                string serial = words[1];
                if (attached.Exists(u => u.Serial == serial))
                {
                    continue; // the same unit listed twice
                }

                SimulatedUnit unit;
                if (!units.TryGetValue(serial, out unit))
                {
                    unit = new SimulatedUnit(serial);
                    units.Add(serial, unit);
                }
                unit.ModelProductId = productId;
                unit.Local = false;
                unit.Hdmi = false;
                for (int i = 2; i < words.Length; i++)
                {
                    if (string.Equals(words[i], "local", StringComparison.OrdinalIgnoreCase)) unit.Local = true;
                    if (string.Equals(words[i], "hdmi", StringComparison.OrdinalIgnoreCase)) unit.Hdmi = true;
                }
                attached.Add(unit);
            }
            return attached;
        }

        internal static void SetChecksum(byte[] region)
        {
            region[31] = ByteSum(region, 0, 31);
        }

        internal static byte ByteSum(byte[] data, int start, int count)
        {
            byte sum = 0;
            for (int i = start; i < start + count; i++)
            {
                sum += data[i];
            }
            return sum;
        }
    }

    /// <summary>
    /// One flash row the bootloader stored.
    /// </summary>
    public class FirmwareRow
    {
        private readonly byte[] data;

        public byte ArrayId { get; private set; }
        public ushort RowNumber { get; private set; }
        public byte[] Data { get { return (byte[])data.Clone(); } }

        internal FirmwareRow(byte arrayId, ushort rowNumber, byte[] data)
        {
            ArrayId = arrayId;
            RowNumber = rowNumber;
            this.data = data;
        }
    }

    /// <summary>
    /// One simulated unit. The public members are a read-only view for tests.
    /// </summary>
    public class SimulatedUnit
    {
        // 'M''V' frame commands
        private const byte CMD_GET_SETTING = 0x10;
        private const byte CMD_GET_SERIAL = 0x11;
        private const byte CMD_GET_MODE = 0x12;
        private const byte CMD_GET_SWITCH = 0x13;
        private const byte CMD_GET_VERSION = 0x15;
        private const byte CMD_GET_FORMAT = 0x16;
        private const byte CMD_GET_PARAM = 0x17;
        private const byte CMD_UPDATE_SETTING = 0x20;
        private const byte CMD_UPDATE_FW = 0x30;
        private const byte CMD_FPGA_ERASE = 0x31;
        private const byte CMD_FPGA_DATA = 0x32;
        private const byte CMD_FPGA_COMPLETE = 0x33;
        private const byte CMD_FACTORY = 0x42;
        private const byte ANS_REFUSED = 0xF0;

        // Bootloader packets: 0x01, command, data length (2 bytes LE), data,
        // checksum (2 bytes LE, two's complement of the byte sum of everything before it), 0x17.
        // ブートローダのパケット形式
        private const byte PKT_START = 0x01;
        private const byte PKT_END = 0x17;
        private const int PKT_OVERHEAD = 7;
        private const byte BL_VERIFY = 0x31;
        private const byte BL_SEND_DATA = 0x37;
        private const byte BL_ENTER = 0x38;
        private const byte BL_PROGRAM_ROW = 0x39;
        private const byte BL_EXIT = 0x3B;
        // Status bytes of the answers
        private const byte BL_OK = 0x00;
        private const byte BL_ERR_PACKET = 0x01;   // bad start/end byte or length
        private const byte BL_ERR_CHECKSUM = 0x02; // bad packet checksum
        private const byte BL_ERR_COMMAND = 0x03;  // unknown command
        private const byte BL_ERR_ROW = 0x04;      // row checksum failed, row not stored
        private const byte BL_ERR_VERIFY = 0x05;   // verify sum differs

        private static readonly byte[] version = { 0x01, 0x02, 0x03, 0x01, 0x00, 0x05 }; // FW, FPGA

        private byte[][] settings = SimulatedUnits.FactorySettings();
        private readonly List<byte> fpga = new List<byte>();
        private readonly List<FirmwareRow> rows = new List<FirmwareRow>();
        // Answers not yet read, each with the product ID it was sent under
        private readonly List<KeyValuePair<ushort, byte[]>> answers = new List<KeyValuePair<ushort, byte[]>>();
        private readonly List<byte> rowBuffer = new List<byte>();
        private ushort rowDataSum; // 16-bit sum of the row data stored since the last enter
        private bool bootMode;

        internal ushort ModelProductId;
        internal bool Local;
        internal bool Hdmi;

        internal SimulatedUnit(string serial)
        {
            Serial = serial;
        }

        public string Serial { get; private set; }

        /// <summary>
        /// The product ID it is listed under now: 0x1308 in boot mode, else its own.
        /// </summary>
        public ushort ProductID
        {
            get { lock (SimulatedUnits.Sync) { return bootMode ? SimulatedUnits.BootProductId : ModelProductId; } }
        }

        public bool BootMode
        {
            get { lock (SimulatedUnits.Sync) { return bootMode; } }
        }

        /// <summary>
        /// Copy of the current settings, regions 0 and 1, 32 bytes each.
        /// </summary>
        public byte[][] Settings
        {
            get { lock (SimulatedUnits.Sync) { return new byte[][] { (byte[])settings[0].Clone(), (byte[])settings[1].Clone() }; } }
        }

        /// <summary>
        /// FPGA bytes received since the last erase.
        /// </summary>
        public byte[] FpgaData
        {
            get { lock (SimulatedUnits.Sync) { return fpga.ToArray(); } }
        }

        /// <summary>
        /// Flash rows stored by the bootloader, in the order first written.
        /// </summary>
        public IList<FirmwareRow> FirmwareRows
        {
            get { lock (SimulatedUnits.Sync) { return new List<FirmwareRow>(rows).AsReadOnly(); } }
        }

        internal void Receive(byte[] report)
        {
            if (!bootMode)
            {
                ReceiveFrame(report);
            }
            else if (report[0] != 'M' || report[1] != 'V') // boot mode ignores 'M''V' frames
            {
                ReceivePacket(report);
            }
        }

        internal byte[] TakeAnswer(ushort productId)
        {
            int index = answers.FindIndex(a => a.Key == productId);
            if (index < 0)
            {
                return null;
            }
            byte[] answer = answers[index].Value;
            answers.RemoveAt(index);
            return answer;
        }

        private void Queue(byte[] answer)
        {
            if (answers.Count >= 64)
            {
                answers.RemoveAt(0); // the oldest unread answer is lost
            }
            answers.Add(new KeyValuePair<ushort, byte[]>(ProductID, answer));
        }

        private void SetBootMode(bool on)
        {
            bootMode = on;
            answers.RemoveAll(a => a.Key == ProductID); // nothing stale under the new ID
            rowBuffer.Clear();
        }

        // ---- 'M''V' frames: 'M' 'V' command seq length data... ----

        private void ReceiveFrame(byte[] frame)
        {
            byte command = frame[2];
            byte seq = frame[3];
            int length = frame[4];
            if (frame[0] != 'M' || frame[1] != 'V' || length > SimulatedUnits.ReportSize - 5)
            {
                Answer(ANS_REFUSED, seq, 1, null);
                return;
            }
            byte[] data = new byte[length];
            Array.Copy(frame, 5, data, 0, length);

            byte ack = (byte)(command + 0x80);
            switch (command)
            {
                case CMD_GET_SETTING:
                case CMD_GET_PARAM:
                    if (length == 1 && data[0] <= 1)
                    {
                        Answer(ack, seq, 0, settings[data[0]]);
                        return;
                    }
                    break;
                case CMD_GET_SERIAL:
                    if (length == 0)
                    {
                        Answer(ack, seq, 0, Encoding.ASCII.GetBytes(Serial));
                        return;
                    }
                    break;
                case CMD_GET_MODE:
                    if (length == 0)
                    {
                        Answer(ack, seq, 0, new byte[] { SimulatedUnits.OperatingMode(ModelProductId) });
                        return;
                    }
                    break;
                case CMD_GET_SWITCH:
                    if (length == 0)
                    {
                        // bit 0x02 = TALLY (clear = LOCAL); byte 2: 0 SDI, 1 HDMI
                        Answer(ack, seq, 0, new byte[] { (byte)(Local ? 0x00 : 0x02), 0x00, (byte)(Hdmi ? 1 : 0) });
                        return;
                    }
                    break;
                case CMD_GET_VERSION:
                    if (length == 0)
                    {
                        Answer(ack, seq, 0, version);
                        return;
                    }
                    break;
                case CMD_GET_FORMAT:
                    if (length == 0)
                    {
                        // 1080 60P; fixed 4:2:2, fixed level A and HDMI DVI all off
                        Answer(ack, seq, 0, new byte[] { 0x10, 0, 0, 0 });
                        return;
                    }
                    break;
                case CMD_UPDATE_SETTING:
                    if (length == 33 && data[0] <= 1)
                    {
                        if (SimulatedUnits.ByteSum(data, 1, 31) != data[32])
                        {
                            Answer(ack, seq, 1, null); // checksum error: not stored
                            return;
                        }
                        Array.Copy(data, 1, settings[data[0]], 0, 32);
                        Answer(ack, seq, 0, null);
                        return;
                    }
                    break;
                case CMD_UPDATE_FW:
                    if (length == 0)
                    {
                        // Answers, then restarts into the bootloader (listed as 0x1308)
                        // 応答後、ブートモードで再起動
                        Answer(ack, seq, 0, null);
                        SetBootMode(true);
                        return;
                    }
                    break;
                case CMD_FPGA_ERASE:
                    if (length == 0)
                    {
                        fpga.Clear();
                        Answer(ack, seq, 0, null);
                        return;
                    }
                    break;
                case CMD_FPGA_DATA:
                    if (length >= 1)
                    {
                        fpga.AddRange(data);
                        Answer(ack, seq, 0, null);
                        return;
                    }
                    break;
                case CMD_FPGA_COMPLETE:
                    if (length == 1)
                    {
                        byte[] received = fpga.ToArray();
                        byte sum = SimulatedUnits.ByteSum(received, 0, received.Length);
                        Answer(ack, seq, (byte)((sum == data[0]) ? 0 : 1), null);
                        return;
                    }
                    break;
                case CMD_FACTORY:
                    if (length == 2 && data[0] == 0x55 && data[1] == 0xAA)
                    {
                        settings = SimulatedUnits.FactorySettings();
                        Answer(ack, seq, 0, null);
                        return;
                    }
                    break;
            }
            Answer(ANS_REFUSED, seq, 1, null); // unknown command or bad data: refused
        }

        /// <summary>
        /// Queues 'M' 'V' status seq (1 + payload length) result payload...
        /// </summary>
        private void Answer(byte status, byte seq, byte result, byte[] payload)
        {
            byte[] answer = new byte[SimulatedUnits.ReportSize];
            int length = (payload == null) ? 0 : payload.Length;
            answer[0] = (byte)'M';
            answer[1] = (byte)'V';
            answer[2] = status;
            answer[3] = seq;
            answer[4] = (byte)(1 + length);
            answer[5] = result;
            if (payload != null)
            {
                Array.Copy(payload, 0, answer, 6, length);
            }
            Queue(answer);
        }

        // ---- Bootloader packets (boot mode) ----

        private void ReceivePacket(byte[] packet)
        {
            int length = packet[2] | (packet[3] << 8);
            if (packet[0] != PKT_START || length > SimulatedUnits.ReportSize - PKT_OVERHEAD
                || packet[6 + length] != PKT_END)
            {
                AnswerPacket(BL_ERR_PACKET, null);
                return;
            }
            if (PacketChecksum(packet, 4 + length) != (packet[4 + length] | (packet[5 + length] << 8)))
            {
                AnswerPacket(BL_ERR_CHECKSUM, null);
                return;
            }
            byte[] data = new byte[length];
            Array.Copy(packet, 4, data, 0, length);

            switch (packet[1])
            {
                case BL_ENTER:
                    // Answers its silicon ID (4 bytes LE)
                    rowBuffer.Clear();
                    rowDataSum = 0;
                    AnswerPacket(BL_OK, BitConverter.GetBytes(SimulatedUnits.SiliconId));
                    return;
                case BL_SEND_DATA:
                    rowBuffer.AddRange(data);
                    AnswerPacket(BL_OK, null);
                    return;
                case BL_PROGRAM_ROW:
                    // data: array ID, row number (2 bytes LE), the row's .cyacd checksum byte,
                    // then the last part of the row data
                    if (length < 4)
                    {
                        AnswerPacket(BL_ERR_PACKET, null);
                        return;
                    }
                    for (int i = 4; i < length; i++)
                    {
                        rowBuffer.Add(data[i]);
                    }
                    byte[] rowData = rowBuffer.ToArray();
                    rowBuffer.Clear();
                    StoreRow(data[0], (ushort)(data[1] | (data[2] << 8)), data[3], rowData);
                    return;
                case BL_VERIFY:
                    // data: 16-bit sum (LE) of all rows' data as the library computed it
                    if (length != 2)
                    {
                        AnswerPacket(BL_ERR_PACKET, null);
                        return;
                    }
                    AnswerPacket((ushort)(data[0] | (data[1] << 8)) == rowDataSum ? BL_OK : BL_ERR_VERIFY, null);
                    return;
                case BL_EXIT:
                    // Answers, then restarts with its own product ID
                    AnswerPacket(BL_OK, null);
                    SetBootMode(false);
                    return;
            }
            AnswerPacket(BL_ERR_COMMAND, null);
        }

        /// <summary>
        /// Stores a row when its .cyacd checksum holds: array ID, row number and data length
        /// (big-endian), data and checksum sum to 0 mod 256.
        /// </summary>
        private void StoreRow(byte arrayId, ushort rowNumber, byte checksum, byte[] rowData)
        {
            byte sum = (byte)(arrayId + (rowNumber >> 8) + rowNumber + (rowData.Length >> 8) + rowData.Length + checksum);
            sum += SimulatedUnits.ByteSum(rowData, 0, rowData.Length);
            if (sum != 0)
            {
                AnswerPacket(BL_ERR_ROW, null);
                return;
            }
            rows.RemoveAll(r => r.ArrayId == arrayId && r.RowNumber == rowNumber);
            rows.Add(new FirmwareRow(arrayId, rowNumber, rowData));
            foreach (byte b in rowData)
            {
                rowDataSum += b;
            }
            AnswerPacket(BL_OK, null);
        }

        /// <summary>
        /// Queues 0x01 status length(LE) data checksum(LE) 0x17.
        /// </summary>
        private void AnswerPacket(byte status, byte[] data)
        {
            byte[] answer = new byte[SimulatedUnits.ReportSize];
            int length = (data == null) ? 0 : data.Length;
            answer[0] = PKT_START;
            answer[1] = status;
            answer[2] = (byte)length;
            answer[3] = (byte)(length >> 8);
            if (data != null)
            {
                Array.Copy(data, 0, answer, 4, length);
            }
            ushort checksum = PacketChecksum(answer, 4 + length);
            answer[4 + length] = (byte)checksum;
            answer[5 + length] = (byte)(checksum >> 8);
            answer[6 + length] = PKT_END;
            Queue(answer);
        }

        private static ushort PacketChecksum(byte[] packet, int count)
        {
            ushort sum = 0;
            for (int i = 0; i < count; i++)
            {
                sum += packet[i];
            }
            return (ushort)(1 + ~sum);
        }
    }
}
