using System;
using System.Drawing;
using System.Windows.Forms;

using System.Text;


using System.Management;

using System.ComponentModel;

namespace WindowsFormsApplication1
{
	public partial class frmMAIN : System.Windows.Forms.Form
	{
        private System.ComponentModel.IContainer components = null;

        public frmMAIN()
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
            this.TolConeBtn = new System.Windows.Forms.Button();
            this.cmdToolPref = new System.Windows.Forms.Button();
            this.TolPalRdBtn = new System.Windows.Forms.Button();
            this.Command1 = new System.Windows.Forms.Button();
            this.TolSlbPalBtn = new System.Windows.Forms.Button();
            this.EthSecPBtn = new System.Windows.Forms.Button();
            this.FileRBtn = new System.Windows.Forms.Button();
            this.FileWBtn = new System.Windows.Forms.Button();
            this.TolFlcansBtn = new System.Windows.Forms.Button();
            this.cmdMon = new System.Windows.Forms.Button();
            this.EmDspBtn = new System.Windows.Forms.Button();
            this.label54 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.LblUaTRX = new System.Windows.Forms.Label();
            this.ComOVLlbl = new System.Windows.Forms.Label();
            this.label160 = new System.Windows.Forms.Label();
            this.lblch1 = new System.Windows.Forms.Label();
            this.lblch2 = new System.Windows.Forms.Label();
            this.lblch3 = new System.Windows.Forms.Label();
            this.lblch4 = new System.Windows.Forms.Label();
            this.LBLBRstr = new System.Windows.Forms.Label();
            this.LBLTXstr = new System.Windows.Forms.Label();
            this.LBLRXstr = new System.Windows.Forms.Label();
            this.TXCptLBL = new System.Windows.Forms.Label();
            this.RXCptLBL = new System.Windows.Forms.Label();
            this.EnCptLBL = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.SlbStLBL0 = new System.Windows.Forms.Label();
            this.SlbStLBL1 = new System.Windows.Forms.Label();
            this.SlbStLBL2 = new System.Windows.Forms.Label();
            this.SlbStLBL3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.Label4 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.lblGrID = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.lblLineEst = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.SlaveErrRet = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.SlaveErrTimelbl = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.TolDrvlbl = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.ErrClrlbl = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.EthPROTlbl = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.lblTxINTV = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.LblTMout = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.LblIPaddTol = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.LblSbNtMsk = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.LblIPportTol = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.LblIPaddPLC = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.LblIPportPLC = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.TolTypeLbl = new System.Windows.Forms.Label();
            this.TolSoftVerLbl = new System.Windows.Forms.Label();
            this.FPGAVerLbl = new System.Windows.Forms.Label();
            this.label60 = new System.Windows.Forms.Label();
            this.SirNumbLbl = new System.Windows.Forms.Label();
            this.MacLbl = new System.Windows.Forms.Label();
            this.Label11 = new System.Windows.Forms.Label();
            this.UnitStatusLbl = new System.Windows.Forms.Label();
            this.FileText = new System.Windows.Forms.TextBox();
            this.ChText = new System.Windows.Forms.TextBox();
            this.VScroll1 = new System.Windows.Forms.VScrollBar();
            this.CommonDialog1Open = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.tmrRdtimer = new System.Timers.Timer();
            this.tmrRcvTimeout = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.tmrRdtimer)).BeginInit();
            this.SuspendLayout();
            // 
            // TolConeBtn
            // 
            this.TolConeBtn.Location = new System.Drawing.Point(8, 8);
            this.TolConeBtn.Name = "TolConeBtn";
            this.TolConeBtn.Size = new System.Drawing.Size(92, 44);
            this.TolConeBtn.TabIndex = 0;
            this.TolConeBtn.UseVisualStyleBackColor = false;
            this.TolConeBtn.Click += new System.EventHandler(this.TolConeBtn_Click);
            // 
            // cmdToolPref
            // 
            this.cmdToolPref.Location = new System.Drawing.Point(104, 8);
            this.cmdToolPref.Name = "cmdToolPref";
            this.cmdToolPref.Size = new System.Drawing.Size(92, 44);
            this.cmdToolPref.TabIndex = 1;
            this.cmdToolPref.UseVisualStyleBackColor = false;
            this.cmdToolPref.Click += new System.EventHandler(this.cmdToolPref_Click);
            // 
            // TolPalRdBtn
            // 
            this.TolPalRdBtn.Location = new System.Drawing.Point(200, 8);
            this.TolPalRdBtn.Name = "TolPalRdBtn";
            this.TolPalRdBtn.Size = new System.Drawing.Size(92, 44);
            this.TolPalRdBtn.TabIndex = 2;
            this.TolPalRdBtn.UseVisualStyleBackColor = false;
            this.TolPalRdBtn.Click += new System.EventHandler(this.TolPalRdBtn_Click);
            // 
            // Command1
            // 
            this.Command1.Location = new System.Drawing.Point(296, 8);
            this.Command1.Name = "Command1";
            this.Command1.Size = new System.Drawing.Size(92, 44);
            this.Command1.TabIndex = 3;
            this.Command1.UseVisualStyleBackColor = false;
            this.Command1.Click += new System.EventHandler(this.Command1_Click);
            // 
            // TolSlbPalBtn
            // 
            this.TolSlbPalBtn.Location = new System.Drawing.Point(392, 8);
            this.TolSlbPalBtn.Name = "TolSlbPalBtn";
            this.TolSlbPalBtn.Size = new System.Drawing.Size(92, 44);
            this.TolSlbPalBtn.TabIndex = 4;
            this.TolSlbPalBtn.UseVisualStyleBackColor = false;
            this.TolSlbPalBtn.Click += new System.EventHandler(this.TolSlbPalBtn_Click);
            // 
            // EthSecPBtn
            // 
            this.EthSecPBtn.Location = new System.Drawing.Point(488, 8);
            this.EthSecPBtn.Name = "EthSecPBtn";
            this.EthSecPBtn.Size = new System.Drawing.Size(92, 44);
            this.EthSecPBtn.TabIndex = 5;
            this.EthSecPBtn.UseVisualStyleBackColor = false;
            this.EthSecPBtn.Click += new System.EventHandler(this.EthSecPBtn_Click);
            // 
            // FileRBtn
            // 
            this.FileRBtn.Location = new System.Drawing.Point(584, 8);
            this.FileRBtn.Name = "FileRBtn";
            this.FileRBtn.Size = new System.Drawing.Size(92, 44);
            this.FileRBtn.TabIndex = 6;
            this.FileRBtn.UseVisualStyleBackColor = false;
            this.FileRBtn.Click += new System.EventHandler(this.FileRBtn_Click);
            // 
            // FileWBtn
            // 
            this.FileWBtn.Location = new System.Drawing.Point(680, 8);
            this.FileWBtn.Name = "FileWBtn";
            this.FileWBtn.Size = new System.Drawing.Size(92, 44);
            this.FileWBtn.TabIndex = 7;
            this.FileWBtn.UseVisualStyleBackColor = false;
            this.FileWBtn.Click += new System.EventHandler(this.FileWBtn_Click);
            // 
            // TolFlcansBtn
            // 
            this.TolFlcansBtn.Location = new System.Drawing.Point(776, 8);
            this.TolFlcansBtn.Name = "TolFlcansBtn";
            this.TolFlcansBtn.Size = new System.Drawing.Size(92, 44);
            this.TolFlcansBtn.TabIndex = 8;
            this.TolFlcansBtn.UseVisualStyleBackColor = false;
            this.TolFlcansBtn.Visible = false;
            // 
            // cmdMon
            // 
            this.cmdMon.Location = new System.Drawing.Point(872, 8);
            this.cmdMon.Name = "cmdMon";
            this.cmdMon.Size = new System.Drawing.Size(92, 44);
            this.cmdMon.TabIndex = 9;
            this.cmdMon.UseVisualStyleBackColor = false;
            this.cmdMon.Click += new System.EventHandler(this.cmdMon_Click);
            // 
            // EmDspBtn
            // 
            this.EmDspBtn.Location = new System.Drawing.Point(968, 8);
            this.EmDspBtn.Name = "EmDspBtn";
            this.EmDspBtn.Size = new System.Drawing.Size(92, 44);
            this.EmDspBtn.TabIndex = 10;
            this.EmDspBtn.UseVisualStyleBackColor = false;
            this.EmDspBtn.Click += new System.EventHandler(this.EmDspBtn_Click);
            // 
            // label54
            // 
            this.label54.Location = new System.Drawing.Point(872, 8);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(92, 44);
            this.label54.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label54.Visible = false;
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(8, 62);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(70, 18);
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblUaTRX
            // 
            this.LblUaTRX.BackColor = System.Drawing.Color.White;
            this.LblUaTRX.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LblUaTRX.Location = new System.Drawing.Point(400, 54);
            this.LblUaTRX.Name = "LblUaTRX";
            this.LblUaTRX.Size = new System.Drawing.Size(160, 28);
            this.LblUaTRX.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ComOVLlbl
            // 
            this.ComOVLlbl.BackColor = System.Drawing.Color.White;
            this.ComOVLlbl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ComOVLlbl.Location = new System.Drawing.Point(566, 56);
            this.ComOVLlbl.Name = "ComOVLlbl";
            this.ComOVLlbl.Size = new System.Drawing.Size(24, 24);
            this.ComOVLlbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label160
            // 
            this.label160.Location = new System.Drawing.Point(620, 62);
            this.label160.Name = "label160";
            this.label160.Size = new System.Drawing.Size(90, 18);
            this.label160.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblch1
            // 
            this.lblch1.Location = new System.Drawing.Point(140, 82);
            this.lblch1.Name = "lblch1";
            this.lblch1.Size = new System.Drawing.Size(152, 17);
            this.lblch1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblch2
            // 
            this.lblch2.Location = new System.Drawing.Point(306, 82);
            this.lblch2.Name = "lblch2";
            this.lblch2.Size = new System.Drawing.Size(152, 17);
            this.lblch2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblch3
            // 
            this.lblch3.Location = new System.Drawing.Point(472, 82);
            this.lblch3.Name = "lblch3";
            this.lblch3.Size = new System.Drawing.Size(152, 17);
            this.lblch3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblch4
            // 
            this.lblch4.Location = new System.Drawing.Point(638, 82);
            this.lblch4.Name = "lblch4";
            this.lblch4.Size = new System.Drawing.Size(152, 17);
            this.lblch4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LBLBRstr
            // 
            this.LBLBRstr.Location = new System.Drawing.Point(818, 100);
            this.LBLBRstr.Name = "LBLBRstr";
            this.LBLBRstr.Size = new System.Drawing.Size(66, 17);
            this.LBLBRstr.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LBLTXstr
            // 
            this.LBLTXstr.Location = new System.Drawing.Point(818, 100);
            this.LBLTXstr.Name = "LBLTXstr";
            this.LBLTXstr.Size = new System.Drawing.Size(66, 17);
            this.LBLTXstr.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LBLRXstr
            // 
            this.LBLRXstr.Location = new System.Drawing.Point(818, 100);
            this.LBLRXstr.Name = "LBLRXstr";
            this.LBLRXstr.Size = new System.Drawing.Size(66, 17);
            this.LBLRXstr.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // TXCptLBL
            // 
            this.TXCptLBL.BackColor = System.Drawing.Color.Black;
            this.TXCptLBL.Location = new System.Drawing.Point(818, 100);
            this.TXCptLBL.Name = "TXCptLBL";
            this.TXCptLBL.Size = new System.Drawing.Size(66, 2);
            // 
            // RXCptLBL
            // 
            this.RXCptLBL.BackColor = System.Drawing.Color.Black;
            this.RXCptLBL.Location = new System.Drawing.Point(818, 100);
            this.RXCptLBL.Name = "RXCptLBL";
            this.RXCptLBL.Size = new System.Drawing.Size(66, 2);
            // 
            // EnCptLBL
            // 
            this.EnCptLBL.BackColor = System.Drawing.Color.Black;
            this.EnCptLBL.Location = new System.Drawing.Point(818, 100);
            this.EnCptLBL.Name = "EnCptLBL";
            this.EnCptLBL.Size = new System.Drawing.Size(66, 2);
            // 
            // label47
            // 
            this.label47.Location = new System.Drawing.Point(8, 586);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(128, 18);
            this.label47.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // SlbStLBL0
            // 
            this.SlbStLBL0.BackColor = System.Drawing.Color.White;
            this.SlbStLBL0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SlbStLBL0.Location = new System.Drawing.Point(140, 584);
            this.SlbStLBL0.Name = "SlbStLBL0";
            this.SlbStLBL0.Size = new System.Drawing.Size(152, 20);
            this.SlbStLBL0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // SlbStLBL1
            // 
            this.SlbStLBL1.BackColor = System.Drawing.Color.White;
            this.SlbStLBL1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SlbStLBL1.Location = new System.Drawing.Point(306, 584);
            this.SlbStLBL1.Name = "SlbStLBL1";
            this.SlbStLBL1.Size = new System.Drawing.Size(152, 20);
            this.SlbStLBL1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // SlbStLBL2
            // 
            this.SlbStLBL2.BackColor = System.Drawing.Color.White;
            this.SlbStLBL2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SlbStLBL2.Location = new System.Drawing.Point(472, 584);
            this.SlbStLBL2.Name = "SlbStLBL2";
            this.SlbStLBL2.Size = new System.Drawing.Size(152, 20);
            this.SlbStLBL2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // SlbStLBL3
            // 
            this.SlbStLBL3.BackColor = System.Drawing.Color.White;
            this.SlbStLBL3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SlbStLBL3.Location = new System.Drawing.Point(638, 584);
            this.SlbStLBL3.Name = "SlbStLBL3";
            this.SlbStLBL3.Size = new System.Drawing.Size(152, 20);
            this.SlbStLBL3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(8, 622);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(400, 18);
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(420, 622);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(400, 18);
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label18
            // 
            this.label18.Font = new System.Drawing.Font(this.Font, System.Drawing.FontStyle.Bold);
            this.label18.Location = new System.Drawing.Point(890, 60);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(300, 18);
            // 
            // label41
            // 
            this.label41.Location = new System.Drawing.Point(890, 80);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(140, 18);
            this.label41.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label4
            // 
            this.Label4.BackColor = System.Drawing.Color.White;
            this.Label4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label4.Location = new System.Drawing.Point(1035, 80);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(155, 18);
            this.Label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label32
            // 
            this.label32.Location = new System.Drawing.Point(890, 100);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(140, 18);
            this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblGrID
            // 
            this.lblGrID.BackColor = System.Drawing.Color.White;
            this.lblGrID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblGrID.Location = new System.Drawing.Point(1035, 100);
            this.lblGrID.Name = "lblGrID";
            this.lblGrID.Size = new System.Drawing.Size(155, 18);
            this.lblGrID.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label42
            // 
            this.label42.Location = new System.Drawing.Point(890, 120);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(140, 18);
            this.label42.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblLineEst
            // 
            this.lblLineEst.BackColor = System.Drawing.Color.White;
            this.lblLineEst.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblLineEst.Location = new System.Drawing.Point(1035, 120);
            this.lblLineEst.Name = "lblLineEst";
            this.lblLineEst.Size = new System.Drawing.Size(155, 18);
            this.lblLineEst.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label45
            // 
            this.label45.Font = new System.Drawing.Font(this.Font, System.Drawing.FontStyle.Bold);
            this.label45.Location = new System.Drawing.Point(890, 140);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(300, 18);
            // 
            // label43
            // 
            this.label43.Location = new System.Drawing.Point(890, 160);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(140, 18);
            this.label43.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // SlaveErrRet
            // 
            this.SlaveErrRet.BackColor = System.Drawing.Color.White;
            this.SlaveErrRet.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SlaveErrRet.Location = new System.Drawing.Point(1035, 160);
            this.SlaveErrRet.Name = "SlaveErrRet";
            this.SlaveErrRet.Size = new System.Drawing.Size(155, 18);
            this.SlaveErrRet.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label56
            // 
            this.label56.Location = new System.Drawing.Point(890, 180);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(140, 18);
            this.label56.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // SlaveErrTimelbl
            // 
            this.SlaveErrTimelbl.BackColor = System.Drawing.Color.White;
            this.SlaveErrTimelbl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SlaveErrTimelbl.Location = new System.Drawing.Point(1035, 180);
            this.SlaveErrTimelbl.Name = "SlaveErrTimelbl";
            this.SlaveErrTimelbl.Size = new System.Drawing.Size(155, 18);
            this.SlaveErrTimelbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label44
            // 
            this.label44.Location = new System.Drawing.Point(890, 200);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(140, 18);
            this.label44.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TolDrvlbl
            // 
            this.TolDrvlbl.BackColor = System.Drawing.Color.White;
            this.TolDrvlbl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TolDrvlbl.Location = new System.Drawing.Point(1035, 200);
            this.TolDrvlbl.Name = "TolDrvlbl";
            this.TolDrvlbl.Size = new System.Drawing.Size(155, 18);
            this.TolDrvlbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label46
            // 
            this.label46.Location = new System.Drawing.Point(890, 220);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(140, 18);
            this.label46.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ErrClrlbl
            // 
            this.ErrClrlbl.BackColor = System.Drawing.Color.White;
            this.ErrClrlbl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ErrClrlbl.Location = new System.Drawing.Point(1035, 220);
            this.ErrClrlbl.Name = "ErrClrlbl";
            this.ErrClrlbl.Size = new System.Drawing.Size(155, 18);
            this.ErrClrlbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label57
            // 
            this.label57.Font = new System.Drawing.Font(this.Font, System.Drawing.FontStyle.Bold);
            this.label57.Location = new System.Drawing.Point(890, 250);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(300, 18);
            // 
            // label53
            // 
            this.label53.Location = new System.Drawing.Point(890, 270);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(140, 32);
            this.label53.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // EthPROTlbl
            // 
            this.EthPROTlbl.BackColor = System.Drawing.Color.White;
            this.EthPROTlbl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EthPROTlbl.Location = new System.Drawing.Point(1035, 270);
            this.EthPROTlbl.Name = "EthPROTlbl";
            this.EthPROTlbl.Size = new System.Drawing.Size(155, 18);
            this.EthPROTlbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(890, 304);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(140, 18);
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTxINTV
            // 
            this.lblTxINTV.BackColor = System.Drawing.Color.White;
            this.lblTxINTV.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblTxINTV.Location = new System.Drawing.Point(1035, 304);
            this.lblTxINTV.Name = "lblTxINTV";
            this.lblTxINTV.Size = new System.Drawing.Size(155, 18);
            this.lblTxINTV.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(890, 324);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(140, 18);
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblTMout
            // 
            this.LblTMout.BackColor = System.Drawing.Color.White;
            this.LblTMout.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LblTMout.Location = new System.Drawing.Point(1035, 324);
            this.LblTMout.Name = "LblTMout";
            this.LblTMout.Size = new System.Drawing.Size(155, 18);
            this.LblTMout.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(890, 344);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(140, 18);
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblIPaddTol
            // 
            this.LblIPaddTol.BackColor = System.Drawing.Color.White;
            this.LblIPaddTol.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LblIPaddTol.Location = new System.Drawing.Point(1035, 344);
            this.LblIPaddTol.Name = "LblIPaddTol";
            this.LblIPaddTol.Size = new System.Drawing.Size(155, 18);
            this.LblIPaddTol.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(890, 364);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(140, 18);
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblSbNtMsk
            // 
            this.LblSbNtMsk.BackColor = System.Drawing.Color.White;
            this.LblSbNtMsk.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LblSbNtMsk.Location = new System.Drawing.Point(1035, 364);
            this.LblSbNtMsk.Name = "LblSbNtMsk";
            this.LblSbNtMsk.Size = new System.Drawing.Size(155, 18);
            this.LblSbNtMsk.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(890, 384);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(140, 18);
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblIPportTol
            // 
            this.LblIPportTol.BackColor = System.Drawing.Color.White;
            this.LblIPportTol.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LblIPportTol.Location = new System.Drawing.Point(1035, 384);
            this.LblIPportTol.Name = "LblIPportTol";
            this.LblIPportTol.Size = new System.Drawing.Size(155, 18);
            this.LblIPportTol.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(890, 404);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(140, 18);
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblIPaddPLC
            // 
            this.LblIPaddPLC.BackColor = System.Drawing.Color.White;
            this.LblIPaddPLC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LblIPaddPLC.Location = new System.Drawing.Point(1035, 404);
            this.LblIPaddPLC.Name = "LblIPaddPLC";
            this.LblIPaddPLC.Size = new System.Drawing.Size(155, 18);
            this.LblIPaddPLC.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(890, 424);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(140, 18);
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblIPportPLC
            // 
            this.LblIPportPLC.BackColor = System.Drawing.Color.White;
            this.LblIPportPLC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LblIPportPLC.Location = new System.Drawing.Point(1035, 424);
            this.LblIPportPLC.Name = "LblIPportPLC";
            this.LblIPportPLC.Size = new System.Drawing.Size(155, 18);
            this.LblIPportPLC.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font(this.Font, System.Drawing.FontStyle.Bold);
            this.label8.Location = new System.Drawing.Point(890, 454);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(300, 18);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(890, 474);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(140, 18);
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TolTypeLbl
            // 
            this.TolTypeLbl.BackColor = System.Drawing.Color.White;
            this.TolTypeLbl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TolTypeLbl.Location = new System.Drawing.Point(1035, 474);
            this.TolTypeLbl.Name = "TolTypeLbl";
            this.TolTypeLbl.Size = new System.Drawing.Size(155, 18);
            this.TolTypeLbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // TolSoftVerLbl
            // 
            this.TolSoftVerLbl.BackColor = System.Drawing.Color.White;
            this.TolSoftVerLbl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TolSoftVerLbl.Location = new System.Drawing.Point(890, 494);
            this.TolSoftVerLbl.Name = "TolSoftVerLbl";
            this.TolSoftVerLbl.Size = new System.Drawing.Size(300, 18);
            this.TolSoftVerLbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FPGAVerLbl
            // 
            this.FPGAVerLbl.BackColor = System.Drawing.Color.White;
            this.FPGAVerLbl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FPGAVerLbl.Location = new System.Drawing.Point(890, 514);
            this.FPGAVerLbl.Name = "FPGAVerLbl";
            this.FPGAVerLbl.Size = new System.Drawing.Size(300, 18);
            this.FPGAVerLbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label60
            // 
            this.label60.Location = new System.Drawing.Point(890, 534);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(140, 18);
            this.label60.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // SirNumbLbl
            // 
            this.SirNumbLbl.BackColor = System.Drawing.Color.White;
            this.SirNumbLbl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SirNumbLbl.Location = new System.Drawing.Point(1035, 534);
            this.SirNumbLbl.Name = "SirNumbLbl";
            this.SirNumbLbl.Size = new System.Drawing.Size(50, 18);
            this.SirNumbLbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // MacLbl
            // 
            this.MacLbl.BackColor = System.Drawing.Color.White;
            this.MacLbl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MacLbl.Location = new System.Drawing.Point(1089, 534);
            this.MacLbl.Name = "MacLbl";
            this.MacLbl.Size = new System.Drawing.Size(101, 18);
            this.MacLbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Label11
            // 
            this.Label11.Location = new System.Drawing.Point(890, 574);
            this.Label11.Name = "Label11";
            this.Label11.Size = new System.Drawing.Size(140, 18);
            this.Label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // UnitStatusLbl
            // 
            this.UnitStatusLbl.BackColor = System.Drawing.Color.White;
            this.UnitStatusLbl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.UnitStatusLbl.Location = new System.Drawing.Point(1035, 574);
            this.UnitStatusLbl.Name = "UnitStatusLbl";
            this.UnitStatusLbl.Size = new System.Drawing.Size(155, 18);
            this.UnitStatusLbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FileText
            // 
            this.FileText.Location = new System.Drawing.Point(80, 60);
            this.FileText.Name = "FileText";
            this.FileText.Size = new System.Drawing.Size(300, 20);
            this.FileText.TabIndex = 11;
            // 
            // ChText
            // 
            this.ChText.Location = new System.Drawing.Point(712, 60);
            this.ChText.Name = "ChText";
            this.ChText.Size = new System.Drawing.Size(36, 20);
            this.ChText.TabIndex = 12;
            this.ChText.TextChanged += new System.EventHandler(this.ChText_TextChanged);
            // 
            // VScroll1
            // 
            this.VScroll1.LargeChange = 1;
            this.VScroll1.Location = new System.Drawing.Point(86, 100);
            this.VScroll1.Maximum = 29;
            this.VScroll1.Minimum = 1;
            this.VScroll1.Name = "VScroll1";
            this.VScroll1.Size = new System.Drawing.Size(17, 476);
            this.VScroll1.TabIndex = 13;
            this.VScroll1.Value = 1;
            this.VScroll1.Scroll += new System.Windows.Forms.ScrollEventHandler(this.VScroll1_Scroll);
            // 
            // tmrRdtimer
            // 
            this.tmrRdtimer.SynchronizingObject = this;
            // 
            // tmrRcvTimeout
            // 
            this.tmrRcvTimeout.Tick += new System.EventHandler(this.tmrRcvTimeout_Tick);
            // 
            // 入出力ビット表示 (28行 x 4子局 x 8ビット) と行ラベル
            // 
            for (int n = 0; n < 896; n++)
            {
                // IObitDarray の並び: N は [3 - (N % 32) / 8, N / 32, N % 8] の子局・行・ビット
                this.GridLabel("IObitLBL" + n, 140 + (3 - n % 32 / 8) * 166 + n % 8 * 19, 100 + 17 * (n / 32), 19);
            }
            for (int r = 0; r < 28; r++)
            {
                this.GridLabel("LBLcl" + r, 108, 100 + 17 * r, 28);
                this.GridLabel("LBLdt" + r, 804, 100 + 17 * r, 12);
            }
            // 
            // frmMAIN
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1200, 648);
            this.Controls.Add(this.TolConeBtn);
            this.Controls.Add(this.cmdToolPref);
            this.Controls.Add(this.TolPalRdBtn);
            this.Controls.Add(this.Command1);
            this.Controls.Add(this.TolSlbPalBtn);
            this.Controls.Add(this.EthSecPBtn);
            this.Controls.Add(this.FileRBtn);
            this.Controls.Add(this.FileWBtn);
            this.Controls.Add(this.TolFlcansBtn);
            this.Controls.Add(this.cmdMon);
            this.Controls.Add(this.EmDspBtn);
            this.Controls.Add(this.label54);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.LblUaTRX);
            this.Controls.Add(this.ComOVLlbl);
            this.Controls.Add(this.label160);
            this.Controls.Add(this.lblch1);
            this.Controls.Add(this.lblch2);
            this.Controls.Add(this.lblch3);
            this.Controls.Add(this.lblch4);
            this.Controls.Add(this.LBLBRstr);
            this.Controls.Add(this.LBLTXstr);
            this.Controls.Add(this.LBLRXstr);
            this.Controls.Add(this.TXCptLBL);
            this.Controls.Add(this.RXCptLBL);
            this.Controls.Add(this.EnCptLBL);
            this.Controls.Add(this.label47);
            this.Controls.Add(this.SlbStLBL0);
            this.Controls.Add(this.SlbStLBL1);
            this.Controls.Add(this.SlbStLBL2);
            this.Controls.Add(this.SlbStLBL3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.label41);
            this.Controls.Add(this.Label4);
            this.Controls.Add(this.label32);
            this.Controls.Add(this.lblGrID);
            this.Controls.Add(this.label42);
            this.Controls.Add(this.lblLineEst);
            this.Controls.Add(this.label45);
            this.Controls.Add(this.label43);
            this.Controls.Add(this.SlaveErrRet);
            this.Controls.Add(this.label56);
            this.Controls.Add(this.SlaveErrTimelbl);
            this.Controls.Add(this.label44);
            this.Controls.Add(this.TolDrvlbl);
            this.Controls.Add(this.label46);
            this.Controls.Add(this.ErrClrlbl);
            this.Controls.Add(this.label57);
            this.Controls.Add(this.label53);
            this.Controls.Add(this.EthPROTlbl);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.lblTxINTV);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.LblTMout);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.LblIPaddTol);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.LblSbNtMsk);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.LblIPportTol);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.LblIPaddPLC);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.LblIPportPLC);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.TolTypeLbl);
            this.Controls.Add(this.TolSoftVerLbl);
            this.Controls.Add(this.FPGAVerLbl);
            this.Controls.Add(this.label60);
            this.Controls.Add(this.SirNumbLbl);
            this.Controls.Add(this.MacLbl);
            this.Controls.Add(this.Label11);
            this.Controls.Add(this.UnitStatusLbl);
            this.Controls.Add(this.FileText);
            this.Controls.Add(this.ChText);
            this.Controls.Add(this.VScroll1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmMAIN";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMAIN_FormClosing);
            this.Load += new System.EventHandler(this.frmMAIN_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tmrRdtimer)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Creates one grid label, stores it in the field of that name and adds it to the form.
        /// </summary>
        private void GridLabel(string name, int x, int y, int width)
        {
            System.Windows.Forms.Label lbl = new System.Windows.Forms.Label();
            lbl.BackColor = System.Drawing.Color.FromArgb(0xD2, 0xD2, 0xD2);
            lbl.Location = new System.Drawing.Point(x, y);
            lbl.Name = name;
            lbl.Size = new System.Drawing.Size(width, 17);
            lbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            typeof(frmMAIN).GetField(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(this, lbl);
            this.Controls.Add(lbl);
        }

        #endregion

        private System.Windows.Forms.Button TolConeBtn;
        private System.Windows.Forms.Button cmdToolPref;
        private System.Windows.Forms.Button TolPalRdBtn;
        private System.Windows.Forms.Button Command1;
        private System.Windows.Forms.Button TolSlbPalBtn;
        private System.Windows.Forms.Button EthSecPBtn;
        private System.Windows.Forms.Button FileRBtn;
        private System.Windows.Forms.Button FileWBtn;
        private System.Windows.Forms.Button TolFlcansBtn;
        private System.Windows.Forms.Button cmdMon;
        private System.Windows.Forms.Button EmDspBtn;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label LblUaTRX;
        private System.Windows.Forms.Label ComOVLlbl;
        private System.Windows.Forms.Label label160;
        private System.Windows.Forms.Label lblch1;
        private System.Windows.Forms.Label lblch2;
        private System.Windows.Forms.Label lblch3;
        private System.Windows.Forms.Label lblch4;
        private System.Windows.Forms.Label LBLBRstr;
        private System.Windows.Forms.Label LBLTXstr;
        private System.Windows.Forms.Label LBLRXstr;
        private System.Windows.Forms.Label TXCptLBL;
        private System.Windows.Forms.Label RXCptLBL;
        private System.Windows.Forms.Label EnCptLBL;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label SlbStLBL0;
        private System.Windows.Forms.Label SlbStLBL1;
        private System.Windows.Forms.Label SlbStLBL2;
        private System.Windows.Forms.Label SlbStLBL3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label Label4;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label lblGrID;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label lblLineEst;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label SlaveErrRet;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.Label SlaveErrTimelbl;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label TolDrvlbl;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label ErrClrlbl;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.Label EthPROTlbl;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label lblTxINTV;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label LblTMout;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label LblIPaddTol;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label LblSbNtMsk;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label LblIPportTol;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label LblIPaddPLC;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label LblIPportPLC;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label TolTypeLbl;
        private System.Windows.Forms.Label TolSoftVerLbl;
        private System.Windows.Forms.Label FPGAVerLbl;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.Label SirNumbLbl;
        private System.Windows.Forms.Label MacLbl;
        private System.Windows.Forms.Label Label11;
        private System.Windows.Forms.Label UnitStatusLbl;
        private System.Windows.Forms.TextBox FileText;
        private System.Windows.Forms.TextBox ChText;
        private System.Windows.Forms.VScrollBar VScroll1;
        private System.Windows.Forms.OpenFileDialog CommonDialog1Open;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Timers.Timer tmrRdtimer;
        private System.Windows.Forms.Timer tmrRcvTimeout;
        #pragma warning disable 0649 // 格子のラベルは GridLabel がリフレクションで設定する
        private System.Windows.Forms.Label IObitLBL0, IObitLBL1, IObitLBL2, IObitLBL3, IObitLBL4, IObitLBL5, IObitLBL6, IObitLBL7, IObitLBL8, IObitLBL9, IObitLBL10, IObitLBL11, IObitLBL12, IObitLBL13, IObitLBL14, IObitLBL15;
        private System.Windows.Forms.Label IObitLBL16, IObitLBL17, IObitLBL18, IObitLBL19, IObitLBL20, IObitLBL21, IObitLBL22, IObitLBL23, IObitLBL24, IObitLBL25, IObitLBL26, IObitLBL27, IObitLBL28, IObitLBL29, IObitLBL30, IObitLBL31;
        private System.Windows.Forms.Label IObitLBL32, IObitLBL33, IObitLBL34, IObitLBL35, IObitLBL36, IObitLBL37, IObitLBL38, IObitLBL39, IObitLBL40, IObitLBL41, IObitLBL42, IObitLBL43, IObitLBL44, IObitLBL45, IObitLBL46, IObitLBL47;
        private System.Windows.Forms.Label IObitLBL48, IObitLBL49, IObitLBL50, IObitLBL51, IObitLBL52, IObitLBL53, IObitLBL54, IObitLBL55, IObitLBL56, IObitLBL57, IObitLBL58, IObitLBL59, IObitLBL60, IObitLBL61, IObitLBL62, IObitLBL63;
        private System.Windows.Forms.Label IObitLBL64, IObitLBL65, IObitLBL66, IObitLBL67, IObitLBL68, IObitLBL69, IObitLBL70, IObitLBL71, IObitLBL72, IObitLBL73, IObitLBL74, IObitLBL75, IObitLBL76, IObitLBL77, IObitLBL78, IObitLBL79;
        private System.Windows.Forms.Label IObitLBL80, IObitLBL81, IObitLBL82, IObitLBL83, IObitLBL84, IObitLBL85, IObitLBL86, IObitLBL87, IObitLBL88, IObitLBL89, IObitLBL90, IObitLBL91, IObitLBL92, IObitLBL93, IObitLBL94, IObitLBL95;
        private System.Windows.Forms.Label IObitLBL96, IObitLBL97, IObitLBL98, IObitLBL99, IObitLBL100, IObitLBL101, IObitLBL102, IObitLBL103, IObitLBL104, IObitLBL105, IObitLBL106, IObitLBL107, IObitLBL108, IObitLBL109, IObitLBL110, IObitLBL111;
        private System.Windows.Forms.Label IObitLBL112, IObitLBL113, IObitLBL114, IObitLBL115, IObitLBL116, IObitLBL117, IObitLBL118, IObitLBL119, IObitLBL120, IObitLBL121, IObitLBL122, IObitLBL123, IObitLBL124, IObitLBL125, IObitLBL126, IObitLBL127;
        private System.Windows.Forms.Label IObitLBL128, IObitLBL129, IObitLBL130, IObitLBL131, IObitLBL132, IObitLBL133, IObitLBL134, IObitLBL135, IObitLBL136, IObitLBL137, IObitLBL138, IObitLBL139, IObitLBL140, IObitLBL141, IObitLBL142, IObitLBL143;
        private System.Windows.Forms.Label IObitLBL144, IObitLBL145, IObitLBL146, IObitLBL147, IObitLBL148, IObitLBL149, IObitLBL150, IObitLBL151, IObitLBL152, IObitLBL153, IObitLBL154, IObitLBL155, IObitLBL156, IObitLBL157, IObitLBL158, IObitLBL159;
        private System.Windows.Forms.Label IObitLBL160, IObitLBL161, IObitLBL162, IObitLBL163, IObitLBL164, IObitLBL165, IObitLBL166, IObitLBL167, IObitLBL168, IObitLBL169, IObitLBL170, IObitLBL171, IObitLBL172, IObitLBL173, IObitLBL174, IObitLBL175;
        private System.Windows.Forms.Label IObitLBL176, IObitLBL177, IObitLBL178, IObitLBL179, IObitLBL180, IObitLBL181, IObitLBL182, IObitLBL183, IObitLBL184, IObitLBL185, IObitLBL186, IObitLBL187, IObitLBL188, IObitLBL189, IObitLBL190, IObitLBL191;
        private System.Windows.Forms.Label IObitLBL192, IObitLBL193, IObitLBL194, IObitLBL195, IObitLBL196, IObitLBL197, IObitLBL198, IObitLBL199, IObitLBL200, IObitLBL201, IObitLBL202, IObitLBL203, IObitLBL204, IObitLBL205, IObitLBL206, IObitLBL207;
        private System.Windows.Forms.Label IObitLBL208, IObitLBL209, IObitLBL210, IObitLBL211, IObitLBL212, IObitLBL213, IObitLBL214, IObitLBL215, IObitLBL216, IObitLBL217, IObitLBL218, IObitLBL219, IObitLBL220, IObitLBL221, IObitLBL222, IObitLBL223;
        private System.Windows.Forms.Label IObitLBL224, IObitLBL225, IObitLBL226, IObitLBL227, IObitLBL228, IObitLBL229, IObitLBL230, IObitLBL231, IObitLBL232, IObitLBL233, IObitLBL234, IObitLBL235, IObitLBL236, IObitLBL237, IObitLBL238, IObitLBL239;
        private System.Windows.Forms.Label IObitLBL240, IObitLBL241, IObitLBL242, IObitLBL243, IObitLBL244, IObitLBL245, IObitLBL246, IObitLBL247, IObitLBL248, IObitLBL249, IObitLBL250, IObitLBL251, IObitLBL252, IObitLBL253, IObitLBL254, IObitLBL255;
        private System.Windows.Forms.Label IObitLBL256, IObitLBL257, IObitLBL258, IObitLBL259, IObitLBL260, IObitLBL261, IObitLBL262, IObitLBL263, IObitLBL264, IObitLBL265, IObitLBL266, IObitLBL267, IObitLBL268, IObitLBL269, IObitLBL270, IObitLBL271;
        private System.Windows.Forms.Label IObitLBL272, IObitLBL273, IObitLBL274, IObitLBL275, IObitLBL276, IObitLBL277, IObitLBL278, IObitLBL279, IObitLBL280, IObitLBL281, IObitLBL282, IObitLBL283, IObitLBL284, IObitLBL285, IObitLBL286, IObitLBL287;
        private System.Windows.Forms.Label IObitLBL288, IObitLBL289, IObitLBL290, IObitLBL291, IObitLBL292, IObitLBL293, IObitLBL294, IObitLBL295, IObitLBL296, IObitLBL297, IObitLBL298, IObitLBL299, IObitLBL300, IObitLBL301, IObitLBL302, IObitLBL303;
        private System.Windows.Forms.Label IObitLBL304, IObitLBL305, IObitLBL306, IObitLBL307, IObitLBL308, IObitLBL309, IObitLBL310, IObitLBL311, IObitLBL312, IObitLBL313, IObitLBL314, IObitLBL315, IObitLBL316, IObitLBL317, IObitLBL318, IObitLBL319;
        private System.Windows.Forms.Label IObitLBL320, IObitLBL321, IObitLBL322, IObitLBL323, IObitLBL324, IObitLBL325, IObitLBL326, IObitLBL327, IObitLBL328, IObitLBL329, IObitLBL330, IObitLBL331, IObitLBL332, IObitLBL333, IObitLBL334, IObitLBL335;
        private System.Windows.Forms.Label IObitLBL336, IObitLBL337, IObitLBL338, IObitLBL339, IObitLBL340, IObitLBL341, IObitLBL342, IObitLBL343, IObitLBL344, IObitLBL345, IObitLBL346, IObitLBL347, IObitLBL348, IObitLBL349, IObitLBL350, IObitLBL351;
        private System.Windows.Forms.Label IObitLBL352, IObitLBL353, IObitLBL354, IObitLBL355, IObitLBL356, IObitLBL357, IObitLBL358, IObitLBL359, IObitLBL360, IObitLBL361, IObitLBL362, IObitLBL363, IObitLBL364, IObitLBL365, IObitLBL366, IObitLBL367;
        private System.Windows.Forms.Label IObitLBL368, IObitLBL369, IObitLBL370, IObitLBL371, IObitLBL372, IObitLBL373, IObitLBL374, IObitLBL375, IObitLBL376, IObitLBL377, IObitLBL378, IObitLBL379, IObitLBL380, IObitLBL381, IObitLBL382, IObitLBL383;
        private System.Windows.Forms.Label IObitLBL384, IObitLBL385, IObitLBL386, IObitLBL387, IObitLBL388, IObitLBL389, IObitLBL390, IObitLBL391, IObitLBL392, IObitLBL393, IObitLBL394, IObitLBL395, IObitLBL396, IObitLBL397, IObitLBL398, IObitLBL399;
        private System.Windows.Forms.Label IObitLBL400, IObitLBL401, IObitLBL402, IObitLBL403, IObitLBL404, IObitLBL405, IObitLBL406, IObitLBL407, IObitLBL408, IObitLBL409, IObitLBL410, IObitLBL411, IObitLBL412, IObitLBL413, IObitLBL414, IObitLBL415;
        private System.Windows.Forms.Label IObitLBL416, IObitLBL417, IObitLBL418, IObitLBL419, IObitLBL420, IObitLBL421, IObitLBL422, IObitLBL423, IObitLBL424, IObitLBL425, IObitLBL426, IObitLBL427, IObitLBL428, IObitLBL429, IObitLBL430, IObitLBL431;
        private System.Windows.Forms.Label IObitLBL432, IObitLBL433, IObitLBL434, IObitLBL435, IObitLBL436, IObitLBL437, IObitLBL438, IObitLBL439, IObitLBL440, IObitLBL441, IObitLBL442, IObitLBL443, IObitLBL444, IObitLBL445, IObitLBL446, IObitLBL447;
        private System.Windows.Forms.Label IObitLBL448, IObitLBL449, IObitLBL450, IObitLBL451, IObitLBL452, IObitLBL453, IObitLBL454, IObitLBL455, IObitLBL456, IObitLBL457, IObitLBL458, IObitLBL459, IObitLBL460, IObitLBL461, IObitLBL462, IObitLBL463;
        private System.Windows.Forms.Label IObitLBL464, IObitLBL465, IObitLBL466, IObitLBL467, IObitLBL468, IObitLBL469, IObitLBL470, IObitLBL471, IObitLBL472, IObitLBL473, IObitLBL474, IObitLBL475, IObitLBL476, IObitLBL477, IObitLBL478, IObitLBL479;
        private System.Windows.Forms.Label IObitLBL480, IObitLBL481, IObitLBL482, IObitLBL483, IObitLBL484, IObitLBL485, IObitLBL486, IObitLBL487, IObitLBL488, IObitLBL489, IObitLBL490, IObitLBL491, IObitLBL492, IObitLBL493, IObitLBL494, IObitLBL495;
        private System.Windows.Forms.Label IObitLBL496, IObitLBL497, IObitLBL498, IObitLBL499, IObitLBL500, IObitLBL501, IObitLBL502, IObitLBL503, IObitLBL504, IObitLBL505, IObitLBL506, IObitLBL507, IObitLBL508, IObitLBL509, IObitLBL510, IObitLBL511;
        private System.Windows.Forms.Label IObitLBL512, IObitLBL513, IObitLBL514, IObitLBL515, IObitLBL516, IObitLBL517, IObitLBL518, IObitLBL519, IObitLBL520, IObitLBL521, IObitLBL522, IObitLBL523, IObitLBL524, IObitLBL525, IObitLBL526, IObitLBL527;
        private System.Windows.Forms.Label IObitLBL528, IObitLBL529, IObitLBL530, IObitLBL531, IObitLBL532, IObitLBL533, IObitLBL534, IObitLBL535, IObitLBL536, IObitLBL537, IObitLBL538, IObitLBL539, IObitLBL540, IObitLBL541, IObitLBL542, IObitLBL543;
        private System.Windows.Forms.Label IObitLBL544, IObitLBL545, IObitLBL546, IObitLBL547, IObitLBL548, IObitLBL549, IObitLBL550, IObitLBL551, IObitLBL552, IObitLBL553, IObitLBL554, IObitLBL555, IObitLBL556, IObitLBL557, IObitLBL558, IObitLBL559;
        private System.Windows.Forms.Label IObitLBL560, IObitLBL561, IObitLBL562, IObitLBL563, IObitLBL564, IObitLBL565, IObitLBL566, IObitLBL567, IObitLBL568, IObitLBL569, IObitLBL570, IObitLBL571, IObitLBL572, IObitLBL573, IObitLBL574, IObitLBL575;
        private System.Windows.Forms.Label IObitLBL576, IObitLBL577, IObitLBL578, IObitLBL579, IObitLBL580, IObitLBL581, IObitLBL582, IObitLBL583, IObitLBL584, IObitLBL585, IObitLBL586, IObitLBL587, IObitLBL588, IObitLBL589, IObitLBL590, IObitLBL591;
        private System.Windows.Forms.Label IObitLBL592, IObitLBL593, IObitLBL594, IObitLBL595, IObitLBL596, IObitLBL597, IObitLBL598, IObitLBL599, IObitLBL600, IObitLBL601, IObitLBL602, IObitLBL603, IObitLBL604, IObitLBL605, IObitLBL606, IObitLBL607;
        private System.Windows.Forms.Label IObitLBL608, IObitLBL609, IObitLBL610, IObitLBL611, IObitLBL612, IObitLBL613, IObitLBL614, IObitLBL615, IObitLBL616, IObitLBL617, IObitLBL618, IObitLBL619, IObitLBL620, IObitLBL621, IObitLBL622, IObitLBL623;
        private System.Windows.Forms.Label IObitLBL624, IObitLBL625, IObitLBL626, IObitLBL627, IObitLBL628, IObitLBL629, IObitLBL630, IObitLBL631, IObitLBL632, IObitLBL633, IObitLBL634, IObitLBL635, IObitLBL636, IObitLBL637, IObitLBL638, IObitLBL639;
        private System.Windows.Forms.Label IObitLBL640, IObitLBL641, IObitLBL642, IObitLBL643, IObitLBL644, IObitLBL645, IObitLBL646, IObitLBL647, IObitLBL648, IObitLBL649, IObitLBL650, IObitLBL651, IObitLBL652, IObitLBL653, IObitLBL654, IObitLBL655;
        private System.Windows.Forms.Label IObitLBL656, IObitLBL657, IObitLBL658, IObitLBL659, IObitLBL660, IObitLBL661, IObitLBL662, IObitLBL663, IObitLBL664, IObitLBL665, IObitLBL666, IObitLBL667, IObitLBL668, IObitLBL669, IObitLBL670, IObitLBL671;
        private System.Windows.Forms.Label IObitLBL672, IObitLBL673, IObitLBL674, IObitLBL675, IObitLBL676, IObitLBL677, IObitLBL678, IObitLBL679, IObitLBL680, IObitLBL681, IObitLBL682, IObitLBL683, IObitLBL684, IObitLBL685, IObitLBL686, IObitLBL687;
        private System.Windows.Forms.Label IObitLBL688, IObitLBL689, IObitLBL690, IObitLBL691, IObitLBL692, IObitLBL693, IObitLBL694, IObitLBL695, IObitLBL696, IObitLBL697, IObitLBL698, IObitLBL699, IObitLBL700, IObitLBL701, IObitLBL702, IObitLBL703;
        private System.Windows.Forms.Label IObitLBL704, IObitLBL705, IObitLBL706, IObitLBL707, IObitLBL708, IObitLBL709, IObitLBL710, IObitLBL711, IObitLBL712, IObitLBL713, IObitLBL714, IObitLBL715, IObitLBL716, IObitLBL717, IObitLBL718, IObitLBL719;
        private System.Windows.Forms.Label IObitLBL720, IObitLBL721, IObitLBL722, IObitLBL723, IObitLBL724, IObitLBL725, IObitLBL726, IObitLBL727, IObitLBL728, IObitLBL729, IObitLBL730, IObitLBL731, IObitLBL732, IObitLBL733, IObitLBL734, IObitLBL735;
        private System.Windows.Forms.Label IObitLBL736, IObitLBL737, IObitLBL738, IObitLBL739, IObitLBL740, IObitLBL741, IObitLBL742, IObitLBL743, IObitLBL744, IObitLBL745, IObitLBL746, IObitLBL747, IObitLBL748, IObitLBL749, IObitLBL750, IObitLBL751;
        private System.Windows.Forms.Label IObitLBL752, IObitLBL753, IObitLBL754, IObitLBL755, IObitLBL756, IObitLBL757, IObitLBL758, IObitLBL759, IObitLBL760, IObitLBL761, IObitLBL762, IObitLBL763, IObitLBL764, IObitLBL765, IObitLBL766, IObitLBL767;
        private System.Windows.Forms.Label IObitLBL768, IObitLBL769, IObitLBL770, IObitLBL771, IObitLBL772, IObitLBL773, IObitLBL774, IObitLBL775, IObitLBL776, IObitLBL777, IObitLBL778, IObitLBL779, IObitLBL780, IObitLBL781, IObitLBL782, IObitLBL783;
        private System.Windows.Forms.Label IObitLBL784, IObitLBL785, IObitLBL786, IObitLBL787, IObitLBL788, IObitLBL789, IObitLBL790, IObitLBL791, IObitLBL792, IObitLBL793, IObitLBL794, IObitLBL795, IObitLBL796, IObitLBL797, IObitLBL798, IObitLBL799;
        private System.Windows.Forms.Label IObitLBL800, IObitLBL801, IObitLBL802, IObitLBL803, IObitLBL804, IObitLBL805, IObitLBL806, IObitLBL807, IObitLBL808, IObitLBL809, IObitLBL810, IObitLBL811, IObitLBL812, IObitLBL813, IObitLBL814, IObitLBL815;
        private System.Windows.Forms.Label IObitLBL816, IObitLBL817, IObitLBL818, IObitLBL819, IObitLBL820, IObitLBL821, IObitLBL822, IObitLBL823, IObitLBL824, IObitLBL825, IObitLBL826, IObitLBL827, IObitLBL828, IObitLBL829, IObitLBL830, IObitLBL831;
        private System.Windows.Forms.Label IObitLBL832, IObitLBL833, IObitLBL834, IObitLBL835, IObitLBL836, IObitLBL837, IObitLBL838, IObitLBL839, IObitLBL840, IObitLBL841, IObitLBL842, IObitLBL843, IObitLBL844, IObitLBL845, IObitLBL846, IObitLBL847;
        private System.Windows.Forms.Label IObitLBL848, IObitLBL849, IObitLBL850, IObitLBL851, IObitLBL852, IObitLBL853, IObitLBL854, IObitLBL855, IObitLBL856, IObitLBL857, IObitLBL858, IObitLBL859, IObitLBL860, IObitLBL861, IObitLBL862, IObitLBL863;
        private System.Windows.Forms.Label IObitLBL864, IObitLBL865, IObitLBL866, IObitLBL867, IObitLBL868, IObitLBL869, IObitLBL870, IObitLBL871, IObitLBL872, IObitLBL873, IObitLBL874, IObitLBL875, IObitLBL876, IObitLBL877, IObitLBL878, IObitLBL879;
        private System.Windows.Forms.Label IObitLBL880, IObitLBL881, IObitLBL882, IObitLBL883, IObitLBL884, IObitLBL885, IObitLBL886, IObitLBL887, IObitLBL888, IObitLBL889, IObitLBL890, IObitLBL891, IObitLBL892, IObitLBL893, IObitLBL894, IObitLBL895;
        private System.Windows.Forms.Label LBLdt0, LBLdt1, LBLdt2, LBLdt3, LBLdt4, LBLdt5, LBLdt6, LBLdt7, LBLdt8, LBLdt9, LBLdt10, LBLdt11, LBLdt12, LBLdt13;
        private System.Windows.Forms.Label LBLdt14, LBLdt15, LBLdt16, LBLdt17, LBLdt18, LBLdt19, LBLdt20, LBLdt21, LBLdt22, LBLdt23, LBLdt24, LBLdt25, LBLdt26, LBLdt27;
        private System.Windows.Forms.Label LBLcl0, LBLcl1, LBLcl2, LBLcl3, LBLcl4, LBLcl5, LBLcl6, LBLcl7, LBLcl8, LBLcl9, LBLcl10, LBLcl11, LBLcl12, LBLcl13;
        private System.Windows.Forms.Label LBLcl14, LBLcl15, LBLcl16, LBLcl17, LBLcl18, LBLcl19, LBLcl20, LBLcl21, LBLcl22, LBLcl23, LBLcl24, LBLcl25, LBLcl26, LBLcl27;
        #pragma warning restore 0649


        #region //機能ボタン

		//フォームが開かれたときの処理です。

		private void frmMAIN_Load(System.Object eventSender, System.EventArgs eventArgs)
			{
                #region "※※言語リソース(lang)ファイル"
                //※※言語リソース(lang)ファイル                
                string ssFileName = @"lang\ToxSptl.desinger.ini";   //ファイル名
			    StringBuilder SBkiridasi = new System.Text.StringBuilder(IPPORTNOMIN);
			    //言語リソースの読込み
			    GetPrivateProfileString("lang", "suporttool", "null", SBkiridasi, Convert.ToUInt32(SBkiridasi.Capacity), ssFileName);
			    cmdToolPref.Text = Convert.ToString(SBkiridasi);
			    GetPrivateProfileString("lang", "unityomidasi", "null", SBkiridasi, Convert.ToUInt32(SBkiridasi.Capacity), ssFileName);
			    TolPalRdBtn.Text = Convert.ToString(SBkiridasi).Replace(@"\r\n", "\r\n");
			    GetPrivateProfileString("lang", "unitkakikomi", "null", SBkiridasi, Convert.ToUInt32(SBkiridasi.Capacity), ssFileName);
			    Command1.Text = Convert.ToString(SBkiridasi).Replace(@"\r\n", "\r\n");
			    GetPrivateProfileString("lang", "ethertushin", "null", SBkiridasi, Convert.ToUInt32(SBkiridasi.Capacity), ssFileName);
			    EthSecPBtn.Text = Convert.ToString(SBkiridasi).Replace(@"\r\n", "\r\n");
			    GetPrivateProfileString("lang", "tazyusikyoku", "null", SBkiridasi, Convert.ToUInt32(SBkiridasi.Capacity), ssFileName);
			    TolSlbPalBtn.Text = Convert.ToString(SBkiridasi);
			    GetPrivateProfileString("lang", "monitor", "null", SBkiridasi, Convert.ToUInt32(SBkiridasi.Capacity), ssFileName);
			    cmdMon.Text = Convert.ToString(SBkiridasi);
			    GetPrivateProfileString("lang", "izyouraireki", "null", SBkiridasi, Convert.ToUInt32(SBkiridasi.Capacity), ssFileName);
			    EmDspBtn.Text = Convert.ToString(SBkiridasi);
			    GetPrivateProfileString("lang", "toho", "null", SBkiridasi, Convert.ToUInt32(SBkiridasi.Capacity), ssFileName);
			    label2.Text = Convert.ToString(SBkiridasi);
			    GetPrivateProfileString("lang", "copy", "null", SBkiridasi, Convert.ToUInt32(SBkiridasi.Capacity), ssFileName);
			    label3.Text = Convert.ToString(SBkiridasi);
			    GetPrivateProfileString("lang", "unitsettei", "null", SBkiridasi, Convert.ToUInt32(SBkiridasi.Capacity), ssFileName);
			    TolFlcansBtn.Text = Convert.ToString(SBkiridasi);
			    GetPrivateProfileString("lang", "setuzoku", "null", SBkiridasi, Convert.ToUInt32(SBkiridasi.Capacity), ssFileName);
			    TolConeBtn.Text = Convert.ToString(SBkiridasi);
			    GetPrivateProfileString("lang", "hyouzikaisi", "null", SBkiridasi, Convert.ToUInt32(SBkiridasi.Capacity), ssFileName);
			    label160.Text = Convert.ToString(SBkiridasi);
			    GetPrivateProfileString("lang", "katasiki", "null", SBkiridasi, Convert.ToUInt32(SBkiridasi.Capacity), ssFileName);
			    label6.Text = Convert.ToString(SBkiridasi);
			    GetPrivateProfileString("lang", "tbmtool", "null", SBkiridasi, Convert.ToUInt32(SBkiridasi.Capacity), ssFileName);
			    label8.Text = Convert.ToString(SBkiridasi);
			    GetPrivateProfileString("lang", "mitubisi", "null", SBkiridasi, Convert.ToUInt32(SBkiridasi.Capacity), ssFileName);
			    EthPROTlbl.Text = Convert.ToString(SBkiridasi);
			    GetPrivateProfileString("lang", "tazyuunit", "null", SBkiridasi, Convert.ToUInt32(SBkiridasi.Capacity), ssFileName);
			    label18.Text = Convert.ToString(SBkiridasi);
			    GetPrivateProfileString("lang", "soushinkankaku", "null", SBkiridasi, Convert.ToUInt32(SBkiridasi.Capacity), ssFileName);
			    label12.Text = Convert.ToString(SBkiridasi);
			    GetPrivateProfileString("lang", "ipaddress", "null", SBkiridasi, Convert.ToUInt32(SBkiridasi.Capacity), ssFileName);
			    label13.Text = Convert.ToString(SBkiridasi);
			    GetPrivateProfileString("lang", "timeout", "null", SBkiridasi, Convert.ToUInt32(SBkiridasi.Capacity), ssFileName);
			    label14.Text = Convert.ToString(SBkiridasi);
			    GetPrivateProfileString("lang", "ipaddress", "null", SBkiridasi, Convert.ToUInt32(SBkiridasi.Capacity), ssFileName);
			    label15.Text = Convert.ToString(SBkiridasi);
			    GetPrivateProfileString("lang", "subnetmask", "null", SBkiridasi, Convert.ToUInt32(SBkiridasi.Capacity), ssFileName);
			    label16.Text = Convert.ToString(SBkiridasi);
			    GetPrivateProfileString("lang", "portnum", "null", SBkiridasi, Convert.ToUInt32(SBkiridasi.Capacity), ssFileName);
			    label17.Text = Convert.ToString(SBkiridasi);
			    GetPrivateProfileString("lang", "portnum", "null", SBkiridasi, Convert.ToUInt32(SBkiridasi.Capacity), ssFileName);
			    label19.Text = Convert.ToString(SBkiridasi);
			    GetPrivateProfileString("lang", "unitstatus", "null", SBkiridasi, Convert.ToUInt32(SBkiridasi.Capacity), ssFileName);
			    Label11.Text = Convert.ToString(SBkiridasi);
			    GetPrivateProfileString("lang", "tushinsetudan", "null", SBkiridasi, Convert.ToUInt32(SBkiridasi.Capacity), ssFileName);
			    LblUaTRX.Text = Convert.ToString(SBkiridasi);
			    GetPrivateProfileString("lang", "filesave", "null", SBkiridasi, Convert.ToUInt32(SBkiridasi.Capacity), ssFileName);
			    FileWBtn.Text = Convert.ToString(SBkiridasi);
			    GetPrivateProfileString("lang", "filename", "null", SBkiridasi, Convert.ToUInt32(SBkiridasi.Capacity), ssFileName);
			    label21.Text = Convert.ToString(SBkiridasi);
			    GetPrivateProfileString("lang", "fileopen", "null", SBkiridasi, Convert.ToUInt32(SBkiridasi.Capacity), ssFileName);
			    FileRBtn.Text = Convert.ToString(SBkiridasi);
			    GetPrivateProfileString("lang", "chone", "null", SBkiridasi, Convert.ToUInt32(SBkiridasi.Capacity), ssFileName);
			    lblch1.Text = Convert.ToString(SBkiridasi);
			    GetPrivateProfileString("lang", "chtwo", "null", SBkiridasi, Convert.ToUInt32(SBkiridasi.Capacity), ssFileName);
			    lblch2.Text = Convert.ToString(SBkiridasi);
			    GetPrivateProfileString("lang", "chthree", "null", SBkiridasi, Convert.ToUInt32(SBkiridasi.Capacity), ssFileName);
			    lblch3.Text = Convert.ToString(SBkiridasi);
			    GetPrivateProfileString("lang", "chfour", "null", SBkiridasi, Convert.ToUInt32(SBkiridasi.Capacity), ssFileName);
			    lblch4.Text = Convert.ToString(SBkiridasi);
			    GetPrivateProfileString("lang", "lastsikyoku", "null", SBkiridasi, Convert.ToUInt32(SBkiridasi.Capacity), ssFileName);
			    label32.Text = Convert.ToString(SBkiridasi);
			    GetPrivateProfileString("lang", "tuusinsokudo", "null", SBkiridasi, Convert.ToUInt32(SBkiridasi.Capacity), ssFileName);
			    label41.Text = Convert.ToString(SBkiridasi);
			    GetPrivateProfileString("lang", "sikyokukakuritu", "null", SBkiridasi, Convert.ToUInt32(SBkiridasi.Capacity), ssFileName);
			    label42.Text = Convert.ToString(SBkiridasi);
			    GetPrivateProfileString("lang", "sikyokuizyou", "null", SBkiridasi, Convert.ToUInt32(SBkiridasi.Capacity), ssFileName);
			    label43.Text = Convert.ToString(SBkiridasi);
			    GetPrivateProfileString("lang", "tazyuunten", "null", SBkiridasi, Convert.ToUInt32(SBkiridasi.Capacity), ssFileName);
			    label44.Text = Convert.ToString(SBkiridasi);
			    GetPrivateProfileString("lang", "hantei", "null", SBkiridasi, Convert.ToUInt32(SBkiridasi.Capacity), ssFileName);
			    label45.Text = Convert.ToString(SBkiridasi);
			    GetPrivateProfileString("lang", "systemreg", "null", SBkiridasi, Convert.ToUInt32(SBkiridasi.Capacity), ssFileName);
			    TolDrvlbl.Text = Convert.ToString(SBkiridasi);
			    GetPrivateProfileString("lang", "yonbunnoiti", "null", SBkiridasi, Convert.ToUInt32(SBkiridasi.Capacity), ssFileName);
			    Label4.Text = Convert.ToString(SBkiridasi);
			    GetPrivateProfileString("lang", "csvfile", "null", SBkiridasi, Convert.ToUInt32(SBkiridasi.Capacity), ssFileName);
			    this.CommonDialog1Open.FileName = Convert.ToString(SBkiridasi);
			    GetPrivateProfileString("lang", "csvfiletwo", "null", SBkiridasi, Convert.ToUInt32(SBkiridasi.Capacity), ssFileName);
			    this.CommonDialog1Open.Filter = Convert.ToString(SBkiridasi);
			    GetPrivateProfileString("lang", "fileopentwo", "null", SBkiridasi, Convert.ToUInt32(SBkiridasi.Capacity), ssFileName);
			    this.CommonDialog1Open.Title = Convert.ToString(SBkiridasi);
			    GetPrivateProfileString("lang", "sikyokustatus", "null", SBkiridasi, Convert.ToUInt32(SBkiridasi.Capacity), ssFileName);
			    label47.Text = Convert.ToString(SBkiridasi);
			    GetPrivateProfileString("lang", "senyou", "null", SBkiridasi, Convert.ToUInt32(SBkiridasi.Capacity), ssFileName);
			    label53.Text = Convert.ToString(SBkiridasi).Replace(@"\r\n", "\r\n");
			    GetPrivateProfileString("lang", "setuzokudekinai", "null", SBkiridasi, Convert.ToUInt32(SBkiridasi.Capacity), ssFileName);
			    label54.Text = Convert.ToString(SBkiridasi);
			    GetPrivateProfileString("lang", "huitti", "null", SBkiridasi, Convert.ToUInt32(SBkiridasi.Capacity), ssFileName);
			    SlbStLBL0.Text = Convert.ToString(SBkiridasi);
			    GetPrivateProfileString("lang", "huitti", "null", SBkiridasi, Convert.ToUInt32(SBkiridasi.Capacity), ssFileName);
			    SlbStLBL3.Text = Convert.ToString(SBkiridasi);
			    GetPrivateProfileString("lang", "huitti", "null", SBkiridasi, Convert.ToUInt32(SBkiridasi.Capacity), ssFileName);
			    SlbStLBL2.Text = Convert.ToString(SBkiridasi);
			    GetPrivateProfileString("lang", "huitti", "null", SBkiridasi, Convert.ToUInt32(SBkiridasi.Capacity), ssFileName);
			    SlbStLBL1.Text = Convert.ToString(SBkiridasi);
			    GetPrivateProfileString("lang", "douhou", "null", SBkiridasi, Convert.ToUInt32(SBkiridasi.Capacity), ssFileName);
			    LBLBRstr.Text = Convert.ToString(SBkiridasi);
			    GetPrivateProfileString("lang", "zyusintwo", "null", SBkiridasi, Convert.ToUInt32(SBkiridasi.Capacity), ssFileName);
			    LBLRXstr.Text = Convert.ToString(SBkiridasi);
			    GetPrivateProfileString("lang", "sousintwo", "null", SBkiridasi, Convert.ToUInt32(SBkiridasi.Capacity), ssFileName);
			    LBLTXstr.Text = Convert.ToString(SBkiridasi);
			    GetPrivateProfileString("lang", "sikyokutimeout", "null", SBkiridasi, Convert.ToUInt32(SBkiridasi.Capacity), ssFileName);
			    label56.Text = Convert.ToString(SBkiridasi);
			    GetPrivateProfileString("lang", "etherizyou", "null", SBkiridasi, Convert.ToUInt32(SBkiridasi.Capacity), ssFileName);
			    label57.Text = Convert.ToString(SBkiridasi);
			    GetPrivateProfileString("lang", "iositagau", "null", SBkiridasi, Convert.ToUInt32(SBkiridasi.Capacity), ssFileName);
			    ErrClrlbl.Text = Convert.ToString(SBkiridasi);
			    GetPrivateProfileString("lang", "hozicliear", "null", SBkiridasi, Convert.ToUInt32(SBkiridasi.Capacity), ssFileName);
			    label46.Text = Convert.ToString(SBkiridasi);
			    GetPrivateProfileString("lang", "csvfile", "null", SBkiridasi, Convert.ToUInt32(SBkiridasi.Capacity), ssFileName);
			    saveFileDialog1.FileName = Convert.ToString(SBkiridasi);
			    GetPrivateProfileString("lang", "csvfiletwo", "null", SBkiridasi, Convert.ToUInt32(SBkiridasi.Capacity), ssFileName);
			    saveFileDialog1.Filter = Convert.ToString(SBkiridasi);
			    GetPrivateProfileString("lang", "filesave", "null", SBkiridasi, Convert.ToUInt32(SBkiridasi.Capacity), ssFileName);
			    saveFileDialog1.Title = Convert.ToString(SBkiridasi);
			    GetPrivateProfileString("lang", "seizou", "null", SBkiridasi, Convert.ToUInt32(SBkiridasi.Capacity), ssFileName);
			    label60.Text = Convert.ToString(SBkiridasi);
			    GetPrivateProfileString("lang", "xmsuport", "null", SBkiridasi, Convert.ToUInt32(SBkiridasi.Capacity), ssFileName);
			    this.Text = Convert.ToString(SBkiridasi) + "  " + frmMAIN.AppVerText;
                #endregion

                #region"メイン"
			    InitialMain(); //画面初期化
			    IObitDarray();  //表示ラベルの配列化
			    LBLclDarray();
			    LBLdtDarray();
			    SlbStDarray();
			    VScroll1_Chg(1);  //フレーム表示
			    InFileRead(); //ＩＮＩからファイル情報の読込み
			    ComOVLini(0);    //通信設定情報の読込み
                #endregion

			}
        
        //ＳＬＢ接続状態を文字表示
        public void SlbStatDsp() {
            int i, iSlbNo;
            //InFile:ini
            string ssIniFileName = @"lang\frmMain.ini";
            StringBuilder sbIizyou, sbSippai;
            sbIizyou = new System.Text.StringBuilder(IPPORTNOMIN);
            sbSippai = new System.Text.StringBuilder(IPPORTNOMIN);
                        
            for (i = 0; i <= 3; i++)
            {
                //SLBのStatus
                iSlbNo = SlbStatus[i + ToLnDSPno - 1];
                if ((iSlbNo >= 1) && !(iSlbNo > 28)){
                        GetPrivateProfileString("lang","ioizyouno", "null", sbIizyou, Convert.ToUInt32(sbIizyou.Capacity), ssIniFileName);
                        SlbSt[i].Text = Convert.ToString(sbIizyou);
                        SlbSt[i].BackColor = ColorTranslator.FromOle(255);
                        
                } else {
                
                    switch (iSlbNo){
                        
                        case 0:
                            GetPrivateProfileString("lang","seizyou", "null", sbSippai, Convert.ToUInt32(sbSippai.Capacity), ssIniFileName);
                            SlbSt[i].Text = Convert.ToString(sbSippai);
                            SlbSt[i].BackColor = ColorTranslator.FromOle(13816530);
                            break;
                        case 65: // Hex 41
                            GetPrivateProfileString("lang","douhou", "null", sbSippai, Convert.ToUInt32(sbSippai.Capacity), ssIniFileName);
                            SlbSt[i].Text = Convert.ToString(sbSippai);
                            SlbSt[i].BackColor = ColorTranslator.FromOle(255);
                            break;
                        case 66: // Hex 42
                            GetPrivateProfileString("lang","sousin", "null", sbSippai, Convert.ToUInt32(sbSippai.Capacity), ssIniFileName);
                            SlbSt[i].Text = Convert.ToString(sbSippai);
                            SlbSt[i].BackColor = ColorTranslator.FromOle(255);
                            break;
                        case 68: // Hex 44
                            GetPrivateProfileString("lang","zyusin", "null", sbSippai, Convert.ToUInt32(sbSippai.Capacity), ssIniFileName);
                            SlbSt[i].Text = Convert.ToString(sbSippai);
                            SlbSt[i].BackColor = ColorTranslator.FromOle(255);
                            break;
                        case 72: // Hex 48
                            GetPrivateProfileString("lang","ioizyou", "null", sbSippai, Convert.ToUInt32(sbSippai.Capacity), ssIniFileName);
                            SlbSt[i].Text = Convert.ToString(sbSippai);
                            SlbSt[i].BackColor = ColorTranslator.FromOle(255);
                            break;
                        case 192:// Hex C0
                            GetPrivateProfileString("lang","seizyou", "null", sbSippai, Convert.ToUInt32(sbSippai.Capacity), ssIniFileName);
                            SlbSt[i].Text = Convert.ToString(sbSippai);
                            SlbSt[i].BackColor = ColorTranslator.FromOle(13816530);
                            break;
                        case 254: //Hex FE 親局
                            GetPrivateProfileString("lang","oyakyoku", "null", sbSippai, Convert.ToUInt32(sbSippai.Capacity), ssIniFileName);
                            SlbSt[i].Text = Convert.ToString(sbSippai);
                            SlbSt[i].BackColor = ColorTranslator.FromOle(255);
                            break;
                        case 255: // Hex FF 子局
                            GetPrivateProfileString("lang","kokyoku", "null", sbSippai, Convert.ToUInt32(sbSippai.Capacity), ssIniFileName);
                            SlbSt[i].Text = Convert.ToString(sbSippai);
                            SlbSt[i].BackColor = ColorTranslator.FromOle(255);
                            break;

                        default:
                            GetPrivateProfileString("lang","status", "null", sbSippai, Convert.ToUInt32(sbSippai.Capacity), ssIniFileName);
                            SlbSt[i].Text = Convert.ToString(sbSippai);
                            SlbSt[i].BackColor = Color.White;
                            break;

                    }
                }
               
            }
        
        }

        //ＳＬＢ番号の表示
        public void MonLEDchDSP()
        {
            long lAddStNo = ToLnDSPno;
            
			lblch1.Text = "ch" + lAddStNo.ToString();
			lblch2.Text = "ch" + (lAddStNo + 1).ToString();
			lblch3.Text = "ch" + (lAddStNo + 2).ToString();
			lblch4.Text = "ch" + (lAddStNo + 3).ToString();

        }

        //１６進数か判定をする
        public bool IsHex(string Value){
			if (string.IsNullOrEmpty(Value)){
				return false;
			}
			
			foreach (char c in Value){
				if (!Uri.IsHexDigit(c)){
					return false;
                }
			}
			
			return true;
		}

        //数値の確認
        public bool IsDigitSt(String Value){
			string ssFileName = @"lang\frmMain.ini";  //ファイル名
			StringBuilder sbSuuzi, sbSuporErr;
			sbSuuzi = new System.Text.StringBuilder(IPPORTNOMIN);
			sbSuporErr = new System.Text.StringBuilder(IPPORTNOMIN);

			GetPrivateProfileString("lang", "suuzi", "null", sbSuuzi, Convert.ToUInt32(sbSuuzi.Capacity), ssFileName);
			GetPrivateProfileString("lang", "suporterror", "null", sbSuporErr, Convert.ToUInt32(sbSuporErr.Capacity), ssFileName);

			if ( Value.Length == 0)
			{
				MessageBox.Show(Convert.ToString(sbSuuzi), Convert.ToString(sbSuporErr), MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return false;
			}
			for (int i = 0; i < Value.Length; i++)
			{
				if (!char.IsDigit(Value, i))
				{
					MessageBox.Show(Convert.ToString(sbSuuzi), Convert.ToString(sbSuporErr), MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return false;
				}
			}

			return true;
		}
        #endregion


        #region "配列を準備"
        //LBLクリアの配列化
        private void LBLclDarray()
        {
            System.Windows.Forms.Label[] LBLcl = new System.Windows.Forms.Label[28] { LBLcl0, LBLcl1, LBLcl2, LBLcl3, LBLcl4, LBLcl5, LBLcl6, LBLcl7, LBLcl8, LBLcl9, LBLcl10, LBLcl11, LBLcl12, LBLcl13,LBLcl14, LBLcl15, LBLcl16, LBLcl17, LBLcl18, LBLcl19, LBLcl20, LBLcl21, LBLcl22, LBLcl23,LBLcl24, LBLcl25, LBLcl26, LBLcl27 };
            LBLclAr = LBLcl;
        }
        //LBL-DATAの配列化
        private void LBLdtDarray()
        {
            System.Windows.Forms.Label[] LBLdt = new System.Windows.Forms.Label[28] { LBLdt0, LBLdt1, LBLdt2, LBLdt3, LBLdt4, LBLdt5, LBLdt6, LBLdt7, LBLdt8, LBLdt9, LBLdt10, LBLdt11, LBLdt12, LBLdt13,LBLdt14, LBLdt15, LBLdt16, LBLdt17, LBLdt18, LBLdt19, LBLdt20, LBLdt21, LBLdt22, LBLdt23, LBLdt24, LBLdt25, LBLdt26, LBLdt27 };
            LBLdtAr = LBLdt;
        }
        //ＳＬＢ状態を配列化
        public void SlbStDarray() {
            System.Windows.Forms.Label[] lblSlbSt = new System.Windows.Forms.Label[4] { SlbStLBL0, SlbStLBL1, SlbStLBL2, SlbStLBL3 };
            SlbSt = lblSlbSt;
        }
        #endregion

        #region "テスト用"
         public int SlbTESTdt = 0;
        public int TolTESTdt = 0;
        public int TESTar = 0;
        #endregion



	}
}
