/*
 * Edits Ethernet and device settings held in static frmMAIN fields through a modal dialog. The
 * constructor gathers the part boxes into arrays, then fills captions and combo items, then copies
 * the current values into the boxes. OK checks every field in screen order and stops at the first
 * failure. Only when all fields pass does it write everything, keeping the packed address words
 * and the per-part arrays in step. The Owner must be a frmMAIN, because the hex check calls its
 * IsHex.
 */
using System;
using System.Text;
using System.Windows.Forms;
using WindowsFormsApplication1;

namespace ToxSptl
{
    /// <summary>
    /// Ethernet settings. Starts from frmMAIN's fields; OK checks every entry and only then
    /// stores them (addresses packed two parts a word, low byte first, as LoadPref unpacks them),
    /// marks the unit write and the file save as pending and has the main window redraw.
    /// Cancel stores nothing.
    /// </summary>
    public class frmEtherPal : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Captions and check messages come from this file. Only the protocol choices in LangSet
        /// are read from lang\frmMain.ini.
        /// </summary>
        private const string IniFile = "lang\\frmEtherPal.ini";

        private TextBox[] PLCdvTxt;   // PLCdv1[0], PLCdv1[1], ... PLCdv6[1] の順
        /// <summary>
        /// Each address array lists its four part boxes left to right, so box i fills element i of
        /// the matching int array and is read back into it.
        /// </summary>
        private TextBox[] IpAddTxt;
        private TextBox[] SbNtMskTxt;
        private TextBox[] IpAddPLCTxt;

        public frmEtherPal()
        {
            InitializeComponent();
            // These arrays can only be built after InitializeComponent has created the boxes;
            // before that, every entry would be null.
            PLCdvTxt = new TextBox[] { PLCdv1Txt0, PLCdv1Txt1, PLCdv2Txt0, PLCdv2Txt1, PLCdv3Txt0, PLCdv3Txt1, PLCdv4Txt0, PLCdv4Txt1, PLCdv5Txt0, PLCdv5Txt1, PLCdv6Txt0, PLCdv6Txt1 };
            IpAddTxt = new TextBox[] { IpAddTxt0, IpAddTxt1, IpAddTxt2, IpAddTxt3 };
            SbNtMskTxt = new TextBox[] { SbNtMskTxt0, SbNtMskTxt1, SbNtMskTxt2, SbNtMskTxt3 };
            IpAddPLCTxt = new TextBox[] { IpAddPLCTxt0, IpAddPLCTxt1, IpAddPLCTxt2, IpAddPLCTxt3 };
            // LangSet must run before PalSet. PalSet sets the combo's SelectedIndex, and an index
            // with no item behind it yet throws.
            LangSet();
            PalSet();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        //PLCdv1..6 を PLCdvTxt と同じ順に
        private static int[][] PLCdvAr()
        {
            // The rows are whatever PLCdv1..6 return, and OK stores device values by writing into
            // these rows. Row r, column c pairs with box 2r + c.
            return new int[][] { frmMAIN.PLCdv1, frmMAIN.PLCdv2, frmMAIN.PLCdv3, frmMAIN.PLCdv4, frmMAIN.PLCdv5, frmMAIN.PLCdv6 };
        }

        //言語リソースの読込み
        private void LangSet()
        {
            this.Text = frmToLSlbPal.LangTxt("taitoru", IniFile);
            EthProtSelLbl.Text = frmToLSlbPal.LangTxt("senyou", IniFile);
            EthTxItvLbl.Text = frmToLSlbPal.LangTxt("soushinkankaku", IniFile);
            EthTmoutLbl.Text = frmToLSlbPal.LangTxt("timeout", IniFile);
            RetryNMBCoLbl.Text = frmToLSlbPal.LangTxt("retorai", IniFile);
            IpAddLbl.Text = frmToLSlbPal.LangTxt("ipaddress", IniFile);
            SbNtMskLbl.Text = frmToLSlbPal.LangTxt("subnetmask", IniFile);
            EthIPportLbl.Text = frmToLSlbPal.LangTxt("portnum", IniFile);
            IpAddPLCLbl.Text = frmToLSlbPal.LangTxt("ipaddressplc", IniFile);
            EthIPportPLCLbl.Text = frmToLSlbPal.LangTxt("portnumplc", IniFile);
            NodeNMBLbl.Text = frmToLSlbPal.LangTxt("kyokubangou", IniFile);
            PLCdv1Lbl.Text = frmToLSlbPal.LangTxt("plcdv1", IniFile);
            PLCdv2Lbl.Text = frmToLSlbPal.LangTxt("plcdv2", IniFile);
            PLCdv3Lbl.Text = frmToLSlbPal.LangTxt("plcdv3", IniFile);
            PLCdv4Lbl.Text = frmToLSlbPal.LangTxt("plcdv4", IniFile);
            PLCdv5Lbl.Text = frmToLSlbPal.LangTxt("plcdv5", IniFile);
            PLCdv6Lbl.Text = frmToLSlbPal.LangTxt("plcdv6", IniFile);
            PLCCOmArFlLbl.Text = frmToLSlbPal.LangTxt("kyoutuu", IniFile);
            PC10mdLbl.Text = frmToLSlbPal.LangTxt("mode", IniFile);
            PrgNoLbl.Text = frmToLSlbPal.LangTxt("puroguramu", IniFile);
            OKBtn.Text = frmToLSlbPal.LangTxt("ok", IniFile);
            CancelBtn.Text = frmToLSlbPal.LangTxt("kyanseru", IniFile);

            // 選択肢はメイン画面 (ToLPalDSP) と同じ文言、項目番号 = 設定値
            foreach (string key in new string[] { "plcmitu", "plcomron", "plcjtekt" })
            {
                // The order of these three keys fixes which value each choice saves, so reordering
                // them changes the stored settings.
                EthProtSelCmb.Items.Add(frmToLSlbPal.LangTxt(key, "lang\\frmMain.ini"));
            }
        }

        //現在の設定値を表示
        private void PalSet()
        {
            int[][] dv = PLCdvAr();
            // ToLPalDSP と同じ読み方: 0, 2 以外は 1 のメーカ
            EthProtSelCmb.SelectedIndex = (frmMAIN.EthProtSel == 0 || frmMAIN.EthProtSel == 2) ? frmMAIN.EthProtSel : 1;
            EthTxItvTxt.Text = frmMAIN.EthTxItv.ToString();
            EthTmoutTxt.Text = frmMAIN.EthTmout.ToString();
            RetryNMBCoTxt.Text = frmMAIN.RetryNMBCo.ToString();
            for (int i = 0; i < 12; i++)
            {
                // Values are shown as four upper-case hex digits. For example, i = 5 shows
                // PLCdv3[1], and a value of 26 appears as "001A".
                PLCdvTxt[i].Text = dv[i / 2][i % 2].ToString("X4");
            }
            PLCCOmArFlTxt.Text = frmMAIN.PLCCOmArFl.ToString();
            for (int i = 0; i < 4; i++)
            {
                IpAddTxt[i].Text = frmMAIN.IpAddSbAr[i].ToString();
                SbNtMskTxt[i].Text = frmMAIN.SbNtMskSbAr[i].ToString();
                IpAddPLCTxt[i].Text = frmMAIN.IpAddSbArPLC[i].ToString();
            }
            EthIPportTxt.Text = frmMAIN.EthIPport.ToString();
            EthIPportPLCTxt.Text = frmMAIN.EthIPportPLC.ToString();
            NodeNMBTxt.Text = frmMAIN.NodeNMB.ToString();
            PC10mdTxt.Text = frmMAIN.PC10md.ToString();
            PrgNoTxt.Text = frmMAIN.PrgNo.ToString();
        }

        //16進数 4桁までの確認
        private bool HexChk(TextBox txt, Label lbl, out int val)
        {
            // val stays 0 whenever the check fails; the caller returns at once and never uses it.
            val = 0;
            // Text over four characters is refused even if IsHex accepts it. This keeps every
            // stored value between 0 and 0xFFFF.
            if (((frmMAIN)this.Owner).IsHex(txt.Text) == false || txt.Text.Length > 4)
            {
                // The message joins the device pair's caption and the hex hint, and focus then
                // moves to the failing box.
                frmToLSlbPal.MsgDsp(lbl.Text + "\r\n" + frmToLSlbPal.LangTxt("hex", IniFile), IniFile);
                txt.Focus();
                return false;
            }
            // The text is read as base 16, so "ffff" and "FFFF" both give 65535 and "10" gives 16.
            val = Convert.ToInt32(txt.Text, 16);
            return true;
        }

        //IPアドレス 4つの確認
        private bool IpChk(TextBox[] txt, Label lbl, int[] val)
        {
            // The loop stops at the first bad part. Parts already checked stay in val, but the
            // caller discards them along with the rest.
            for (int i = 0; i < 4; i++)
            {
                // Each part is checked with bounds 0 and IPADDMAX, and all four parts share one
                // caption in their messages.
                if (!frmToLSlbPal.NumChk(this, IniFile, txt[i], lbl, 0, frmMAIN.IPADDMAX, out val[i])) return false;
            }
            return true;
        }

        private void OKBtn_Click(object sender, EventArgs e)
        {
            int txitv, tmout, retry, comar, port, portplc, node, pc10, prg;
            int[] dv = new int[12];
            int[] ip = new int[4];
            int[] msk = new int[4];
            int[] ipplc = new int[4];
            int[][] dvAr = PLCdvAr();

            // 入力チェック (全部通るまで何も格納しない)
            if (!frmToLSlbPal.NumChk(this, IniFile, EthTxItvTxt, EthTxItvLbl, 0, 0xFFFF, out txitv)) return;
            // The checks run in this order, so when several entries are bad, only the first one
            // reached is reported per click.
            if (!frmToLSlbPal.NumChk(this, IniFile, EthTmoutTxt, EthTmoutLbl, 0, 0xFFFF, out tmout)) return;
            if (!frmToLSlbPal.NumChk(this, IniFile, RetryNMBCoTxt, RetryNMBCoLbl, 0, 0xFFFF, out retry)) return;
            if (!IpChk(IpAddTxt, IpAddLbl, ip)) return;
            if (!IpChk(SbNtMskTxt, SbNtMskLbl, msk)) return;
            // Both port numbers take IPPORTNOMIN as their lower bound, while most other numeric
            // fields accept 0 through 0xFFFF.
            if (!frmToLSlbPal.NumChk(this, IniFile, EthIPportTxt, EthIPportLbl, frmMAIN.IPPORTNOMIN, 0xFFFF, out port)) return;
            if (!IpChk(IpAddPLCTxt, IpAddPLCLbl, ipplc)) return;
            if (!frmToLSlbPal.NumChk(this, IniFile, EthIPportPLCTxt, EthIPportPLCLbl, frmMAIN.IPPORTNOMIN, 0xFFFF, out portplc)) return;
            if (!frmToLSlbPal.NumChk(this, IniFile, NodeNMBTxt, NodeNMBLbl, 0, 0xFFFF, out node)) return;
            // The two boxes of a device share one caption, so box i reports through label i / 2.
            // For example, box 7 (PLCdv4Txt1) uses PLCdv4Lbl.
            Label[] dvLbl = { PLCdv1Lbl, PLCdv2Lbl, PLCdv3Lbl, PLCdv4Lbl, PLCdv5Lbl, PLCdv6Lbl };
            for (int i = 0; i < 12; i++)
            {
                if (!HexChk(PLCdvTxt[i], dvLbl[i / 2], out dv[i])) return;
            }
            if (!frmToLSlbPal.NumChk(this, IniFile, PLCCOmArFlTxt, PLCCOmArFlLbl, 0, 0xFFFF, out comar)) return;
            if (!frmToLSlbPal.NumChk(this, IniFile, PC10mdTxt, PC10mdLbl, 0, 0xFFFF, out pc10)) return;
            if (!frmToLSlbPal.NumChk(this, IniFile, PrgNoTxt, PrgNoLbl, 0, 0xFFFF, out prg)) return;

            // 格納
            frmMAIN.EthProtSel = EthProtSelCmb.SelectedIndex;
            frmMAIN.EthTxItv = txitv;
            frmMAIN.EthTmout = tmout;
            frmMAIN.RetryNMBCo = retry;
            for (int i = 0; i < 12; i++)
            {
                // For i = 5, dv[5] goes to row 2, column 1, the same slot PalSet read for that
                // box.
                dvAr[i / 2][i % 2] = dv[i];
            }
            frmMAIN.PLCCOmArFl = comar;
            // 2つずつ1ワードに、下位バイトが先 (LoadPref の分解と逆)
            frmMAIN.EthIPadd[0] = ip[0] + ip[1] * 0x100;
            frmMAIN.EthIPadd[1] = ip[2] + ip[3] * 0x100;
            frmMAIN.EthSbNtMsk[0] = msk[0] + msk[1] * 0x100;
            frmMAIN.EthSbNtMsk[1] = msk[2] + msk[3] * 0x100;
            frmMAIN.EthIPaddPLC[0] = ipplc[0] + ipplc[1] * 0x100;
            frmMAIN.EthIPaddPLC[1] = ipplc[2] + ipplc[3] * 0x100;
            // The per-part arrays are updated too, because PalSet fills the boxes from them and
            // not from the packed words.
            for (int i = 0; i < 4; i++)
            {
                frmMAIN.IpAddSbAr[i] = ip[i];
                frmMAIN.SbNtMskSbAr[i] = msk[i];
                frmMAIN.IpAddSbArPLC[i] = ipplc[i];
            }
            frmMAIN.EthIPport = port;
            frmMAIN.EthIPportPLC = portplc;
            frmMAIN.NodeNMB = node;
            frmMAIN.PC10md = pc10;
            frmMAIN.PrgNo = prg;

            // The OR keeps any other bits already set in the flag.
            frmMAIN.ToLnPalChgFl |= 3; // ユニット書込み・ファイル保存待ち
            frmMAIN.SlbDataCHg = 1;    // メイン画面の再表示
            // DialogResult is set only on this success path. A failed check returns earlier and
            // leaves the dialog open.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void CancelBtn_Click(object sender, EventArgs e)
        {
            // Esc also reaches here through CancelButton, and the contents of the boxes are
            // discarded.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        #region Windows フォーム デザイナーで生成されたコード

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.EthProtSelLbl = new System.Windows.Forms.Label();
            this.EthProtSelCmb = new System.Windows.Forms.ComboBox();
            this.EthTxItvLbl = new System.Windows.Forms.Label();
            this.EthTxItvTxt = new System.Windows.Forms.TextBox();
            this.EthTmoutLbl = new System.Windows.Forms.Label();
            this.EthTmoutTxt = new System.Windows.Forms.TextBox();
            this.RetryNMBCoLbl = new System.Windows.Forms.Label();
            this.RetryNMBCoTxt = new System.Windows.Forms.TextBox();
            this.IpAddLbl = new System.Windows.Forms.Label();
            this.IpAddTxt0 = new System.Windows.Forms.TextBox();
            this.IpAddTxt1 = new System.Windows.Forms.TextBox();
            this.IpAddTxt2 = new System.Windows.Forms.TextBox();
            this.IpAddTxt3 = new System.Windows.Forms.TextBox();
            this.SbNtMskLbl = new System.Windows.Forms.Label();
            this.SbNtMskTxt0 = new System.Windows.Forms.TextBox();
            this.SbNtMskTxt1 = new System.Windows.Forms.TextBox();
            this.SbNtMskTxt2 = new System.Windows.Forms.TextBox();
            this.SbNtMskTxt3 = new System.Windows.Forms.TextBox();
            this.EthIPportLbl = new System.Windows.Forms.Label();
            this.EthIPportTxt = new System.Windows.Forms.TextBox();
            this.IpAddPLCLbl = new System.Windows.Forms.Label();
            this.IpAddPLCTxt0 = new System.Windows.Forms.TextBox();
            this.IpAddPLCTxt1 = new System.Windows.Forms.TextBox();
            this.IpAddPLCTxt2 = new System.Windows.Forms.TextBox();
            this.IpAddPLCTxt3 = new System.Windows.Forms.TextBox();
            this.EthIPportPLCLbl = new System.Windows.Forms.Label();
            this.EthIPportPLCTxt = new System.Windows.Forms.TextBox();
            this.NodeNMBLbl = new System.Windows.Forms.Label();
            this.NodeNMBTxt = new System.Windows.Forms.TextBox();
            this.PLCdv1Lbl = new System.Windows.Forms.Label();
            this.PLCdv1Txt0 = new System.Windows.Forms.TextBox();
            this.PLCdv1Txt1 = new System.Windows.Forms.TextBox();
            this.PLCdv2Lbl = new System.Windows.Forms.Label();
            this.PLCdv2Txt0 = new System.Windows.Forms.TextBox();
            this.PLCdv2Txt1 = new System.Windows.Forms.TextBox();
            this.PLCdv3Lbl = new System.Windows.Forms.Label();
            this.PLCdv3Txt0 = new System.Windows.Forms.TextBox();
            this.PLCdv3Txt1 = new System.Windows.Forms.TextBox();
            this.PLCdv4Lbl = new System.Windows.Forms.Label();
            this.PLCdv4Txt0 = new System.Windows.Forms.TextBox();
            this.PLCdv4Txt1 = new System.Windows.Forms.TextBox();
            this.PLCdv5Lbl = new System.Windows.Forms.Label();
            this.PLCdv5Txt0 = new System.Windows.Forms.TextBox();
            this.PLCdv5Txt1 = new System.Windows.Forms.TextBox();
            this.PLCdv6Lbl = new System.Windows.Forms.Label();
            this.PLCdv6Txt0 = new System.Windows.Forms.TextBox();
            this.PLCdv6Txt1 = new System.Windows.Forms.TextBox();
            this.PLCCOmArFlLbl = new System.Windows.Forms.Label();
            this.PLCCOmArFlTxt = new System.Windows.Forms.TextBox();
            this.PC10mdLbl = new System.Windows.Forms.Label();
            this.PC10mdTxt = new System.Windows.Forms.TextBox();
            this.PrgNoLbl = new System.Windows.Forms.Label();
            this.PrgNoTxt = new System.Windows.Forms.TextBox();
            this.OKBtn = new System.Windows.Forms.Button();
            this.CancelBtn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // EthProtSelLbl
            // 
            this.EthProtSelLbl.Location = new System.Drawing.Point(12, 14);
            this.EthProtSelLbl.Name = "EthProtSelLbl";
            this.EthProtSelLbl.Size = new System.Drawing.Size(250, 21);
            this.EthProtSelLbl.TabIndex = 0;
            this.EthProtSelLbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // EthProtSelCmb
            // 
            this.EthProtSelCmb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.EthProtSelCmb.Location = new System.Drawing.Point(270, 14);
            this.EthProtSelCmb.Name = "EthProtSelCmb";
            this.EthProtSelCmb.Size = new System.Drawing.Size(184, 21);
            this.EthProtSelCmb.TabIndex = 1;
            // 
            // EthTxItvLbl
            // 
            this.EthTxItvLbl.Location = new System.Drawing.Point(12, 42);
            this.EthTxItvLbl.Name = "EthTxItvLbl";
            this.EthTxItvLbl.Size = new System.Drawing.Size(250, 21);
            this.EthTxItvLbl.TabIndex = 2;
            this.EthTxItvLbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // EthTxItvTxt
            // 
            this.EthTxItvTxt.Location = new System.Drawing.Point(270, 42);
            this.EthTxItvTxt.Name = "EthTxItvTxt";
            this.EthTxItvTxt.Size = new System.Drawing.Size(184, 21);
            this.EthTxItvTxt.TabIndex = 3;
            // 
            // EthTmoutLbl
            // 
            this.EthTmoutLbl.Location = new System.Drawing.Point(12, 70);
            this.EthTmoutLbl.Name = "EthTmoutLbl";
            this.EthTmoutLbl.Size = new System.Drawing.Size(250, 21);
            this.EthTmoutLbl.TabIndex = 4;
            this.EthTmoutLbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // EthTmoutTxt
            // 
            this.EthTmoutTxt.Location = new System.Drawing.Point(270, 70);
            this.EthTmoutTxt.Name = "EthTmoutTxt";
            this.EthTmoutTxt.Size = new System.Drawing.Size(184, 21);
            this.EthTmoutTxt.TabIndex = 5;
            // 
            // RetryNMBCoLbl
            // 
            this.RetryNMBCoLbl.Location = new System.Drawing.Point(12, 98);
            this.RetryNMBCoLbl.Name = "RetryNMBCoLbl";
            this.RetryNMBCoLbl.Size = new System.Drawing.Size(250, 21);
            this.RetryNMBCoLbl.TabIndex = 6;
            this.RetryNMBCoLbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // RetryNMBCoTxt
            // 
            this.RetryNMBCoTxt.Location = new System.Drawing.Point(270, 98);
            this.RetryNMBCoTxt.Name = "RetryNMBCoTxt";
            this.RetryNMBCoTxt.Size = new System.Drawing.Size(184, 21);
            this.RetryNMBCoTxt.TabIndex = 7;
            // 
            // IpAddLbl
            // 
            this.IpAddLbl.Location = new System.Drawing.Point(12, 126);
            this.IpAddLbl.Name = "IpAddLbl";
            this.IpAddLbl.Size = new System.Drawing.Size(250, 21);
            this.IpAddLbl.TabIndex = 8;
            this.IpAddLbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // IpAddTxt0
            // 
            this.IpAddTxt0.Location = new System.Drawing.Point(270, 126);
            this.IpAddTxt0.MaxLength = 3;
            this.IpAddTxt0.Name = "IpAddTxt0";
            this.IpAddTxt0.Size = new System.Drawing.Size(40, 21);
            this.IpAddTxt0.TabIndex = 9;
            // 
            // IpAddTxt1
            // 
            this.IpAddTxt1.Location = new System.Drawing.Point(318, 126);
            this.IpAddTxt1.MaxLength = 3;
            this.IpAddTxt1.Name = "IpAddTxt1";
            this.IpAddTxt1.Size = new System.Drawing.Size(40, 21);
            this.IpAddTxt1.TabIndex = 10;
            // 
            // IpAddTxt2
            // 
            this.IpAddTxt2.Location = new System.Drawing.Point(366, 126);
            this.IpAddTxt2.MaxLength = 3;
            this.IpAddTxt2.Name = "IpAddTxt2";
            this.IpAddTxt2.Size = new System.Drawing.Size(40, 21);
            this.IpAddTxt2.TabIndex = 11;
            // 
            // IpAddTxt3
            // 
            this.IpAddTxt3.Location = new System.Drawing.Point(414, 126);
            this.IpAddTxt3.MaxLength = 3;
            this.IpAddTxt3.Name = "IpAddTxt3";
            this.IpAddTxt3.Size = new System.Drawing.Size(40, 21);
            this.IpAddTxt3.TabIndex = 12;
            // 
            // SbNtMskLbl
            // 
            this.SbNtMskLbl.Location = new System.Drawing.Point(12, 154);
            this.SbNtMskLbl.Name = "SbNtMskLbl";
            this.SbNtMskLbl.Size = new System.Drawing.Size(250, 21);
            this.SbNtMskLbl.TabIndex = 13;
            this.SbNtMskLbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // SbNtMskTxt0
            // 
            this.SbNtMskTxt0.Location = new System.Drawing.Point(270, 154);
            this.SbNtMskTxt0.MaxLength = 3;
            this.SbNtMskTxt0.Name = "SbNtMskTxt0";
            this.SbNtMskTxt0.Size = new System.Drawing.Size(40, 21);
            this.SbNtMskTxt0.TabIndex = 14;
            // 
            // SbNtMskTxt1
            // 
            this.SbNtMskTxt1.Location = new System.Drawing.Point(318, 154);
            this.SbNtMskTxt1.MaxLength = 3;
            this.SbNtMskTxt1.Name = "SbNtMskTxt1";
            this.SbNtMskTxt1.Size = new System.Drawing.Size(40, 21);
            this.SbNtMskTxt1.TabIndex = 15;
            // 
            // SbNtMskTxt2
            // 
            this.SbNtMskTxt2.Location = new System.Drawing.Point(366, 154);
            this.SbNtMskTxt2.MaxLength = 3;
            this.SbNtMskTxt2.Name = "SbNtMskTxt2";
            this.SbNtMskTxt2.Size = new System.Drawing.Size(40, 21);
            this.SbNtMskTxt2.TabIndex = 16;
            // 
            // SbNtMskTxt3
            // 
            this.SbNtMskTxt3.Location = new System.Drawing.Point(414, 154);
            this.SbNtMskTxt3.MaxLength = 3;
            this.SbNtMskTxt3.Name = "SbNtMskTxt3";
            this.SbNtMskTxt3.Size = new System.Drawing.Size(40, 21);
            this.SbNtMskTxt3.TabIndex = 17;
            // 
            // EthIPportLbl
            // 
            this.EthIPportLbl.Location = new System.Drawing.Point(12, 182);
            this.EthIPportLbl.Name = "EthIPportLbl";
            this.EthIPportLbl.Size = new System.Drawing.Size(250, 21);
            this.EthIPportLbl.TabIndex = 18;
            this.EthIPportLbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // EthIPportTxt
            // 
            this.EthIPportTxt.Location = new System.Drawing.Point(270, 182);
            this.EthIPportTxt.Name = "EthIPportTxt";
            this.EthIPportTxt.Size = new System.Drawing.Size(184, 21);
            this.EthIPportTxt.TabIndex = 19;
            // 
            // IpAddPLCLbl
            // 
            this.IpAddPLCLbl.Location = new System.Drawing.Point(12, 210);
            this.IpAddPLCLbl.Name = "IpAddPLCLbl";
            this.IpAddPLCLbl.Size = new System.Drawing.Size(250, 21);
            this.IpAddPLCLbl.TabIndex = 20;
            this.IpAddPLCLbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // IpAddPLCTxt0
            // 
            this.IpAddPLCTxt0.Location = new System.Drawing.Point(270, 210);
            this.IpAddPLCTxt0.MaxLength = 3;
            this.IpAddPLCTxt0.Name = "IpAddPLCTxt0";
            this.IpAddPLCTxt0.Size = new System.Drawing.Size(40, 21);
            this.IpAddPLCTxt0.TabIndex = 21;
            // 
            // IpAddPLCTxt1
            // 
            this.IpAddPLCTxt1.Location = new System.Drawing.Point(318, 210);
            this.IpAddPLCTxt1.MaxLength = 3;
            this.IpAddPLCTxt1.Name = "IpAddPLCTxt1";
            this.IpAddPLCTxt1.Size = new System.Drawing.Size(40, 21);
            this.IpAddPLCTxt1.TabIndex = 22;
            // 
            // IpAddPLCTxt2
            // 
            this.IpAddPLCTxt2.Location = new System.Drawing.Point(366, 210);
            this.IpAddPLCTxt2.MaxLength = 3;
            this.IpAddPLCTxt2.Name = "IpAddPLCTxt2";
            this.IpAddPLCTxt2.Size = new System.Drawing.Size(40, 21);
            this.IpAddPLCTxt2.TabIndex = 23;
            // 
            // IpAddPLCTxt3
            // 
            this.IpAddPLCTxt3.Location = new System.Drawing.Point(414, 210);
            this.IpAddPLCTxt3.MaxLength = 3;
            this.IpAddPLCTxt3.Name = "IpAddPLCTxt3";
            this.IpAddPLCTxt3.Size = new System.Drawing.Size(40, 21);
            this.IpAddPLCTxt3.TabIndex = 24;
            // 
            // EthIPportPLCLbl
            // 
            this.EthIPportPLCLbl.Location = new System.Drawing.Point(12, 238);
            this.EthIPportPLCLbl.Name = "EthIPportPLCLbl";
            this.EthIPportPLCLbl.Size = new System.Drawing.Size(250, 21);
            this.EthIPportPLCLbl.TabIndex = 25;
            this.EthIPportPLCLbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // EthIPportPLCTxt
            // 
            this.EthIPportPLCTxt.Location = new System.Drawing.Point(270, 238);
            this.EthIPportPLCTxt.Name = "EthIPportPLCTxt";
            this.EthIPportPLCTxt.Size = new System.Drawing.Size(184, 21);
            this.EthIPportPLCTxt.TabIndex = 26;
            // 
            // NodeNMBLbl
            // 
            this.NodeNMBLbl.Location = new System.Drawing.Point(12, 266);
            this.NodeNMBLbl.Name = "NodeNMBLbl";
            this.NodeNMBLbl.Size = new System.Drawing.Size(250, 21);
            this.NodeNMBLbl.TabIndex = 27;
            this.NodeNMBLbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // NodeNMBTxt
            // 
            this.NodeNMBTxt.Location = new System.Drawing.Point(270, 266);
            this.NodeNMBTxt.Name = "NodeNMBTxt";
            this.NodeNMBTxt.Size = new System.Drawing.Size(184, 21);
            this.NodeNMBTxt.TabIndex = 28;
            // 
            // PLCdv1Lbl
            // 
            this.PLCdv1Lbl.Location = new System.Drawing.Point(472, 14);
            this.PLCdv1Lbl.Name = "PLCdv1Lbl";
            this.PLCdv1Lbl.Size = new System.Drawing.Size(250, 21);
            this.PLCdv1Lbl.TabIndex = 29;
            this.PLCdv1Lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // PLCdv1Txt0
            // 
            this.PLCdv1Txt0.Location = new System.Drawing.Point(730, 14);
            this.PLCdv1Txt0.MaxLength = 4;
            this.PLCdv1Txt0.Name = "PLCdv1Txt0";
            this.PLCdv1Txt0.Size = new System.Drawing.Size(56, 21);
            this.PLCdv1Txt0.TabIndex = 30;
            // 
            // PLCdv1Txt1
            // 
            this.PLCdv1Txt1.Location = new System.Drawing.Point(794, 14);
            this.PLCdv1Txt1.MaxLength = 4;
            this.PLCdv1Txt1.Name = "PLCdv1Txt1";
            this.PLCdv1Txt1.Size = new System.Drawing.Size(56, 21);
            this.PLCdv1Txt1.TabIndex = 31;
            // 
            // PLCdv2Lbl
            // 
            this.PLCdv2Lbl.Location = new System.Drawing.Point(472, 42);
            this.PLCdv2Lbl.Name = "PLCdv2Lbl";
            this.PLCdv2Lbl.Size = new System.Drawing.Size(250, 21);
            this.PLCdv2Lbl.TabIndex = 32;
            this.PLCdv2Lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // PLCdv2Txt0
            // 
            this.PLCdv2Txt0.Location = new System.Drawing.Point(730, 42);
            this.PLCdv2Txt0.MaxLength = 4;
            this.PLCdv2Txt0.Name = "PLCdv2Txt0";
            this.PLCdv2Txt0.Size = new System.Drawing.Size(56, 21);
            this.PLCdv2Txt0.TabIndex = 33;
            // 
            // PLCdv2Txt1
            // 
            this.PLCdv2Txt1.Location = new System.Drawing.Point(794, 42);
            this.PLCdv2Txt1.MaxLength = 4;
            this.PLCdv2Txt1.Name = "PLCdv2Txt1";
            this.PLCdv2Txt1.Size = new System.Drawing.Size(56, 21);
            this.PLCdv2Txt1.TabIndex = 34;
            // 
            // PLCdv3Lbl
            // 
            this.PLCdv3Lbl.Location = new System.Drawing.Point(472, 70);
            this.PLCdv3Lbl.Name = "PLCdv3Lbl";
            this.PLCdv3Lbl.Size = new System.Drawing.Size(250, 21);
            this.PLCdv3Lbl.TabIndex = 35;
            this.PLCdv3Lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // PLCdv3Txt0
            // 
            this.PLCdv3Txt0.Location = new System.Drawing.Point(730, 70);
            this.PLCdv3Txt0.MaxLength = 4;
            this.PLCdv3Txt0.Name = "PLCdv3Txt0";
            this.PLCdv3Txt0.Size = new System.Drawing.Size(56, 21);
            this.PLCdv3Txt0.TabIndex = 36;
            // 
            // PLCdv3Txt1
            // 
            this.PLCdv3Txt1.Location = new System.Drawing.Point(794, 70);
            this.PLCdv3Txt1.MaxLength = 4;
            this.PLCdv3Txt1.Name = "PLCdv3Txt1";
            this.PLCdv3Txt1.Size = new System.Drawing.Size(56, 21);
            this.PLCdv3Txt1.TabIndex = 37;
            // 
            // PLCdv4Lbl
            // 
            this.PLCdv4Lbl.Location = new System.Drawing.Point(472, 98);
            this.PLCdv4Lbl.Name = "PLCdv4Lbl";
            this.PLCdv4Lbl.Size = new System.Drawing.Size(250, 21);
            this.PLCdv4Lbl.TabIndex = 38;
            this.PLCdv4Lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // PLCdv4Txt0
            // 
            this.PLCdv4Txt0.Location = new System.Drawing.Point(730, 98);
            this.PLCdv4Txt0.MaxLength = 4;
            this.PLCdv4Txt0.Name = "PLCdv4Txt0";
            this.PLCdv4Txt0.Size = new System.Drawing.Size(56, 21);
            this.PLCdv4Txt0.TabIndex = 39;
            // 
            // PLCdv4Txt1
            // 
            this.PLCdv4Txt1.Location = new System.Drawing.Point(794, 98);
            this.PLCdv4Txt1.MaxLength = 4;
            this.PLCdv4Txt1.Name = "PLCdv4Txt1";
            this.PLCdv4Txt1.Size = new System.Drawing.Size(56, 21);
            this.PLCdv4Txt1.TabIndex = 40;
            // 
            // PLCdv5Lbl
            // 
            this.PLCdv5Lbl.Location = new System.Drawing.Point(472, 126);
            this.PLCdv5Lbl.Name = "PLCdv5Lbl";
            this.PLCdv5Lbl.Size = new System.Drawing.Size(250, 21);
            this.PLCdv5Lbl.TabIndex = 41;
            this.PLCdv5Lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // PLCdv5Txt0
            // 
            this.PLCdv5Txt0.Location = new System.Drawing.Point(730, 126);
            this.PLCdv5Txt0.MaxLength = 4;
            this.PLCdv5Txt0.Name = "PLCdv5Txt0";
            this.PLCdv5Txt0.Size = new System.Drawing.Size(56, 21);
            this.PLCdv5Txt0.TabIndex = 42;
            // 
            // PLCdv5Txt1
            // 
            this.PLCdv5Txt1.Location = new System.Drawing.Point(794, 126);
            this.PLCdv5Txt1.MaxLength = 4;
            this.PLCdv5Txt1.Name = "PLCdv5Txt1";
            this.PLCdv5Txt1.Size = new System.Drawing.Size(56, 21);
            this.PLCdv5Txt1.TabIndex = 43;
            // 
            // PLCdv6Lbl
            // 
            this.PLCdv6Lbl.Location = new System.Drawing.Point(472, 154);
            this.PLCdv6Lbl.Name = "PLCdv6Lbl";
            this.PLCdv6Lbl.Size = new System.Drawing.Size(250, 21);
            this.PLCdv6Lbl.TabIndex = 44;
            this.PLCdv6Lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // PLCdv6Txt0
            // 
            this.PLCdv6Txt0.Location = new System.Drawing.Point(730, 154);
            this.PLCdv6Txt0.MaxLength = 4;
            this.PLCdv6Txt0.Name = "PLCdv6Txt0";
            this.PLCdv6Txt0.Size = new System.Drawing.Size(56, 21);
            this.PLCdv6Txt0.TabIndex = 45;
            // 
            // PLCdv6Txt1
            // 
            this.PLCdv6Txt1.Location = new System.Drawing.Point(794, 154);
            this.PLCdv6Txt1.MaxLength = 4;
            this.PLCdv6Txt1.Name = "PLCdv6Txt1";
            this.PLCdv6Txt1.Size = new System.Drawing.Size(56, 21);
            this.PLCdv6Txt1.TabIndex = 46;
            // 
            // PLCCOmArFlLbl
            // 
            this.PLCCOmArFlLbl.Location = new System.Drawing.Point(472, 182);
            this.PLCCOmArFlLbl.Name = "PLCCOmArFlLbl";
            this.PLCCOmArFlLbl.Size = new System.Drawing.Size(250, 21);
            this.PLCCOmArFlLbl.TabIndex = 47;
            this.PLCCOmArFlLbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // PLCCOmArFlTxt
            // 
            this.PLCCOmArFlTxt.Location = new System.Drawing.Point(730, 182);
            this.PLCCOmArFlTxt.Name = "PLCCOmArFlTxt";
            this.PLCCOmArFlTxt.Size = new System.Drawing.Size(120, 21);
            this.PLCCOmArFlTxt.TabIndex = 48;
            // 
            // PC10mdLbl
            // 
            this.PC10mdLbl.Location = new System.Drawing.Point(472, 210);
            this.PC10mdLbl.Name = "PC10mdLbl";
            this.PC10mdLbl.Size = new System.Drawing.Size(250, 21);
            this.PC10mdLbl.TabIndex = 49;
            this.PC10mdLbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // PC10mdTxt
            // 
            this.PC10mdTxt.Location = new System.Drawing.Point(730, 210);
            this.PC10mdTxt.Name = "PC10mdTxt";
            this.PC10mdTxt.Size = new System.Drawing.Size(120, 21);
            this.PC10mdTxt.TabIndex = 50;
            // 
            // PrgNoLbl
            // 
            this.PrgNoLbl.Location = new System.Drawing.Point(472, 238);
            this.PrgNoLbl.Name = "PrgNoLbl";
            this.PrgNoLbl.Size = new System.Drawing.Size(250, 21);
            this.PrgNoLbl.TabIndex = 51;
            this.PrgNoLbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // PrgNoTxt
            // 
            this.PrgNoTxt.Location = new System.Drawing.Point(730, 238);
            this.PrgNoTxt.Name = "PrgNoTxt";
            this.PrgNoTxt.Size = new System.Drawing.Size(120, 21);
            this.PrgNoTxt.TabIndex = 52;
            // 
            // OKBtn
            // 
            this.OKBtn.Location = new System.Drawing.Point(668, 304);
            this.OKBtn.Name = "OKBtn";
            this.OKBtn.Size = new System.Drawing.Size(88, 28);
            this.OKBtn.TabIndex = 53;
            this.OKBtn.UseVisualStyleBackColor = true;
            this.OKBtn.Click += new System.EventHandler(this.OKBtn_Click);
            // 
            // CancelBtn
            // 
            this.CancelBtn.Location = new System.Drawing.Point(762, 304);
            this.CancelBtn.Name = "CancelBtn";
            this.CancelBtn.Size = new System.Drawing.Size(88, 28);
            this.CancelBtn.TabIndex = 54;
            this.CancelBtn.UseVisualStyleBackColor = true;
            this.CancelBtn.Click += new System.EventHandler(this.CancelBtn_Click);
            // 
            // frmEtherPal
            // 
            this.AcceptButton = this.OKBtn;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.CancelBtn;
            this.ClientSize = new System.Drawing.Size(862, 344);
            this.Controls.Add(this.EthProtSelLbl);
            this.Controls.Add(this.EthProtSelCmb);
            this.Controls.Add(this.EthTxItvLbl);
            this.Controls.Add(this.EthTxItvTxt);
            this.Controls.Add(this.EthTmoutLbl);
            this.Controls.Add(this.EthTmoutTxt);
            this.Controls.Add(this.RetryNMBCoLbl);
            this.Controls.Add(this.RetryNMBCoTxt);
            this.Controls.Add(this.IpAddLbl);
            this.Controls.Add(this.IpAddTxt0);
            this.Controls.Add(this.IpAddTxt1);
            this.Controls.Add(this.IpAddTxt2);
            this.Controls.Add(this.IpAddTxt3);
            this.Controls.Add(this.SbNtMskLbl);
            this.Controls.Add(this.SbNtMskTxt0);
            this.Controls.Add(this.SbNtMskTxt1);
            this.Controls.Add(this.SbNtMskTxt2);
            this.Controls.Add(this.SbNtMskTxt3);
            this.Controls.Add(this.EthIPportLbl);
            this.Controls.Add(this.EthIPportTxt);
            this.Controls.Add(this.IpAddPLCLbl);
            this.Controls.Add(this.IpAddPLCTxt0);
            this.Controls.Add(this.IpAddPLCTxt1);
            this.Controls.Add(this.IpAddPLCTxt2);
            this.Controls.Add(this.IpAddPLCTxt3);
            this.Controls.Add(this.EthIPportPLCLbl);
            this.Controls.Add(this.EthIPportPLCTxt);
            this.Controls.Add(this.NodeNMBLbl);
            this.Controls.Add(this.NodeNMBTxt);
            this.Controls.Add(this.PLCdv1Lbl);
            this.Controls.Add(this.PLCdv1Txt0);
            this.Controls.Add(this.PLCdv1Txt1);
            this.Controls.Add(this.PLCdv2Lbl);
            this.Controls.Add(this.PLCdv2Txt0);
            this.Controls.Add(this.PLCdv2Txt1);
            this.Controls.Add(this.PLCdv3Lbl);
            this.Controls.Add(this.PLCdv3Txt0);
            this.Controls.Add(this.PLCdv3Txt1);
            this.Controls.Add(this.PLCdv4Lbl);
            this.Controls.Add(this.PLCdv4Txt0);
            this.Controls.Add(this.PLCdv4Txt1);
            this.Controls.Add(this.PLCdv5Lbl);
            this.Controls.Add(this.PLCdv5Txt0);
            this.Controls.Add(this.PLCdv5Txt1);
            this.Controls.Add(this.PLCdv6Lbl);
            this.Controls.Add(this.PLCdv6Txt0);
            this.Controls.Add(this.PLCdv6Txt1);
            this.Controls.Add(this.PLCCOmArFlLbl);
            this.Controls.Add(this.PLCCOmArFlTxt);
            this.Controls.Add(this.PC10mdLbl);
            this.Controls.Add(this.PC10mdTxt);
            this.Controls.Add(this.PrgNoLbl);
            this.Controls.Add(this.PrgNoTxt);
            this.Controls.Add(this.OKBtn);
            this.Controls.Add(this.CancelBtn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEtherPal";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();
        }


        private System.Windows.Forms.Label EthProtSelLbl;
        /// <summary>
        /// The DropDownList style lets the user pick only one of the items LangSet added and never
        /// type a value.
        /// </summary>
        private System.Windows.Forms.ComboBox EthProtSelCmb;
        private System.Windows.Forms.Label EthTxItvLbl;
        private System.Windows.Forms.TextBox EthTxItvTxt;
        private System.Windows.Forms.Label EthTmoutLbl;
        private System.Windows.Forms.TextBox EthTmoutTxt;
        private System.Windows.Forms.Label RetryNMBCoLbl;
        private System.Windows.Forms.TextBox RetryNMBCoTxt;
        private System.Windows.Forms.Label IpAddLbl;
        /// <summary>
        /// Each address part box takes at most three characters, set by MaxLength.
        /// </summary>
        private System.Windows.Forms.TextBox IpAddTxt0;
        private System.Windows.Forms.TextBox IpAddTxt1;
        private System.Windows.Forms.TextBox IpAddTxt2;
        private System.Windows.Forms.TextBox IpAddTxt3;
        private System.Windows.Forms.Label SbNtMskLbl;
        private System.Windows.Forms.TextBox SbNtMskTxt0;
        private System.Windows.Forms.TextBox SbNtMskTxt1;
        private System.Windows.Forms.TextBox SbNtMskTxt2;
        private System.Windows.Forms.TextBox SbNtMskTxt3;
        private System.Windows.Forms.Label EthIPportLbl;
        private System.Windows.Forms.TextBox EthIPportTxt;
        private System.Windows.Forms.Label IpAddPLCLbl;
        private System.Windows.Forms.TextBox IpAddPLCTxt0;
        private System.Windows.Forms.TextBox IpAddPLCTxt1;
        private System.Windows.Forms.TextBox IpAddPLCTxt2;
        private System.Windows.Forms.TextBox IpAddPLCTxt3;
        private System.Windows.Forms.Label EthIPportPLCLbl;
        private System.Windows.Forms.TextBox EthIPportPLCTxt;
        private System.Windows.Forms.Label NodeNMBLbl;
        private System.Windows.Forms.TextBox NodeNMBTxt;
        private System.Windows.Forms.Label PLCdv1Lbl;
        /// <summary>
        /// Each device box takes four characters through MaxLength, the same limit HexChk applies
        /// on OK.
        /// </summary>
        private System.Windows.Forms.TextBox PLCdv1Txt0;
        private System.Windows.Forms.TextBox PLCdv1Txt1;
        private System.Windows.Forms.Label PLCdv2Lbl;
        private System.Windows.Forms.TextBox PLCdv2Txt0;
        private System.Windows.Forms.TextBox PLCdv2Txt1;
        private System.Windows.Forms.Label PLCdv3Lbl;
        private System.Windows.Forms.TextBox PLCdv3Txt0;
        private System.Windows.Forms.TextBox PLCdv3Txt1;
        private System.Windows.Forms.Label PLCdv4Lbl;
        private System.Windows.Forms.TextBox PLCdv4Txt0;
        private System.Windows.Forms.TextBox PLCdv4Txt1;
        private System.Windows.Forms.Label PLCdv5Lbl;
        private System.Windows.Forms.TextBox PLCdv5Txt0;
        private System.Windows.Forms.TextBox PLCdv5Txt1;
        private System.Windows.Forms.Label PLCdv6Lbl;
        private System.Windows.Forms.TextBox PLCdv6Txt0;
        private System.Windows.Forms.TextBox PLCdv6Txt1;
        private System.Windows.Forms.Label PLCCOmArFlLbl;
        private System.Windows.Forms.TextBox PLCCOmArFlTxt;
        private System.Windows.Forms.Label PC10mdLbl;
        private System.Windows.Forms.TextBox PC10mdTxt;
        private System.Windows.Forms.Label PrgNoLbl;
        private System.Windows.Forms.TextBox PrgNoTxt;
        /// <summary>
        /// OKBtn is the form's AcceptButton, so Enter runs the same checks as a click.
        /// </summary>
        private System.Windows.Forms.Button OKBtn;
        private System.Windows.Forms.Button CancelBtn;


        #endregion
    }
}
