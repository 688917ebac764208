/*
 * Tests the station and Ethernet setting dialogs. Edit() fills a dialog and confirms it with OK.
 * Write() sends the settings to the unit and waits until every request is answered, and the tests
 * then read the unit's memory back. Refusals() enters one bad value at a time and records whether
 * the dialog stayed open with exactly one new message box.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ToxSptl.Stubs;
using WindowsFormsApplication1;
using Xunit;

public class SettingsTests : Ui
{
    private void Edit(string button, Action<Form> change)
    {
        Assert.True(Drained());
        OnDialog = f => { change(f); Press(f, "OKBtn"); };
        Click(button);
        Pump(400);
    }

    private void Write()
    {
        Click("Command1");
        Assert.True(Drained());
    }

    [Fact]
    public void StationSettingsAreShownAndWritten()
    {
        // Sets send length 4 and last station 6. The rows then become one back-check (yellow),
        // four send (cyan), two receive (pink) and one unused row.
        Edit("TolSlbPalBtn", f => { In<TextBox>(f, "SendDataLengthTxt").Text = "4"; In<TextBox>(f, "EndADDVrTxt").Text = "6"; });
        Assert.Equal("6", Text("lblGrID"));
        Assert.Equal(new[] { "Yellow", "Cyan", "Cyan", "Cyan", "Cyan", "Pink", "Pink", "ffd2d2d2" },
            Enumerable.Range(0, 8).Select(r => frmMAIN.LBLdtAr[r].BackColor.Name));
        Assert.Equal(0x3296FA, Ole(Get<Button>("Command1")));
        Assert.Equal(0x3296FA, Ole(Get<Button>("FileWBtn")));
        // The change flag becomes 3 after an edit like this.
        Assert.Equal(3, frmMAIN.ToLnPalChgFl);
        Write();
        // The four words at 0x01DE follow the order back-check length, send length, receive
        // length, last station: 1, 4, 2, 6.
        Assert.Equal(new ushort[] { 1, 4, 2, 6 }, StandInUnit.Memory.Skip(0x01DE).Take(4));
    }

    [Fact]
    public void EthernetSettingsAreShownPackedAndWritten()
    {
        Edit("EthSecPBtn", f =>
        {
            In<ComboBox>(f, "EthProtSelCmb").SelectedIndex = 1;
            In<TextBox>(f, "IpAddTxt3").Text = "77";
            In<TextBox>(f, "SbNtMskTxt2").Text = "240";
            In<TextBox>(f, "EthIPportTxt").Text = "5005";
        });
        Assert.Equal(new[] { "PLC maker O", "192.168.1.77", "255.255.240.0", "5005" },
            new[] { "EthPROTlbl", "LblIPaddTol", "LblSbNtMsk", "LblIPportTol" }.Select(Text));
        // Each address word packs two octets with the earlier one in the low byte. So ".1.77"
        // becomes 1 + 77 * 256, which is the 0x4D01 that gets written, and the mask ".240.0"
        // becomes 240.
        Assert.Equal(new[] { 0xA8C0, 1 + 77 * 256, 0xFFFF, 240 }, frmMAIN.EthIPadd.Concat(frmMAIN.EthSbNtMsk));
        Write();
        Assert.Equal(new ushort[] { 1 }, StandInUnit.Memory.Skip(0x01EA).Take(1));
        Assert.Equal(new ushort[] { 0xA8C0, 0x4D01, 0xFFFF, 0x00F0, 5005 }, StandInUnit.Memory.Skip(0x01EA + 17).Take(5));
    }

    private List<string> Refusals(string button, string[][] cases)
    {
        var kept = new List<string>();
        Assert.True(Drained());
        OnDialog = f =>
        {
            foreach (string[] c in cases)
            {
                TextBox box = In<TextBox>(f, c[0]);
                string was = box.Text;
                box.Text = c[1];
                int shown = Boxes.Count;
                Press(f, "OKBtn");
                // A case counts as refused only if the dialog is still open and exactly one new
                // box appeared.
                kept.Add(c[0] + "=" + c[1] + (f.Visible && Boxes.Count == shown + 1 ? " refused" : " taken"));
                // Puts the old text back so each case tests a single bad field.
                box.Text = was;
            }
            Press(f, "CancelBtn");
        };
        Click(button);
        // After Cancel, only the one dialog must have opened and no change may be flagged.
        Assert.Single(Dialogs);
        Assert.Equal(0, frmMAIN.ToLnPalChgFl);
        return kept;
    }

    [Fact]
    public void StationSettingsRefuseWrongEntries()
    {
        var cases = new[]
        {
            new[] { "BCDataLengthTxt", "" }, new[] { "SlaveErrTimeTxt", "1a" }, new[] { "EndADDVrTxt", "0" },
            new[] { "EndADDVrTxt", "33" }, new[] { "SendDataLengthTxt", "25" }, new[] { "RcvDataLengthTxt", "15" },
        };
        Assert.Equal(cases.Select(c => c[0] + "=" + c[1] + " refused"), Refusals("TolSlbPalBtn", cases));
        // All bad entries were refused, so back-check 1, send 2, receive 2 and last station 4 are
        // left as they were.
        Assert.Equal(new[] { 1, 2, 2, 4 }, new[] { frmMAIN.BCDataLength, frmMAIN.SendDataLength, frmMAIN.RcvDataLength, frmMAIN.EndADDVr });
        // The first case, an empty entry, gives the digits-only message.
        Assert.Equal("Enter a number (digits 0 to 9 only).", Boxes[0]);
    }

    [Fact]
    public void EthernetSettingsRefuseWrongEntries()
    {
        var cases = new[]
        {
            new[] { "IpAddTxt0", "256" }, new[] { "IpAddPLCTxt1", "" }, new[] { "EthIPportTxt", "1023" },
            new[] { "EthIPportPLCTxt", "65536" }, new[] { "PLCdv3Txt1", "12G" }, new[] { "PLCdv3Txt1", "12345" },
        };
        Assert.Equal(cases.Select(c => c[0] + "=" + c[1] + " refused"), Refusals("EthSecPBtn", cases));
        // The IP address and port keep their starting values.
        Assert.Equal(new[] { 192, 168, 1, 10 }, frmMAIN.IpAddSbAr);
        Assert.Equal(4000, frmMAIN.EthIPport);
    }
}
