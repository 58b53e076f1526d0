using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using 聊天机器人;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Starts the program as a user does (Form1_Load, the registration dialog left with 取消, the
/// loading window), answers its message boxes, and puts its data files back afterwards.
/// </summary>
public class App : IDisposable
{
    public static readonly string Dir = Application.StartupPath;
    public Form1 fr;
    public readonly List<string> Messages = new List<string>();
    /// <summary>What to do with the registration dialog; by default 取消.</summary>
    public Action<register> OnRegister = r => r.Close();
    readonly Dictionary<string, byte[]> saved;
    readonly System.Windows.Forms.Timer watch = new System.Windows.Forms.Timer();
    bool registerSeen;
    /// <summary>Dialogs end hidden, not disposed; left to the finalizer they would touch X from its thread.</summary>
    readonly List<Form> dialogs = new List<Form>();

    public App()
    {
        // The program starts from its own folder (run.sh), where it finds shutdown.exe.
        Environment.CurrentDirectory = Dir;
        saved = DataFiles().ToDictionary(f => f, File.ReadAllBytes);
        watch.Interval = 100;
        watch.Tick += delegate
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                if (f.GetType().Name == "MessageBoxForm" && f.Visible)
                {
                    Messages.Add((string)Get(f, "msgbox_text"));
                    dialogs.Add(f);
                    f.Close();
                }
                else if (f is register && f.Visible && !registerSeen)
                {
                    registerSeen = true;
                    dialogs.Add(f);
                    // Later, outside this tick, so that the timer goes on to answer message boxes.
                    f.BeginInvoke(new Action(() => OnRegister((register)f)));
                }
            }
        };
        watch.Start();
    }

    /// <summary>Starts Form1 and waits until Form3 has loaded the data.</summary>
    public App Start()
    {
        registerSeen = false;
        fr = new Form1();
        fr.Show();
        Wait(() => fr.fr3 != null && fr.fr3.IsDisposed);
        return this;
    }

    static IEnumerable<string> DataFiles()
    {
        return Directory.GetFiles(Dir, "*", SearchOption.AllDirectories)
            .Where(f => f.EndsWith(".xml") || f.EndsWith(".dat") || f.EndsWith(".txt") || f.EndsWith(".log") || f.EndsWith(".lxf"));
    }

    public static void Wait(Func<bool> until, int ms = 8000)
    {
        DateTime end = DateTime.Now.AddMilliseconds(ms);
        while (!until() && DateTime.Now < end)
        {
            Application.DoEvents();
            Thread.Sleep(20);
        }
        Assert.True(until(), "timed out");
    }

    public static void Pump(int ms)
    {
        DateTime end = DateTime.Now.AddMilliseconds(ms);
        while (DateTime.Now < end)
        {
            Application.DoEvents();
            Thread.Sleep(20);
        }
    }

    public static object Get(object o, string field)
    {
        return o.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
    }

    public static void Set(object o, string field, object value)
    {
        o.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).SetValue(o, value);
    }

    public static object Call(object o, string method, params object[] args)
    {
        return o.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(o, args);
    }

    public static void Click(Form f, string button)
    {
        ((Button)Get(f, button)).PerformClick();
    }

    /// <summary>Form1's chat tables.</summary>
    public qaDataSet Data
    {
        get { return (qaDataSet)Get(fr, "qaDataSet"); }
    }

    /// <summary>The last thing she said, as the chat record holds it.</summary>
    public string Said()
    {
        string[] lines = fr.olddia.Text.Replace("\r", "").Split('\n');
        int i = Array.FindLastIndex(lines, l => l.StartsWith("菱纱  "));
        return i < 0 ? "" : string.Join("\n", lines.Skip(i + 1).TakeWhile(l => !l.StartsWith("我  "))).Trim();
    }

    /// <summary>Says text in the chat window, as 聊天 or one of its lookups, and returns her reply.</summary>
    public string Chat(string text, int mode = 0)
    {
        if (fr.df == null) fr.dialog();
        ((ComboBox)Get(fr.df, "comboBox1")).SelectedIndex = mode;
        fr.df.textBox1.Text = text;
        Click(fr.df, "button1");
        return Said();
    }

    /// <summary>Empties the question history, so that the unregistered limit starts again.</summary>
    public void Forget()
    {
        Set(fr, "oldask1", new string[] { "", "", "", "", "" });
    }

    public static string Log(string folder)
    {
        string f = Path.Combine(Dir, folder, "started.log");
        return File.Exists(f) ? File.ReadAllText(f) : "";
    }

    public void Dispose()
    {
        watch.Stop();
        // Closing, as 再见 does, also takes her tray icon away (Form1_FormClosing).
        if (!fr.IsDisposed) fr.Close();
        foreach (Form f in Application.OpenForms.Cast<Form>().Concat(dialogs).ToList()) f.Dispose();
        foreach (string f in DataFiles().Where(f => !saved.ContainsKey(f)).ToList()) File.Delete(f);
        foreach (var kv in saved) File.WriteAllBytes(kv.Key, kv.Value);
        if (Directory.Exists(Path.Combine(Dir, "herimg"))) Directory.Delete(Path.Combine(Dir, "herimg"), true);
    }
}
