using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Common;
using MG400;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MG400.Tests
{
    /// <summary>
    /// Runs the program's windows on one UI thread, starts it as Program.Main does, and reaches
    /// its private members.
    /// </summary>
    public static class TestApp
    {
        private static readonly BlockingCollection<Action> queue = new BlockingCollection<Action>();

        static TestApp()
        {
            Thread thread = new Thread(() => { foreach (Action action in queue.GetConsumingEnumerable()) action(); });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

        /// <summary>Runs the test's body on the UI thread and rethrows what it threw.</summary>
        public static void Ui(Action body)
        {
            Exception error = null;
            using (ManualResetEventSlim done = new ManualResetEventSlim())
            {
                queue.Add(() => { try { body(); } catch (Exception e) { error = e; } finally { done.Set(); } });
                done.Wait();
            }
            error = error ?? dialogError;
            dialogError = null;
            if (error != null)
                throw new Exception(error.Message, error);
        }

        /// <summary>Pumps the UI thread's messages until the condition holds or the time is up.</summary>
        public static bool Pump(Func<bool> until = null, int ms = 300)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (watch.ElapsedMilliseconds < ms)
            {
                Application.DoEvents();
                if (until != null && until())
                    return true;
                Thread.Sleep(10);
            }
            return until == null || until();
        }

        public static string Folder
        {
            get { return Path.GetDirectoryName(typeof(MainForm).Assembly.Location); }
        }

        /// <summary>
        /// Starts the program with a fresh copy of the default profile and the mouse at devicePath
        /// (none where nothing is there).
        /// </summary>
        public static FrmMain Start(string devicePath = "/nonexistent/mg400-mouse", bool keepProfiles = false)
        {
            if (!keepProfiles && Directory.Exists(Path.Combine(Folder, "XML")))
                Directory.Delete(Path.Combine(Folder, "XML"), true);
            DeviceInfo._HID = new MyHID();
            DeviceInfo.SendMacroDataCount.Clear();
            DeviceInfo._HID.DevicePath = devicePath;
            FrmMain host = new FrmMain();
            host.Show();
            Assert.True(Pump(() => host.mainForm.MouseCmdList.Count > 0, 10000), "the window did not load");
            Pump(ms: 100);
            return host;
        }

        public static void Close(FrmMain host)
        {
            // The reader thread waits in a read: one more answer of the mouse lets it end.
            MyHID hid = DeviceInfo._HID;
            if (!hid.endthread)
            {
                hid.endthread = true;
                hid.Write(new byte[] { (byte)Report.HID, (byte)HIDCMDTYPE.HID_GETSTATE, 0, 0, 0, 0, 0, 0 });
                Pump(ms: 300);
            }
            if (!host.IsDisposed)
                host.Dispose();
            hid.Close();
            Pump(ms: 50);
        }

        public static T Get<T>(object target, string name)
        {
            for (Type type = target.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
                if (field != null)
                    return (T)field.GetValue(target);
            }
            throw new MissingFieldException(target.GetType().Name, name);
        }

        public static void Set(object target, string name, object value)
        {
            target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).SetValue(target, value);
        }

        public static object Call(object target, string name, params object[] args)
        {
            MethodInfo method = target.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                .First(m => m.Name == name && m.GetParameters().Length == args.Length
                    && m.GetParameters().Select((p, i) => args[i] == null || p.ParameterType.IsInstanceOfType(args[i])).All(ok => ok));
            try
            {
                return method.Invoke(target, args);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        public static MouseEventArgs Left
        {
            get { return new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0); }
        }

        /// <summary>Picks a menu entry of the function menu, as a click on it does.</summary>
        public static void Pick(MainForm form, string item)
        {
            ToolStripItem clicked = Get<ToolStripItem>(form, item);
            Call(form, "csIE_ItemClicked", Get<ContextMenuStrip>(form, "csIE"), new ToolStripItemClickedEventArgs(clicked));
        }

        /// <summary>Picks the first macro of the function menu's Macro submenu.</summary>
        public static void PickMacro(MainForm form)
        {
            ToolStripMenuItem macros = Get<ToolStripMenuItem>(form, "toolStripMenuItem1");
            Call(form, "csIE_ItemClicked", macros.DropDown, new ToolStripItemClickedEventArgs(macros.DropDownItems[0]));
        }

        /// <summary>Clicks a picture button of a form, as the user does.</summary>
        public static void Click(Form form, string button)
        {
            Call(Get<ImageButton>(form, button), "OnClick", EventArgs.Empty);
        }

        /// <summary>Clicks a diagram button, which opens its function menu.</summary>
        public static void OpenMenu(MainForm form, string button)
        {
            Call(form, "btnLeft_MouseUp", Get<ImageButton>(form, button), Left);
        }

        private static Exception dialogError;

        /// <summary>
        /// Acts on the next shown form of the type (a modal dialog's loop runs it), e.g. to
        /// confirm it; what it throws is rethrown by Ui.
        /// </summary>
        public static void WhenShown<T>(Action<T> act) where T : Form
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 50;
            timer.Tick += (s, e) =>
            {
                T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (form == null)
                    return;
                timer.Stop();
                timer.Dispose();
                try { act(form); }
                catch (Exception error) { dialogError = error; form.Close(); }
            };
            timer.Start();
        }

        /// <summary>The first open form of the type, once it is shown.</summary>
        public static T Dialog<T>(int ms = 3000) where T : Form
        {
            T found = null;
            Pump(() => (found = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible)) != null, ms);
            return found;
        }
    }

    /// <summary>
    /// stubs/MouseDevice on a path of the test's own, its printed lines collected.
    /// </summary>
    public sealed class MouseDevice : IDisposable
    {
        public readonly string Path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "mg400-test-" + Guid.NewGuid().ToString("N").Substring(0, 8));
        private readonly Process process;
        private readonly List<string> lines = new List<string>();

        public MouseDevice()
        {
            string root = TestApp.Folder;
            while (!Directory.Exists(System.IO.Path.Combine(root, "stubs")))
                root = System.IO.Path.GetDirectoryName(root);
            string exe = Directory.GetFiles(System.IO.Path.Combine(root, "stubs", "MouseDevice", "bin"), "MouseDevice.exe", SearchOption.AllDirectories).First();
            ProcessStartInfo info = new ProcessStartInfo("mono", "\"" + exe + "\" \"" + Path + "\"");
            info.UseShellExecute = false;
            info.RedirectStandardInput = true;
            info.RedirectStandardOutput = true;
            process = Process.Start(info);
            process.OutputDataReceived += (s, e) => { if (e.Data != null) lock (lines) lines.Add(e.Data); };
            process.BeginOutputReadLine();
            Assert.True(WaitFor(l => l.StartsWith("MouseDevice ready"), 10000), "the stand-in mouse did not start");
        }

        public string[] Lines
        {
            get { lock (lines) return lines.ToArray(); }
        }

        /// <summary>Types a command into the stand-in (dpi, rate).</summary>
        public void Send(string command)
        {
            process.StandardInput.WriteLine(command);
            process.StandardInput.Flush();
        }

        public bool WaitFor(Func<string, bool> line, int ms = 5000)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (watch.ElapsedMilliseconds < ms)
            {
                if (Lines.Any(line))
                    return true;
                Thread.Sleep(20);
            }
            return false;
        }

        public void Dispose()
        {
            try
            {
                Send("quit");
                if (!process.WaitForExit(3000))
                    process.Kill();
            }
            catch (Exception)
            {
            }
        }
    }
}
