/*
 * Round-trips the settings file: the listed static fields of frmMAIN are set and read by
 * reflection, saved with SavePref or the save dialog, loaded with LoadPref or the open dialog, and
 * compared as one string. Each test works in a folder under the temp path that the constructor
 * empties, as xUnit builds a new instance for every test. Besides the values, the tests check the
 * file layout, the refused InitialFile.csv name, the messages for foreign, short or missing files,
 * and that a file lacking its last lines leaves those fields as they were.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using WindowsFormsApplication1;
using Xunit;

public class FileTests : Ui
{
    /// <summary>
    /// Shared by every test here; the constructor removes its files but not subfolders.
    /// </summary>
    private static readonly string Dir = Path.Combine(Path.GetTempPath(), "toxsptl-tests");

    private static readonly string[] Fields =
    {
        "BCDataLength", "SendDataLength", "RcvDataLength", "EndADDVr", "ToltypeVr", "LineEstVr", "SlaveErrRetry", "SlaveErrTime",
        "TolRes", "ErrBCDataClr", "ErrSendDataClr", "ErrRcvDataClr", "EthProtSel", "EthTxItv", "EthTmout", "RetryNMBCo",
        "PLCdv1", "PLCdv2", "PLCdv3", "PLCdv4", "PLCdv5", "PLCdv6", "PLCCOmArFl", "EthIPadd", "EthSbNtMsk", "EthIPport",
        "EthIPaddPLC", "EthIPportPLC", "NodeNMB", "PC10md", "PrgNo",
    };

    public FileTests()
    {
        Directory.CreateDirectory(Dir);
        foreach (string f in Directory.GetFiles(Dir)) File.Delete(f);
    }

    /// <summary>
    /// One string for all Fields with arrays joined by dots, so any changed field or element makes
    /// two results differ; GetField needs each name to be a public static field.
    /// </summary>
    private static string Values()
    {
        return string.Join(" ", Fields.Select(n =>
        {
            object v = typeof(frmMAIN).GetField(n).GetValue(null);
            return v is int[] ? string.Join(".", (int[])v) : v.ToString();
        }));
    }

    /// <summary>
    /// Sets the file name, answers the dialog with Save for the save button and Open otherwise,
    /// clicks, then pumps for 300.
    /// </summary>
    private void UseFile(string dialog, string button, string path)
    {
        Get<FileDialog>(dialog).FileName = path;
        OnDialog = f => Press(f, button == "FileWBtn" ? "Save" : "Open");
        Click(button);
        Pump(300);
    }

    [Fact]
    public void SaveWritesTheSettingsAndClearsTheSavePending()
    {
        Assert.True(Drained());
        frmMAIN.EndADDVr = 7;
        frmMAIN.ToLnPalChgFl = 2;
        Get<TextBox>("FileText").Text = "Line A";
        string path = Path.Combine(Dir, "saved.csv");
        UseFile("saveFileDialog1", "FileWBtn", path);
        string[] lines = File.ReadAllLines(path);
        // The first line holds a time stamp, the FileText and a fixed title; one value,comment
        // line per setting follows, 42 lines in all.
        Assert.Matches(@"^\d{4} \d+\.\d+ \d+:\d+,Line A,XM TBM settings file$", lines[0]);
        Assert.Equal(new[] { "1,COM port number", "1,Back-check length (bytes)" }, lines.Skip(1).Take(2));
        // The lines follow the field order: index 1 COM port, 2 BCDataLength, 3 SendDataLength, 4
        // RcvDataLength, 5 EndADDVr with its 7.
        Assert.Equal("7,Last station", lines[5]);
        Assert.Equal(42, lines.Length);
        // After saving, the button colour changes and the change flag is 0, so Close disposes the
        // form without a box.
        Assert.Equal(0xD2D2D2, Ole(Get<Button>("FileWBtn")));
        Assert.Equal(0, frmMAIN.ToLnPalChgFl);
        Main.Close();
        Assert.True(Main.IsDisposed);
        Assert.Empty(Boxes);
    }

    [Fact]
    public void SaveLeavesTheInitialFileAsItWasAndReportsAFileItCannotWrite()
    {
        Assert.True(Drained());
        string initial = Path.Combine(Dir, "InitialFile.csv");
        File.WriteAllText(initial, "kept");
        // SavePref refuses InitialFile.csv by name, returns an empty string and leaves its content
        // as it was.
        Assert.Equal("", Main.SavePref(initial));
        Assert.Equal("This file cannot be overwritten.\r\nChoose another file name.", Boxes.Single());
        Assert.Equal("kept", File.ReadAllText(initial));
        // A folder that does not exist makes the write fail with the damaged-file message.
        Assert.Equal("", Main.SavePref(Path.Combine(Dir, "missing", "saved.csv")));
        Assert.Equal("The file is damaged or could not be read or written.", Boxes.Last());
    }

    /// <summary>Gives every saved field its own value and saves them; returns the file.</summary>
    private string SaveDistinctValues(string name)
    {
        int n = 0;
        foreach (string field in Fields)
        {
            FieldInfo fi = typeof(frmMAIN).GetField(field);
            // Int fields get 1, 2, 3 and so on in list order, except EthProtSel, held at 1 without
            // using a number; array fields get 1000+n and 2000+n in their first two elements, so
            // most values differ from each other.
            if (fi.FieldType == typeof(int)) fi.SetValue(null, field == "EthProtSel" ? 1 : ++n);
            else { int[] a = (int[])fi.GetValue(null); a[0] = 1000 + ++n; a[1] = 2000 + n; }
        }
        Get<TextBox>("FileText").Text = "Round trip";
        string path = Path.Combine(Dir, name);
        // SavePref returns the path on success.
        Assert.Equal(path, Main.SavePref(path));
        return path;
    }

    [Fact]
    public void OpenBringsBackEverySavedValue()
    {
        Assert.True(Drained());
        string path = SaveDistinctValues("round.csv");
        string saved = Values();
        // Loading the shipped InitialFile.csv returns its text and changes the values, so the
        // later open has something to restore.
        Assert.Equal("Initial settings", Main.LoadPref(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "InitialFile.csv")));
        Get<TextBox>("FileText").Text = "";
        Assert.NotEqual(saved, Values());

        UseFile("CommonDialog1Open", "FileRBtn", path);
        Assert.Equal(saved, Values());
        Assert.Equal("Round trip", Text("FileText"));
        Assert.Equal(frmMAIN.EthIPport.ToString(), Text("LblIPportTol"));
        // EthIPadd[0] carries the first octet in its low byte and the second in its high byte.
        Assert.StartsWith((frmMAIN.EthIPadd[0] & 255) + "." + (frmMAIN.EthIPadd[0] / 256) + ".", Text("LblIPaddTol"));
        // Bit 0 of ToLnPalChgFl is set by a successful open and stays clear after the refused one
        // in the next test.
        Assert.Equal(1, frmMAIN.ToLnPalChgFl & 1);
        Assert.Empty(Boxes);
    }

    [Fact]
    public void OpenRefusesOtherLayoutsAndKeepsWhatOlderFilesLack()
    {
        Assert.True(Drained());
        string[] lines = File.ReadAllLines(SaveDistinctValues("full.csv"));
        Action<string, string[]> write = (name, text) => File.WriteAllLines(Path.Combine(Dir, name), text);
        // other.csv changes only the header line, short.csv keeps 20 lines and older.csv drops the
        // last three.
        write("other.csv", new[] { "Name,Value,Comment" }.Concat(lines.Skip(1)).ToArray());
        write("short.csv", lines.Take(20).ToArray());
        write("older.csv", lines.Take(lines.Length - 3).ToArray());
        // These three are set to 55 and must survive the load of the older file.
        frmMAIN.NodeNMB = frmMAIN.PC10md = frmMAIN.PrgNo = 55;
        string before = Values();

        UseFile("CommonDialog1Open", "FileRBtn", Path.Combine(Dir, "other.csv"));
        Assert.StartsWith("This file is of another format.", Boxes.Single());
        Assert.Equal(before, Values());
        Assert.Equal(0, frmMAIN.ToLnPalChgFl & 1);

        // A short file and a missing one both give an empty string and the damaged-file message.
        Assert.Equal("", Main.LoadPref(Path.Combine(Dir, "short.csv")));
        Assert.Equal("The file is damaged or could not be read or written.", Boxes.Last());
        Assert.Equal("", Main.LoadPref(Path.Combine(Dir, "missing.csv")));
        Assert.Equal(2, Boxes.Count(b => b.StartsWith("The file is damaged")));

        // EthIPport is cleared so that matching before afterwards shows the older file restored it
        // while the 55s stayed.
        frmMAIN.EthIPport = 0;
        Assert.Equal("Round trip", Main.LoadPref(Path.Combine(Dir, "older.csv")));
        Assert.Equal(before, Values());
    }
}
