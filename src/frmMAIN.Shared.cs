/*
 * Holds the static state that frmMAIN shares across its partial class: constants, the serial port,
 * communication buffers and counters, display label arrays, unit and abnormality data, and
 * multi-slave and Ethernet settings. The static constructor sets their starting values once,
 * before frmMAIN is first used. It also builds the version text and chooses the data directory
 * that settings files live in. The private fields at the end belong to each form instance.
 */
namespace WindowsFormsApplication1
{
    #region Imports

    using System;
    using System.IO;
    using System.Runtime.InteropServices;
    using System.Text;
    using System.Windows.Forms;

    #endregion

    public partial class frmMAIN : Form
    {
        #region 定数・共有データ

        [DllImport("KERNEL32.DLL")]
        public static extern uint GetPrivateProfileString(string lpAppName, string lpKeyName, string lpDefault, StringBuilder lpReturnedString, UInt32 nSize, string lpFileName);

        public const int IPPORTNOMIN = 1024;
        public const int IPADDMAX = 255;
        /// <summary>
        /// Sets the size of SlbStatus, which has one entry per slave index from 0 to 31.
        /// </summary>
        public const int MaxKoNum = 32;
        /// <summary>
        /// Both file names start with a separator so they can be appended straight onto a directory
        /// path, as AppDataDir's check below does with PrefFile.
        /// </summary>
        public const string PrefFile = "\\InitialFile.csv";
        public const string ComFile = "\\ComPort.csv";

        /// <summary>
        /// A single static port, so it is shared by every frmMAIN instance.
        /// </summary>
        public static System.IO.Ports.SerialPort Com1;
        public static int ComPortNum;
        public static bool threadOPEN;
        public static bool InitializedFLG;
        public static bool LEDReDspFLG;
        public static int SEQslFLG;
        public static int StartFLG;
        public static Version AppVer;
        public static string AppVerText;
        public static string AppDataDir_const;
        public static string AppDataDir;

        // 通信
        public static object[] UaTXAddDtcTB;
        public static int[] UaTXrq;
        public static string UaTXbuf;
        public static string UaRXbuf;
        public static int UaPRTmd;
        public static int UaTRXFlg;
        public static int UaTRXtrm;
        public static int RcvStep;
        public static int TolUaRXTmO;
        public static int TolUaRXTmCo;
        public static int TolUaRXErFl;
        public static int TolUatxRQ;
        public static int TolComCfl;
        public static int SlbATCmod;

        // 表示
        public static int ToLnDSPmode;
        public static int ToLnDSPno;
        public static int ToLnPalChgFl;
        public static int SlbDataCHg;
        /// <summary>
        /// These label arrays are set to null in the static constructor, so they must be assigned
        /// before any code indexes them.
        /// </summary>
        public static Label[, ,] IObitDot;
        public static Label[] LBLdtAr;
        public static Label[] LBLclAr;
        public static Label[] SlbSt;

        // ユニット情報・異常
        public static int TolType;
        public static int TolSoftVer;
        public static int FPGAVer;
        public static int SirNumb;
        public static int UnitStatus;
        public static string MacID;
        public static int TolAbnrmNow;
        public static int[] TolAbnrmHis;
        public static int TolAbnrmDsF;
        public static int TolAbnrmDspFl;
        public static int[] TolAbnrmHisDsF;
        public static int[] SlbStatus;
        public static int[] ToLDtRxBf;
        public static int[] ToLDtTxBf;

        // 多重子局設定
        public static int BCDataLength;
        public static int SendDataLength;
        public static int RcvDataLength;
        public static int EndADDVr;
        public static int ToltypeVr;
        public static int LineEstVr;
        public static int SlaveErrRetry;
        public static int SlaveErrTime;
        public static int TolRes;
        public static int ErrBCDataClr;
        public static int ErrSendDataClr;
        public static int ErrRcvDataClr;

        // Ethernet設定
        public static int EthProtSel;
        public static int EthTxItv;
        public static int EthTmout;
        public static int RetryNMBCo;
        public static int[] PLCdv1;
        public static int[] PLCdv2;
        public static int[] PLCdv3;
        public static int[] PLCdv4;
        public static int[] PLCdv5;
        public static int[] PLCdv6;
        public static int PLCCOmArFl;
        public static int[] EthIPadd;
        public static int[] EthSbNtMsk;
        public static int[] EthIPaddPLC;
        public static int EthIPport;
        public static int EthIPportPLC;
        public static int NodeNMB;
        public static int PC10md;
        public static int PrgNo;
        public static int[] IpAddSbAr;
        public static int[] SbNtMskSbAr;
        public static int[] IpAddSbArPLC;

        /// <summary>
        /// Unlike the static state above, DlgPtext and the fields that follow are separate for each
        /// form instance.
        /// </summary>
        public string DlgPtext = "";
        private int ComPtErF;
        private int UaLeng;
        private int Gentrm;
        private int TolUatxTM;
        private int PosX;
        private int PosY;

        #endregion

        /// <summary>
        /// Runs once, before the first use of frmMAIN, such as new frmMAIN() in Main. All the
        /// values below are therefore in place before any form instance exists.
        /// </summary>
        static frmMAIN()
        {
            threadOPEN = false;
            TolAbnrmNow = 0;
            // The history has five entries, while TolAbnrmHisDsF below has six.
            TolAbnrmHis = new int[] { 32768, 32768, 32768, 32768, 32768 };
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
            // There are seven request slots, and only the first two start with non-zero values.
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

            // GetExecutingAssembly returns this program's own assembly, so AppVer is the version
            // of the application itself.
            AppVer = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;
            AppVerText = "V" + AppVer.Major.ToString() + "." + AppVer.Minor.ToString() + AppVer.Revision.ToString();

            AppDataDir_const = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData)
                + Path.DirectorySeparatorChar.ToString()
                + Application.CompanyName
                + Path.DirectorySeparatorChar.ToString()
                + Application.ProductName
                + "_"
                + AppVerText.Replace(".", "");
            // The current working directory is used only if it already contains InitialFile.csv;
            // otherwise the per-user folder is used. ComPort.csv is not checked. Because this runs
            // once at type initialization, an InitialFile.csv created later is not noticed until
            // the program restarts.
            AppDataDir = File.Exists(Directory.GetCurrentDirectory() + PrefFile) ? Directory.GetCurrentDirectory() : AppDataDir_const;

            IObitDot = null;
            LBLdtAr = null;
            LBLclAr = null;
            SlbSt = null;

            // This is a lookup table used by position: entry 0 is an empty string, and the other
            // 24 entries are hex-digit strings of either 12 or 10 characters.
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
                "01DE000C2A",
                "000000000000",
                "000000000000",
                "01EA001F2B"
            };
        }
    }
}
