/*
 * Tests start-up and shutdown of the main window: the labels filled from the ini and initial
 * files, the question on closing with changes pending, and Program's handler for exceptions on the
 * window thread. Two further test classes start with a missing port or no port file and answer the
 * port dialog with port 1.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using WindowsFormsApplication1;
using Xunit;

public class StartTests : Ui
{
    [Fact]
    public void StartShowsTheWindowFilledFromTheIniAndInitialFile()
    {
        Assert.StartsWith("Multiplex unit support tool  V", Main.Text);
        // No control may show the text "null" after start-up.
        Assert.Empty(Main.Controls.Cast<Control>().Where(c => c.Text.Contains("null")).Select(c => c.Name));
        Assert.Equal("Initial settings", Text("FileText"));
        Assert.Equal(new[] { "1/2 speed", "4", "4", "2", "50", "10", "25", "PLC maker M" },
            new[] { "Label4", "lblGrID", "lblLineEst", "SlaveErrRet", "SlaveErrTimelbl", "lblTxINTV", "LblTMout", "EthPROTlbl" }.Select(Text));
        Assert.Equal(new[] { "192.168.1.10", "255.255.255.0", "4000", "192.168.1.20", "4001" },
            new[] { "LblIPaddTol", "LblSbNtMsk", "LblIPportTol", "LblIPaddPLC", "LblIPportPLC" }.Select(Text));
        Assert.Equal(new[] { "ch1", "ch2", "ch3", "ch4", "1" }, new[] { "lblch1", "lblch2", "lblch3", "lblch4", "ChText" }.Select(Text));
        // InitialFile.csv: back-check 1 row, send 2, receive 2.
        Assert.Equal(new[] { Color.Yellow, Color.Cyan, Color.Cyan, Color.Pink, Color.Pink },
            Enumerable.Range(0, 5).Select(r => frmMAIN.LBLdtAr[r].BackColor));
        Assert.Equal("○", frmMAIN.IObitDot[0, 0, 0].Text);
        // The initial file uses five rows, so the dots of the sixth row are empty.
        Assert.Equal("", frmMAIN.IObitDot[0, 5, 0].Text);
        Assert.True(Until(() => Text("LblUaTRX") == "Waiting"));
        Assert.Empty(Boxes);
    }

    [Fact]
    public void ClosingAsksOnlyWithChangesPending()
    {
        frmMAIN.ToLnPalChgFl = 2;
        Answers.Enqueue(DialogResult.Cancel);
        Main.Close();
        // With a change pending and Cancel given, closing is called off and the window stays
        // shown.
        Assert.True(Main.Visible);
        Assert.StartsWith("The settings were changed", Boxes.Single());

        frmMAIN.ToLnPalChgFl = 0;
        // With no change pending, the window closes and disposes without asking.
        Main.Close();
        Assert.True(Main.IsDisposed);
        Assert.Single(Boxes);
    }

    [Fact]
    public void AnExceptionOnTheWindowsThreadShowsProgramsDialog()
    {
        // Program's handler is private, so it is found and bound through reflection; it is removed
        // again in the finally block so later tests don't keep it.
        Type program = typeof(frmMAIN).Assembly.GetType("WindowsFormsApplication1.Program");
        var handler = (ThreadExceptionEventHandler)Delegate.CreateDelegate(typeof(ThreadExceptionEventHandler),
            program.GetMethod("Application_ThreadException", Any));
        Application.ThreadException += handler;
        try
        {
            // Refresh paints at once, so the exception thrown from Paint reaches
            // Application.ThreadException, and the handler then shows its box.
            Main.Paint += (s, e) => { throw new InvalidOperationException("Broken."); };
            Main.Refresh();
            Assert.True(Until(() => Boxes.Count > 0));
        }
        finally { Application.ThreadException -= handler; }
        Assert.StartsWith("Broken.\r\n\r\nThe last operation could not be completed.\r\n", Boxes[0]);
    }
}

/// <summary>Starts with the given port file and answers the port dialog with port 1.</summary>
public abstract class StartChoosingPortOne : Ui
{
    protected StartChoosingPortOne(string portFile) : base(portFile) { }

    /// <summary>
    /// The port dialog opens while the base constructor is pumping, before any test can set
    /// OnDialog, so the answer is given by this override.
    /// </summary>
    protected override void Dialog(Form f)
    {
        In<TextBox>(f, "PortTxt").Text = "1";
        Press(f, "OKBtn");
    }
}

public class StartWithMissingPortTests : StartChoosingPortOne
{
    public StartWithMissingPortTests() : base("2,COM port number") { }

    [Fact]
    public void StartWithAMissingPortAsksForThePortAndConnectsToTheChosenOne()
    {
        Assert.True(Until(() => Text("LblUaTRX") == "Waiting"));
        // The port dialog must be the only other window that opens; its type name is given in
        // full.
        Assert.Equal("ToxSptl.dlgPref", Dialogs.Single());
        Assert.StartsWith("The saved port is not on this computer.", Boxes.Single());
        // The port chosen in the dialog is saved.
        Assert.Equal("1,COM port number", System.IO.File.ReadAllText("ComPort.csv"));
    }
}

public class StartWithoutPortFileTests : StartChoosingPortOne
{
    public StartWithoutPortFileTests() : base(null) { }

    [Fact]
    public void FirstStartWithoutAPortFileSaysSoThenAsksForThePortAndSavesIt()
    {
        Assert.True(Until(() => Text("LblUaTRX") == "Waiting"));
        // The file error box comes before the port dialog.
        Assert.Equal("The port file could not be read or written.", Boxes.First());
        Assert.Equal("ToxSptl.dlgPref", Dialogs.Single());
        Assert.Equal("1,COM port number", System.IO.File.ReadAllText("ComPort.csv"));
    }
}
