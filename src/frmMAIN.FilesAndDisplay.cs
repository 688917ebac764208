/*
 * Reads and writes the settings files behind the main form and turns the loaded values into what
 * the window shows. LoadPref reads a comma-separated settings file, one value per line, into
 * shared fields. It then splits the packed address words into octets and calls ToLPalDSP to fill
 * the labels. LoadCom and SaveCom keep a port number in a separate file, and InitialMain loads it
 * and uses ComChk, which lists COM devices through WMI, to decide whether to connect. SlbDataCgr
 * colours the bit grid into back-check, send and receive bands, and IoLEDbitDSP marks each bit
 * from the transmit and receive buffers. Message and label texts come from the "lang" section of
 * ini files through GetPrivateProfileString.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Management;
using System.Text.RegularExpressions;
using System.Text;
using System.Threading;


namespace WindowsFormsApplication1
{
	public partial class frmMAIN : System.Windows.Forms.Form
	{
        /// <summary>
        /// Returns the name field of the first line only when every required value was read, and an
        /// empty string otherwise. The first line's third field must begin with "XM TBM". The
        /// second line is skipped, and each later line carries one integer in its first comma
        /// field, read in a fixed order straight into the shared fields. A missing line gives a
        /// null Buf whose Split throws, and a bad number makes int.Parse throw; both end in the
        /// catch, and the fields read before the failure stay changed.
        /// </summary>
        public string LoadPref(string fln)
		{
            string sLoadDir = "lang\\mldFile.ini";
            StringBuilder sKotonaru = new StringBuilder(1024);
			StringBuilder sSuport = new StringBuilder(1024);

			// Reused for every line: each Split replaces this four-element array with the fields
			// of the current line.
			object[] First_Line = new object[4]; // １行目データ
			string Buf;
			string FileNames;
			string returnValue = "";
            var encoding = Encoding.GetEncoding(932); // エンコード設定

			// The reader is opened inside the try, so a missing or unreadable file reaches the
			// message box below. It decodes with code page 932, as SavePref writes.
			StreamReader SR = null;
			try
			{
				SR = new StreamReader(fln, encoding);
				FileNames = "";
                // PosX and PosY are reset to 1000 before anything is read, so they change even
                // when loading fails.
                PosX = 1000; // 点灯・消灯の場所
				PosY = 1000;
				if (fln != "")
				{
					Buf = SR.ReadLine();
					// A first line with fewer than three fields throws IndexOutOfRangeException
					// here or in the check below and ends at the catch message.
					First_Line = Buf.Split(',');
					FileNames = (string)First_Line[1]; // XM TBMファイル名
					// カレントの対象がXM-TBMファイルかチェック
					if (VBStrings.Mid((string)First_Line[2], 1, 6) != "XM TBM")
					{
						// On a format mismatch, the "kotonarukeisiki" text is shown with literal
						// \r\n sequences turned into line breaks, under the "suport" caption, and
						// an empty string is returned.
						GetPrivateProfileString("lang", "kotonarukeisiki", "null", sKotonaru, Convert.ToUInt32(sKotonaru.Capacity), sLoadDir);
						GetPrivateProfileString("lang", "suport", "null", sSuport, Convert.ToUInt32(sSuport.Capacity), sLoadDir);
						MessageBox.Show(Convert.ToString(sKotonaru).Replace(@"\r\n", "\r\n"), Convert.ToString(sSuport), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						SR.Close();
						return returnValue;
					}
					Buf = SR.ReadLine(); // ２行目飛ばす
					
                    // From here on, the order of reads must match the order in which the file was
                    // written: each value is taken only by position, never by a key.
                    Buf = SR.ReadLine();
					First_Line = Buf.Split(',');
					BCDataLength = int.Parse((string)First_Line[0]); // ①バックチェック長

                    Buf = SR.ReadLine();
					First_Line = Buf.Split(',');
					SendDataLength = int.Parse((string)First_Line[0]); // ②モードチェンジ送信バイト数

                    Buf = SR.ReadLine();
					First_Line = Buf.Split(',');
					RcvDataLength = int.Parse((string)First_Line[0]); // ③モードチェンジ受信バイト数

                    Buf = SR.ReadLine();
					First_Line = Buf.Split(',');
					EndADDVr = int.Parse((string)First_Line[0]); // ④終端ID

                    Buf = SR.ReadLine();
					First_Line = Buf.Split(',');
					ToltypeVr = int.Parse((string)First_Line[0]); // ⑤LH-BB種類指定

                    Buf = SR.ReadLine();
					First_Line = Buf.Split(',');
					LineEstVr = int.Parse((string)First_Line[0]); // ⑥回線接続台数

                    Buf = SR.ReadLine();
					First_Line = Buf.Split(',');
					SlaveErrRetry = int.Parse((string)First_Line[0]); // ⑦処理間隔通信断リトライ回数（回）

                    Buf = SR.ReadLine();
					First_Line = Buf.Split(',');
					SlaveErrTime = int.Parse((string)First_Line[0]); // ⑧処理間隔通信断リトライ時間（ｍｓ）

                    Buf = SR.ReadLine();
					First_Line = Buf.Split(',');
					TolRes = int.Parse((string)First_Line[0]); // ⑨リセットの扱い

                    Buf = SR.ReadLine();
					First_Line = Buf.Split(',');
					ErrBCDataClr = int.Parse((string)First_Line[0]); // ⑩LH-BBオフライン時の表示

                    Buf = SR.ReadLine();
					First_Line = Buf.Split(',');
					ErrSendDataClr = int.Parse((string)First_Line[0]); // ⑪轄データ以外

                    Buf = SR.ReadLine();
					First_Line = Buf.Split(',');
					ErrRcvDataClr = int.Parse((string)First_Line[0]); // ⑫物理データ異常

                    Buf = SR.ReadLine();
					First_Line = Buf.Split(',');
					EthProtSel = int.Parse((string)First_Line[0]); // ⑬通信プロトコルの選択

                    // This check runs between the thirteenth and fourteenth values. When it
                    // returns false, the fields read so far are already set, the labels are not
                    // refreshed, and the finally block still closes the reader.
                    if (XMSoftVCheck() == false)
					{ // XMソフトのバージョン確認
						return returnValue;
					}

					Buf = SR.ReadLine();
					First_Line = Buf.Split(',');
					EthTxItv = int.Parse((string)First_Line[0]); // ⑭送信間隔

                    Buf = SR.ReadLine();
					First_Line = Buf.Split(',');
					EthTmout = int.Parse((string)First_Line[0]); // ⑮応答待ち時間

                    Buf = SR.ReadLine();
					First_Line = Buf.Split(',');
					// Each PLCdv pair takes two consecutive lines: index 0 first, then index 1.
					PLCdv1[0] = int.Parse((string)First_Line[0]); // ⑯Dataᴥ上位

                    Buf = SR.ReadLine();
					First_Line = Buf.Split(',');
					PLCdv1[1] = int.Parse((string)First_Line[0]); // ⑯Dataᴥ下位

                    Buf = SR.ReadLine();
					First_Line = Buf.Split(',');
					PLCdv2[0] = int.Parse((string)First_Line[0]); // ⑰Dataᴤ上位

                    Buf = SR.ReadLine();
					First_Line = Buf.Split(',');
					PLCdv2[1] = int.Parse((string)First_Line[0]); // ⑰Dataᴤ下位

                    Buf = SR.ReadLine();
					First_Line = Buf.Split(',');
					PLCdv3[0] = int.Parse((string)First_Line[0]); // ⑱Dataᴦ上位

                    Buf = SR.ReadLine();
					First_Line = Buf.Split(',');
					PLCdv3[1] = int.Parse((string)First_Line[0]); // ⑱Dataᴦ下位

                    Buf = SR.ReadLine();
					First_Line = Buf.Split(',');
					PLCdv4[0] = int.Parse((string)First_Line[0]); // ⑲Dataᴧ上位

                    Buf = SR.ReadLine();
					First_Line = Buf.Split(',');
					PLCdv4[1] = int.Parse((string)First_Line[0]); // ⑲Dataᴧ下位

                    Buf = SR.ReadLine();
					First_Line = Buf.Split(',');
					PLCdv5[0] = int.Parse((string)First_Line[0]); // ⑳Dataᴨ上位

                    Buf = SR.ReadLine();
					First_Line = Buf.Split(',');
					PLCdv5[1] = int.Parse((string)First_Line[0]); // ⑳Dataᴨ下位

                    Buf = SR.ReadLine();
					First_Line = Buf.Split(',');
					PLCdv6[0] = int.Parse((string)First_Line[0]); // ㉑Dataᴩ上位

                    Buf = SR.ReadLine();
					First_Line = Buf.Split(',');
					PLCdv6[1] = int.Parse((string)First_Line[0]); // ㉑Dataᴩ下位

                    Buf = SR.ReadLine();
					First_Line = Buf.Split(',');
					PLCCOmArFl = int.Parse((string)First_Line[0]); // ㉒機器構成モデル

                    Buf = SR.ReadLine();
					First_Line = Buf.Split(',');
					// EthIPadd, EthSbNtMsk and EthIPaddPLC each hold one address as two integers,
					// and each integer carries two octets. They are split into four octets after
					// all reads.
					EthIPadd[0] = int.Parse((string)First_Line[0]); // ㉓TolのIP1

                    Buf = SR.ReadLine();
					First_Line = Buf.Split(',');
					EthIPadd[1] = int.Parse((string)First_Line[0]); // ㉓TolのIP2

                    Buf = SR.ReadLine();
					First_Line = Buf.Split(',');
					EthSbNtMsk[0] = int.Parse((string)First_Line[0]); // ㉔サブネットマスク1

                    Buf = SR.ReadLine();
					First_Line = Buf.Split(',');
					EthSbNtMsk[1] = int.Parse((string)First_Line[0]); // ㉔サブネットマスク2

                    Buf = SR.ReadLine();
					First_Line = Buf.Split(',');
					EthIPport = int.Parse((string)First_Line[0]); // ㉕TolのIP PORT

                    Buf = SR.ReadLine();
					First_Line = Buf.Split(',');
					EthIPaddPLC[0] = int.Parse((string)First_Line[0]); // ㉕相手機器のIP1

                    Buf = SR.ReadLine();
					First_Line = Buf.Split(',');
					EthIPaddPLC[1] = int.Parse((string)First_Line[0]); // ㉕相手機器のIP2

                    Buf = SR.ReadLine();
					First_Line = Buf.Split(',');
					EthIPportPLC = int.Parse((string)First_Line[0]); // ㉖相手機器のIP PORT
					
					Buf = SR.ReadLine();
					First_Line = Buf.Split(',');
					RetryNMBCo = int.Parse((string)First_Line[0]); // ㉗リトライ回数

                    // These three values may be absent. A file that ends before them, or has a bad
                    // value there, still loads, and whichever of NodeNMB, PC10md and PrgNo was not
                    // read keeps its earlier value.
                    try // 古いバージョンは含まれない
					{
						Buf = SR.ReadLine();
						First_Line = Buf.Split(',');
						NodeNMB = int.Parse((string)First_Line[0]); // 局番号

                        Buf = SR.ReadLine();
						First_Line = Buf.Split(',');
						PC10md = int.Parse((string)First_Line[0]); // 弘Aモード

                        Buf = SR.ReadLine();
						First_Line = Buf.Split(',');
						PrgNo = int.Parse((string)First_Line[0]); // 轄プログラム番号
					}
					catch
					{
						//何もしない
					}

                    // For each integer, the first octet is the value masked with IPADDMAX, and the
                    // next is the value divided by 0x100 and masked again. For example, 0xA8C0 /
                    // 0x100 is 0xA8. So the low byte comes first in the dotted address that
                    // ToLPalDSP shows.
                    IpAddSbAr[0] = EthIPadd[0] & IPADDMAX;// 自機IP　幻
                    IpAddSbAr[1] = (EthIPadd[0] / 0x100) & IPADDMAX;
					IpAddSbAr[2] = EthIPadd[1] & IPADDMAX;
					IpAddSbAr[3] = (EthIPadd[1] / 0x100) & IPADDMAX;

                    SbNtMskSbAr[0] = EthSbNtMsk[0] & IPADDMAX;// サブネットマスク　幻
					SbNtMskSbAr[1] = (EthSbNtMsk[0] / 0x100) & IPADDMAX;
					SbNtMskSbAr[2] = EthSbNtMsk[1] & IPADDMAX;
					SbNtMskSbAr[3] = (EthSbNtMsk[1] / 0x100) & IPADDMAX;

                    IpAddSbArPLC[0] = EthIPaddPLC[0] & IPADDMAX;// 相手機器IP　幻
					IpAddSbArPLC[1] = (EthIPaddPLC[0] / 0x100) & IPADDMAX;
					IpAddSbArPLC[2] = EthIPaddPLC[1] & IPADDMAX;
					IpAddSbArPLC[3] = (EthIPaddPLC[1] / 0x100) & IPADDMAX;
					returnValue = FileNames; // Iiタイトル表示必ず最後に判定（判定が帰ってくる前に表示させない）
                    // Labels are refreshed only on a full load. The early returns leave them
                    // showing older values, even though some fields may already have changed.
                    ToLPalDSP();

                }
				else
				{
					returnValue = "";
					GetPrivateProfileString("lang", "kotonarukeisiki", "null", sKotonaru, Convert.ToUInt32(sKotonaru.Capacity), sLoadDir);
					GetPrivateProfileString("lang", "suport", "null", sSuport, Convert.ToUInt32(sSuport.Capacity), sLoadDir);
					MessageBox.Show(Convert.ToString(sKotonaru).Replace(@"\r\n", "\r\n"), Convert.ToString(sSuport), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				}
			}
			catch
			{
				// Any exception while opening, reading or parsing ends here with the "hason" text.
				// Unlike the other messages, this one gets no \r\n replacement.
				GetPrivateProfileString("lang", "hason", "null", sKotonaru, Convert.ToUInt32(sKotonaru.Capacity), sLoadDir);
				GetPrivateProfileString("lang", "suport", "null", sSuport, Convert.ToUInt32(sKotonaru.Capacity), sLoadDir);
				MessageBox.Show(Convert.ToString(sKotonaru), Convert.ToString(sSuport), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			} finally {
				// Runs on every path, including both early returns, so the reader is always closed
				// once it was opened.
				if (SR != null) SR.Close();
			}
			return returnValue;
		}


		/// <summary>
		/// Writes the selected port number followed by the "suportcom" text from the language file.
		/// The StreamWriter opens, and so truncates, fln only after the read-only check below.
		/// </summary>
		public void SaveCom(string fln)
        {
            string sLoadDir = "lang\\mldFile.ini";
            StringBuilder sSiteigaku = new StringBuilder(1024);
            StringBuilder sSuport = new StringBuilder(1024);
            var encoding = Encoding.GetEncoding(932); // エンコード設定

            StreamWriter SW = null;

            try
			{
				// An empty fln writes nothing and shows no message.
				if (fln != "")
				{
					// An existing read-only file gets the message and is left as it is.
					if (File.Exists(fln))
					{
						if ((File.GetAttributes(fln) & FileAttributes.ReadOnly) == FileAttributes.ReadOnly)
						{
							GetPrivateProfileString("lang", "yomitori", "null", sSiteigaku, Convert.ToUInt32(sSiteigaku.Capacity), sLoadDir);
							GetPrivateProfileString("lang", "suport", "null", sSuport, Convert.ToUInt32(sSuport.Capacity), sLoadDir);
							MessageBox.Show(Convert.ToString(sSiteigaku).Replace(@"\r\n", "\r\n"), Convert.ToString(sSuport), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
							//  終了
							return;
						}
					}
					// Passing false overwrites the file. The port number and the "suportcom" text
					// are written with no line break. LoadCom parses the first comma field of the
					// first line as an integer, so that field must hold only the number.
					SW = new StreamWriter(fln, false, encoding); // 書き込み専用ファイルオープン
					GetPrivateProfileString("lang", "suportcom", "null", sSiteigaku, Convert.ToUInt32(sSiteigaku.Capacity), sLoadDir);
					SW.Write(ComPortNum + Convert.ToString(sSiteigaku)); // PORT No
				}
			}
			catch
			{
				// A failure in the attribute check, open or write shows the "siteidir" text, and
				// the writer, if opened, is closed after this.
				GetPrivateProfileString("lang", "siteidir", "null", sSiteigaku, Convert.ToUInt32(sSiteigaku.Capacity), sLoadDir);
				GetPrivateProfileString("lang", "suport", "null", sSuport, Convert.ToUInt32(sSuport.Capacity), sLoadDir);
				MessageBox.Show(Convert.ToString(sSiteigaku), Convert.ToString(sSuport), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
			// Closing flushes the buffered text to disk. The read-only return skips this, but no
			// writer exists on that path.
			if (SW != null) SW.Close();
		}

		/// <summary>
		/// Sets ComPortNum from the first comma field of the first line and returns at once on
		/// success. A missing file, empty path, empty file or unparsable value falls through to the
		/// "siteidir" message, and ComPortNum keeps its earlier value. The reader uses the default
		/// encoding, which decodes the digits SaveCom writes with code page 932 the same way.
		/// </summary>
		public void LoadCom(string fln)
        {
            string sLoadDir = "lang\\mldFile.ini";
            StringBuilder sSiteigaku = new StringBuilder(1024);
            StringBuilder sSuport = new StringBuilder(1024);
            object[] First_Line = new object[4];
            string Buf;

            // Opened inside the try, so a missing file also ends at the message below.
            StreamReader SR = null;
			
            try
			{
				SR = new StreamReader(fln);
				if (fln != "")
				{ // 選択されていたら
					Buf = SR.ReadLine();
					First_Line = Buf.Split(',');
					ComPortNum = int.Parse((string)First_Line[0]); //  PORT No
					SR.Close();
					return;
				}
			}
			catch
			{
			}
			GetPrivateProfileString("lang", "siteidir", "null", sSiteigaku, Convert.ToUInt32(sSiteigaku.Capacity), sLoadDir);
			GetPrivateProfileString("lang", "suport", "null", sSuport, Convert.ToUInt32(sSuport.Capacity), sLoadDir);
			MessageBox.Show(Convert.ToString(sSiteigaku), Convert.ToString(sSuport), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			if (SR != null) SR.Close();
		}


		public void InitialMain()
        {// 初期設定

            tmrRcvTimeout.Interval = 200;
			// Each call subscribes the handler again, so a second call to InitialMain would run
			// tmrRdtimer_TimersTimer twice per tick.
			tmrRdtimer.Elapsed += tmrRdtimer_TimersTimer;
			tmrRdtimer.Interval = 100;
			tmrRdtimer.Start();
			// LoadCom must run before ComChk, because ComChk compares the device list against
			// ComPortNum. ComPtErF becomes 1 when ComChk returns 0, and 0 when ComChk returns 1,
			// in which case ComConn is called.
			LoadCom(AppDataDir + ComFile);
			if (ComChk() == 0)
			{
				ComPtErF = 1;
			}
			else
			{
				ComPtErF = 0;
				ComConn();
			}

		}


		/// <summary>
		/// Holds the mutex for the life of the process, so its ownership is not released while the
		/// application runs.
		/// </summary>
		private static System.Threading.Mutex appSync;

		/// <summary>
		/// Returns true when another process already holds the named mutex "frmMAIN". The mutex is
		/// kept in appSync and held while this process runs, so later starts see it.
		/// </summary>
		public bool PrevInstance()
        {// 前にインスタンスがあるかチェックする硫－ゴリテム
          
		  // Without a "Global\" prefix, the mutex name is scoped to the current Windows session,
		  // so only instances in the same session see each other.
		  appSync = new System.Threading.Mutex(false, "frmMAIN");

		  bool returnValue;
			// WaitOne(0) tries to take ownership without waiting. It returns false when another
			// process owns the mutex, which is reported as an existing instance.
			if (!appSync.WaitOne(0, false))
			{
				returnValue = true; // 存在
			}
			else
			{
				returnValue = false; // 存在しない
			}
			System.GC.KeepAlive(appSync); // 参照を保持します
			return returnValue;
		}


		/// <summary>
		/// Returns 1 when ComPortNum is found or is in use, and 0 when it is absent from the device
		/// list; a 0 result also sets the status indicator through ComOVLini(0). When Com1chk() is
		/// false and UaTRXFlg is 0, it rebuilds DlgPtext from every COM device name and looks for a
		/// matching number. Otherwise it counts the port as present and appends the "genzai" and
		/// "setuzokutyu" texts around ComPortNum, unless DlgPtext already ends in "*\r\n".
		/// </summary>
		private int ComChk()
        {
			string cnTmp;
			int returnValue;

			if (Com1chk() == false && UaTRXFlg == 0)
			{ // TOLが使用しているポートでない&&ポートが開かれていない時
				DlgPtext = "";
				returnValue = 0;
                string[] devNames = GetDevNames(); // DEVICEマネージャにある全ポート名を取得

                if ((devNames != null))
                {
                    foreach (string devName in devNames) // ポート名からポート番後を抜き出す
                    {
                        // Traced with a name ending "(COM3)": the tail "M3)" starts with M, so the
                        // middle character "3" is taken. A name ending "(COM12)" gives the tail
                        // "12)", and its left two characters "12" are taken. A tail that is not
                        // numeric makes int.Parse throw out of ComChk, since nothing here catches
                        // it.
                        cnTmp = VBStrings.Right(devName, 3);

                        if (VBStrings.Left(cnTmp, 1) == "M")
                        {
                            cnTmp = VBStrings.Mid(cnTmp, 2, 1);
                        }
                        else 
                        {
                            cnTmp = VBStrings.Left(cnTmp, 2); // ポート番号を再抽出する
                        }
                        DlgPtext = DlgPtext + devName + "\r\n\r\n";
                        // The loop has no break, so DlgPtext lists every device, and any single
                        // match is enough to return 1.
                        if (ComPortNum == int.Parse(cnTmp))
                        {
                            returnValue = 1; // DLGの中にあるポート番号のどれかと一致したら対象ポートあり
                        }
                    }
                }
            }
			else
			{
				returnValue = 1; // ポートエラー判定のため、TOLが使用最中のポートも対象ポートあり
				string iniDir = "lang\\frmMain.ini";
                StringBuilder iniTxt = new StringBuilder(1024);
                StringBuilder iniTxt2 = new StringBuilder(1024);
                GetPrivateProfileString("lang", "genzai", "null", iniTxt, Convert.ToUInt32(iniTxt.Capacity), iniDir);
				GetPrivateProfileString("lang", "setuzokutyu", "null", iniTxt2, Convert.ToUInt32(iniTxt2.Capacity), iniDir);
				if (VBStrings.Right(DlgPtext, 3) != "*\r\n")
				{
					DlgPtext = "\r\n" + DlgPtext + Convert.ToString(iniTxt) + ComPortNum + Convert.ToString(iniTxt2).Replace(@"\r\n", "\r\n");
				}
			}
			if (returnValue == 0)
			{
				ComOVLini(0);
				return 0;
			}
			else
			{
				return 1;
			}
        }

        /// <summary>
        /// Queries the WMI class Win32_PnPEntity. Every device whose Name contains "COM" followed
        /// by one to three digits, the first non-zero, is kept in enumeration order. Devices with
        /// no Name are skipped. When nothing matches, it returns null rather than an empty array,
        /// and ComChk checks for that.
        /// </summary>
        public static string[] GetDevNames() // Dllで感知したポート名を配列化格納
        {
            ArrayList devList = new ArrayList();

            Regex exp = new Regex("(COM[1-9][0-9]?[0-9]?)");

            ManagementClass ManagementClassObj = new ManagementClass("Win32_PnPEntity");
            ManagementObjectCollection collection = ManagementClassObj.GetInstances();

            foreach (ManagementObject moDev in collection)
            {
                object objDevName = moDev.GetPropertyValue("Name");
                if (objDevName == null)
                    continue;

                string strDevName = objDevName.ToString();
                if (exp.IsMatch(strDevName))
                {
                    devList.Add(strDevName);
                }
            }
            // Both WMI objects are disposed here, but only when the loop finishes. An exception
            // during enumeration leaves them for the finalizer.
            collection.Dispose();
            ManagementClassObj.Dispose();
            //配列に変換
            if (devList.Count > 0)
            {
                string[] arrstr = new string[devList.Count];
                int i = 0;
                foreach (object str in devList)
                {
                    arrstr[i++] = str.ToString();
                }
                return arrstr;
            }

            return null;
        }

        /// <summary>
        /// Fills the settings labels from the fields LoadPref set, pausing tmrRdtimer while they
        /// are rewritten and restarting it at the end. ToltypeVr values 0, 1 and 2 each pick their
        /// own text; any other value, negative ones included, uses "baisoku". TolRes and
        /// ErrBCDataClr pick between two texts each, zero against any non-zero value.
        /// </summary>
        public void ToLPalDSP()
		{// 抽象速度使用アイコン　表示
			string iniDir = "lang\\frmMain.ini";
            StringBuilder iniTxt = new StringBuilder(1024);
            tmrRdtimer.Stop();
			switch (ToltypeVr)
			{ // LHBB種類指定
				case 0:
					GetPrivateProfileString("lang", "yonbunnoiti", "null", iniTxt, Convert.ToUInt32(iniTxt.Capacity), iniDir);
					Label4.Text = Convert.ToString(iniTxt); // 1/4
					break;
				case 1:
					GetPrivateProfileString("lang", "nibunnoiti", "null", iniTxt, Convert.ToUInt32(iniTxt.Capacity), iniDir);
					Label4.Text = Convert.ToString(iniTxt); // 1/2
					break;
				case 2:
					GetPrivateProfileString("lang", "hyouzyun", "null", iniTxt, Convert.ToUInt32(iniTxt.Capacity), iniDir);
					Label4.Text = Convert.ToString(iniTxt); // 標準速度
					break;
				default:
					GetPrivateProfileString("lang", "baisoku", "null", iniTxt, Convert.ToUInt32(iniTxt.Capacity), iniDir);
					Label4.Text = Convert.ToString(iniTxt); // 倍速度
					break;
			}

			if (TolRes == 0)
			{ // リセットの扱い
				GetPrivateProfileString("lang", "zyouzi", "null", iniTxt, Convert.ToUInt32(iniTxt.Capacity), iniDir);
				TolDrvlbl.Text = Convert.ToString(iniTxt); // リセット未掃出
			}
			else
			{
				GetPrivateProfileString("lang", "systemreg", "null", iniTxt, Convert.ToUInt32(iniTxt.Capacity), iniDir);
				TolDrvlbl.Text = Convert.ToString(iniTxt); // システムリセット
			}

			if (ErrBCDataClr == 0)
			{ // 異常時データのクリア
				GetPrivateProfileString("lang", "kuria", "null", iniTxt, Convert.ToUInt32(iniTxt.Capacity), iniDir);
				ErrClrlbl.Text = Convert.ToString(iniTxt); // するー無
			}
			else
			{
				GetPrivateProfileString("lang", "iounit", "null", iniTxt, Convert.ToUInt32(iniTxt.Capacity), iniDir);
				ErrClrlbl.Text = Convert.ToString(iniTxt); // IiOユニットを除く
			}
			lblGrID.Text = EndADDVr.ToString();
			lblLineEst.Text = LineEstVr.ToString();
			SlaveErrRet.Text = SlaveErrRetry.ToString(); // リトライ回数
            SlaveErrTimelbl.Text = SlaveErrTime.ToString(); // リトライ時間
            lblTxINTV.Text = EthTxItv.ToString(); // 送信間隔
			// Shows the octets split by LoadPref, in array order, separated by dots.
			LblIPaddTol.Text = IpAddSbAr[0].ToString() + "." + IpAddSbAr[1].ToString() + "." + IpAddSbAr[2].ToString() + "." + IpAddSbAr[3].ToString(); // 自機IP
			LblSbNtMsk.Text = SbNtMskSbAr[0].ToString() + "." + SbNtMskSbAr[1].ToString() + "." + SbNtMskSbAr[2].ToString() + "." + SbNtMskSbAr[3].ToString(); // サブネットマスク
			LblIPaddPLC.Text = IpAddSbArPLC[0].ToString() + "." + IpAddSbArPLC[1].ToString() + "." + IpAddSbArPLC[2].ToString() + "." + IpAddSbArPLC[3].ToString(); // 相手機器IP
			LblIPportTol.Text = EthIPport.ToString(); // 先っぽPORT
			LblIPportPLC.Text = EthIPportPLC.ToString(); // 相手機器PORT
			// EthProtSel chooses both the label text and the factor for the shown wait time: 0
			// gives EthTmout × 0.25, while 2 and every other value give × 0.01. For example,
			// EthTmout 40 shows 10 with 0 and 0.4 otherwise, formatted with the current culture.
			switch (EthProtSel)
			{ // ①通信機器メーカ
				case 2:
					GetPrivateProfileString("lang", "plcjtekt", "null", iniTxt, Convert.ToUInt32(iniTxt.Capacity), iniDir);
					EthPROTlbl.Text = Convert.ToString(iniTxt); // トヨタ
					LblTMout.Text = (EthTmout * 0.01).ToString(); // 応答待ち時間
					break;
				case 0:
					GetPrivateProfileString("lang", "plcmitu", "null", iniTxt, Convert.ToUInt32(iniTxt.Capacity), iniDir);
					EthPROTlbl.Text = Convert.ToString(iniTxt); // 三ⅴ
					LblTMout.Text = (EthTmout * 0.25).ToString(); // 応答待ち時間
					break;
				default:
					GetPrivateProfileString("lang", "plcomron", "null", iniTxt, Convert.ToUInt32(iniTxt.Capacity), iniDir);
					EthPROTlbl.Text = Convert.ToString(iniTxt); // オムロン
					LblTMout.Text = (EthTmout * 0.01).ToString(); // 応答待ち時間
					break;
			}

			// Bit 0 of ToLnPalChgFl shows Command1 and recolours it. Bit 1 copies FileWBtn's
			// visibility to TolFlcansBtn and recolours FileWBtn. TolFlcansBtn is then hidden on
			// every call, whatever bit 1 did.
			if ((ToLnPalChgFl & 1) != 0)
			{ // 流れていたら
				if (Command1.Visible == false)
				{
					Command1.Visible = true;
				}
				Command1.BackColor = ColorTranslator.FromOle(0x3296FA); // Dz
			}
			if ((ToLnPalChgFl & 2) != 0)
			{ // 流れていたら
				if (FileWBtn.Visible != TolFlcansBtn.Visible)
				{
					TolFlcansBtn.Visible = FileWBtn.Visible;
				}
				FileWBtn.BackColor = ColorTranslator.FromOle(0x3296FA); // Dz
			}
			TolFlcansBtn.Visible = false;
			tmrRdtimer.Start();

		}

		/// <summary>
		/// Works only when SlbDataCHg is non-zero, and clears it first. Rows 0 to 27 of LBLdtAr and
		/// of the four-column, eight-bit IObitDot grid are reset to grey and blank. Consecutive
		/// rows are then coloured: BCDataLength yellow rows from row 0, SendDataLength cyan rows
		/// after them, and RcvDataLength pink rows after those. The caption labels are moved beside
		/// each band. If either mode-change length is 0, the captions are hidden and no band is
		/// coloured.
		/// </summary>
		public void SlbDataCgr()
        {
            int ByNTMp = 0; // データネット位置
            int BySendTMp = 0; // 送信データ開始位置
			int i, j, k, l, HalfRows;
			// 文言
			string iniDir = "lang\\frmMain.ini";
            StringBuilder Mottene = new StringBuilder(1024);

            if (SlbDataCHg != 0)
			{
				SlbDataCHg = 0; // フラグクリア

				// Ｉ／Ｆｃクリア
				for (l = ByNTMp; l <= 27; l++)
				{
					try
					{
						LBLdtAr[l].BackColor = Color.FromArgb(0xD2, 0xD2, 0xD2);
					}
					catch
					{
					}
					LBLdtAr[l].Text = "";
					for (k = 0; k <= 3; k++)
					{
						for (i = 0; i <= 7; i++)
						{
							try
							{
								IObitDot[k, l, i].BackColor = Color.FromArgb(0xD2, 0xD2, 0xD2);
							}
							catch
							{
							}
							IObitDot[k, l, i].Text = "";
						}
					}
				}

				if (SendDataLength == 0 || RcvDataLength == 0)
				{
					// ＴＸ・ＲＸの文字非表示
					LBLBRstr.Visible = false;
					LBLTXstr.Visible = false;
					LBLRXstr.Visible = false;
					TXCptLBL.Visible = false;
					RXCptLBL.Visible = false;
					EnCptLBL.Visible = false;
					showLEDdata();
				}
				else
				{ // モードチェンジ送受信点数は取得してた時
					TXCptLBL.Visible = true;
					RXCptLBL.Visible = true;
					EnCptLBL.Visible = true;
					// データを表示する場合
					if (BCDataLength != 0)
					{ // BCデータ確認
						// Rows are 0x11 (17) pixels apart, starting at y 0x64 (100). The marker
						// sits at the middle of its band and moves 8 pixels up when the row count
						// is even. For example, BCDataLength 4 gives HalfRows 2 and y = 0x5C + 34
						// = 126. BCDataLength 3 gives HalfRows 1 and y = 100 + 17 = 117.
						HalfRows = BCDataLength / 2;
						LBLBRstr.Visible = true;
						if ((BCDataLength & 0x1) == 0 && HalfRows != 0)
						{
							LBLBRstr.Location = new Point(818, 0x5C + 0x11 * HalfRows); // ＴＸ位置計算
						}
						else
						{
							LBLBRstr.Location = new Point(818, 0x64 + 0x11 * HalfRows); // ＴＸ位置計算
						}
                        for (l = 0; l < BCDataLength; l++)
						{
							LBLdtAr[l].BackColor = Color.Yellow; // バックチェック　送受
							for (k = 0; k <= 3; k++)
							{
								for (i = 0; i <= 7; i++)
								{
									GetPrivateProfileString("lang", "siromaru", "null", Mottene, Convert.ToUInt32(Mottene.Capacity), iniDir);
									IObitDot[k, l, i].BackColor = Color.Yellow;
									IObitDot[k, l, i].Text = Convert.ToString(Mottene);
								}
							}
						}
						// ByNTMp now points at the first row after the back-check band, where the
						// send band starts.
						ByNTMp = BCDataLength;
					}
					else
					{
						LBLBRstr.Visible = false;
					}

					// BySendTMp is the first row after the send band, where the receive band
					// starts.
					BySendTMp = ByNTMp + SendDataLength;

					// ＴＸ色付と文言●位置
					HalfRows = SendDataLength / 2;
					LBLTXstr.Visible = true;

					// ＴＸの文字の位置
					j = 0x64 + 0x11 * ByNTMp;
					// The TX caption sits beside the first send row. With 3 back-check rows, j =
					// 100 + 17 × 3 = 151.
					TXCptLBL.Location = new Point(818, j);

					// ＴＸの●の位置
					if ((SendDataLength & 0x1) == 0 && HalfRows != 0)
					{
						LBLTXstr.Location = new Point(818, j - 8 + 0x11 * HalfRows);
					}
					else
					{
						LBLTXstr.Location = new Point(818, j + 0x11 * HalfRows);
					}

					for (l = ByNTMp; l < BySendTMp; l++)
					{
						LBLdtAr[l].BackColor = Color.Cyan; // 送信データ
						for (k = 0; k <= 3; k++)
						{
							for (i = 0; i <= 7; i++)
							{
								GetPrivateProfileString("lang", "siromaru", "null", Mottene, Convert.ToUInt32(Mottene.Capacity), iniDir);
								IObitDot[k, l, i].BackColor = Color.Cyan;
								IObitDot[k, l, i].Text = Convert.ToString(Mottene);
							}
						}
					}
					// ByNTMp is advanced by RcvDataLength here and by SendDataLength below. It
					// ends at BCDataLength + SendDataLength + RcvDataLength, one past the receive
					// band, which starts at BySendTMp.
					ByNTMp += RcvDataLength;
					// ＲＸ色付と文言●位置
					if (BySendTMp != 0)
					{
						HalfRows = RcvDataLength / 2;
						LBLRXstr.Visible = true;

						j = 0x64 + 0x11 * BySendTMp;

						// ＲＸの文字の位置
						RXCptLBL.Location = new Point(818, j);

						// ＲＸの●の位置
						if ((RcvDataLength & 0x1) == 0 && HalfRows != 0)
						{
							LBLRXstr.Location = new Point(818, j - 8 + 0x11 * HalfRows);
						}
						else
						{
							LBLRXstr.Location = new Point(818, j + 0x11 * HalfRows);
						}
					}
					else
					{
						LBLdtAr[BySendTMp].Text = "";
					}

					// Example: BC 2, Send 3, Rcv 4 give yellow rows 0–1, cyan rows 2–4 and pink
					// rows 5–8, with the end caption at y = 100 + 17 × 9 = 253. The total must
					// stay within the 28 rows.
					ByNTMp += SendDataLength;
					// 轄の文字の位置変更
					EnCptLBL.Location = new Point(818, 0x64 + 0x11 * ByNTMp);

					for (l = BySendTMp; l < ByNTMp; l++)
					{
						LBLdtAr[l].BackColor = Color.Pink; // 受信データ
						for (k = 0; k <= 3; k++)
						{
							for (i = 0; i <= 7; i++)
							{
								GetPrivateProfileString("lang", "siromaru", "null", Mottene, Convert.ToUInt32(Mottene.Capacity), iniDir);
								IObitDot[k, l, i].BackColor = Color.Pink;
								IObitDot[k, l, i].Text = Convert.ToString(Mottene);
							}
						}
					}
	
					// showLEDdata draws the bit states only in monitor mode, so outside it the
					// dots keep the plain "siromaru" text set above.
					showLEDdata();
				}
			}
		}

        /// <summary>
        /// For each of the four display columns k, this fills the grid from buffer block k +
        /// ToLnDSPno − 1. Bit j of each byte, from bit 0 up, shows the "kuromaru" text when set and
        /// "siromaru" otherwise. A column with k + ToLnDSPno greater than EndADDVr shows "siromaru"
        /// throughout. Afterwards, TolfrmDSP and SlbStatDsp refresh the related displays.
        /// </summary>
        public void IoLEDbitDSP()
        {

            // 文言
            string iniDir = "lang\\frmMain.ini";
            StringBuilder Mottene = new StringBuilder(1024);

            UnitSTdsp();
			lblGrID.Text = EndADDVr.ToString();
			for (int k = 0; k < 4; k++)
			{
				int i, j, Bp, BUf;
				// ★送信データ
				int BySendTMp = (k + (ToLnDSPno - 1)) * SendDataLength; // 送信データ開始位置
				// Back-check rows read ToLDtTxBf from index 0 for every column, so all four
				// columns show the same bytes here.
				for (i = 0; i < BCDataLength; i++)
				{
					BUf = ToLDtTxBf[i];//  送信信号表示
					Bp = 1;
					for (j = 0; j <= 7; j++)
					{
						if ((BUf & Bp) != 0 && (k + ToLnDSPno <= EndADDVr))
						{
							
							GetPrivateProfileString("lang", "kuromaru", "null", Mottene, Convert.ToUInt32(Mottene.Capacity), iniDir);
                            IObitDot[k, i, j].Text = Convert.ToString(Mottene);
                        }
						else
						{
							GetPrivateProfileString("lang", "siromaru", "null", Mottene, Convert.ToUInt32(Mottene.Capacity), iniDir);
							IObitDot[k, i, j].Text = Convert.ToString(Mottene); // ●
						}
						Bp = Bp << 1;
					}
				}
				// The send bytes of a block follow its back-check offset. For example, ToLnDSPno
				// 1, BCDataLength 2 and SendDataLength 4 make column 2 read ToLDtTxBf[10] to [13]
				// into rows 2 to 5.
				int sendStart = BySendTMp + BCDataLength;
                for (i = 0; i < SendDataLength; i++)
				{
					BUf = ToLDtTxBf[sendStart + i]; // 送信信号表示
					Bp = 1;
					for (j = 0; j <= 7; j++)
					{
						if ((BUf & Bp) != 0 && (k + ToLnDSPno <= EndADDVr))
						{
							
							GetPrivateProfileString("lang", "kuromaru", "null", Mottene, Convert.ToUInt32(Mottene.Capacity), iniDir);
                            IObitDot[k, (i + BCDataLength), j].Text = Convert.ToString(Mottene);
						}
						else
						{
							GetPrivateProfileString("lang", "siromaru", "null", Mottene, Convert.ToUInt32(Mottene.Capacity), iniDir);
							IObitDot[k, (i + BCDataLength), j].Text = Convert.ToString(Mottene); // ●
						}
						Bp = Bp << 1;
					}
				}

				// ★受信データ
				int BySendRMp = (k + (ToLnDSPno - 1)) * RcvDataLength; // 受信データ開始位置
				// Receive bytes come from ToLDtRxBf with no back-check offset. Their rows follow
				// the back-check and send rows, matching the pink band SlbDataCgr laid out.
				for (i = 0; i < RcvDataLength; i++)
				{
					BUf = ToLDtRxBf[BySendRMp + i]; // 受信信号表示
					Bp = 1;
					for (j = 0; j <= 7; j++)
					{
						if ((BUf & Bp) != 0 && (k + ToLnDSPno <= EndADDVr))
						{
							
							GetPrivateProfileString("lang", "kuromaru", "null", Mottene, Convert.ToUInt32(Mottene.Capacity), iniDir);
                            IObitDot[k, (i + BCDataLength + SendDataLength), j].Text = Convert.ToString(Mottene);
						}
						else
						{
							GetPrivateProfileString("lang", "siromaru", "null", Mottene, Convert.ToUInt32(Mottene.Capacity), iniDir);
							IObitDot[k, (i + BCDataLength + SendDataLength), j].Text = Convert.ToString(Mottene); // ●
						}
						Bp = Bp << 1;
					}
				}
			}
			TolfrmDSP();
			SlbStatDsp();
		}

        /// <summary>
        /// Loads the initial settings file (AppDataDir + PrefFile) and shows its name.
        /// </summary>
        public void InFileRead()
        {
            // LoadPref returns an empty string on any failure, which leaves the file name label
            // blank.
            FileText.Text = LoadPref(AppDataDir + PrefFile);
        }

        //通信状態の表示灯 (0 切断, 2 待機, 3 受信, 4 送信)
        public void ComOVLini(int n)
        {
            switch (n)
            {
                case 2:
                    ComOVLlbl.BackColor = Color.White;
                    break;
                case 3:
                    ComOVLlbl.BackColor = Color.Pink;
                    break;
                case 4:
                    ComOVLlbl.BackColor = Color.Cyan;
                    break;
                // 0, and every value other than 2, 3 and 4, gives this default colour.
                default:
                    ComOVLlbl.BackColor = Color.Orange;
                    break;
            }
        }

        //モニタ中だけビットを表示
        public void showLEDdata()
        {
            if (ToLnDSPmode == 1)
            {
                IoLEDbitDSP();
            }
        }

        //形式・ソフト/FPGAバージョン・製造番号の表示
        public void MonPalDtDSP()
        {
            string iniDir = "lang\\frmMain.ini";
            // The buffer size comes from IPPORTNOMIN, and its Capacity is passed on, so longer ini
            // texts are cut to fit.
            StringBuilder iniTxt = new StringBuilder(IPPORTNOMIN);
            TolTypeLbl.Text = TolType.ToString("X4");
            GetPrivateProfileString("lang", "softver", "null", iniTxt, Convert.ToUInt32(iniTxt.Capacity), iniDir);
            // TolSoftVer is shown as its high byte, a dot and its low byte, both in hex, so 0x0102
            // shows as "1.2". TolType and FPGAVer are padded to four hex digits.
            TolSoftVerLbl.Text = Convert.ToString(iniTxt) + " " + (TolSoftVer / 0x100).ToString("X") + "." + (TolSoftVer & 0xFF).ToString("X");
            GetPrivateProfileString("lang", "fpgaver", "null", iniTxt, Convert.ToUInt32(iniTxt.Capacity), iniDir);
            FPGAVerLbl.Text = Convert.ToString(iniTxt) + " " + FPGAVer.ToString("X4");
            SirNumbLbl.Text = SirNumb.ToString();
        }

        //ユニットステータスの表示
        public void UnitSTdsp()
        {
            UnitStatusLbl.Text = UnitStatus.ToString("X4");
        }

        /// <summary>
        /// Refreshes the open abnormality window when the values it shows (TolAbnrmHisDsF: the
        /// current one, then the five history entries) differ from TolAbnrmNow / TolAbnrmHis.
        /// </summary>
        public void TolfrmDSP()
        {
            // Nothing is done unless TolAbnrmDspFl is non-zero.
            if (TolAbnrmDspFl == 0)
            {
                return;
            }
            // Six slots are compared: slot 0 against TolAbnrmNow, and slots 1 to 5 against
            // TolAbnrmHis[0] to [4]. Any single difference triggers the refresh.
            bool chg = TolAbnrmHisDsF[0] != TolAbnrmNow;
            for (int i = 0; i < 5; i++)
            {
                chg |= TolAbnrmHisDsF[i + 1] != TolAbnrmHis[i];
            }
            if (chg)
            {
                // Every open frmAlmDisp instance is refreshed, whether there are none, one or
                // several.
                foreach (Form frm in Application.OpenForms)
                {
                    if (frm is ToxSptl.frmAlmDisp)
                    {
                        ((ToxSptl.frmAlmDisp)frm).AlmDsp();
                    }
                }
            }
        }
	}
}
