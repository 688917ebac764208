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
			    TolPalRdBtn.Text = Convert.ToString(SBkiridasi).Replace(@"\r\n", ((char)13).ToString() + ((char)10).ToString());
			    GetPrivateProfileString("lang", "unitkakikomi", "null", SBkiridasi, Convert.ToUInt32(SBkiridasi.Capacity), ssFileName);
			    Command1.Text = Convert.ToString(SBkiridasi).Replace(@"\r\n", ((char)13).ToString() + ((char)10).ToString());
			    GetPrivateProfileString("lang", "ethertushin", "null", SBkiridasi, Convert.ToUInt32(SBkiridasi.Capacity), ssFileName);
			    EthSecPBtn.Text = Convert.ToString(SBkiridasi).Replace(@"\r\n", ((char)13).ToString() + ((char)10).ToString());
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
			    label53.Text = Convert.ToString(SBkiridasi).Replace(@"\r\n", ((char)13).ToString() + ((char)10).ToString());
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
			StringBuilder sbZyusin, sbSuporErr;
			sbZyusin = new System.Text.StringBuilder(IPPORTNOMIN);
			sbSuporErr = new System.Text.StringBuilder(IPPORTNOMIN);

			GetPrivateProfileString("lang", "zyusin", "null", sbZyusin, Convert.ToUInt32(sbZyusin.Capacity), ssFileName);
			GetPrivateProfileString("lang", "suporterror", "null", sbSuporErr, Convert.ToUInt32(sbSuporErr.Capacity), ssFileName);

			if ( Value.Length == 0)
			{
				MessageBox.Show(Convert.ToString(sbZyusin), Convert.ToString(sbSuporErr), MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return false;
			}
			for (int i = 0; i < Value.Length; i++)
			{
				if (!char.IsDigit(Value, i))
				{
					MessageBox.Show(Convert.ToString(sbZyusin), Convert.ToString(sbSuporErr), MessageBoxButtons.OK, MessageBoxIcon.Warning);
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
