/*
 * Helpers that drive the WinForms main window in tests. App creates frmMain with a fresh temp
 * folder as XDG_CONFIG_HOME, a USB log path in USBHIDLIB_LOG and the pad chosen through the
 * USBHIDLIB_PAD variables, and on Dispose stops its timers, removes its exit handler and restores
 * the UI culture. Ui reaches private fields and protected methods by reflection, which is how
 * clicks and scrolls are raised without a mouse. Dialogs runs an action while a UI-thread timer
 * answers the modal windows it opens, and DfuSe writes firmware files in DfuSe layout. Because
 * this setup lives in process-wide environment variables and a static field, tests run one at a
 * time.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using UsbHidLib;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace GartaZa.Tests
{
    /// <summary>
    /// The program's main window, created as Program.Main creates it, with a settings folder of its
    /// own (XDG_CONFIG_HOME) and the pad stand-in set up by its environment variables.
    /// </summary>
    public sealed class App : IDisposable
    {
        /// <summary>
        /// Pad in SetPad's "vid:pid:version" form; the tests use it as the pad that syncs without a
        /// firmware prompt.
        /// </summary>
        public const string Pad310 = "0483:5750:0310";
        public readonly string Home;
        public readonly string LogPath;
        public readonly frmMain Form;
        /// <summary>
        /// The field initializer runs before the constructor body, so this keeps the culture from
        /// before the constructor changes it, for Dispose to put back.
        /// </summary>
        private readonly CultureInfo culture = Thread.CurrentThread.CurrentUICulture;

        /// <param name="startDialogs">steps for the windows that open during the start</param>
        public App(string pad = null, bool dfu = false, string home = null, string language = "en-US", params Action<Form>[] startDialogs)
        {
            // A given home reopens an earlier folder with its saved profiles; otherwise a new,
            // uniquely named folder is created under the temp path.
            Home = home ?? Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "gartaza-" + Guid.NewGuid().ToString("N"))).FullName;
            LogPath = Path.Combine(Home, "usb.log");
            // The program and UsbHidLib read these variables, so they must be set before frmMain
            // is constructed.
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Home);
            Environment.SetEnvironmentVariable("USBHIDLIB_LOG", LogPath);
            SetPad(pad, dfu);
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(language);
            frmMain form = null;
            // The constructor may open modal windows such as the firmware popup, so it runs inside
            // Dialogs.While: startDialogs answer them in order, any further window is closed, and
            // the form reaches Form through the closure.
            Dialogs.While(() => form = new frmMain(), startDialogs);
            Form = form;
            // Showing and pumping for 100 ms lets Load and the first queued messages run before a
            // test reads any control.
            Form.Show();
            Ui.Pump(100);
        }

        /// <summary>
        /// Attaches ("vid:pid:version") or detaches (null) the pad; the stand-in starts anew.
        /// </summary>
        public static void SetPad(string pad, bool dfu = false)
        {
            Environment.SetEnvironmentVariable("USBHIDLIB_PAD", pad);
            Environment.SetEnvironmentVariable("USBHIDLIB_PAD_DFU", dfu ? "1" : null);
            // Clears the private static field "current" of UsbHidLib.Pad, so the next access
            // builds a pad from the new variables.
            typeof(UsbBus).Assembly.GetType("UsbHidLib.Pad").GetField("current", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
        }

        public T Get<T>(string field) { return Ui.Get<T>(Form, field); }
        public object Call(string method, params object[] args) { return Ui.Call(Form, method, args); }
        public void Click(string control) { Ui.Click(Get<Control>(control)); }
        /// <summary>
        /// This is the live currentPD object; a reference kept across a profile switch still points
        /// at the old profile, which lets tests check its data afterwards.
        /// </summary>
        public ProfileData Current { get { return Get<ProfileData>("currentPD"); } }
        public List<ProfileData> Profiles { get { return Get<List<ProfileData>>("_copyList"); } }
        public ComboBox ProfileNames { get { return Get<ComboBox>("cboProfileName"); } }
        /// <summary>
        /// A missing log file reads as empty, as when nothing has been sent to the pad.
        /// </summary>
        public string[] Log { get { return File.Exists(LogPath) ? File.ReadAllLines(LogPath) : new string[0]; } }

        /// <summary>
        /// Adds a profile through the text dialog, as a click on "+" does.
        /// </summary>
        public List<string> AddProfile(string name)
        {
            // Returns the texts of the message boxes that opened during the add, so a refused name
            // such as a duplicate shows up as one entry.
            return Dialogs.While(() => Click("btnAddProfile"), Dialogs.EnterText(name));
        }

        public void Dispose()
        {
            // Stopping the three System.Timers.Timer fields first keeps their callbacks from
            // reaching the form while it is disposed; a field that was never set is skipped.
            foreach (string timer in new[] { "connectionTimer", "syncTimer", "restoreDefaultTimer" })
            {
                System.Timers.Timer t = Get<System.Timers.Timer>(timer);
                if (t != null)
                {
                    t.Enabled = false;
                }
            }
            // Lets messages posted before the timers stopped be handled.
            Ui.Pump(100);
            // A delegate built for the same instance and method equals the one added to
            // ProcessExit, so -= removes it; otherwise process exit would call OnProcessExit on
            // each disposed window.
            MethodInfo onExit = typeof(frmMain).GetMethod("OnProcessExit", BindingFlags.NonPublic | BindingFlags.Instance);
            AppDomain.CurrentDomain.ProcessExit -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), Form, onExit);
            Form.Dispose();
            Thread.CurrentThread.CurrentUICulture = culture;
        }
    }

    public static class Ui
    {
        /// <summary>
        /// Instance members of any access; static fields and private fields declared on base
        /// classes are not found.
        /// </summary>
        private const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        public static T Get<T>(object owner, string field)
        {
            // A missing name makes GetField return null and the call throw; the cast throws when
            // the field holds another type.
            return (T)owner.GetType().GetField(field, All).GetValue(owner);
        }

        /// <summary>
        /// Calls a method of any access, picked by name and the arguments given.
        /// </summary>
        public static object Call(object owner, string method, params object[] args)
        {
            // Matches name, parameter count and argument types, with a null argument fitting any
            // parameter; Single throws when no method or more than one fits, e.g. Call(form,
            // "OnProcessExit", null, EventArgs.Empty) picks the two-parameter handler.
            MethodInfo m = owner.GetType().GetMethods(All).Single(x => x.Name == method && x.GetParameters().Length == args.Length
                && x.GetParameters().Zip(args, (p, a) => a == null || p.ParameterType.IsInstanceOfType(a)).All(ok => ok));
            try
            {
                return m.Invoke(owner, args);
            }
            catch (TargetInvocationException e)
            {
                // Unwraps the reflection wrapper so that callers and asserts see the handler's own
                // exception.
                throw e.InnerException;
            }
        }

        /// <summary>
        /// A click as the control reports it to its Click handlers.
        /// </summary>
        public static void Click(Control control)
        {
            // OnClick raises Click without checking Enabled, so the handler of a disabled control
            // still runs.
            Call(control, "OnClick", EventArgs.Empty);
        }

        /// <summary>
        /// Moves a slider and reports it as the user's scroll.
        /// </summary>
        public static void Scroll(TrackBar slider, int value)
        {
            // Setting Value raises ValueChanged but not Scroll, so OnScroll is called after it; a
            // value outside Minimum..Maximum throws before any handler runs.
            slider.Value = value;
            Call(slider, "OnScroll", EventArgs.Empty);
        }

        public static void Pump(int milliseconds)
        {
            // Handles messages at least once, then every 10 ms until the time is up, so timers and
            // posted calls on the UI thread get to run.
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            do
            {
                Application.DoEvents();
                Thread.Sleep(10);
            } while (DateTime.Now < end);
        }

        public static bool WaitFor(Func<bool> condition, int milliseconds)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            // The condition is checked first, so one that already holds returns at once; past the
            // deadline it gets one more check after the last pump before false is returned.
            while (!condition())
            {
                if (DateTime.Now > end)
                {
                    return false;
                }
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return true;
        }
    }

    /// <summary>
    /// Answers the modal windows that open while an action runs, in order, from the message loop
    /// that the modal window runs. Message boxes' texts are recorded; a window with no step left is
    /// closed.
    /// </summary>
    public static class Dialogs
    {
        /// <summary>
        /// The Windows Forms timer ticks on the UI thread, including inside the message loop that a
        /// modal window runs during action, so steps run while action is still blocked in
        /// ShowDialog.
        /// </summary>
        public static List<string> While(Action action, params Action<Form>[] steps)
        {
            List<string> messages = new List<string>();
            Queue<Action<Form>> queue = new Queue<Action<Form>>(steps);
            HashSet<Form> seen = new HashSet<Form>();
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // Picks the newest modal, visible window not handled yet; seen keeps a window that
                // is still closing from being answered twice, and ToList takes a copy of OpenForms
                // before searching it.
                Form top = Application.OpenForms.Cast<Form>().ToList().LastOrDefault(f => f.Modal && f.Visible && !seen.Contains(f));
                if (top == null)
                {
                    return;
                }
                seen.Add(top);
                // Only message boxes carry the msgbox_text field, so other windows add nothing to
                // messages.
                if (Text(top) != null)
                {
                    messages.Add(Text(top));
                }
                // Steps are used in order, one per window; a window beyond the steps is closed,
                // which gives a modal window the Cancel result.
                if (queue.Count > 0)
                {
                    queue.Dequeue()(top);
                }
                else
                {
                    top.Close();
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                // Stopped and disposed even when action throws, so no tick reaches the next test.
                timer.Stop();
                timer.Dispose();
            }
            // Steps that no window used are dropped without notice.
            return messages;
        }

        /// <summary>
        /// A message box's text (null for other windows).
        /// </summary>
        public static string Text(Form box)
        {
            // Reads the non-public field of the platform's message-box window; any form type
            // without it gives null.
            FieldInfo text = box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            return text == null ? null : (string)text.GetValue(box);
        }

        public static void Ok(Form box)
        {
            // Setting DialogResult on a modal window closes it and makes ShowDialog return that
            // result.
            box.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Types into frmEnterText and presses OK.
        /// </summary>
        public static Action<Form> EnterText(string text)
        {
            return f =>
            {
                // Uses the dialog's txtInput and btnOk fields, so it fits only forms that have
                // both.
                Ui.Get<TextBox>(f, "txtInput").Text = text;
                Ui.Click(Ui.Get<Button>(f, "btnOk"));
            };
        }

        public static Action<Form> Press(string button)
        {
            // button is the field name of the button, e.g. "btn_cancel".
            return f => Ui.Click(Ui.Get<Button>(f, button));
        }
    }

    /// <summary>
    /// Writes DfuSe files: prefix, one target with its image elements, suffix with CRC-32.
    /// </summary>
    public static class DfuSe
    {
        /// <summary>
        /// Sizes from the code: an 11-byte prefix ("DfuSe", version 1, 4-byte image size, target
        /// count 1), one target with a 274-byte header (6+1+4+255+4+4) followed by elements of 8
        /// header bytes plus data, then a 16-byte suffix ending in the CRC; BitConverter writes
        /// numbers in the machine's byte order.
        /// </summary>
        public static byte[] File(ushort vid, ushort pid, ushort version, params KeyValuePair<uint, byte[]>[] elements)
        {
            List<byte> target = new List<byte>(Encoding.ASCII.GetBytes("Target"));
            target.Add(0);
            // Flag 1 followed by a 255-byte name of zeros.
            target.AddRange(BitConverter.GetBytes(1));
            target.AddRange(new byte[255]);
            // Size of all elements with their headers: elements of 16 and 32 bytes give 8+16 +
            // 8+32 = 64.
            target.AddRange(BitConverter.GetBytes(elements.Sum(e => 8 + e.Value.Length)));
            target.AddRange(BitConverter.GetBytes(elements.Length));
            foreach (KeyValuePair<uint, byte[]> element in elements)
            {
                target.AddRange(BitConverter.GetBytes(element.Key));
                target.AddRange(BitConverter.GetBytes(element.Value.Length));
                target.AddRange(element.Value);
            }
            List<byte> file = new List<byte>(Encoding.ASCII.GetBytes("DfuSe"));
            file.Add(1);
            // The image size counts prefix and target but not the suffix: one 16-byte element
            // gives a target of 274+24 = 298 bytes and a size of 309.
            file.AddRange(BitConverter.GetBytes(11 + target.Count));
            file.Add(1);
            file.AddRange(target);
            // Suffix: device version, product and vendor ids, then 0x1A 0x01, "UFD" and the suffix
            // length 16 (2+2+2+2+3+1+4 bytes).
            file.AddRange(BitConverter.GetBytes(version));
            file.AddRange(BitConverter.GetBytes(pid));
            file.AddRange(BitConverter.GetBytes(vid));
            file.AddRange(new byte[] { 0x1A, 0x01 });
            file.AddRange(Encoding.ASCII.GetBytes("UFD"));
            file.Add(16);
            // Reflected CRC-32 with polynomial 0xEDB88320, start 0xFFFFFFFF and no final
            // inversion, over every byte written so far, suffix fields included; the result
            // becomes the last four bytes.
            uint crc = 0xFFFFFFFF;
            foreach (byte b in file)
            {
                crc ^= b;
                for (int bit = 0; bit < 8; bit++)
                {
                    crc = (crc & 1) != 0 ? (crc >> 1) ^ 0xEDB88320 : crc >> 1;
                }
            }
            file.AddRange(BitConverter.GetBytes(crc));
            return file.ToArray();
        }

        /// <summary>
        /// Bytes that differ from block to block, so a block written to the wrong place shows.
        /// </summary>
        public static byte[] Data(int length, int seed)
        {
            // Byte i is (i*7 + seed) mod 256: seed 3 gives 3, 10, 17, …; blocks whose seeds differ
            // mod 256 differ at every offset.
            return Enumerable.Range(0, length).Select(i => (byte)(i * 7 + seed)).ToArray();
        }

        public static string Hex(IEnumerable<byte> data)
        {
            // "0A-1B" becomes "0A 1B", the spacing used in the USB log lines.
            return BitConverter.ToString(data.ToArray()).Replace('-', ' ');
        }
    }
}
