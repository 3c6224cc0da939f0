using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using CyUSB;
using Xunit;

// The simulated units and setting.ini are shared by the whole process.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AV_USB_RS.Tests
{
    /// <summary>
    /// Starts the program as Program does, with the simulated units of stubs/CyUSB behind it,
    /// and reaches its private members by reflection.
    /// </summary>
    internal static class App
    {
        public static readonly string Folder = Path.Combine(Path.GetTempPath(), "av-usb-rs-tests");
        public static readonly string IniFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "setting.ini");
        public static readonly string LogFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "AV_USB_RS.log");

        // The program's UI thread: every test runs on this one thread, as the program does.
        private static readonly BlockingCollection<Action> s_work = new BlockingCollection<Action>();
        private static ExceptionDispatchInfo s_error;

        static App()
        {
            Thread thread = new Thread(() =>
            {
                // An exception inside a modal loop fails the test instead of leaving the dialog open.
                Application.ThreadException += (s, e) =>
                {
                    s_error = s_error ?? ExceptionDispatchInfo.Capture(e.Exception);
                    foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToArray()) form.Close();
                };
                foreach (Action work in s_work.GetConsumingEnumerable()) work();
            });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

        /// <summary>
        /// Runs a test on the UI thread with the given units attached.
        /// </summary>
        public static void Run(string[] units, Action body)
        {
            Directory.CreateDirectory(Folder);
            File.Delete(IniFile);
            SimulatedUnits.Reset();
            Plug(units);

            s_error = null;
            using (ManualResetEventSlim done = new ManualResetEventSlim())
            {
                s_work.Add(() =>
                {
                    try { body(); }
                    catch (Exception ex) { s_error = s_error ?? ExceptionDispatchInfo.Capture(ex is TargetInvocationException ? ex.InnerException : ex); }
                    foreach (Form form in Application.OpenForms.Cast<Form>().ToArray()) form.Dispose();
                    done.Set();
                });
                done.Wait();
            }
            if (s_error != null) s_error.Throw();
        }

        /// <summary>
        /// Rewrites the units file: each line plugs a unit, a missing line unplugs it.
        /// </summary>
        public static void Plug(params string[] units)
        {
            string file = Path.Combine(Folder, "cyusb-devices.txt");
            File.WriteAllLines(file, units);
            Environment.SetEnvironmentVariable("CYUSB_DEVICES", file);
        }

        /// <summary>
        /// Shows FormMain (its Load runs), then stops its USB timer and ticks it twice by hand, so
        /// that the selected unit is connected and shown.
        /// </summary>
        public static FormMain Start()
        {
            FormMain form = new FormMain();
            form.Show();
            Get<System.Windows.Forms.Timer>(form, "timerUSBCheck").Stop();
            Tick(form);
            return form;
        }

        public static void Tick(FormMain form, int count = 2)
        {
            for (int i = 0; i < count; i++) Call(form, "timerUSBCheck_Tick", null, EventArgs.Empty);
        }

        /// <summary>
        /// The change handlers' timer fires once, then the USB timer writes on its next query.
        /// </summary>
        public static void Apply(FormMain form)
        {
            Call(form, "timerParamCheck_Tick", null, EventArgs.Empty);
            Tick(form);
        }

        public static void Click(FormMain form, string button)
        {
            Call(form, "btnCmd_Click", Get<Button>(form, button), EventArgs.Empty);
            Get<System.Windows.Forms.Timer>(form, "timerUSBCheck").Stop();
        }

        /// <summary>
        /// Exports the settings through the export button and its file dialog.
        /// </summary>
        public static string Export(FormMain form, string name)
        {
            string csv = Path.Combine(Folder, name);
            File.Delete(csv);
            using (new Dialogs().File(csv)) Click(form, "btnFileExport");
            return csv;
        }

        public static T Get<T>(object target, string name)
        {
            return (T)field(target.GetType(), name).GetValue(target);
        }

        public static object Call(object target, string name, params object[] args)
        {
            return target.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(target, args);
        }

        private static FieldInfo field(Type type, string name)
        {
            // A base class's private fields are found on the base class only.
            FieldInfo found = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            return found ?? field(type.BaseType, name);
        }

        public static byte Sum(byte[] data, int count)
        {
            byte sum = 0;
            for (int i = 0; i < count; i++) sum += data[i];
            return sum;
        }

        /// <summary>
        /// A .cyacd firmware file: header (silicon ID, revision, checksum type), then one line a
        /// row of 64 bytes.
        /// </summary>
        public static string Cyacd(uint siliconId, int rows, bool breakRowChecksum = false)
        {
            StringBuilder text = new StringBuilder(siliconId.ToString("X8") + "0000\r\n");
            for (int row = 0; row < rows; row++)
            {
                List<byte> line = new List<byte> { 0x00, 0x00, (byte)row, 0x00, 64 };
                for (int i = 0; i < 64; i++) line.Add((byte)(row * 64 + i));
                line.Add((byte)(-Sum(line.ToArray(), line.Count) + (breakRowChecksum ? 1 : 0)));
                text.Append(":" + BitConverter.ToString(line.ToArray()).Replace("-", "") + "\r\n");
            }
            return text.ToString();
        }

        /// <summary>
        /// An update file as FormUpdate.binaryAnalysis reads it: 128-byte header, then the FPGA
        /// part and the firmware part, each byte XOR 0x20; the name ends in 12 version digits.
        /// </summary>
        public static string UpdateFile(byte[] fpga, string cyacd)
        {
            byte[] firmware = Encoding.ASCII.GetBytes(cyacd);
            byte[] file = new byte[128 + fpga.Length + firmware.Length];
            file[0] = 0x01;
            file[1] = 0x13;
            Encoding.ASCII.GetBytes(Properties.Resources.UPDATE_FILE_CORP).CopyTo(file, 2);
            BitConverter.GetBytes(fpga.Length).CopyTo(file, 88);
            BitConverter.GetBytes(firmware.Length).CopyTo(file, 92);
            fpga.CopyTo(file, 128);
            firmware.CopyTo(file, 128 + fpga.Length);
            int sum = 0;
            for (int i = 128; i < file.Length; i++)
            {
                file[i] ^= 0x20;
                sum += file[i];
            }
            file[126] = (byte)sum;
            file[127] = (byte)(sum >> 8);
            string path = Path.Combine(Folder, "AVUSB010204010006.bin");
            File.WriteAllBytes(path, file);
            return path;
        }
    }

    /// <summary>
    /// Answers the program's modal dialogs in turn, from a timer that ticks inside their modal
    /// loops. It records the file dialogs' folders and the message boxes' texts.
    /// </summary>
    internal class Dialogs : IDisposable
    {
        private readonly Queue<KeyValuePair<Func<Form>, Action<Form>>> m_steps = new Queue<KeyValuePair<Func<Form>, Action<Form>>>();
        private readonly System.Windows.Forms.Timer m_timer = new System.Windows.Forms.Timer { Interval = 100 };
        public readonly List<string> Folders = new List<string>();
        public readonly List<string> Messages = new List<string>();

        public Dialogs()
        {
            m_timer.Tick += (s, e) =>
            {
                if (m_steps.Count == 0) return;
                Form form = m_steps.Peek().Key();
                if (form == null) return;
                // Run from the message loop, not inside Tick: the action may open a nested modal
                // loop, in which this timer must tick again.
                Action<Form> action = m_steps.Dequeue().Value;
                form.BeginInvoke((Action)(() => action(form)));
            };
            m_timer.Start();
        }

        /// <summary>
        /// Types the path into the open file dialog (Mono's, reached through its fields) and
        /// confirms it.
        /// </summary>
        public Dialogs File(string path)
        {
            return Then(() => find(f => f.GetType().Name == "DialogForm"), form =>
            {
                FileDialog dialog = App.Get<FileDialog>(form, "owner");
                Folders.Add(dialog.InitialDirectory);
                App.Get<ComboBox>(dialog, "fileNameComboBox").Text = path;
                App.Get<Button>(dialog, "openSaveButton").PerformClick();
            });
        }

        /// <summary>
        /// Records the message box's text and presses its first button.
        /// </summary>
        public Dialogs Message()
        {
            return Then(() => find(f => f.GetType().Name == "MessageBoxForm"), form =>
            {
                Messages.Add(App.Get<string>(form, "msgbox_text"));
                App.Get<Button[]>(form, "buttons")[0].PerformClick();
            });
        }

        public Dialogs Then<T>(Action<T> action) where T : Form
        {
            return Then(() => find(f => f is T && f.Visible), form => action((T)form));
        }

        private Dialogs Then(Func<Form> find, Action<Form> action)
        {
            m_steps.Enqueue(new KeyValuePair<Func<Form>, Action<Form>>(find, action));
            return this;
        }

        private static Form find(Func<Form, bool> match)
        {
            return Application.OpenForms.Cast<Form>().FirstOrDefault(match);
        }

        public void Dispose()
        {
            m_timer.Dispose();
        }
    }
}
