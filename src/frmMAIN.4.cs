namespace WindowsFormsApplication1
{
    #region Imports

    using System;
    using System.IO;
    using System.Windows.Forms;

    #endregion

    public partial class frmMAIN : Form
    {
        /// <summary>
        /// Runs once before any frmMAIN instance exists, so every shared buffer, flag and path
        /// below is ready when the form first reads it.
        /// </summary>
        static frmMAIN()
        {
            threadOPEN = false;
            TolAbnrmNow = 0;
            // Each of the five history slots starts at 32768 rather than zero.
            TolAbnrmHis = new int[] { 32768, 32768, 32768, 32768, 32768 };
            // One status entry per MaxKoNum slot.
            SlbStatus = new int[MaxKoNum];
            ToLDtRxBf = new int[448];
            ToLDtTxBf = new int[448];
            BCDataLength = 0;
            SendDataLength = 1;
            RcvDataLength = 1;
            EndADDVr = 1;
            PLCdv1 = new int[2];
            PLCdv2 = new int[2];
            PLCdv3 = new int[2];
            PLCdv4 = new int[2];
            PLCdv5 = new int[2];
            PLCdv6 = new int[2];
            EthIPadd = new int[2];
            EthSbNtMsk = new int[2];
            EthIPaddPLC = new int[2];
            UaTXrq = new int[] { 16, 19, 0, 0, 0, 0, 0 };
            UaPRTmd = 0;
            TolUaRXTmCo = 0;
            TolUaRXErFl = 0;
            UaTRXFlg = 0;
            TolAbnrmDsF = 0;
            TolAbnrmHisDsF = new int[6];
            TolAbnrmDspFl = 0;
            ToLnDSPno = 1;
            ToLnPalChgFl = 0;
            SlbDataCHg = 0;
            IpAddSbAr = new int[4];
            SbNtMskSbAr = new int[4];
            IpAddSbArPLC = new int[4];
            SlbATCmod = 0;
            TolComCfl = 0;
            SEQslFLG = 0;
            StartFLG = 0;
            InitializedFLG = false;
            LEDReDspFLG = true;

            AppVer = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;
            AppVerText = "V" + AppVer.Major.ToString() + "." + AppVer.Minor.ToString() + AppVer.Revision.ToString();

            // The dots are stripped for the folder name, so "V1.23" becomes "_V123" after the
            // product name.
            AppDataDir_const = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData)
                + Path.DirectorySeparatorChar.ToString()
                + Application.CompanyName
                + Path.DirectorySeparatorChar.ToString()
                + Application.ProductName
                + "_"
                + AppVerText.Replace(".", "");
            // A preference file in the working directory takes priority over the per-user folder.
            // PrefFile is appended with no separator, so it must begin with one.
            AppDataDir = File.Exists(Directory.GetCurrentDirectory() + PrefFile) ? Directory.GetCurrentDirectory() : AppDataDir_const;

            // These stay null until the form builds them, so readers must not assume they exist
            // yet.
            IObitDot = null;
            LBLdtAr = null;
            LBLclAr = null;
            SlbSt = null;

            // Indexed by request number. Slot 0 is empty, so valid entries start at index 1.
            UaTXAddDtcTB = new object[]
            {
                "",
                "01DE000C0001",
                "000000000000",
                "000000000000",
                "01EA001A0003",
                "000000000000",
                "000000000000",
                "020700040003",
                "000000000000",
                "000000000000",
                "000000000000",
                "000000000000",
                "000000000000",
                "000000000000",
                "000000000000",
                "00FC00E02B",
                "00000004F1",
                "00040018FA",
                "001C00E016",
                "02040006F9",
                "000000000000",
                "01DE000B29",
                "000000000000",
                "000000000000",
                "01EA001F2B"
            };
        }
    }
}
