/*
 * Tests the monitor mode of the main window. Monitoring() clicks the monitor button and waits
 * until the unit's buffers and station status arrive, and most tests start from there. Requests()
 * drives the read timer by hand so the order of requests can be read off. Status() reads each
 * station label as its text and colour, so the label contents can be asserted directly.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using WindowsFormsApplication1;
using Xunit;

public class MonitorTests : Ui
{
    /// <summary>
    /// Setting buttons that monitoring must disable and stopping must enable again.
    /// </summary>
    private static readonly string[] SettingButtons = { "TolPalRdBtn", "Command1", "TolSlbPalBtn", "EthSecPBtn", "FileRBtn", "FileWBtn" };

    /// <summary>Steps the read timer tick by tick and lists the requests it sends.</summary>
    private List<int> Requests(int ticks)
    {
        var sent = new List<int>();
        var timer = Get<System.Timers.Timer>("tmrRdtimer");
        for (int i = 0; i < ticks; i++)
        {
            // Stops the real timer on each pass, so Tick() is the only thing that advances the
            // read cycle; the timer is started again after the loop.
            timer.Stop();
            int waiting = frmMAIN.UaPRTmd;
            Tick();
            // A request counts as sent only when this tick moved the port from idle to waiting;
            // its code is read from the head of the queue.
            if (waiting == 0 && frmMAIN.UaPRTmd == 1)
            {
                sent.Add(frmMAIN.UaTXrq[0]);
                // Gives each request up to a second for RcvStep to reach 2 before the next tick,
                // so the answers keep pace with the requests.
                Until(() => frmMAIN.RcvStep == 2, 1000);
            }
        }
        timer.Start();
        return sent;
    }

    /// <summary>Starts monitoring and waits until the unit's buffers and station status are in.</summary>
    private void Monitoring()
    {
        Assert.True(Drained());
        Click("cmdMon");
        // Each of the three first elements becomes non-zero only after its own reply has been
        // handled, so all three replies have arrived.
        Assert.True(Until(() => frmMAIN.ToLDtTxBf[0] != 0 && frmMAIN.ToLDtRxBf[0] != 0 && frmMAIN.SlbStatus[0] != 0));
        Pump(400);
    }

    private string[] Status()
    {
        // Joins each station label's text and back colour name, as in "Normal/ffd2d2d2"; a colour
        // that is not a named one has its ARGB hex as its name.
        return frmMAIN.SlbSt.Select(l => l.Text + "/" + l.BackColor.Name).ToArray();
    }

    [Fact]
    public void MonitorAsksFirstWhenChangesArePending()
    {
        Assert.True(Drained());
        // With a change flag pending and Cancel queued as the answer, the click must stop at the
        // question: the display mode stays 0, the button keeps its text and no request is queued.
        frmMAIN.ToLnPalChgFl = 1;
        Answers.Enqueue(DialogResult.Cancel);
        Click("cmdMon");
        Assert.StartsWith("The changed settings were not written", Boxes.Single());
        Assert.Equal(0, frmMAIN.ToLnDSPmode);
        Assert.Equal("Monitor", Text("cmdMon"));
        Assert.Equal(0, frmMAIN.UaTXrq[0]);
    }

    [Fact]
    public void MonitorShowsTheStationsAndStopsAgain()
    {
        Monitoring();
        Assert.Equal("Stop monitor", Text("cmdMon"));
        Assert.True(SettingButtons.All(b => !Get<Button>(b).Enabled));
        List<int> sent = Requests(40);
        // The cycle can start anywhere, so the check begins at the first 18 and expects 18, 15, 17
        // to come round twice in a row.
        Assert.Equal(new[] { 18, 15, 17, 18, 15, 17 }, sent.Skip(sent.IndexOf(18)).Take(6));
        Pump(300);

        // The unit's image: back-check 2 rows, send 2, receive 2.
        Assert.Equal(new[] { "Yellow", "Yellow", "Cyan", "Cyan", "Pink", "Pink", "ffd2d2d2" },
            Enumerable.Range(0, 7).Select(r => frmMAIN.LBLdtAr[r].BackColor.Name));
        // Turns one row of eight dots into a string: "1" for a filled dot, "0" for a hollow one
        // and "?" for any other text.
        Func<int, int, string> bits = (k, row) => string.Concat(Enumerable.Range(0, 8).Select(i => frmMAIN.IObitDot[k, row, i].Text == "●" ? "1" : frmMAIN.IObitDot[k, row, i].Text == "○" ? "0" : "?"));
        Assert.Equal("01000000", bits(0, 0));
        Assert.Equal("01000000", bits(3, 0));
        Assert.Equal("00001111", bits(1, 3));
        Assert.Equal("10001000", bits(2, 2));
        Assert.Equal("11110000", bits(2, 5));
        // Both sides are mapped to "Red", so a red label matches whether its colour was set by
        // name or by ARGB value.
        Assert.Equal(new[] { "Normal/ffd2d2d2", "Send error/ff0000", "Normal/ffd2d2d2", "Receive error/ff0000" }
            .Select(s => s.Replace("ff0000", "Red")), Status().Select(s => s.Replace("ffff0000", "Red")));
        Assert.Equal("0001", Text("UnitStatusLbl"));
        Assert.Equal("Abnormality\r\noccurred", Text("EmDspBtn"));
        // OLE colours are stored as 0x00BBGGRR, so 255 is pure red.
        Assert.Equal(255, Ole(Get<Button>("EmDspBtn")));

        Click("cmdMon");
        Assert.Equal("Monitor", Text("cmdMon"));
        Assert.True(SettingButtons.All(b => Get<Button>(b).Enabled));
        Assert.True(Drained());
        // Once stopped and drained, fifteen ticks must send no request at all.
        Assert.Empty(Requests(15));
    }

    [Fact]
    public void ScrollBarAndChannelBoxPageTheStations()
    {
        Monitoring();
        var scroll = Get<VScrollBar>("VScroll1");
        // OnScroll is protected, so it is called through reflection with the new value 2. As a
        // result, the four labels and the channel box all move to station 2.
        typeof(ScrollBar).GetMethod("OnScroll", Any).Invoke(scroll, new object[] { new ScrollEventArgs(ScrollEventType.SmallIncrement, 2) });
        Pump(300);
        Assert.Equal(new[] { "ch2", "ch3", "ch4", "ch5", "2" }, new[] { "lblch1", "lblch2", "lblch3", "lblch4", "ChText" }.Select(Text));
        // Station 2's receive bytes (0x80, 0) now show as ch1, its status too.
        Assert.Equal("○", frmMAIN.IObitDot[0, 4, 0].Text);
        Assert.Equal("●", frmMAIN.IObitDot[0, 4, 7].Text);
        Assert.Equal("Send error", frmMAIN.SlbSt[0].Text);

        var ch = Get<TextBox>("ChText");
        ch.Text = "31";
        // Entering 31 sets 29, so the fourth label ends at ch32.
        Assert.Equal(new object[] { "29", 29, 29, "ch32" }, new object[] { ch.Text, scroll.Value, frmMAIN.ToLnDSPno, Text("lblch4") });
        foreach (string bad in new[] { "0", "", "x", "40", "-3" })
        {
            // Sets 5 before each bad entry, so a refusal shows as the number and the scroll bar
            // both staying at 5.
            ch.Text = "5";
            ch.Text = bad;
            Assert.Equal(5, frmMAIN.ToLnDSPno);
            Assert.Equal(5, scroll.Value);
        }
        Assert.Equal("ch5", Text("lblch1"));
    }

    [Fact]
    public void StationsPastTheLastStationStayHollow()
    {
        Monitoring();
        // Lowers the last station to 2 and redraws. The second column keeps its filled dot, while
        // the third shows hollow dots, even in the receive rows.
        frmMAIN.EndADDVr = 2;
        Main.IoLEDbitDSP();
        Assert.Equal("●", frmMAIN.IObitDot[1, 0, 1].Text);
        Assert.Equal("○", frmMAIN.IObitDot[2, 0, 1].Text);
        Assert.Equal("○", frmMAIN.IObitDot[2, 5, 0].Text);
    }

    [Fact]
    public void StatusCodesMapToTheirTexts()
    {
        // Codes 0 and 0xC0 both count as normal, and the unlisted code 0x30 shows as unknown on
        // white.
        var codes = new Dictionary<int, string>
        {
            { 0, "Normal/ffd2d2d2" }, { 0xC0, "Normal/ffd2d2d2" }, { 5, "I/O unit error/Red" }, { 0x41, "Back-check error/Red" },
            { 0x42, "Send error/Red" }, { 0x44, "Receive error/Red" }, { 0x48, "I/O error/Red" },
            { 0xFE, "Master station error/Red" }, { 0xFF, "No reply/Red" }, { 0x30, "Unknown status/White" },
        };
        var shown = new List<string>();
        foreach (int code in codes.Keys)
        {
            frmMAIN.SlbStatus[0] = code;
            Main.SlbStatDsp();
            shown.Add(Status()[0].Replace("ffff0000", "Red"));
        }
        Assert.Equal(codes.Values, shown);
    }
}
