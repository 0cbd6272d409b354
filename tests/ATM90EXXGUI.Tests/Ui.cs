// Test helpers: start MainForm as Program.Main does, call its private handlers by reflection,
// answer the modal message boxes and dialogs they open, and run the board stand-in (stubs/board.py).
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ATM90EXXGUI;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace ATM90EXXGUI.Tests
{
    internal static class Ui
    {
        const BindingFlags All = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        public static string Root
        {
            get
            {
                string dir = AppDomain.CurrentDomain.BaseDirectory;
                while (!File.Exists(Path.Combine(dir, "ATM90EXXGUI.csproj"))) dir = Path.GetDirectoryName(dir);
                return dir;
            }
        }

        /// <summary>Creates and shows MainForm as Program.Main does; MainForm_Load runs.</summary>
        public static MainForm Start()
        {
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            var form = new MainForm();
            form.Show();
            Application.DoEvents();
            return form;
        }

        public static T Get<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, All).GetValue(o);
        }

        public static void Set(object o, string name, object value)
        {
            o.GetType().GetField(name, All).SetValue(o, value);
        }

        /// <summary>Calls a private method; handlers get (null, EventArgs.Empty).</summary>
        public static object Call(object o, string name, params object[] args)
        {
            MethodInfo m = o.GetType().GetMethod(name, All);
            if (args.Length == 0 && m.GetParameters().Length == 2) args = new object[] { null, EventArgs.Empty };
            try { return m.Invoke(o, args); }
            catch (TargetInvocationException e) { throw e.InnerException; }
        }

        /// <summary>Types texts into controls: name, text, name, text ...</summary>
        public static void Type(object o, params string[] controlsAndTexts)
        {
            for (int i = 0; i < controlsAndTexts.Length; i += 2) Get<Control>(o, controlsAndTexts[i]).Text = controlsAndTexts[i + 1];
        }

        /// <summary>Reads registers back from the stand-in.</summary>
        public static ushort[] Read(MainForm form, params ushort[] addrs)
        {
            return addrs.Select(form.DL645ReadReg).ToArray();
        }

        public static string Text(object o, string control)
        {
            return Get<Control>(o, control).Text;
        }

        /// <summary>Connects the form to the stand-in's port, as a user typing its path and clicking Connect.</summary>
        public static void Connect(MainForm form, Board board)
        {
            Get<ComboBox>(form, "comboBoxComPortName").Text = board.Path;
            Call(form, "buttonSetCom_Click");
        }
    }

    /// <summary>
    /// Answers the modal windows that open while it lives. Each one is handed to the answer
    /// function (on the UI thread) and recorded; a message box is recorded by its text.
    /// </summary>
    internal sealed class Modals : IDisposable
    {
        public readonly List<string> Seen = new List<string>();
        readonly Func<Form, DialogResult> answer;
        readonly Timer timer = new Timer();
        readonly HashSet<Form> handled = new HashSet<Form>();

        public Modals(Func<Form, DialogResult> answer = null)
        {
            this.answer = answer ?? (f => DialogResult.OK);
            timer.Interval = 50;
            timer.Tick += Tick;
            timer.Start();
        }

        void Tick(object sender, EventArgs e)
        {
            foreach (Form f in new List<Form>(Application.OpenForms.Cast()))
            {
                if (!f.Modal || !f.Visible || handled.Contains(f)) continue;
                handled.Add(f);
                Seen.Add(f.GetType().Name == "MessageBoxForm" ? MessageText(f) : f.GetType().Name);
                DialogResult r = answer(f);
                if (r != DialogResult.None) f.DialogResult = r;
            }
        }

        static string MessageText(Form f)
        {
            foreach (FieldInfo fi in f.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic))
                if (fi.FieldType == typeof(string) && fi.Name.Contains("text")) return (string)fi.GetValue(f);
            return f.Text;
        }

        public void Dispose()
        {
            timer.Stop();
            timer.Dispose();
        }
    }

    internal static class FormsExtensions
    {
        public static IEnumerable<Form> Cast(this FormCollection forms)
        {
            foreach (Form f in forms) yield return f;
        }
    }

    /// <summary>The board stand-in (stubs/board.py) on a pseudo-terminal, for one test.</summary>
    internal sealed class Board : IDisposable
    {
        static int count;
        readonly Process process;
        public readonly string Path;

        public Board(string chip, params string[] options)
        {
            Path = "/tmp/atm-test-" + Process.GetCurrentProcess().Id + "-" + (++count);
            var info = new ProcessStartInfo("python3",
                "\"" + System.IO.Path.Combine(Ui.Root, "stubs", "board.py") + "\" --chip " + chip + " --link " + Path + " " + string.Join(" ", options))
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
            };
            process = Process.Start(info);
            process.StandardOutput.ReadLine();
        }

        public void Dispose()
        {
            if (!process.HasExited) process.Kill();
            process.WaitForExit();
        }
    }
}
