/*
 * Shows the multiplex station settings from frmMAIN's static fields in text boxes and combo boxes,
 * and writes them back only when OK passes every check. LangTxt reads captions and choices from
 * language ini files, and MsgDsp and NumChk use it for warning text. The constructor must run
 * InitializeComponent before LangSet and PalSet, because both fill controls it creates. LangSet
 * must add the combo items before PalSet sets SelectedIndex. Validation stops at the first failing
 * field, shows a warning, focuses that box and leaves the dialog open.
 */
using System;
using System.Text;
using System.Windows.Forms;
using WindowsFormsApplication1;

namespace ToxSptl
{
    /// <summary>
    /// Multiplex station settings. Starts from frmMAIN's fields; OK checks every entry and only
    /// then stores them, marks the unit write and the file save as pending (ToLnPalChgFl bits 1
    /// and 2) and has the main window redraw (SlbDataCHg). Cancel stores nothing.
    /// </summary>
    public class frmToLSlbPal : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components = null;

        private const string IniFile = "lang\\frmToLSlbPal.ini";
        private const int GyouMax = 28;   // 一覧の行数 (LBLdt0..27)
        private const int BufMax = 448;   // 送受信バッファ (32局 x 14バイト)

        public frmToLSlbPal()
        {
            InitializeComponent();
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

        //文言の読込み (\r\n は改行にする)
        internal static string LangTxt(string key, string iniDir)
        {
            // The buffer capacity, frmMAIN.IPPORTNOMIN, is passed as the size, so longer ini
            // values come back cut short. A missing key returns the default text "null".
            StringBuilder iniTxt = new StringBuilder(frmMAIN.IPPORTNOMIN);
            frmMAIN.GetPrivateProfileString("lang", key, "null", iniTxt, Convert.ToUInt32(iniTxt.Capacity), iniDir);
            return Convert.ToString(iniTxt).Replace("\\r\\n", "\r\n");
        }

        //言語リソースの読込み
        private void LangSet()
        {
            this.Text = LangTxt("taitoru", IniFile);
            BCDataLengthLbl.Text = LangTxt("douhoutyou", IniFile);
            SendDataLengthLbl.Text = LangTxt("sousintyou", IniFile);
            RcvDataLengthLbl.Text = LangTxt("zyusintyou", IniFile);
            EndADDVrLbl.Text = LangTxt("lastsikyoku", IniFile);
            ToltypeVrLbl.Text = LangTxt("tuusinsokudo", IniFile);
            LineEstVrLbl.Text = LangTxt("sikyokukakuritu", IniFile);
            SlaveErrRetryLbl.Text = LangTxt("sikyokuizyou", IniFile);
            SlaveErrTimeLbl.Text = LangTxt("sikyokutimeout", IniFile);
            TolResLbl.Text = LangTxt("tazyuunten", IniFile);
            ErrBCDataClrLbl.Text = LangTxt("hozicliear", IniFile);
            OKBtn.Text = LangTxt("ok", IniFile);
            CancelBtn.Text = LangTxt("kyanseru", IniFile);

            // 選択肢はメイン画面 (ToLPalDSP) と同じ文言、項目番号 = 設定値
            foreach (string key in new string[] { "yonbunnoiti", "nibunnoiti", "hyouzyun", "baisoku" })
            {
                // Because the keys are added in this order, index 0 is "yonbunnoiti" and index 3
                // is "baisoku". Reordering them would change the number OK stores in ToltypeVr.
                ToltypeVrCmb.Items.Add(LangTxt(key, "lang\\frmMain.ini"));
            }
            TolResCmb.Items.Add(LangTxt("zyouzi", "lang\\frmMain.ini"));
            TolResCmb.Items.Add(LangTxt("systemreg", "lang\\frmMain.ini"));
            ErrBCDataClrCmb.Items.Add(LangTxt("kuria", "lang\\frmMain.ini"));
            ErrBCDataClrCmb.Items.Add(LangTxt("iounit", "lang\\frmMain.ini"));
        }

        //現在の設定値を表示
        private void PalSet()
        {
            BCDataLengthTxt.Text = frmMAIN.BCDataLength.ToString();
            SendDataLengthTxt.Text = frmMAIN.SendDataLength.ToString();
            RcvDataLengthTxt.Text = frmMAIN.RcvDataLength.ToString();
            EndADDVrTxt.Text = frmMAIN.EndADDVr.ToString();
            // ToLPalDSP と同じ読み方: 3 以上は倍速, 0 以外はシステムリセット / I/Oユニットを除く
            ToltypeVrCmb.SelectedIndex = (frmMAIN.ToltypeVr >= 0 && frmMAIN.ToltypeVr <= 2) ? frmMAIN.ToltypeVr : 3;
            LineEstVrTxt.Text = frmMAIN.LineEstVr.ToString();
            SlaveErrRetryTxt.Text = frmMAIN.SlaveErrRetry.ToString();
            SlaveErrTimeTxt.Text = frmMAIN.SlaveErrTime.ToString();
            // Any nonzero value, such as 5, shows as index 1 and is saved back as 1. After an OK,
            // only 0 or 1 remain in TolRes and ErrBCDataClr.
            TolResCmb.SelectedIndex = (frmMAIN.TolRes == 0) ? 0 : 1;
            ErrBCDataClrCmb.SelectedIndex = (frmMAIN.ErrBCDataClr == 0) ? 0 : 1;
        }

        //警告の表示
        internal static void MsgDsp(string text, string iniDir)
        {
            // The caption is read under key "suporterror" from iniDir, so each caller's ini file
            // must define it.
            MessageBox.Show(text, LangTxt("suporterror", iniDir), MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Checks one numeric box: digits only (IsDigitSt shows its own message), then min..max
        /// (the message from iniDir, naming the caption). On failure the box gets the focus.
        /// </summary>
        internal static bool NumChk(Form frm, string iniDir, TextBox txt, Label lbl, int min, int max, out int val)
        {
            long lv;
            val = 0;
            // frm.Owner must be a frmMAIN, because the digit check runs on that instance and shows
            // its own message when it fails.
            if (((frmMAIN)frm.Owner).IsDigitSt(txt.Text) == false)
            {
                txt.Focus();
                return false;
            }
            // Parsing as long means an input such as "99999999999" still parses, fails the max
            // test and gets the range message instead of an int overflow. On any failure val stays
            // 0.
            if (long.TryParse(txt.Text, out lv) == false || lv < min || lv > max)
            {
                MsgDsp(lbl.Text + "\r\n" + LangTxt("hani", iniDir) + " " + min.ToString() + " - " + max.ToString(), iniDir);
                txt.Focus();
                return false;
            }
            // lv lies between two int bounds here, so the cast keeps its value.
            val = (int)lv;
            return true;
        }

        private void OKBtn_Click(object sender, EventArgs e)
        {
            int bc, snd, rcv, end, line, retry, time;

            // 入力チェック (全部通るまで何も格納しない)
            if (!NumChk(this, IniFile, BCDataLengthTxt, BCDataLengthLbl, 0, GyouMax, out bc)) return;
            if (!NumChk(this, IniFile, SendDataLengthTxt, SendDataLengthLbl, 0, GyouMax, out snd)) return;
            if (!NumChk(this, IniFile, RcvDataLengthTxt, RcvDataLengthLbl, 0, GyouMax, out rcv)) return;
            // Each length can pass its own 0..28 range and still fail here. For example, 10 + 10 +
            // 10 = 30 exceeds 28 and is rejected.
            if (bc + snd + rcv > GyouMax)
            { // 一覧の行数を超える
                MsgDsp(LangTxt("gyouover", IniFile), IniFile);
                BCDataLengthTxt.Focus();
                return;
            }
            // The send side counts bc once plus snd for each station, and the receive side omits
            // bc. With MaxKoNum at 32, bc 0 and snd 14 give 448 and pass, while bc 1 and snd 14
            // give 449 and fail.
            if (bc + frmMAIN.MaxKoNum * snd > BufMax || frmMAIN.MaxKoNum * rcv > BufMax)
            { // 送受信バッファを超える
                MsgDsp(LangTxt("baffaover", IniFile), IniFile);
                SendDataLengthTxt.Focus();
                return;
            }
            // The end address is checked only after the length checks, so a length error is
            // reported first even when both are wrong.
            if (!NumChk(this, IniFile, EndADDVrTxt, EndADDVrLbl, 1, frmMAIN.MaxKoNum, out end)) return;
            if (!NumChk(this, IniFile, LineEstVrTxt, LineEstVrLbl, 0, 0xFFFF, out line)) return;
            if (!NumChk(this, IniFile, SlaveErrRetryTxt, SlaveErrRetryLbl, 0, 0xFFFF, out retry)) return;
            if (!NumChk(this, IniFile, SlaveErrTimeTxt, SlaveErrTimeLbl, 0, 0xFFFF, out time)) return;

            // 格納
            frmMAIN.BCDataLength = bc;
            frmMAIN.SendDataLength = snd;
            frmMAIN.RcvDataLength = rcv;
            frmMAIN.EndADDVr = end;
            // PalSet gives each combo a selection and the DropDownList style limits it to listed
            // items, so the indexes are stored without range checks.
            frmMAIN.ToltypeVr = ToltypeVrCmb.SelectedIndex;
            frmMAIN.LineEstVr = line;
            frmMAIN.SlaveErrRetry = retry;
            frmMAIN.SlaveErrTime = time;
            frmMAIN.TolRes = TolResCmb.SelectedIndex;
            frmMAIN.ErrBCDataClr = ErrBCDataClrCmb.SelectedIndex;

            // OR sets both pending bits and keeps any bits already set. For example, a current 4
            // becomes 7.
            frmMAIN.ToLnPalChgFl |= 3; // ユニット書込み・ファイル保存待ち
            frmMAIN.SlbDataCHg = 1;    // メイン画面の再表示
            // Setting DialogResult lets the caller of ShowDialog tell a confirmed change from a
            // cancel.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void CancelBtn_Click(object sender, EventArgs e)
        {
            // No frmMAIN field is touched on this path, so any edits in the boxes are discarded.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// AcceptButton routes the Enter key through OKBtn_Click, so Enter gets the same
        /// validation. CancelButton maps Escape to CancelBtn_Click.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.BCDataLengthLbl = new System.Windows.Forms.Label();
            this.BCDataLengthTxt = new System.Windows.Forms.TextBox();
            this.SendDataLengthLbl = new System.Windows.Forms.Label();
            this.SendDataLengthTxt = new System.Windows.Forms.TextBox();
            this.RcvDataLengthLbl = new System.Windows.Forms.Label();
            this.RcvDataLengthTxt = new System.Windows.Forms.TextBox();
            this.EndADDVrLbl = new System.Windows.Forms.Label();
            this.EndADDVrTxt = new System.Windows.Forms.TextBox();
            this.ToltypeVrLbl = new System.Windows.Forms.Label();
            this.ToltypeVrCmb = new System.Windows.Forms.ComboBox();
            this.LineEstVrLbl = new System.Windows.Forms.Label();
            this.LineEstVrTxt = new System.Windows.Forms.TextBox();
            this.SlaveErrRetryLbl = new System.Windows.Forms.Label();
            this.SlaveErrRetryTxt = new System.Windows.Forms.TextBox();
            this.SlaveErrTimeLbl = new System.Windows.Forms.Label();
            this.SlaveErrTimeTxt = new System.Windows.Forms.TextBox();
            this.TolResLbl = new System.Windows.Forms.Label();
            this.TolResCmb = new System.Windows.Forms.ComboBox();
            this.ErrBCDataClrLbl = new System.Windows.Forms.Label();
            this.ErrBCDataClrCmb = new System.Windows.Forms.ComboBox();
            this.OKBtn = new System.Windows.Forms.Button();
            this.CancelBtn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // BCDataLengthLbl
            // 
            this.BCDataLengthLbl.Location = new System.Drawing.Point(12, 14);
            this.BCDataLengthLbl.Name = "BCDataLengthLbl";
            this.BCDataLengthLbl.Size = new System.Drawing.Size(230, 21);
            this.BCDataLengthLbl.TabIndex = 0;
            this.BCDataLengthLbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // BCDataLengthTxt
            // 
            this.BCDataLengthTxt.Location = new System.Drawing.Point(250, 14);
            this.BCDataLengthTxt.Name = "BCDataLengthTxt";
            this.BCDataLengthTxt.Size = new System.Drawing.Size(150, 21);
            this.BCDataLengthTxt.TabIndex = 1;
            // 
            // SendDataLengthLbl
            // 
            this.SendDataLengthLbl.Location = new System.Drawing.Point(12, 42);
            this.SendDataLengthLbl.Name = "SendDataLengthLbl";
            this.SendDataLengthLbl.Size = new System.Drawing.Size(230, 21);
            this.SendDataLengthLbl.TabIndex = 2;
            this.SendDataLengthLbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // SendDataLengthTxt
            // 
            this.SendDataLengthTxt.Location = new System.Drawing.Point(250, 42);
            this.SendDataLengthTxt.Name = "SendDataLengthTxt";
            this.SendDataLengthTxt.Size = new System.Drawing.Size(150, 21);
            this.SendDataLengthTxt.TabIndex = 3;
            // 
            // RcvDataLengthLbl
            // 
            this.RcvDataLengthLbl.Location = new System.Drawing.Point(12, 70);
            this.RcvDataLengthLbl.Name = "RcvDataLengthLbl";
            this.RcvDataLengthLbl.Size = new System.Drawing.Size(230, 21);
            this.RcvDataLengthLbl.TabIndex = 4;
            this.RcvDataLengthLbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // RcvDataLengthTxt
            // 
            this.RcvDataLengthTxt.Location = new System.Drawing.Point(250, 70);
            this.RcvDataLengthTxt.Name = "RcvDataLengthTxt";
            this.RcvDataLengthTxt.Size = new System.Drawing.Size(150, 21);
            this.RcvDataLengthTxt.TabIndex = 5;
            // 
            // EndADDVrLbl
            // 
            this.EndADDVrLbl.Location = new System.Drawing.Point(12, 98);
            this.EndADDVrLbl.Name = "EndADDVrLbl";
            this.EndADDVrLbl.Size = new System.Drawing.Size(230, 21);
            this.EndADDVrLbl.TabIndex = 6;
            this.EndADDVrLbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // EndADDVrTxt
            // 
            this.EndADDVrTxt.Location = new System.Drawing.Point(250, 98);
            this.EndADDVrTxt.Name = "EndADDVrTxt";
            this.EndADDVrTxt.Size = new System.Drawing.Size(150, 21);
            this.EndADDVrTxt.TabIndex = 7;
            // 
            // ToltypeVrLbl
            // 
            this.ToltypeVrLbl.Location = new System.Drawing.Point(12, 126);
            this.ToltypeVrLbl.Name = "ToltypeVrLbl";
            this.ToltypeVrLbl.Size = new System.Drawing.Size(230, 21);
            this.ToltypeVrLbl.TabIndex = 8;
            this.ToltypeVrLbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ToltypeVrCmb
            // 
            this.ToltypeVrCmb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ToltypeVrCmb.Location = new System.Drawing.Point(250, 126);
            this.ToltypeVrCmb.Name = "ToltypeVrCmb";
            this.ToltypeVrCmb.Size = new System.Drawing.Size(150, 21);
            this.ToltypeVrCmb.TabIndex = 9;
            // 
            // LineEstVrLbl
            // 
            this.LineEstVrLbl.Location = new System.Drawing.Point(12, 154);
            this.LineEstVrLbl.Name = "LineEstVrLbl";
            this.LineEstVrLbl.Size = new System.Drawing.Size(230, 21);
            this.LineEstVrLbl.TabIndex = 10;
            this.LineEstVrLbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LineEstVrTxt
            // 
            this.LineEstVrTxt.Location = new System.Drawing.Point(250, 154);
            this.LineEstVrTxt.Name = "LineEstVrTxt";
            this.LineEstVrTxt.Size = new System.Drawing.Size(150, 21);
            this.LineEstVrTxt.TabIndex = 11;
            // 
            // SlaveErrRetryLbl
            // 
            this.SlaveErrRetryLbl.Location = new System.Drawing.Point(12, 182);
            this.SlaveErrRetryLbl.Name = "SlaveErrRetryLbl";
            this.SlaveErrRetryLbl.Size = new System.Drawing.Size(230, 21);
            this.SlaveErrRetryLbl.TabIndex = 12;
            this.SlaveErrRetryLbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // SlaveErrRetryTxt
            // 
            this.SlaveErrRetryTxt.Location = new System.Drawing.Point(250, 182);
            this.SlaveErrRetryTxt.Name = "SlaveErrRetryTxt";
            this.SlaveErrRetryTxt.Size = new System.Drawing.Size(150, 21);
            this.SlaveErrRetryTxt.TabIndex = 13;
            // 
            // SlaveErrTimeLbl
            // 
            this.SlaveErrTimeLbl.Location = new System.Drawing.Point(12, 210);
            this.SlaveErrTimeLbl.Name = "SlaveErrTimeLbl";
            this.SlaveErrTimeLbl.Size = new System.Drawing.Size(230, 21);
            this.SlaveErrTimeLbl.TabIndex = 14;
            this.SlaveErrTimeLbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // SlaveErrTimeTxt
            // 
            this.SlaveErrTimeTxt.Location = new System.Drawing.Point(250, 210);
            this.SlaveErrTimeTxt.Name = "SlaveErrTimeTxt";
            this.SlaveErrTimeTxt.Size = new System.Drawing.Size(150, 21);
            this.SlaveErrTimeTxt.TabIndex = 15;
            // 
            // TolResLbl
            // 
            this.TolResLbl.Location = new System.Drawing.Point(12, 238);
            this.TolResLbl.Name = "TolResLbl";
            this.TolResLbl.Size = new System.Drawing.Size(230, 21);
            this.TolResLbl.TabIndex = 16;
            this.TolResLbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TolResCmb
            // 
            this.TolResCmb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TolResCmb.Location = new System.Drawing.Point(250, 238);
            this.TolResCmb.Name = "TolResCmb";
            this.TolResCmb.Size = new System.Drawing.Size(150, 21);
            this.TolResCmb.TabIndex = 17;
            // 
            // ErrBCDataClrLbl
            // 
            this.ErrBCDataClrLbl.Location = new System.Drawing.Point(12, 266);
            this.ErrBCDataClrLbl.Name = "ErrBCDataClrLbl";
            this.ErrBCDataClrLbl.Size = new System.Drawing.Size(230, 21);
            this.ErrBCDataClrLbl.TabIndex = 18;
            this.ErrBCDataClrLbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ErrBCDataClrCmb
            // 
            this.ErrBCDataClrCmb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ErrBCDataClrCmb.Location = new System.Drawing.Point(250, 266);
            this.ErrBCDataClrCmb.Name = "ErrBCDataClrCmb";
            this.ErrBCDataClrCmb.Size = new System.Drawing.Size(150, 21);
            this.ErrBCDataClrCmb.TabIndex = 19;
            // 
            // OKBtn
            // 
            this.OKBtn.Location = new System.Drawing.Point(214, 304);
            this.OKBtn.Name = "OKBtn";
            this.OKBtn.Size = new System.Drawing.Size(88, 28);
            this.OKBtn.TabIndex = 20;
            this.OKBtn.UseVisualStyleBackColor = true;
            this.OKBtn.Click += new System.EventHandler(this.OKBtn_Click);
            // 
            // CancelBtn
            // 
            this.CancelBtn.Location = new System.Drawing.Point(312, 304);
            this.CancelBtn.Name = "CancelBtn";
            this.CancelBtn.Size = new System.Drawing.Size(88, 28);
            this.CancelBtn.TabIndex = 21;
            this.CancelBtn.UseVisualStyleBackColor = true;
            this.CancelBtn.Click += new System.EventHandler(this.CancelBtn_Click);
            // 
            // frmToLSlbPal
            // 
            this.AcceptButton = this.OKBtn;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.CancelBtn;
            this.ClientSize = new System.Drawing.Size(414, 344);
            this.Controls.Add(this.BCDataLengthLbl);
            this.Controls.Add(this.BCDataLengthTxt);
            this.Controls.Add(this.SendDataLengthLbl);
            this.Controls.Add(this.SendDataLengthTxt);
            this.Controls.Add(this.RcvDataLengthLbl);
            this.Controls.Add(this.RcvDataLengthTxt);
            this.Controls.Add(this.EndADDVrLbl);
            this.Controls.Add(this.EndADDVrTxt);
            this.Controls.Add(this.ToltypeVrLbl);
            this.Controls.Add(this.ToltypeVrCmb);
            this.Controls.Add(this.LineEstVrLbl);
            this.Controls.Add(this.LineEstVrTxt);
            this.Controls.Add(this.SlaveErrRetryLbl);
            this.Controls.Add(this.SlaveErrRetryTxt);
            this.Controls.Add(this.SlaveErrTimeLbl);
            this.Controls.Add(this.SlaveErrTimeTxt);
            this.Controls.Add(this.TolResLbl);
            this.Controls.Add(this.TolResCmb);
            this.Controls.Add(this.ErrBCDataClrLbl);
            this.Controls.Add(this.ErrBCDataClrCmb);
            this.Controls.Add(this.OKBtn);
            this.Controls.Add(this.CancelBtn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmToLSlbPal";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();
        }


        /// <summary>
        /// The label texts set by LangSet also serve as field names in NumChk's range warnings, so
        /// each label must be filled before OK can be pressed.
        /// </summary>
        private System.Windows.Forms.Label BCDataLengthLbl;
        private System.Windows.Forms.TextBox BCDataLengthTxt;
        private System.Windows.Forms.Label SendDataLengthLbl;
        private System.Windows.Forms.TextBox SendDataLengthTxt;
        private System.Windows.Forms.Label RcvDataLengthLbl;
        private System.Windows.Forms.TextBox RcvDataLengthTxt;
        private System.Windows.Forms.Label EndADDVrLbl;
        private System.Windows.Forms.TextBox EndADDVrTxt;
        private System.Windows.Forms.Label ToltypeVrLbl;
        private System.Windows.Forms.ComboBox ToltypeVrCmb;
        private System.Windows.Forms.Label LineEstVrLbl;
        private System.Windows.Forms.TextBox LineEstVrTxt;
        private System.Windows.Forms.Label SlaveErrRetryLbl;
        private System.Windows.Forms.TextBox SlaveErrRetryTxt;
        private System.Windows.Forms.Label SlaveErrTimeLbl;
        private System.Windows.Forms.TextBox SlaveErrTimeTxt;
        private System.Windows.Forms.Label TolResLbl;
        private System.Windows.Forms.ComboBox TolResCmb;
        private System.Windows.Forms.Label ErrBCDataClrLbl;
        private System.Windows.Forms.ComboBox ErrBCDataClrCmb;
        private System.Windows.Forms.Button OKBtn;
        private System.Windows.Forms.Button CancelBtn;


        #endregion
    }
}
