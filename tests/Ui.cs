using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using ToxSptl.Stubs;
using WindowsFormsApplication1;

/// <summary>
/// Starts a real frmMAIN as Program does (fresh shared state, the stand-in unit loaded from its
/// image), pumps its messages, and answers the modal boxes it opens.
/// </summary>
public abstract class Ui : IDisposable
{
    protected const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

    /// <summary>Texts of the message boxes shown, in order.</summary>
    protected readonly List<string> Boxes = new List<string>();
    /// <summary>The answers given to the next message boxes; OK once they run out.</summary>
    protected readonly Queue<DialogResult> Answers = new Queue<DialogResult>();
    /// <summary>Type names of the other modal windows shown, in order.</summary>
    protected readonly List<string> Dialogs = new List<string>();
    /// <summary>
    /// Called once with each other modal window (the program's dialogs), after the tick that
    /// found it; must close it. Cancels it unless a test says otherwise.
    /// </summary>
    protected Action<Form> OnDialog = f => f.DialogResult = DialogResult.Cancel;
    private readonly HashSet<Form> seen = new HashSet<Form>();
    protected frmMAIN Main;
    private readonly System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer { Interval = 50 };

    protected Ui(string portFile = "1,COM port number")
    {
        if (frmMAIN.Com1 != null) frmMAIN.Com1.Close();
        foreach (FieldInfo fi in typeof(frmMAIN).GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
            if (!fi.IsLiteral && !fi.IsInitOnly)
                fi.SetValue(null, fi.FieldType.IsValueType ? Activator.CreateInstance(fi.FieldType) : null);
        typeof(frmMAIN).TypeInitializer.Invoke(null, null);
        StandInUnit.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "UnitImage.txt"));
        StandInUnit.Silent = false;
        if (portFile == null) File.Delete("ComPort.csv");
        else File.WriteAllText("ComPort.csv", portFile);
        closer.Tick += Answer;
        closer.Start();
        Main = new frmMAIN();
        Main.Show();
        Pump(300);
    }

    private void Answer(object sender, EventArgs e)
    {
        foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
        {
            if (!f.Modal || !f.Visible) continue;
            if (f.GetType().Name == "MessageBoxForm")
            {
                Boxes.Add((string)f.GetType().GetField("msgbox_text", Any).GetValue(f));
                f.DialogResult = Answers.Count > 0 ? Answers.Dequeue() : DialogResult.OK;
            }
            else if (seen.Add(f))
            {
                Dialogs.Add(f.GetType().FullName);
                f.BeginInvoke(new MethodInvoker(() => Dialog(f)));
            }
        }
    }

    protected virtual void Dialog(Form f) { OnDialog(f); }

    /// <summary>Finds a control of a dialog by name.</summary>
    protected static T In<T>(Form f, string name) where T : Control { return (T)f.Controls.Find(name, true).Single(); }

    /// <summary>Presses a dialog's button, found by name or, in a file dialog, by text.</summary>
    protected static void Press(Form f, string button)
    {
        Control[] named = f.Controls.Find(button, true);
        (named.Length > 0 ? (Button)named[0] : f.Controls.OfType<Button>().Single(b => b.Text == button)).PerformClick();
    }

    /// <summary>Runs the window's messages (and so its timers) for ms milliseconds.</summary>
    protected static void Pump(int ms)
    {
        DateTime end = DateTime.Now.AddMilliseconds(ms);
        while (DateTime.Now < end) { Application.DoEvents(); Thread.Sleep(5); }
    }

    /// <summary>Runs the window's messages until done() holds, at most ms milliseconds.</summary>
    protected static bool Until(Func<bool> done, int ms = 8000)
    {
        DateTime end = DateTime.Now.AddMilliseconds(ms);
        while (!done() && DateTime.Now < end) { Application.DoEvents(); Thread.Sleep(5); }
        return done();
    }

    protected T Get<T>(string name) where T : class
    {
        return (T)typeof(frmMAIN).GetField(name, Any).GetValue(Main);
    }

    protected string Text(string name) { return Get<Control>(name).Text; }

    protected void Click(string name) { Get<Button>(name).PerformClick(); }

    /// <summary>Runs one tick of the read timer, as the timer itself does.</summary>
    protected void Tick() { Main.tmrRdtimer_TimersTimer(null, EventArgs.Empty); }

    /// <summary>Waits until every queued request has been answered.</summary>
    protected bool Drained(int ms = 8000) { return Until(() => frmMAIN.UaTXrq[0] == 0 && frmMAIN.UaPRTmd == 0, ms); }

    protected static int Ole(Control c) { return ColorTranslator.ToOle(c.BackColor); }

    public void Dispose()
    {
        Get<System.Timers.Timer>("tmrRdtimer").Stop();
        Get<System.Windows.Forms.Timer>("tmrRcvTimeout").Stop();
        frmMAIN.ToLnPalChgFl = 0;
        foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Dispose();
        closer.Dispose();
        if (frmMAIN.Com1 != null) frmMAIN.Com1.Close();
        Application.DoEvents();
    }
}
