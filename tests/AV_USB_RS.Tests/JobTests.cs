/*
 * Drives FormMain end to end on the one UI thread that App.Run provides, with simulated units
 * listed in a file that Plug rewrites. Each test starts the form, which ticks the USB timer by
 * hand, then works controls, buttons and modal dialogs through reflection and Dialogs. It checks
 * both what the controls show and the bytes the simulated unit holds. In these tests a changed
 * setting reaches the unit after Apply, which fires the parameter timer and then ticks the USB
 * timer, so checks on unit bytes come after Apply.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CyUSB;
using Xunit;
using static AV_USB_RS.Tests.App;

namespace AV_USB_RS.Tests
{
    /// <summary>
    /// One test a job, through FormMain as the program runs it.
    /// </summary>
    public class JobTests
    {
        /// <summary>
        /// One plugged-units line, which the info test shows as model AV-5sSH with serial SN000001.
        /// </summary>
        private const string UNIT = "1309 SN000001";

        [Fact]
        public void Start_without_units_shows_an_empty_list_and_no_parameter_groups()
        {
            // No units are plugged, so nothing is listed and the per-model parameter groups stay
            // hidden.
            Run(new string[0], () =>
            {
                FormMain form = Start();
                Assert.Empty(Get<ListBox>(form, "listSelect").Items);
                Assert.False(Get<Panel>(form, "pnlModeSw").Visible);
                Assert.False(Get<Label>(form, "lblPnlAudio").Visible);
            });
        }

        [Fact]
        public void Unit_list_follows_plugging()
        {
            Run(new[] { UNIT, "1301 SN000002" }, () =>
            {
                FormMain form = Start();
                ListBox list = Get<ListBox>(form, "listSelect");
                // Two lines plug two units; the list shows model and serial, with SN000002 first.
                Assert.Equal(new[] { "AV-3SH  SN000002", "AV-5sSH  SN000001" }, list.Items.Cast<string>());

                // Rewriting the file with only UNIT unplugs SN000002, and the next Tick (two timer
                // ticks by default) drops it from the list.
                Plug(UNIT);
                Tick(form);
                Assert.Equal(new[] { "AV-5sSH  SN000001" }, list.Items.Cast<string>());
            });
        }

        [Fact]
        public void Unit_info_shows_model_serial_and_versions()
        {
            Run(new[] { UNIT }, () =>
            {
                FormMain form = Start();
                // Each value comes from the simulated unit, and a shown unit also makes the
                // mode-switch panel visible.
                Assert.Equal("AV-5sSH", Get<Label>(form, "lblSelectMode").Text);
                Assert.Equal("SN000001", Get<Label>(form, "lblSelectSerialNum").Text);
                Assert.Equal("01.02.03", Get<Label>(form, "lblSelectFwVersion").Text);
                Assert.Equal("01.00.05", Get<Label>(form, "lblSelectFpgaVersion").Text);
                Assert.True(Get<Panel>(form, "pnlModeSw").Visible);
            });
        }

        [Fact]
        public void Settings_show_in_the_controls_and_a_local_unit_is_greyed_out()
        {
            Run(new[] { UNIT }, () =>
            {
                FormMain form = Start();
                Assert.True(Get<RadioButton>(form, "radAudioEmbedderOn").Checked);
                Assert.Equal(12.0m, decimal.Parse(Get<NumericUpDown>(form, "numDcInWarningThreshold").Text));
                Assert.Equal(0, Get<ComboBox>(form, "cmbSyncFormat").SelectedIndex);
                Assert.True(Get<Panel>(form, "pnlAudioTypeParam").Enabled);

                // The rewritten file holds only the local unit, so UNIT is unplugged; after three
                // ticks the local unit is the one shown.
                Plug("1310 SN000003 local");
                Tick(form, 3);
                Assert.Equal("AV-5sHS", Get<Label>(form, "lblSelectMode").Text);
                // A local unit selects the local radio and disables the parameter panels that were
                // enabled for the remote UNIT.
                Assert.True(Get<RadioButton>(form, "radRemoteLocal").Checked);
                Assert.False(Get<Panel>(form, "pnlAudioTypeParam").Enabled);
                Assert.False(Get<Panel>(form, "pnlDcInWarningThresholdParam").Enabled);
            });
        }

        [Fact]
        public void Changing_a_setting_writes_it_to_the_unit()
        {
            Run(new[] { UNIT }, () =>
            {
                FormMain form = Start();
                // Setting the radio runs its change handler; the unit's bytes are checked only
                // after Apply.
                Get<RadioButton>(form, "radAudioTypeAES3").Checked = true;
                Apply(form);

                byte[] region0 = SimulatedUnits.Find("SN000001").Settings[0];
                // Byte 0 of region 0 holds the audio type, 1 for AES3, and byte 31 is the
                // byte-wrapped sum of bytes 0 to 30, so bytes summing to 300 give 44.
                Assert.Equal(1, region0[0]);
                Assert.Equal(Sum(region0, 31), region0[31]);
                // A further read back from the unit must keep AES3 selected.
                Tick(form);
                Assert.True(Get<RadioButton>(form, "radAudioTypeAES3").Checked);
            });
        }

        [Fact]
        public void Export_writes_the_write_buffer_as_csv()
        {
            Run(new[] { UNIT }, () =>
            {
                FormMain form = Start();
                // Export answers the file dialog with the given path and returns it.
                string[] lines = File.ReadAllLines(Export(form, "export.csv"));
                byte[][] write = Get<byte[][]>(form, "bySettingBuffWrite");
                // The file opens with a marker row, the file version and the model, then a blank
                // row and the first group heading.
                Assert.Equal(new[] { "Av,", "FILE_VERSION,1.0", "MODEL,3", ",", "ModeSw," }, lines.Take(5));
                Assert.Contains("AUDIO_EMBEDDER," + write[0][1], lines);
                // The threshold is stored in tenths above 7.5: byte 45 reads 12.0, and the import
                // test writes 13.5 to get byte 60.
                Assert.Contains("VOLT_WARNING_THRESHOLD," + (7.5 + write[0][27] * 0.1).ToString("F1"), lines);
                // The analog out level is stored offset by 51, so byte 51 reads 0.
                Assert.Contains("AUDIO_OUT_ANALOG_LEVEL," + (write[1][11] - 51), lines);
                // Group headings are the rows ending in a comma, other than the blank row, in this
                // order.
                Assert.Equal(new[] { "Av,", "ModeSw,", "Output,", "Audio,", "LoS,", "DC In,", "Sync,", "AoI,", "HDCP," },
                             lines.Where(l => l.EndsWith(",") && l != ","));
            });
        }

        [Fact]
        public void Import_sends_a_valid_csv_and_refuses_another_model()
        {
            Run(new[] { UNIT }, () =>
            {
                FormMain form = Start();
                // An export of the current settings is the template for every import below.
                string csv = Export(form, "import.csv");
                string[] lines = File.ReadAllLines(csv);

                // AUDIO_TYPE 1 and threshold 13.5 should land as bytes 1 and (13.5 − 7.5) / 0.1 =
                // 60.
                File.WriteAllLines(csv, lines.Select(l => l == "AUDIO_TYPE,0" ? "AUDIO_TYPE,1" : l.StartsWith("VOLT_WARNING") ? "VOLT_WARNING_THRESHOLD,13.5" : l));
                using (new Dialogs().File(csv)) Click(form, "btnFileImport");
                Apply(form);
                byte[] region0 = SimulatedUnits.Find("SN000001").Settings[0];
                Assert.Equal(new byte[] { 1, 60 }, new[] { region0[0], region0[27] });

                // Only the model row changes, so the error comes from the model check.
                File.WriteAllLines(csv, lines.Select(l => l == "MODEL,3" ? "MODEL,0" : l));
                Dialogs dialogs = new Dialogs().File(csv).Message();
                using (dialogs) Click(form, "btnFileImport");
                Assert.Equal(new[] { Properties.Resources.MsgBoxParamFileErrDetail }, dialogs.Messages);
                // Byte 0 still holds 1 from the first import, so the refused file wrote nothing.
                Assert.Equal(1, SimulatedUnits.Find("SN000001").Settings[0][0]);

                // a file cut short fails the import, and polling goes on
                File.WriteAllLines(csv, lines.Take(1));
                // btnCmd_Click is called directly because Click stops timerUSBCheck afterwards,
                // which would hide whether the failed import left it running.
                using (new Dialogs().File(csv)) Call(form, "btnCmd_Click", Get<Button>(form, "btnFileImport"), EventArgs.Empty);
                Assert.True(Get<System.Windows.Forms.Timer>(form, "timerUSBCheck").Enabled);
            });
        }

        [Fact]
        public void Factory_reset_restores_the_unit_and_reconnects()
        {
            Run(new[] { UNIT }, () =>
            {
                FormMain form = Start();
                // AES3 is written first so that the reset has something to undo.
                Get<RadioButton>(form, "radAudioTypeAES3").Checked = true;
                Apply(form);

                // The reset is confirmed with the reset dialog's own button.
                using (new Dialogs().Then<FormFacrotyReset>(f => Get<Button>(f, "btnFactoryReset").PerformClick())) Click(form, "btnFactoryReset");
                Assert.Equal(SimulatedUnits.FactorySettings(), SimulatedUnits.Find("SN000001").Settings);

                Tick(form);
                // After the reset the form has reopened its HID handle and reads back the analog
                // audio type.
                Assert.True(((HID)Get<HID>(form, "m_hid")).IsOpen());
                Assert.True(Get<RadioButton>(form, "radAudioTypeAnalog").Checked);
            });
        }

        [Fact]
        public void Update_sends_fpga_and_firmware_and_the_unit_comes_back()
        {
            Run(new[] { UNIT }, () =>
            {
                FormMain form = Start();
                // 150 differing FPGA bytes and three 64-byte firmware rows make lost or shuffled
                // data show.
                byte[] fpga = Enumerable.Range(0, 150).Select(i => (byte)(i * 7)).ToArray();
                string bin = UpdateFile(fpga, Cyacd(SimulatedUnits.SiliconId, 3));

                // The steps run in order: the update form's file-select handler opens the file
                // dialog, the dialog gets the .bin, then the update button starts sending.
                using (new Dialogs()
                    .Then<FormUpdate>(f => Call(f, "btnFileSelect_Click", null, EventArgs.Empty))
                    .File(bin)
                    .Then<FormUpdate>(f => Get<Button>(f, "btnUpdate").PerformClick()))
                {
                    Click(form, "btnUpdate");
                }

                SimulatedUnit unit = SimulatedUnits.Find("SN000001");
                Assert.Equal(DialogResult.OK, form.frmUpdate.DialogResult);
                Assert.Equal(fpga, unit.FpgaData);
                Assert.Equal(new[] { 0, 1, 2 }, unit.FirmwareRows.Select(r => (int)r.RowNumber));
                // Row 2 carries bytes 128 to 191, as Cyacd fills row r with r × 64 + i.
                Assert.Equal(Enumerable.Range(128, 64).Select(i => (byte)i), unit.FirmwareRows[2].Data);
                // The unit ends under product ID 0x1309 again, so one Tick lists it once more.
                Assert.Equal(0x1309, unit.ProductID);
                Tick(form);
                Assert.Equal(new[] { "AV-5sSH  SN000001" }, Get<ListBox>(form, "listSelect").Items.Cast<string>());
            });
        }

        [Fact]
        public void Setting_ini_remembers_folders_and_sets_the_log_mode()
        {
            Run(new[] { UNIT }, () =>
            {
                // logMode=2 in the Log section makes the program write its start message to the
                // log file.
                File.WriteAllText(IniFile, "[Log]\nlogMode=2\n");
                File.Delete(LogFile);
                FormMain form = Start();
                Assert.Contains(Properties.Resources.LOG_MSG_APP_TITLE + Properties.Resources.LOG_MSG_START, File.ReadAllText(LogFile));

                string folder = Directory.CreateDirectory(Path.Combine(Folder, "exports")).FullName;
                string csv = Path.Combine(folder, "a.csv");
                File.Delete(csv);
                // Exporting to a new folder stores it in a Path section of setting.ini.
                using (new Dialogs().File(csv)) Click(form, "btnFileExport");
                Assert.Contains("[Path]", File.ReadAllLines(IniFile));

                FormMain next = Start();
                Dialogs dialogs = new Dialogs().File(csv);
                // A fresh FormMain reads the ini, so its import dialog opens in the exports
                // folder.
                using (dialogs) Click(next, "btnFileImport");
                Assert.Equal(new[] { folder }, dialogs.Folders);
            });
        }
    }
}
