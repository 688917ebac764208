/*
 * Drives the main form against the serial and WMI stubs: connecting, reading and writing the
 * unit's settings through the request queue frmMAIN.UaTXrq, the link-state label, reply timeouts,
 * reply checks and write frames. The unit's memory and its Silent switch are static in
 * StandInUnit, as are the frmMAIN fields the tests set and read, so each test sees what the form
 * or the stub left there. Most tests wait on Drained() before acting, and several stop tmrRdtimer
 * and call DoCom or Tick by hand so only the test moves the exchange on.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ToxSptl.Stubs;
using WindowsFormsApplication1;
using Xunit;

public class CommTests : Ui
{
    /// <summary>
    /// Labels showing the settings read from the unit, in the order of the expected values in
    /// ReadFromTheUnitShowsItsSettingsAndDetails.
    /// </summary>
    private static readonly string[] Settings = { "Label4", "lblGrID", "lblLineEst", "SlaveErrRet", "SlaveErrTimelbl", "lblTxINTV", "LblTMout", "EthPROTlbl", "LblIPaddTol", "LblIPportTol" };

    [Fact]
    public void StartConnectsToTheSavedPort()
    {
        Assert.True(Until(() => Get<Button>("TolPalRdBtn").Visible && Get<Button>("Command1").Visible && Get<Button>("cmdMon").Visible));
        // A live link shows as a nonzero UaTRXFlg; with the port missing it stays 0 in the next
        // test.
        Assert.NotEqual(0, frmMAIN.UaTRXFlg);
        Assert.False(Get<Label>("label54").Visible);
    }

    [Fact]
    public void ConnectButtonWithTheSavedPortMissingWarnsOnceAndStaysDown()
    {
        // Port number 2 is not COM1, the only port the SerialPort stub opens, so the open fails
        // and the warning box appears.
        frmMAIN.ComPortNum = 2;
        Click("TolConeBtn");
        Pump(600);
        Assert.Equal(new[] { "The port could not be opened.\r\nCheck the port number and the cable." }, Boxes);
        Assert.Equal(0, frmMAIN.UaTRXFlg);
        Assert.Equal("Disconnected", Text("LblUaTRX"));
        Assert.Equal(Color.Orange, Get<Label>("ComOVLlbl").BackColor);

        frmMAIN.ComPortNum = 1;
        Click("TolConeBtn");
        Assert.True(Until(() => Text("LblUaTRX") == "Waiting"));
        // Still one box: the retry with port 1 adds none.
        Assert.Single(Boxes);
    }

    [Fact]
    public void ReadFromTheUnitShowsItsSettingsAndDetails()
    {
        Assert.True(Drained());
        Click("TolPalRdBtn");
        // The click puts request 21 at the head; the values below are checked only after the queue
        // drains.
        Assert.Equal(21, frmMAIN.UaTXrq[0]);
        Assert.True(Drained());
        Pump(300);
        Assert.Equal(new[] { "Standard speed", "8", "8", "3", "100", "20", "1.5", "PLC maker O", "192.168.10.20", "5000" }, Settings.Select(Text));
        Assert.Equal(new[] { "The settings were read from the unit." }, Boxes);
        Assert.Equal(new[] { "0001", "Software Rev 8.2", "FPGA version 0103", "12345", "0016AC123456" },
            new[] { "TolTypeLbl", "TolSoftVerLbl", "FPGAVerLbl", "SirNumbLbl", "MacLbl" }.Select(Text));
        // A read leaves the save button in this colour and ToLnPalChgFl at 2, while FileTests
        // expects 0xD2D2D2 and 0 after a save.
        Assert.Equal(0x3296FA, Ole(Get<Button>("FileWBtn")));
        Assert.Equal(2, frmMAIN.ToLnPalChgFl);
        // ErrRcvDataClr is taken from word 0x01E9 of the unit's memory.
        Assert.Equal(StandInUnit.Memory[0x01E9], frmMAIN.ErrRcvDataClr);
    }

    [Fact]
    public void WriteToTheUnitStoresTheShownSettings()
    {
        Assert.True(Drained());
        // The queued Cancel answers the confirmation, so nothing is queued and word 0x01DE keeps
        // the 2 it had before.
        Answers.Enqueue(DialogResult.Cancel);
        Click("Command1");
        Assert.Equal(0, frmMAIN.UaTXrq[0]);
        Assert.Equal(2, StandInUnit.Memory[0x01DE]);

        Click("Command1");
        // The second click starts the write, queuing requests 1, 4 and 0 in that order.
        Assert.Equal(new[] { 1, 4, 0 }, frmMAIN.UaTXrq.Take(3));
        Assert.True(Drained());
        Assert.Equal(3, Boxes.Count);
        Assert.StartsWith("The settings were written to the unit.", Boxes[2]);
        // InitialFile.csv: back-check 1, send 2, receive 2, last station 4; own address 192.168.1.10.
        Assert.Equal(new ushort[] { 1, 2, 2, 4 }, StandInUnit.Memory.Skip(0x01DE).Take(4));
        // IP octets pack two per word with the first in the low byte: 192.168 gives 168*256+192 =
        // 0xA8C0 and 1.10 gives 10*256+1 = 0x0A01, stored 17 words past 0x01EA.
        Assert.Equal(new ushort[] { 0xA8C0, 0x0A01 }, StandInUnit.Memory.Skip(0x01EA + 17).Take(2));

        // A read after the write replaces the local 7 with the back-check length 1 now stored in
        // the unit.
        frmMAIN.BCDataLength = 7;
        Click("TolPalRdBtn");
        Assert.True(Drained());
        Assert.Equal(1, frmMAIN.BCDataLength);
    }

    [Fact]
    public void WriteWithProtocol2NeedsSoftwareRev8()
    {
        Assert.True(Drained());
        // Protocol 2 is refused with TolSoftVer 0x0799, queuing nothing, and accepted with 0x0800,
        // where request 7 follows 1 and 4.
        frmMAIN.EthProtSel = 2;
        frmMAIN.TolSoftVer = 0x0799;
        Click("Command1");
        Assert.StartsWith("This protocol needs unit software Rev 8.0", Boxes.Single());
        Assert.Equal(0, frmMAIN.UaTXrq[0]);

        frmMAIN.TolSoftVer = 0x0800;
        Click("Command1");
        Assert.Equal(new[] { 1, 4, 7 }, frmMAIN.UaTXrq.Take(3));
        Assert.True(Drained());
        Assert.StartsWith("The settings were written to the unit.", Boxes.Last());
        Assert.Equal(new ushort[] { 0, 1 }, StandInUnit.Memory.Skip(0x0207).Take(2));
    }

    [Fact]
    public void LinkStateLabelAndLampFollowTheExchange()
    {
        Assert.True(Drained());
        // Stopped so that only Tick changes the label.
        Get<System.Timers.Timer>("tmrRdtimer").Stop();
        // The Select is lazy: each flag is set and ticked only when Assert.Equal enumerates
        // states, in the order 2, 3, 1, 0.
        var states = new[] { 2, 3, 1, 0 }.Select(flg =>
        {
            frmMAIN.UaTRXFlg = flg;
            frmMAIN.UaTRXtrm = 0;
            Tick();
            return Text("LblUaTRX") + "/" + Get<Label>("ComOVLlbl").BackColor.Name;
        });
        Assert.Equal(new[] { "Sending/Cyan", "Receiving/Pink", "Waiting/White", "Disconnected/Orange" }, states);

        // With UaTRXtrm 3 the test expects Receiving to last two ticks and Waiting by the fourth.
        frmMAIN.UaTRXFlg = 3;
        frmMAIN.UaTRXtrm = 3;
        Tick(); Tick();
        Assert.Equal("Receiving", Text("LblUaTRX"));
        Tick(); Tick();
        Assert.Equal("Waiting", Text("LblUaTRX"));
    }

    [Fact]
    public void TenTimeoutsRaiseTheAlarmAndOpenTheAbnormalityWindow()
    {
        Assert.True(Drained());
        // A 10 ms receive timeout and a silent unit make the timeouts come quickly; the alarm
        // window must appear within the 30000 wait while request 16 stays at the head.
        Get<Timer>("tmrRcvTimeout").Interval = 10;
        StandInUnit.Silent = true;
        frmMAIN.UaTXrq[0] = 16;
        Assert.True(Until(() => Dialogs.Count > 0, 30000));
        Assert.Equal("ToxSptl.frmAlmDisp", Dialogs.Single());
        Assert.Equal("No reply\r\nfrom the unit", Text("EmDspBtn"));
        Assert.Equal(255, Ole(Get<Button>("EmDspBtn")));
        Assert.Equal(1, frmMAIN.TolUaRXErFl);
        Assert.Equal(16, frmMAIN.UaTXrq[0]);
    }

    [Fact]
    public void RepliesAreCheckedBeforeTheQueueMoves()
    {
        Assert.True(Drained());
        Get<System.Timers.Timer>("tmrRdtimer").Stop();
        // Silent leaves DoCom's own sends unanswered; each case below puts its reply straight into
        // UaRXbuf.
        StandInUnit.Silent = true;
        Func<string, string> frame = data =>
        {
            string body = "\u001bA" + data + "\u0003";
            return body + (body.Sum(c => c) % 256).ToString("X2") + "\r";
        };
        Func<int, string, bool> reply = (rq, text) =>
        {
            frmMAIN.UaTXrq[0] = rq;
            frmMAIN.UaTXrq[1] = 0;
            frmMAIN.UaPRTmd = 1;
            frmMAIN.UaRXbuf = text;
            frmMAIN.RcvStep = 2;
            frmMAIN.threadOPEN = false;
            Main.DoCom();
            return frmMAIN.UaTXrq[0] == 0;
        };
        // Read 16 accepts this four-word data frame and takes TolSoftVer 0x0802 from its second
        // word.
        string good = frame("0001080201033039");
        Assert.True(reply(16, good));
        Assert.Equal(0x0802, frmMAIN.TolSoftVer);
        // Characters 19 and 20 hold the checksum; replacing them with 00 must leave the request
        // queued.
        Assert.False(reply(16, good.Replace(good.Substring(19, 2), "00")));
        Assert.Equal(16, frmMAIN.UaTXrq[0]);
        // Three words instead of four, or an Ack to a read, is refused; write 1 takes only the Ack
        // and refuses a data frame or a Nak.
        Assert.False(reply(16, frame("000108020103")));
        Assert.False(reply(16, "\u0006\r"));
        Assert.True(reply(1, "\u0006\r"));
        Assert.False(reply(1, good));
        Assert.False(reply(1, "\u0015\r"));
    }

    [Fact]
    public void WriteFramesCarryTheirSumAndATimeoutResendsTheSameFrame()
    {
        Assert.True(Drained());
        Get<System.Timers.Timer>("tmrRdtimer").Stop();
        StandInUnit.Silent = true;
        // One DoCom with request 7 builds a write of PC10md and PrgNo into 0x0207 and 0x0208.
        frmMAIN.UaTXrq[0] = 7;
        frmMAIN.PC10md = 1;
        frmMAIN.PrgNo = 0x0A;
        frmMAIN.threadOPEN = false;
        Main.DoCom();
        // Esc W, address 0207, then 0004 0003 and the words 0001 and 000A, followed by the
        // char-code sum modulo 256 in hex and CRLF, which is the check StandInUnit.Handle applies.
        string frame = "\u001bW02070004000300010" + "00A";
        int sum = frame.Sum(c => c) % 256;
        Assert.Equal(frame + sum.ToString("X2") + "\r\n", frmMAIN.UaTXbuf);

        // The silent unit dropped the frame, so 0x0208 still holds its earlier 2.
        Assert.Equal(2, StandInUnit.Memory[0x0208]);
        StandInUnit.Silent = false;
        // With the line back and TolUaRXTmO at 6, the next DoCom sends again; 0x0208 turning 0x0A
        // shows the same frame arrived, and request 7 is still at the head.
        frmMAIN.TolUaRXTmO = 6;
        Main.DoCom();
        Assert.Equal(7, frmMAIN.UaTXrq[0]);
        Assert.Equal(0x0A, StandInUnit.Memory[0x0208]);
    }
}
