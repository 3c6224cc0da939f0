/*
 * Checks the rules beneath the jobs one at a time: the command and answer exchange over HID, the
 * settings CSV checks, the level control's clamping, CSV quoting, the update file's checks and the
 * bootloader's row and silicon-ID checks. Most tests call private methods of FormMain or
 * FormUpdate through App.Call on the UI thread, feeding them files built by Export, UpdateFile and
 * Cyacd. The CSV quoting test touches no form and so runs without Run.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CyUSB;
using Xunit;
using static AV_USB_RS.Tests.App;

namespace AV_USB_RS.Tests
{
    /// <summary>
    /// The rules and error paths that the jobs rest on.
    /// </summary>
    public class RuleTests
    {
        private const string UNIT = "1309 SN000001";

        /// <summary>
        /// Reflection writes the out parameter back into args, so the answer is read from args[2]
        /// after the call.
        /// </summary>
        private static bool send(FormMain form, byte[] frame, out byte[] answer)
        {
            object[] args = { frame, frame.Length, null };
            bool ok = (bool)Call(form, "SendCmdAndReadAns", args);
            answer = (byte[])args[2];
            return ok;
        }

        [Fact]
        public void SendCmdAndReadAns_takes_only_the_ack_of_its_own_frame()
        {
            Run(new[] { UNIT }, () =>
            {
                FormMain form = Start();
                HID hid = Get<HID>(form, "m_hid");
                byte[] answer;

                // the unit refuses an unknown command with 0xF0
                Assert.False(send(form, new byte[] { 0x4D, 0x56, 0x14, 0x70, 0 }, out answer));

                // an answer left unread for another sequence number is skipped
                hid.Write(new byte[] { 0x4D, 0x56, 0x11, 0x71, 0 }, 5);
                // The stale 0x71 answer is passed over, and the reply carrying sequence 0x72 is
                // returned.
                Assert.True(send(form, new byte[] { 0x4D, 0x56, 0x15, 0x72, 0 }, out answer));
                // Bytes 2 and 3 of the answer hold 0x95 and the frame's own sequence 0x72.
                Assert.Equal(new byte[] { 0x95, 0x72 }, answer.Skip(2).Take(2));

                // a report without the "MV" header (a unit in boot mode answering a bootloader
                // packet) fails the command
                Assert.True(form.UpdateFW());
                // After UpdateFW the handle is reopened on the boot-mode device, so the bootloader
                // packet written next is what the command reads.
                hid.Open("sim:1308:SN000001");
                hid.Write(new byte[] { 0x01, 0x38, 0x00, 0x00, 0xC7, 0xFF, 0x17 }, 7);
                Assert.False(send(form, new byte[] { 0x4D, 0x56, 0x11, 0x73, 0 }, out answer));
            });
        }

        [Fact]
        public void ReadParamFile_refuses_another_version_or_model_a_value_out_of_range_or_off_the_step()
        {
            Run(new[] { UNIT }, () =>
            {
                FormMain form = Start();
                string csv = Export(form, "rules.csv");
                string[] lines = File.ReadAllLines(csv);
                // Each call rewrites one key's row in the exported file and parses it into two
                // fresh 32-byte regions for model AV-5sSH.
                Func<string, string, bool> read = (key, value) =>
                {
                    File.WriteAllLines(csv, lines.Select(l => l.StartsWith(key + ",") ? key + "," + value : l));
                    return (bool)Call(form, "ReadParamFile", csv, new byte[][] { new byte[32], new byte[32] }, "AV-5sSH");
                };

                // A level on the step is accepted, so each refusal below comes from the changed
                // value alone.
                Assert.True(read("AUDIO_IN_ANALOG_LEVEL", "-12.00"));
                Assert.False(read("FILE_VERSION", "2.0"));
                Assert.False(read("MODEL", "0"));
                Assert.False(read("SYNC_FORMAT", "26"));
                Assert.False(read("AUDIO_IN_ANALOG_LEVEL", "-12.50"));
            });
        }

        [Fact]
        public void CustomNumericUpDown_clamps_and_snaps_typed_text()
        {
            Run(new string[0], () =>
            {
                // The control type is internal, so it is created by reflection with its non-public
                // constructor allowed.
                NumericUpDown level = (NumericUpDown)Activator.CreateInstance(typeof(FormMain).Assembly.GetType("AV_USB_RS.CustomNumericUpDown"), true);
                level.DecimalPlaces = 2;
                level.Increment = 0.75m;
                level.Maximum = 34.5m;
                level.Minimum = -12.75m;
                TextBox typed = Get<TextBox>(level, "txtView");

                // Text typed into the inner box is clamped to the range and shown with a sign and
                // two decimals.
                typed.Text = "40";
                Assert.Equal(34.5m, level.Value);
                Assert.Equal("+34.50", level.Text);
                typed.Text = "-20";
                Assert.Equal(-12.75m, level.Value);
                // 1.3 lies between 0.75 and 1.5 on the 0.75 grid and becomes 0.75, not the nearer
                // 1.5.
                typed.Text = "1.3";
                Assert.Equal(0.75m, level.Value);
            });
        }

        [Fact]
        public void CsvFileUtil_quotes_fields_so_that_they_read_back()
        {
            string path = Path.Combine(Path.GetTempPath(), "av-usb-rs-quoted.csv");
            File.Delete(path);
            // A comma, quotes, a line break and non-ASCII text must each come back unchanged after
            // writing and reading.
            List<string> record = new List<string> { "a,b", "say \"hi\"", "line1\nline2", "設定" };
            CsvFileUtil written = new CsvFileUtil();
            written.RecordList.Add(record);
            Assert.True(written.write(path));

            CsvFileUtil read = new CsvFileUtil();
            Assert.True(read.read(path));
            Assert.Equal(record, read.RecordList.Single());
        }

        [Fact]
        public void BinaryAnalysis_refuses_a_short_file_wrong_sizes_a_wrong_checksum_or_corp()
        {
            Run(new string[0], () =>
            {
                FormUpdate update = new FormUpdate();
                // A three-byte FPGA part and one firmware row make a small valid file to corrupt.
                string bin = UpdateFile(new byte[] { 1, 2, 3 }, Cyacd(SimulatedUnits.SiliconId, 1));
                byte[] good = File.ReadAllBytes(bin);
                Func<byte[], bool> analyse = file =>
                {
                    File.WriteAllBytes(bin, file);
                    return (bool)Call(update, "binaryAnalysis", bin);
                };
                Func<int, byte[]> changed = index =>
                {
                    byte[] file = (byte[])good.Clone();
                    file[index]++;
                    return file;
                };

                Assert.True(analyse(good));
                // 100 bytes is shorter than the 128-byte header.
                Assert.False(analyse(good.Take(100).ToArray()));
                // Offset 88 is the FPGA length, 126 the low byte of the checksum and 2 the start
                // of the corp string, as UpdateFile lays them out.
                Assert.False(analyse(changed(88)));
                Assert.False(analyse(changed(126)));
                Assert.False(analyse(changed(2)));
            });
        }

        [Fact]
        public void Bootloader_refuses_a_bad_row_checksum_and_another_silicon_id()
        {
            Run(new[] { UNIT }, () =>
            {
                FormMain form = Start();
                // BootLoad then talks to the unit by vendor ID and boot product ID.
                Assert.True(form.UpdateFW());
                BootLoad boot = new BootLoad(form.frmUpdate, SimulatedUnits.VendorId, SimulatedUnits.BootProductId);
                string firmware = Path.Combine(Folder, "firmware.txt");

                File.WriteAllText(firmware, Cyacd(SimulatedUnits.SiliconId, 2, breakRowChecksum: true));
                // A nonzero result is a refusal; here each row's checksum is off by one.
                Assert.NotEqual(0, boot.BootLoadProgram(firmware));
                File.WriteAllText(firmware, Cyacd(0x12345678, 2));
                Assert.NotEqual(0, boot.BootLoadProgram(firmware));
                // Neither refused file left any firmware row on the unit.
                Assert.Empty(SimulatedUnits.Find("SN000001").FirmwareRows);
            });
        }
    }
}
