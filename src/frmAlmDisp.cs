/*
 * Displays abnormality codes held in static frmMAIN fields. Load reads captions from
 * lang\frmAlmDisp.ini, raises TolAbnrmDspFl and fills the labels, and FormClosed lowers the flag
 * again. The public AlmDsp refills the six value labels from the frmMAIN arrays each time it is
 * called and copies the values it showed into TolAbnrmHisDsF.
 */
using System;
using System.Text;
using System.Windows.Forms;
using WindowsFormsApplication1;

namespace ToxSptl
{
    /// <summary>
    /// Abnormality window: the current abnormality and the five history entries. While it is
    /// open (TolAbnrmDspFl 1) the main window's TolfrmDSP keeps it current through AlmDsp.
    /// </summary>
    public class frmAlmDisp : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components = null;

        public frmAlmDisp()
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
            this.AlmNowCptLbl = new System.Windows.Forms.Label();
            this.AlmNowLbl = new System.Windows.Forms.Label();
            this.AlmHisCptLbl = new System.Windows.Forms.Label();
            this.AlmHisNoLbl1 = new System.Windows.Forms.Label();
            this.AlmHisNoLbl2 = new System.Windows.Forms.Label();
            this.AlmHisNoLbl3 = new System.Windows.Forms.Label();
            this.AlmHisNoLbl4 = new System.Windows.Forms.Label();
            this.AlmHisNoLbl5 = new System.Windows.Forms.Label();
            this.AlmHisLbl1 = new System.Windows.Forms.Label();
            this.AlmHisLbl2 = new System.Windows.Forms.Label();
            this.AlmHisLbl3 = new System.Windows.Forms.Label();
            this.AlmHisLbl4 = new System.Windows.Forms.Label();
            this.AlmHisLbl5 = new System.Windows.Forms.Label();
            this.CloseBtn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // AlmNowCptLbl
            // 
            this.AlmNowCptLbl.Location = new System.Drawing.Point(12, 12);
            this.AlmNowCptLbl.Name = "AlmNowCptLbl";
            this.AlmNowCptLbl.Size = new System.Drawing.Size(150, 20);
            this.AlmNowCptLbl.TabIndex = 0;
            this.AlmNowCptLbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // AlmNowLbl
            // 
            this.AlmNowLbl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.AlmNowLbl.Location = new System.Drawing.Point(168, 12);
            this.AlmNowLbl.Name = "AlmNowLbl";
            this.AlmNowLbl.Size = new System.Drawing.Size(80, 20);
            this.AlmNowLbl.TabIndex = 1;
            this.AlmNowLbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // AlmHisCptLbl
            // 
            this.AlmHisCptLbl.Location = new System.Drawing.Point(12, 44);
            this.AlmHisCptLbl.Name = "AlmHisCptLbl";
            this.AlmHisCptLbl.Size = new System.Drawing.Size(236, 20);
            this.AlmHisCptLbl.TabIndex = 2;
            this.AlmHisCptLbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // AlmHisNoLbl1
            // 
            this.AlmHisNoLbl1.Location = new System.Drawing.Point(130, 68);
            this.AlmHisNoLbl1.Name = "AlmHisNoLbl1";
            this.AlmHisNoLbl1.Size = new System.Drawing.Size(32, 20);
            this.AlmHisNoLbl1.TabIndex = 3;
            this.AlmHisNoLbl1.Text = "1";
            this.AlmHisNoLbl1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // AlmHisLbl1
            // 
            this.AlmHisLbl1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.AlmHisLbl1.Location = new System.Drawing.Point(168, 68);
            this.AlmHisLbl1.Name = "AlmHisLbl1";
            this.AlmHisLbl1.Size = new System.Drawing.Size(80, 20);
            this.AlmHisLbl1.TabIndex = 4;
            this.AlmHisLbl1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // AlmHisNoLbl2
            // 
            this.AlmHisNoLbl2.Location = new System.Drawing.Point(130, 92);
            this.AlmHisNoLbl2.Name = "AlmHisNoLbl2";
            this.AlmHisNoLbl2.Size = new System.Drawing.Size(32, 20);
            this.AlmHisNoLbl2.TabIndex = 5;
            this.AlmHisNoLbl2.Text = "2";
            this.AlmHisNoLbl2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // AlmHisLbl2
            // 
            this.AlmHisLbl2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.AlmHisLbl2.Location = new System.Drawing.Point(168, 92);
            this.AlmHisLbl2.Name = "AlmHisLbl2";
            this.AlmHisLbl2.Size = new System.Drawing.Size(80, 20);
            this.AlmHisLbl2.TabIndex = 6;
            this.AlmHisLbl2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // AlmHisNoLbl3
            // 
            this.AlmHisNoLbl3.Location = new System.Drawing.Point(130, 116);
            this.AlmHisNoLbl3.Name = "AlmHisNoLbl3";
            this.AlmHisNoLbl3.Size = new System.Drawing.Size(32, 20);
            this.AlmHisNoLbl3.TabIndex = 7;
            this.AlmHisNoLbl3.Text = "3";
            this.AlmHisNoLbl3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // AlmHisLbl3
            // 
            this.AlmHisLbl3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.AlmHisLbl3.Location = new System.Drawing.Point(168, 116);
            this.AlmHisLbl3.Name = "AlmHisLbl3";
            this.AlmHisLbl3.Size = new System.Drawing.Size(80, 20);
            this.AlmHisLbl3.TabIndex = 8;
            this.AlmHisLbl3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // AlmHisNoLbl4
            // 
            this.AlmHisNoLbl4.Location = new System.Drawing.Point(130, 140);
            this.AlmHisNoLbl4.Name = "AlmHisNoLbl4";
            this.AlmHisNoLbl4.Size = new System.Drawing.Size(32, 20);
            this.AlmHisNoLbl4.TabIndex = 9;
            this.AlmHisNoLbl4.Text = "4";
            this.AlmHisNoLbl4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // AlmHisLbl4
            // 
            this.AlmHisLbl4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.AlmHisLbl4.Location = new System.Drawing.Point(168, 140);
            this.AlmHisLbl4.Name = "AlmHisLbl4";
            this.AlmHisLbl4.Size = new System.Drawing.Size(80, 20);
            this.AlmHisLbl4.TabIndex = 10;
            this.AlmHisLbl4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // AlmHisNoLbl5
            // 
            this.AlmHisNoLbl5.Location = new System.Drawing.Point(130, 164);
            this.AlmHisNoLbl5.Name = "AlmHisNoLbl5";
            this.AlmHisNoLbl5.Size = new System.Drawing.Size(32, 20);
            this.AlmHisNoLbl5.TabIndex = 11;
            this.AlmHisNoLbl5.Text = "5";
            this.AlmHisNoLbl5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // AlmHisLbl5
            // 
            this.AlmHisLbl5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.AlmHisLbl5.Location = new System.Drawing.Point(168, 164);
            this.AlmHisLbl5.Name = "AlmHisLbl5";
            this.AlmHisLbl5.Size = new System.Drawing.Size(80, 20);
            this.AlmHisLbl5.TabIndex = 12;
            this.AlmHisLbl5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CloseBtn
            // 
            this.CloseBtn.Location = new System.Drawing.Point(163, 200);
            this.CloseBtn.Name = "CloseBtn";
            this.CloseBtn.Size = new System.Drawing.Size(85, 28);
            this.CloseBtn.TabIndex = 13;
            this.CloseBtn.UseVisualStyleBackColor = true;
            this.CloseBtn.Click += new System.EventHandler(this.CloseBtn_Click);
            // 
            // frmAlmDisp
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(260, 240);
            this.Controls.Add(this.AlmNowCptLbl);
            this.Controls.Add(this.AlmNowLbl);
            this.Controls.Add(this.AlmHisCptLbl);
            this.Controls.Add(this.AlmHisNoLbl1);
            this.Controls.Add(this.AlmHisLbl1);
            this.Controls.Add(this.AlmHisNoLbl2);
            this.Controls.Add(this.AlmHisLbl2);
            this.Controls.Add(this.AlmHisNoLbl3);
            this.Controls.Add(this.AlmHisLbl3);
            this.Controls.Add(this.AlmHisNoLbl4);
            this.Controls.Add(this.AlmHisLbl4);
            this.Controls.Add(this.AlmHisNoLbl5);
            this.Controls.Add(this.AlmHisLbl5);
            this.Controls.Add(this.CloseBtn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAlmDisp";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmAlmDisp_FormClosed);
            this.Load += new System.EventHandler(this.frmAlmDisp_Load);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label AlmNowCptLbl;
        private System.Windows.Forms.Label AlmNowLbl;
        private System.Windows.Forms.Label AlmHisCptLbl;
        private System.Windows.Forms.Label AlmHisNoLbl1;
        private System.Windows.Forms.Label AlmHisNoLbl2;
        private System.Windows.Forms.Label AlmHisNoLbl3;
        private System.Windows.Forms.Label AlmHisNoLbl4;
        private System.Windows.Forms.Label AlmHisNoLbl5;
        private System.Windows.Forms.Label AlmHisLbl1;
        private System.Windows.Forms.Label AlmHisLbl2;
        private System.Windows.Forms.Label AlmHisLbl3;
        private System.Windows.Forms.Label AlmHisLbl4;
        private System.Windows.Forms.Label AlmHisLbl5;
        private System.Windows.Forms.Button CloseBtn;

        /// <summary>
        /// Reads the captions, marks the window as open for TolfrmDSP and shows the values.
        /// </summary>
        private void frmAlmDisp_Load(System.Object eventSender, System.EventArgs eventArgs)
        {
            string ssFileName = "lang\\frmAlmDisp.ini";
            // A single buffer is reused for all four captions. Each read overwrites it, and a
            // missing key leaves the text "null".
            StringBuilder SBkiridasi = new StringBuilder(frmMAIN.IPPORTNOMIN);

            frmMAIN.GetPrivateProfileString("lang", "izyouraireki", "null", SBkiridasi, Convert.ToUInt32(SBkiridasi.Capacity), ssFileName);
            this.Text = Convert.ToString(SBkiridasi);
            frmMAIN.GetPrivateProfileString("lang", "genzaiizyou", "null", SBkiridasi, Convert.ToUInt32(SBkiridasi.Capacity), ssFileName);
            AlmNowCptLbl.Text = Convert.ToString(SBkiridasi);
            frmMAIN.GetPrivateProfileString("lang", "raireki", "null", SBkiridasi, Convert.ToUInt32(SBkiridasi.Capacity), ssFileName);
            AlmHisCptLbl.Text = Convert.ToString(SBkiridasi);
            frmMAIN.GetPrivateProfileString("lang", "toziru", "null", SBkiridasi, Convert.ToUInt32(SBkiridasi.Capacity), ssFileName);
            CloseBtn.Text = Convert.ToString(SBkiridasi);

            // The flag is set here and cleared only in FormClosed, so it reads 1 from load until
            // the window is closed, by the Close button or the title bar alike.
            frmMAIN.TolAbnrmDspFl = 1;
            AlmDsp();
        }

        private void frmAlmDisp_FormClosed(System.Object eventSender, System.Windows.Forms.FormClosedEventArgs eventArgs)
        {
            // FormClosed runs for every close path, including Close and the title-bar close.
            frmMAIN.TolAbnrmDspFl = 0;
        }

        private void CloseBtn_Click(System.Object eventSender, System.EventArgs eventArgs)
        {
            this.Close();
        }

        /// <summary>
        /// Shows the current abnormality and the five history entries in decimal (32768, an empty
        /// slot, shows empty) and records in TolAbnrmHisDsF what is shown.
        /// </summary>
        public void AlmDsp()
        {
            // Index i of this array matches TolAbnrmHis[i] and TolAbnrmHisDsF[i + 1]. Slot 0 of
            // TolAbnrmHisDsF holds the current value.
            Label[] AlmHisLbl = new Label[] { AlmHisLbl1, AlmHisLbl2, AlmHisLbl3, AlmHisLbl4, AlmHisLbl5 };

            AlmNowLbl.Text = AlmTxt(frmMAIN.TolAbnrmNow);
            // The raw values are recorded, not the shown text. With TolAbnrmNow 12 and
            // TolAbnrmHis[4] 32768, AlmNowLbl shows "12" and AlmHisLbl5 shows nothing, while
            // TolAbnrmHisDsF[0] and [5] hold 12 and 32768.
            frmMAIN.TolAbnrmHisDsF[0] = frmMAIN.TolAbnrmNow;
            // Exactly five history entries are read, so TolAbnrmHis needs at least five elements
            // and TolAbnrmHisDsF at least six.
            for (int i = 0; i < 5; i++)
            {
                AlmHisLbl[i].Text = AlmTxt(frmMAIN.TolAbnrmHis[i]);
                frmMAIN.TolAbnrmHisDsF[i + 1] = frmMAIN.TolAbnrmHis[i];
            }
        }

        private string AlmTxt(int AlmVal)
        {
            // Only this one value is blanked. Every other number, zero and negatives included, is
            // shown in decimal as it is.
            if (AlmVal == 32768)
            {
                return "";
            }
            return AlmVal.ToString();
        }
    }
}
