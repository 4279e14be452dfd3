using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using DR5000;

namespace DR5088.Tests
{
    /// <summary>
    /// Runs the program's pieces as the program does: on a thread with a windows message loop,
    /// with a new CommandStation for each test.
    /// </summary>
    static class Ui
    {
        const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

        public static CommandStation NewStation()
        {
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("en");
            typeof(CommandStation).GetField("instance", Any).SetValue(null, null);
            return CommandStation.Instance;
        }

        /// <summary>
        /// Runs the windows until the condition holds; false when it does not within ms.
        /// </summary>
        public static bool WaitFor(Func<bool> condition, int ms = 5000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (!condition())
            {
                if (DateTime.Now > end)
                    return false;
                Application.DoEvents();
                Thread.Sleep(5);
            }
            return true;
        }

        /// <summary>
        /// Closes the main window as Exit does, and stops its demo timers, which the program
        /// leaves to the end of the process.
        /// </summary>
        public static void Close(DR5000_Main main)
        {
            foreach (FieldInfo field in typeof(DR5000_Main).GetFields(Any).Where(f => f.FieldType == typeof(System.Windows.Forms.Timer)))
                ((IDisposable)field.GetValue(main)).Dispose();
            main.Close();
        }

        public static T Show<T>(T form) where T : Form
        {
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>
        /// A private member of the program's code, by name: a control, a field or a nested object's.
        /// </summary>
        public static T Get<T>(object owner, string name)
        {
            for (Type type = owner.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, Any);
                if (field != null)
                    return (T)field.GetValue(owner);
            }
            throw new MissingMemberException(owner.GetType().Name, name);
        }

        public static object Call(object owner, string method, params object[] args)
        {
            for (Type type = owner.GetType(); type != null; type = type.BaseType)
            {
                MethodInfo info = type.GetMethods(Any).FirstOrDefault(m => m.Name == method && m.GetParameters().Length == args.Length);
                if (info != null)
                    return info.Invoke(owner, args);
            }
            throw new MissingMethodException(owner.GetType().Name, method);
        }

        /// <summary>
        /// Changes a control as a user does: with the focus in it.
        /// </summary>
        public static void Edit(Control control, Action change)
        {
            for (Control parent = control.Parent; parent != null; parent = parent.Parent)
                if (parent is TabPage page)
                    ((TabControl)page.Parent).SelectedTab = page;
            control.Focus();
            Application.DoEvents();
            change();
            Application.DoEvents();
        }

        /// <summary>
        /// The log lines written since mark (see Mark), without the line ends.
        /// </summary>
        public static string[] LogSince(int mark)
        {
            string log = CommandStation.Instance.LogText.ToString();
            return log.Substring(mark).Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
        }

        public static int Mark => CommandStation.Instance.LogText.Length;

        public static string StubsFolder
        {
            get
            {
                for (DirectoryInfo dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory); dir != null; dir = dir.Parent)
                    if (File.Exists(Path.Combine(dir.FullName, "stubs", "dr5088_device.py")))
                        return Path.Combine(dir.FullName, "stubs");
                throw new DirectoryNotFoundException("stubs");
            }
        }

        [DllImport("__Internal")]
        static extern void mono_runtime_set_main_args(int argc, string[] argv);

        /// <summary>
        /// Runs action as if the test host were DR5088.exe, whose folder Application.ExecutablePath
        /// names (the updater and the manual lie beside it).
        /// </summary>
        public static void AsProgram(Action action)
        {
            string[] host = Environment.GetCommandLineArgs();
            mono_runtime_set_main_args(1, new[] { typeof(CommandStation).Assembly.Location });
            try { action(); }
            finally { mono_runtime_set_main_args(host.Length, host); }
        }
    }

    /// <summary>
    /// The device stand-in of stubs/ on its own pseudo-terminal.
    /// </summary>
    sealed class StandIn : IDisposable
    {
        readonly Process process;
        readonly List<string> output = new List<string>();

        public string Port { get; } = Path.Combine(Path.GetTempPath(), "dr5088-test-" + Guid.NewGuid().ToString("N").Substring(0, 8));

        public StandIn()
        {
            process = Process.Start(new ProcessStartInfo("python3", $"-u dr5088_device.py {Port}")
            {
                WorkingDirectory = Ui.StubsFolder,
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
            });
            process.OutputDataReceived += (sender, e) => { lock (output) output.Add(e.Data); };
            process.BeginOutputReadLine();
            if (!Ui.WaitFor(() => File.Exists(Port)))
                throw new TimeoutException("device stand-in");
        }

        /// <summary>
        /// A line typed on the stand-in's console.
        /// </summary>
        public void Type(string line)
        {
            process.StandardInput.WriteLine(line);
            process.StandardInput.Flush();
        }

        /// <summary>
        /// The command lines the stand-in received.
        /// </summary>
        public string[] Received
        {
            get { lock (output) return output.Where(l => l != null && l.StartsWith("<< ")).Select(l => l.Substring(3)).ToArray(); }
        }

        public void Dispose()
        {
            CommandStation.Instance.CloseCOMPort(false);
            process.Kill();
            process.WaitForExit();
            File.Delete(Port);
        }
    }
}
