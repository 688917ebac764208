/*
 * Tests the port dialog and the abnormality window. Port() answers the dialog with a number and
 * cancels it if it stays open after OK. The tests then check the saved port file, the connection
 * label and the message boxes.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ToxSptl;
using WindowsFormsApplication1;
using Xunit;

public class PortAlarmTests : Ui
{
    private void Port(string number)
    {
        // If OK leaves the dialog open, the entry was refused; Cancel closes the dialog so the
        // click can return.
        OnDialog = f =>
        {
            In<TextBox>(f, "PortTxt").Text = number;
            Press(f, "OKBtn");
            if (f.Visible) Press(f, "CancelBtn");
        };
        Click("cmdToolPref");
        Pump(500);
    }

    [Fact]
    public void ThePortDialogSavesAndConnectsToTheChosenPort()
    {
        Assert.True(Drained());
        Port("2");
        Assert.Equal(new[] { "The port could not be opened.\r\nCheck the port number and the cable." }, Boxes);
        Assert.Equal("Disconnected", Text("LblUaTRX"));
        // Port 2 cannot be opened, yet the choice is still saved.
        Assert.Equal("2,COM port number", File.ReadAllText("ComPort.csv"));

        Port("1");
        Assert.True(Until(() => Text("LblUaTRX") == "Waiting"));
        Assert.Equal("1,COM port number", File.ReadAllText("ComPort.csv"));
        // Connecting to port 1 shows no further box.
        Assert.Single(Boxes);

        Port("");
        Assert.Equal("Enter a number (digits 0 to 9 only).", Boxes.Last());
        // An empty entry changes neither the file nor the port in use.
        Assert.Equal("1,COM port number", File.ReadAllText("ComPort.csv"));
        Assert.Equal(1, frmMAIN.ComPortNum);

        // The target directory is one the test never creates, so saving fails with the file error
        // box.
        Main.SaveCom(Path.Combine(Path.GetTempPath(), "toxsptl-missing", "ComPort.csv"));
        Assert.Equal("The port file could not be read or written.", Boxes.Last());
    }

    [Fact]
    public void ThePortDialogShowsTheDeviceList()
    {
        string list = null;
        OnDialog = f => { list = In<TextBox>(f, "DevListTxt").Text; Press(f, "CancelBtn"); };
        Click("cmdToolPref");
        Assert.Equal("Communications Port (COM1)", list.Trim());
    }

    [Fact]
    public void TheAbnormalityWindowShowsTheUnitsAbnormalities()
    {
        Assert.True(Drained());
        Click("cmdMon");
        // The abnormality button is only worth opening once the unit has reported a current
        // abnormality.
        Assert.True(Until(() => frmMAIN.TolAbnrmNow != 0));
        string[] shown = null;
        OnDialog = f =>
        {
            shown = new[] { "AlmNowLbl", "AlmHisLbl1", "AlmHisLbl2", "AlmHisLbl3", "AlmHisLbl4", "AlmHisLbl5" }.Select(n => In<Label>(f, n).Text).ToArray();
            Press(f, "CloseBtn");
        };
        Click("EmDspBtn");
        // The current abnormality and two history entries are filled; the unused history labels
        // stay empty.
        Assert.Equal(new[] { "18", "18", "7", "", "", "" }, shown);
        Assert.Equal(0, frmMAIN.TolAbnrmDspFl);
    }

    [Fact]
    public void TheOpenAbnormalityWindowIsRefreshedOnlyWhenTheValuesChange()
    {
        var alm = new frmAlmDisp();
        alm.Show();
        Func<string> his2 = () => alm.Controls.Find("AlmHisLbl2", true)[0].Text;
        Assert.Equal("", his2());
        // Changes a label by hand. The refresh then leaves it alone while the values are
        // unchanged, so the label is only redrawn when a value changes.
        alm.Controls.Find("AlmHisLbl2", true)[0].Text = "stale";
        Main.TolfrmDSP();
        Assert.Equal("stale", his2());
        frmMAIN.TolAbnrmHis[1] = 9;
        Main.TolfrmDSP();
        Assert.Equal("9", his2());
        // A history value of 32768 is shown as an empty label.
        frmMAIN.TolAbnrmHis[1] = 32768;
        Main.TolfrmDSP();
        Assert.Equal("", his2());
        alm.Close();
        Assert.Equal(0, frmMAIN.TolAbnrmDspFl);
    }
}
