/*
 * Edits the static frmMAIN.ComPortNum in a modal dialog whose Owner must be the main window,
 * because both Load and OK cast Owner to frmMAIN to reach its instance helpers. Captions are read
 * from lang\dlgPref.ini on every load. The only shared value it changes is ComPortNum, which OK
 * writes before the owner saves and reconnects.
 */
using System;
using System.Text;
using System.Windows.Forms;
using WindowsFormsApplication1;

namespace ToxSptl
{
    /// <summary>
    /// Port dialog: shows the device list that the main window built (DlgPtext) and the port
    /// number. OK saves the number to the port file and connects to it; Cancel changes nothing.
    /// </summary>
    public class dlgPref : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components = null;

        public dlgPref()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.DevListLbl = new System.Windows.Forms.Label();
            this.DevListTxt = new System.Windows.Forms.TextBox();
            this.PortLbl = new System.Windows.Forms.Label();
            this.PortTxt = new System.Windows.Forms.TextBox();
            this.OKBtn = new System.Windows.Forms.Button();
            this.CancelBtn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // DevListLbl
            // 
            this.DevListLbl.Location = new System.Drawing.Point(12, 9);
            this.DevListLbl.Name = "DevListLbl";
            this.DevListLbl.Size = new System.Drawing.Size(316, 17);
            this.DevListLbl.TabIndex = 0;
            // 
            // DevListTxt
            // 
            this.DevListTxt.Location = new System.Drawing.Point(12, 29);
            this.DevListTxt.Multiline = true;
            this.DevListTxt.Name = "DevListTxt";
            this.DevListTxt.ReadOnly = true;
            this.DevListTxt.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.DevListTxt.Size = new System.Drawing.Size(316, 120);
            this.DevListTxt.TabIndex = 1;
            this.DevListTxt.TabStop = false;
            // 
            // PortLbl
            // 
            this.PortLbl.Location = new System.Drawing.Point(12, 163);
            this.PortLbl.Name = "PortLbl";
            this.PortLbl.Size = new System.Drawing.Size(200, 17);
            this.PortLbl.TabIndex = 2;
            this.PortLbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // PortTxt
            // 
            this.PortTxt.Location = new System.Drawing.Point(218, 161);
            this.PortTxt.Name = "PortTxt";
            this.PortTxt.Size = new System.Drawing.Size(110, 20);
            this.PortTxt.TabIndex = 3;
            // 
            // OKBtn
            // 
            this.OKBtn.Location = new System.Drawing.Point(152, 196);
            this.OKBtn.Name = "OKBtn";
            this.OKBtn.Size = new System.Drawing.Size(85, 28);
            this.OKBtn.TabIndex = 4;
            this.OKBtn.UseVisualStyleBackColor = true;
            this.OKBtn.Click += new System.EventHandler(this.OKBtn_Click);
            // 
            // CancelBtn
            // 
            this.CancelBtn.Location = new System.Drawing.Point(243, 196);
            this.CancelBtn.Name = "CancelBtn";
            this.CancelBtn.Size = new System.Drawing.Size(85, 28);
            this.CancelBtn.TabIndex = 5;
            this.CancelBtn.UseVisualStyleBackColor = true;
            this.CancelBtn.Click += new System.EventHandler(this.CancelBtn_Click);
            // 
            // dlgPref
            // 
            this.AcceptButton = this.OKBtn;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.CancelBtn;
            this.ClientSize = new System.Drawing.Size(340, 236);
            this.Controls.Add(this.DevListLbl);
            this.Controls.Add(this.DevListTxt);
            this.Controls.Add(this.PortLbl);
            this.Controls.Add(this.PortTxt);
            this.Controls.Add(this.OKBtn);
            this.Controls.Add(this.CancelBtn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgPref";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.dlgPref_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label DevListLbl;
        private System.Windows.Forms.TextBox DevListTxt;
        private System.Windows.Forms.Label PortLbl;
        private System.Windows.Forms.TextBox PortTxt;
        private System.Windows.Forms.Button OKBtn;
        private System.Windows.Forms.Button CancelBtn;

        /// <summary>
        /// Reads the captions, then shows the owner's device list and the current port number.
        /// </summary>
        private void dlgPref_Load(System.Object eventSender, System.EventArgs eventArgs)
        {
            string ssFileName = "lang\\dlgPref.ini";
            // One buffer serves every caption. Each GetPrivateProfileString call overwrites it,
            // and the read is capped at the buffer's capacity, so a longer caption is cut short.
            StringBuilder SBkiridasi = new StringBuilder(frmMAIN.IPPORTNOMIN);

            // A key missing from the file yields the default text "null", and that text then
            // appears as the caption.
            frmMAIN.GetPrivateProfileString("lang", "tuusinport", "null", SBkiridasi, Convert.ToUInt32(SBkiridasi.Capacity), ssFileName);
            this.Text = Convert.ToString(SBkiridasi);
            frmMAIN.GetPrivateProfileString("lang", "portitiran", "null", SBkiridasi, Convert.ToUInt32(SBkiridasi.Capacity), ssFileName);
            DevListLbl.Text = Convert.ToString(SBkiridasi);
            frmMAIN.GetPrivateProfileString("lang", "portbangou", "null", SBkiridasi, Convert.ToUInt32(SBkiridasi.Capacity), ssFileName);
            PortLbl.Text = Convert.ToString(SBkiridasi);
            frmMAIN.GetPrivateProfileString("lang", "ok", "null", SBkiridasi, Convert.ToUInt32(SBkiridasi.Capacity), ssFileName);
            OKBtn.Text = Convert.ToString(SBkiridasi);
            frmMAIN.GetPrivateProfileString("lang", "kyanseru", "null", SBkiridasi, Convert.ToUInt32(SBkiridasi.Capacity), ssFileName);
            CancelBtn.Text = Convert.ToString(SBkiridasi);

            // This fails without a frmMAIN owner: a null Owner makes the next line throw, and
            // another form type makes the cast throw.
            frmMAIN owner = (frmMAIN)this.Owner;
            DevListTxt.Text = owner.DlgPtext;
            // The box starts from the stored number, and nothing is written back until OK.
            PortTxt.Text = frmMAIN.ComPortNum.ToString();
        }

        /// <summary>
        /// A text that is not a number leaves the window open with nothing saved (IsDigitSt shows
        /// the warning). Otherwise the port is stored, saved to the port file and connected.
        /// </summary>
        private void OKBtn_Click(System.Object eventSender, System.EventArgs eventArgs)
        {
            frmMAIN owner = (frmMAIN)this.Owner;
            if (!owner.IsDigitSt(PortTxt.Text)) return;

            // The number is stored before SaveCom and ComConn, so the file and the connection both
            // use the new value and not the old one.
            frmMAIN.ComPortNum = int.Parse(PortTxt.Text);
            owner.SaveCom(frmMAIN.AppDataDir + frmMAIN.ComFile);
            // 通信接続 (開けないポートのメッセージはメイン画面のタイマーが出す)
            owner.ComConn();
            // Setting DialogResult lets the caller of ShowDialog tell OK from Cancel.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void CancelBtn_Click(System.Object eventSender, System.EventArgs eventArgs)
        {
            // Esc also reaches here, because this button is the form's CancelButton. ComPortNum
            // and the port file stay as they were.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
