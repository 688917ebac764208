/*
 * Runs the form's serial request/reply exchange with a connected unit. DoCom is one polling step:
 * it either sends the request code at the head of UaTXrq (slots 0 to 6) or checks the awaited
 * reply, resending on failure and raising an alarm after repeated failures. UaTXstart builds each
 * frame from the form's static setting fields with WdHextoASC and UaSumCHK, and ComTXstr writes it
 * through OpenComPort. UaRXanlis checks the reply in UaRXbuf and, using hxdchk, ASC2toHex and
 * ASC4toWdHex, copies its words back into those same fields. SlbATCjob chains a read and a write
 * of the link settings, and SavePref writes the settings to a Shift_JIS text file.
 */
using System;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
	public partial class frmMAIN : Form
	{
		/// <summary>
		/// One step of the exchange. UaPRTmd 1 means a request is out and a reply is awaited; any
		/// other value means the head of UaTXrq is sent. threadOPEN is set for the duration and
		/// cleared on every return path, including the fall-through at the end. SlbATCjob runs
		/// first so it can queue its own requests before the idle branch looks at the queue.
		/// Nothing happens while UaTRXFlg is 0, which ComConn sets when the port cannot be opened.
		/// </summary>
		public void DoCom()
		{
			frmMAIN.threadOPEN = true;
			this.SlbATCjob();
			string lpFileName = "lang\\mldCom.ini";
			StringBuilder stringBuilder = new StringBuilder(1024);
			if (frmMAIN.UaTRXFlg != 0)
			{
				if (frmMAIN.UaPRTmd == 1)
				{
					// RcvStep 2 is taken as a complete reply. It is reset before analysis so the
					// same reply is not analysed on the next call. A rejected reply falls through
					// to the retry code below, the same as a timeout.
					if (frmMAIN.RcvStep == 2)
					{
						frmMAIN.RcvStep = 0;
						if (this.UaRXanlis())
						{
							// Reply to read 24 while TolComCfl is 1 and ToLnDSPmode is not 1 shows
							// the 'yomidasi' text once and clears the flag.
							if (frmMAIN.UaTXrq[0] == 24 && frmMAIN.TolComCfl == 1 && frmMAIN.ToLnDSPmode != 1)
							{
								frmMAIN.GetPrivateProfileString("lang", "yomidasi", "null", stringBuilder, Convert.ToUInt32(stringBuilder.Capacity), lpFileName);
								MessageBox.Show(stringBuilder.ToString(), "TOLINE-XM TBM");
								frmMAIN.TolComCfl = 0;
							}
							// TolComCfl 2 is answered after the write that suits the protocol:
							// request 4 unless EthProtSel is 2, request 7 when it is. The ini text
							// holds line breaks as the literal characters backslash-r backslash-n,
							// which Replace turns into real ones.
							if (frmMAIN.TolComCfl == 2 && ((frmMAIN.UaTXrq[0] == 4 && frmMAIN.EthProtSel != 2) || (frmMAIN.UaTXrq[0] == 7 && frmMAIN.EthProtSel == 2)))
							{
								frmMAIN.GetPrivateProfileString("lang", "tenso", "null", stringBuilder, Convert.ToUInt32(stringBuilder.Capacity), lpFileName);
								MessageBox.Show(stringBuilder.ToString().Replace("\\r\\n", "\r\n"), "TOLINE-XM TBM");
								frmMAIN.TolComCfl = 0;
							}
							// Drops the finished request. Slots 1 to 6 move down one and slot 6 is
							// emptied, so a pair queued by SlbATCjob, such as 21 then 1, goes out
							// in order on later calls.
							frmMAIN.UaTXrq[0] = frmMAIN.UaTXrq[1];
							frmMAIN.UaTXrq[1] = frmMAIN.UaTXrq[2];
							frmMAIN.UaTXrq[2] = frmMAIN.UaTXrq[3];
							frmMAIN.UaTXrq[3] = frmMAIN.UaTXrq[4];
							frmMAIN.UaTXrq[4] = frmMAIN.UaTXrq[5];
							frmMAIN.UaTXrq[5] = frmMAIN.UaTXrq[6];
							frmMAIN.UaTXrq[6] = 0;
							frmMAIN.UaPRTmd = 0;
							frmMAIN.TolUaRXErFl = 0;
							// The alarm colour is cleared only when TolAbnrmNow (read by request
							// 17) is 0 and the button is still pure red, which is OLE value 255 in
							// ColorTranslator's BGR order.
							if (frmMAIN.TolAbnrmNow == 0 && ColorTranslator.ToOle(this.EmDspBtn.BackColor) == 255)
							{
								this.EmDspBtn.BackColor = ColorTranslator.FromOle(13816530);
							}
							// A good reply also resets the consecutive-failure count.
							frmMAIN.TolUaRXTmCo = 0;
							frmMAIN.threadOPEN = false;
							return;
						}
					}
					else if (frmMAIN.TolUaRXTmO <= 5)
					{
						// There is no complete reply yet and TolUaRXTmO is at most 5, so the call
						// keeps waiting with the timer running. This method never raises
						// TolUaRXTmO.
						if (!this.tmrRcvTimeout.Enabled)
						{
							this.tmrRcvTimeout.Enabled = true;
						}
						frmMAIN.threadOPEN = false;
						return;
					}
					// Reached on a rejected reply or once TolUaRXTmO is above 5. Each such failure
					// counts in TolUaRXTmCo: the first nine in a row resend, and the tenth takes
					// the alarm branch.
					frmMAIN.TolUaRXTmO = 0;
					frmMAIN.TolUaRXTmCo++;
					if (frmMAIN.TolUaRXTmCo >= 10)
					{
						// The alarm puts the 'izyouhassei' text on a red button, sets TolUaRXErFl,
						// clears InitializedFLG and restarts the count. The modal dialog blocks
						// this call until it is closed. UaPRTmd stays 1, so the next call is in
						// the waiting branch again.
						frmMAIN.GetPrivateProfileString("lang", "izyouhassei", "null", stringBuilder, Convert.ToUInt32(stringBuilder.Capacity), lpFileName);
						this.EmDspBtn.Text = stringBuilder.ToString().Replace("\\r\\n", "\r\n");
						this.EmDspBtn.BackColor = ColorTranslator.FromOle(255);
						frmMAIN.TolUaRXErFl = 1;
						frmMAIN.TolUaRXTmCo = 0;
						frmMAIN.InitializedFLG = false;
						new ToxSptl.frmAlmDisp().ShowDialog();
					}
					else
					{
						// Resends UaTXbuf, the last frame UaTXstart sent successfully, without
						// touching the queue. With UaPRTmd cleared, the next call takes the idle
						// branch, which sends the queue head through UaTXstart and sets UaPRTmd
						// back to 1.
						frmMAIN.RcvStep = 0;
						frmMAIN.UaPRTmd = 0;
						this.ComTXstr(frmMAIN.UaTXbuf);
						this.tmrRcvTimeout.Enabled = true;
					}
				}
				else
				{
					// When idle with an empty queue, nothing is sent unless TolUatxRQ is 1. That
					// flag is consumed and, outside SlbATCmod 2 and with ToLnDSPmode 1, reads 18,
					// 15 and 17 are queued in that order. Otherwise slot 0 stays 0.
					if (frmMAIN.UaTXrq[0] == 0)
					{
						if (frmMAIN.TolUatxRQ != 1)
						{
							frmMAIN.threadOPEN = false;
							return;
						}
						frmMAIN.TolUatxRQ = 0;
						if (frmMAIN.SlbATCmod != 2 && frmMAIN.ToLnDSPmode == 1)
						{
							frmMAIN.UaTXrq[1] = 15;
							frmMAIN.UaTXrq[0] = 18;
							frmMAIN.UaTXrq[2] = 17;
						}
					}
					// UaTXstart leaves the slot passed by ref unchanged. If it sends nothing, for
					// slot 0 or an unknown code, the wait below still starts and ends through the
					// retry path.
					frmMAIN.UaTRXFlg = 2;
					frmMAIN.UaTRXtrm = 3;
					frmMAIN.RcvStep = 0;
					this.UaTXstart(ref frmMAIN.UaTXrq[0]);
					frmMAIN.UaPRTmd = 1;
					// TolUaRXTmO restarts at 0 for every new request, so each one gets the full
					// wait.
					frmMAIN.TolUaRXTmO = 0;
					this.tmrRcvTimeout.Enabled = true;
				}
			}
			frmMAIN.threadOPEN = false;
		}

		/// <summary>
		/// Runs the SlbATCmod sequence. In mode 2 with an empty queue it queues read 21, then write
		/// 1, and moves to mode 3. In mode 3 it waits for an empty queue and TolRes 0, then returns
		/// to mode 0 and restores the settings controls. Mode 2 also keeps DoCom from queuing 18,
		/// 15 and 17.
		/// </summary>
		public void SlbATCjob()
		{
			string lpFileName = "lang\\mldCom.ini";
			StringBuilder stringBuilder = new StringBuilder(1024);
			if (frmMAIN.SlbATCmod != 2)
			{
				if (frmMAIN.SlbATCmod == 3)
				{
					if (frmMAIN.TolRes == 0 && frmMAIN.UaTXrq[0] == 0)
					{
						frmMAIN.SlbATCmod = 0;
						this.SetingEna();
						this.cmdMon.Visible = true;
						this.EmDspBtn.Visible = true;
						this.ToLPalDSP();
						// TolComCfl 3 gets its 'kokyokukinou' message once, at the end of the
						// sequence.
						if (frmMAIN.TolComCfl == 3)
						{
							frmMAIN.GetPrivateProfileString("lang", "kokyokukinou", "null", stringBuilder, Convert.ToUInt32(stringBuilder.Capacity), lpFileName);
							MessageBox.Show(stringBuilder.ToString(), "TOLINE-XM TBM");
							frmMAIN.TolComCfl = 0;
						}
					}
				}
			}
			else if (frmMAIN.UaTXrq[0] == 0)
			{
				// Read 21 fills the same 12 fields, in the same order, that write 1 then sends,
				// TolRes among them.
				frmMAIN.UaTXrq[0] = 21;
				frmMAIN.UaTXrq[1] = 1;
				frmMAIN.SlbATCmod = 3;
			}
		}

		/// <summary>
		/// Builds and sends the frame for code rq: ESC, then 'W' for writes 1, 4 and 7 or 'R' for
		/// reads 15 to 24, then the UaTXAddDtcTB element at index rq, then, for writes, each field
		/// as 4 hex digits. Any other code returns at once, sends nothing and leaves UaTXbuf
		/// unchanged.
		/// </summary>
		public void UaTXstart(ref int rq)
		{
			string lpFileName = "lang\\mldCom.ini";
			StringBuilder stringBuilder = new StringBuilder(1024);
			StringBuilder stringBuilder2 = new StringBuilder(1024);
			string text;
			switch (rq)
			{
				case 1:
					// Write 1 carries 12 words (48 hex digits) in the order reply 21 returns them.
					text = '\u001b'.ToString() + "W" + Convert.ToString(frmMAIN.UaTXAddDtcTB[rq]);
					text += this.WdHextoASC(frmMAIN.BCDataLength, 4);
					text += this.WdHextoASC(frmMAIN.SendDataLength, 4);
					text += this.WdHextoASC(frmMAIN.RcvDataLength, 4);
					text += this.WdHextoASC(frmMAIN.EndADDVr, 4);
					text += this.WdHextoASC(frmMAIN.ToltypeVr, 4);
					text += this.WdHextoASC(frmMAIN.LineEstVr, 4);
					text += this.WdHextoASC(frmMAIN.SlaveErrRetry, 4);
					text += this.WdHextoASC(frmMAIN.SlaveErrTime, 4);
					text += this.WdHextoASC(frmMAIN.TolRes, 4);
					text += this.WdHextoASC(frmMAIN.ErrBCDataClr, 4);
					text += this.WdHextoASC(frmMAIN.ErrSendDataClr, 4);
					text += this.WdHextoASC(frmMAIN.ErrRcvDataClr, 4);
					break;
				case 4:
					// Write 4 carries 26 words in the order reply 24 returns them at offsets 2 to
					// 102. PC10md and PrgNo, also read by 24, are sent by write 7 instead.
					text = '\u001b'.ToString() + "W" + Convert.ToString(frmMAIN.UaTXAddDtcTB[rq]);
					text += this.WdHextoASC(frmMAIN.EthProtSel, 4);
					text += this.WdHextoASC(frmMAIN.EthTxItv, 4);
					text += this.WdHextoASC(frmMAIN.EthTmout, 4);
					text += this.WdHextoASC(frmMAIN.RetryNMBCo, 4);
					text += this.WdHextoASC(frmMAIN.PLCdv1[0], 4);
					text += this.WdHextoASC(frmMAIN.PLCdv1[1], 4);
					text += this.WdHextoASC(frmMAIN.PLCdv2[0], 4);
					text += this.WdHextoASC(frmMAIN.PLCdv2[1], 4);
					text += this.WdHextoASC(frmMAIN.PLCdv3[0], 4);
					text += this.WdHextoASC(frmMAIN.PLCdv3[1], 4);
					text += this.WdHextoASC(frmMAIN.PLCdv4[0], 4);
					text += this.WdHextoASC(frmMAIN.PLCdv4[1], 4);
					text += this.WdHextoASC(frmMAIN.PLCdv5[0], 4);
					text += this.WdHextoASC(frmMAIN.PLCdv5[1], 4);
					text += this.WdHextoASC(frmMAIN.PLCdv6[0], 4);
					text += this.WdHextoASC(frmMAIN.PLCdv6[1], 4);
					text += this.WdHextoASC(frmMAIN.PLCCOmArFl, 4);
					text += this.WdHextoASC(frmMAIN.EthIPadd[0], 4);
					text += this.WdHextoASC(frmMAIN.EthIPadd[1], 4);
					text += this.WdHextoASC(frmMAIN.EthSbNtMsk[0], 4);
					text += this.WdHextoASC(frmMAIN.EthSbNtMsk[1], 4);
					text += this.WdHextoASC(frmMAIN.EthIPport, 4);
					text += this.WdHextoASC(frmMAIN.EthIPaddPLC[0], 4);
					text += this.WdHextoASC(frmMAIN.EthIPaddPLC[1], 4);
					text += this.WdHextoASC(frmMAIN.EthIPportPLC, 4);
					text += this.WdHextoASC(frmMAIN.NodeNMB, 4);
					break;
				case 7:
					text = '\u001b'.ToString() + "W" + Convert.ToString(frmMAIN.UaTXAddDtcTB[rq]);
					text += this.WdHextoASC(frmMAIN.PC10md, 4);
					text += this.WdHextoASC(frmMAIN.PrgNo, 4);
					break;
				case 15:
				case 16:
				case 17:
				case 18:
				case 19:
				case 20:
				case 21:
				case 22:
				case 23:
				case 24:
					text = '\u001b'.ToString() + "R" + Convert.ToString(frmMAIN.UaTXAddDtcTB[rq]);
					break;
				default:
					return;
			}
			// Only the write codes, all 11 or less, get a two-digit checksum; read frames end with
			// the address. Every frame then gets CR LF.
			if (rq <= 11)
			{
				text = this.UaSumCHK(ref text);
			}
			text += "\r\n";
			// UaTXbuf keeps the exact frame, checksum and CR LF included, so DoCom can resend it.
			// When the port will not open, the 'tusinsetudan' message is shown and UaTXbuf keeps
			// the previous frame.
			if (this.ComTXstr(text))
			{
				frmMAIN.UaTXbuf = text;
				return;
			}
			frmMAIN.GetPrivateProfileString("lang", "tusinsetudan", "null", stringBuilder, Convert.ToUInt32(stringBuilder.Capacity), lpFileName);
			frmMAIN.GetPrivateProfileString("lang", "suporterror", "null", stringBuilder2, Convert.ToUInt32(stringBuilder2.Capacity), lpFileName);
			MessageBox.Show(stringBuilder.ToString().Replace("\\r\\n", "\r\n"), stringBuilder2.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
		}

		/// <summary>
		/// Sends ul on port ComPortNum, opening or switching the port through OpenComPort first.
		/// Only a failed open returns false. An exception from Write is caught and dropped, so true
		/// means the port was open, not that the bytes went out.
		/// </summary>
		public bool ComTXstr(string ul)
		{
			if (!this.OpenComPort(frmMAIN.ComPortNum))
			{
				return false;
			}
			try
			{
				frmMAIN.Com1.Write(ul);
			}
			catch (Exception)
			{
			}
			return true;
		}

		/// <summary>
		/// Formats dd as exactly mj uppercase hex digits. Shorter values are left-padded with zeros
		/// and longer ones keep their rightmost mj digits. With mj 4, 255 gives "FF" and then
		/// "00FF", and 0x12345 gives "2345". -1 formats as "FFFFFFFF" and becomes "FFFF".
		/// </summary>
		private string WdHextoASC(int dd, int mj)
		{
			string result = "";
			string hex = dd.ToString("X");
			int len = hex.Length;
			if (len >= mj)
			{
				len = mj;
			}
			else
			{
				for (int i = 1; i <= mj - len; i++)
				{
					result += "0";
				}
			}
			result += VBStrings.Right(hex, len);
			return result;
		}

		/// <summary>
		/// Appends a checksum to ual, which is also replaced through ref, and returns it. Every
		/// character code is added, the total is reduced mod 256 by repeated subtraction, and the
		/// byte is appended as two uppercase hex digits, high first. A total of 300 becomes 44 =
		/// 0x2C and adds "2C"; a total of 10 adds "0A".
		/// </summary>
		private string UaSumCHK(ref string ual)
		{
			int sum = 0;
			for (int i = 1; i <= ual.Length; i++)
			{
				sum += VBStrings.Mid(ual, i, 1)[0];
			}
			while (sum >= 256)
			{
				sum -= 256;
			}
			int high = sum / 16;
			int low = sum - high * 16;
			ual = ual + high.ToString("X") + low.ToString("X");
			return ual;
		}

		/// <summary>
		/// Checks the reply in UaRXbuf against the request in UaTXrq[0] and, for a read, stores its
		/// fields. An ACK (0x06) is accepted only for a write (code 11 or less) and returns at
		/// once, with no checksum check and UaRXbuf left as it is. An ESC frame must have 'A'
		/// second, at least 11 characters, and answer a read (code above 11).
		/// </summary>
		private bool UaRXanlis()
		{
			char c = Convert.ToChar(VBStrings.Mid(frmMAIN.UaRXbuf, 1, 1));
			if (c == '\u001b')
			{
				this.UaLeng = frmMAIN.UaRXbuf.Length;
				if (VBStrings.Mid(frmMAIN.UaRXbuf, 2, 1) != "A")
				{
					return false;
				}
				if (this.UaLeng < 11 || frmMAIN.UaTXrq[0] <= 11)
				{
					return false;
				}
			}
			else if (c == '\u0006')
			{
				if (frmMAIN.UaTXrq[0] > 11)
				{
					return false;
				}
				return true;
			}
			else
			{
				return false;
			}
			// Mid positions are 1-based here. The checksum digits are the third and second
			// characters from the end, and the sum covers every character before them, so the last
			// character is in neither. For a 22-character reply, characters 1 to 19 are summed and
			// 20 to 21 hold the checksum.
			int high = (int)this.hxdchk(VBStrings.Mid(frmMAIN.UaRXbuf, this.UaLeng - 2, 1));
			int low = (int)this.hxdchk(VBStrings.Mid(frmMAIN.UaRXbuf, this.UaLeng - 1, 1));
			int received = high * 16 + low;
			int sum = 0;
			for (int i = 1; i <= this.UaLeng - 3; i++)
			{
				sum += VBStrings.Mid(frmMAIN.UaRXbuf, i, 1)[0];
			}
			while (sum >= 256)
			{
				sum -= 256;
			}
			// A checksum mismatch rejects the frame before any field is stored.
			if (received != sum)
			{
				return false;
			}
			// Each read has a fixed length of 2 header characters, the payload and 4 more. For
			// reply 16, which has 4 words, that is 2 + 16 + 4 = 22. Codes without a case here (20,
			// 22 and 23) pass once the checksum matches, without storing anything.
			switch (frmMAIN.UaTXrq[0])
			{
				case 15:
					if (this.UaLeng != 902)
					{
						return false;
					}
					// Takes 224 words from the 896-character payload and splits each into two
					// bytes, stored low byte first. ASC2toHex(i*4+4) reads the last two digits of
					// word i and ASC2toHex(i*4+2) the first two, so word "12AB" at i 0 gives
					// ToLDtTxBf[0] = 0xAB and [1] = 0x12. Reply 18 fills ToLDtRxBf the same way.
					for (int i = 0; i < 224; i++)
					{
						frmMAIN.ToLDtTxBf[i * 2] = (int)this.ASC2toHex(i * 4 + 2 + 2);
						frmMAIN.ToLDtTxBf[i * 2 + 1] = (int)this.ASC2toHex(i * 4 + 2);
					}
					// SlbDataCHg is set to 1 after replies 15, 17, 18 and 21.
					frmMAIN.SlbDataCHg = 1;
					break;
				case 16:
					if (this.UaLeng != 22)
					{
						return false;
					}
					// ASC4toWdHex(n) reads 0-based characters n to n+3, so offset 2 is the first
					// payload word after ESC and 'A', and each later word is 4 further on.
					frmMAIN.TolType = (int)this.ASC4toWdHex(2);
					frmMAIN.TolSoftVer = (int)this.ASC4toWdHex(6);
					frmMAIN.FPGAVer = (int)this.ASC4toWdHex(10);
					frmMAIN.SirNumb = (int)this.ASC4toWdHex(14);
					this.showLEDdata();
					this.MonPalDtDSP();
					break;
				case 17:
					if (this.UaLeng != 102)
					{
						return false;
					}
					// Characters 6 to 9 are not read. The 16 words from offset 34 become 32
					// SlbStatus bytes, low byte first as in reply 15.
					frmMAIN.UnitStatus = (int)this.ASC4toWdHex(2);
					frmMAIN.TolAbnrmNow = (int)this.ASC4toWdHex(10);
					frmMAIN.TolAbnrmHis[0] = (int)this.ASC4toWdHex(14);
					frmMAIN.TolAbnrmHis[1] = (int)this.ASC4toWdHex(18);
					frmMAIN.TolAbnrmHis[2] = (int)this.ASC4toWdHex(22);
					frmMAIN.TolAbnrmHis[3] = (int)this.ASC4toWdHex(26);
					frmMAIN.TolAbnrmHis[4] = (int)this.ASC4toWdHex(30);
					for (int i = 0; i < 16; i++)
					{
						frmMAIN.SlbStatus[i * 2] = (int)this.ASC2toHex(i * 4 + 2 + 34);
						frmMAIN.SlbStatus[i * 2 + 1] = (int)this.ASC2toHex(i * 4 + 34);
					}
					frmMAIN.SlbDataCHg = 1;
					break;
				case 18:
					if (this.UaLeng != 902)
					{
						return false;
					}
					for (int i = 0; i < 224; i++)
					{
						frmMAIN.ToLDtRxBf[i * 2] = (int)this.ASC2toHex(i * 4 + 2 + 2);
						frmMAIN.ToLDtRxBf[i * 2 + 1] = (int)this.ASC2toHex(i * 4 + 2);
					}
					frmMAIN.SlbDataCHg = 1;
					break;
				case 19:
				{
					// Reply 19 has no length check and takes the 12 characters after ESC and 'A'.
					// Unless they begin with the literal "0016AC", the two bytes of each
					// 4-character word are swapped, so "112233445566" becomes "221144336655".
					string text = frmMAIN.UaRXbuf.Substring(2, 12);
					if (text.Substring(0, 6) == "0016AC")
					{
						frmMAIN.MacID = text;
					}
					else
					{
						frmMAIN.MacID = text.Substring(2, 2);
						frmMAIN.MacID += text.Substring(0, 2);
						frmMAIN.MacID += text.Substring(6, 2);
						frmMAIN.MacID += text.Substring(4, 2);
						frmMAIN.MacID += text.Substring(10, 2);
						frmMAIN.MacID += text.Substring(8, 2);
					}
					this.MacLbl.Text = frmMAIN.MacID;
					break;
				}
				case 21:
					if (this.UaLeng != 54)
					{
						return false;
					}
					frmMAIN.BCDataLength = (int)this.ASC4toWdHex(2);
					frmMAIN.SendDataLength = (int)this.ASC4toWdHex(6);
					frmMAIN.RcvDataLength = (int)this.ASC4toWdHex(10);
					frmMAIN.EndADDVr = (int)this.ASC4toWdHex(14);
					frmMAIN.ToltypeVr = (int)this.ASC4toWdHex(18);
					frmMAIN.LineEstVr = (int)this.ASC4toWdHex(22);
					frmMAIN.SlaveErrRetry = (int)this.ASC4toWdHex(26);
					frmMAIN.SlaveErrTime = (int)this.ASC4toWdHex(30);
					frmMAIN.TolRes = (int)this.ASC4toWdHex(34);
					frmMAIN.ErrBCDataClr = (int)this.ASC4toWdHex(38);
					frmMAIN.ErrSendDataClr = (int)this.ASC4toWdHex(42);
					frmMAIN.ErrRcvDataClr = (int)this.ASC4toWdHex(46);
					frmMAIN.SlbDataCHg = 1;
					break;
				case 24:
					if (this.UaLeng != 130)
					{
						return false;
					}
					// The 26 words at offsets 2 to 102 match write 4. Offsets 106 to 117 are not
					// read, and PC10md and PrgNo at 118 and 122 match write 7.
					frmMAIN.EthProtSel = (int)this.ASC4toWdHex(2);
					frmMAIN.EthTxItv = (int)this.ASC4toWdHex(6);
					frmMAIN.EthTmout = (int)this.ASC4toWdHex(10);
					frmMAIN.RetryNMBCo = (int)this.ASC4toWdHex(14);
					frmMAIN.PLCdv1[0] = (int)this.ASC4toWdHex(18);
					frmMAIN.PLCdv1[1] = (int)this.ASC4toWdHex(22);
					frmMAIN.PLCdv2[0] = (int)this.ASC4toWdHex(26);
					frmMAIN.PLCdv2[1] = (int)this.ASC4toWdHex(30);
					frmMAIN.PLCdv3[0] = (int)this.ASC4toWdHex(34);
					frmMAIN.PLCdv3[1] = (int)this.ASC4toWdHex(38);
					frmMAIN.PLCdv4[0] = (int)this.ASC4toWdHex(42);
					frmMAIN.PLCdv4[1] = (int)this.ASC4toWdHex(46);
					frmMAIN.PLCdv5[0] = (int)this.ASC4toWdHex(50);
					frmMAIN.PLCdv5[1] = (int)this.ASC4toWdHex(54);
					frmMAIN.PLCdv6[0] = (int)this.ASC4toWdHex(58);
					frmMAIN.PLCdv6[1] = (int)this.ASC4toWdHex(62);
					frmMAIN.PLCCOmArFl = (int)this.ASC4toWdHex(66);
					frmMAIN.EthIPadd[0] = (int)this.ASC4toWdHex(70);
					frmMAIN.EthIPadd[1] = (int)this.ASC4toWdHex(74);
					frmMAIN.EthSbNtMsk[0] = (int)this.ASC4toWdHex(78);
					frmMAIN.EthSbNtMsk[1] = (int)this.ASC4toWdHex(82);
					frmMAIN.EthIPport = (int)this.ASC4toWdHex(86);
					frmMAIN.EthIPaddPLC[0] = (int)this.ASC4toWdHex(90);
					frmMAIN.EthIPaddPLC[1] = (int)this.ASC4toWdHex(94);
					frmMAIN.EthIPportPLC = (int)this.ASC4toWdHex(98);
					frmMAIN.NodeNMB = (int)this.ASC4toWdHex(102);
					frmMAIN.PC10md = (int)this.ASC4toWdHex(118);
					frmMAIN.PrgNo = (int)this.ASC4toWdHex(122);
					// Splits each pair of 16-bit words into four bytes, low byte first.
					// EthIPadd[0] = 0x0102 gives IpAddSbAr[0] = 2 and [1] = 1, and EthIPadd[1]
					// fills [2] and [3]. The subnet mask and PLC address are split the same way.
					frmMAIN.IpAddSbAr[0] = (frmMAIN.EthIPadd[0] & 255);
					frmMAIN.IpAddSbAr[1] = (frmMAIN.EthIPadd[0] / 256 & 255);
					frmMAIN.IpAddSbAr[2] = (frmMAIN.EthIPadd[1] & 255);
					frmMAIN.IpAddSbAr[3] = (frmMAIN.EthIPadd[1] / 256 & 255);
					frmMAIN.SbNtMskSbAr[0] = (frmMAIN.EthSbNtMsk[0] & 255);
					frmMAIN.SbNtMskSbAr[1] = (frmMAIN.EthSbNtMsk[0] / 256 & 255);
					frmMAIN.SbNtMskSbAr[2] = (frmMAIN.EthSbNtMsk[1] & 255);
					frmMAIN.SbNtMskSbAr[3] = (frmMAIN.EthSbNtMsk[1] / 256 & 255);
					frmMAIN.IpAddSbArPLC[0] = (frmMAIN.EthIPaddPLC[0] & 255);
					frmMAIN.IpAddSbArPLC[1] = (frmMAIN.EthIPaddPLC[0] / 256 & 255);
					frmMAIN.IpAddSbArPLC[2] = (frmMAIN.EthIPaddPLC[1] & 255);
					frmMAIN.IpAddSbArPLC[3] = (frmMAIN.EthIPaddPLC[1] / 256 & 255);
					this.ToLPalDSP();
					break;
			}
			// UaRXbuf becomes "0" only after an ESC frame is accepted; rejected frames and ACKs
			// leave it as it was.
			frmMAIN.UaRXbuf = "0";
			return true;
		}

		/// <summary>
		/// Converts the first character of a hex digit string to its value. Codes above 64 lose 55,
		/// so 'A' gives 10 and 'F' gives 15; all others lose 48, so '0' gives 0 and '9' gives 9.
		/// Only uppercase letters map to 10 to 15, matching what WdHextoASC and UaSumCHK produce. A
		/// null argument gives 0.
		/// </summary>
		public object hxdchk(object hh)
		{
			if (hh == null)
			{
				return 0;
			}
			string text = (string)hh;
			int obj = text[0];
			if (obj > 64)
			{
				obj = obj - 55;
			}
			else
			{
				obj = obj - 48;
			}
			return obj;
		}

		/// <summary>
		/// Reads two hex digits at 0-based index ii of UaRXbuf and returns 0 to 255, first digit
		/// high; the increment turns ii into a 1-based Mid position. "AB" gives 171.
		/// </summary>
		public object ASC2toHex(int ii)
		{
			ii++;
			object expression = VBStrings.Mid(frmMAIN.UaRXbuf, ii, 1);
			object expression2 = VBStrings.Mid(frmMAIN.UaRXbuf, ii + 1, 1);
			int obj = (int)this.hxdchk(expression) * 16;
			obj = obj + (int)this.hxdchk(expression2);
			return obj;
		}

		/// <summary>
		/// Works the same way for four digits, most significant first, giving 0 to 65535. "01FF"
		/// gives 256 + 240 + 15 = 511.
		/// </summary>
		public object ASC4toWdHex(int ii)
		{
			ii++;
			object expression = VBStrings.Mid(frmMAIN.UaRXbuf, ii, 1);
			object expression2 = VBStrings.Mid(frmMAIN.UaRXbuf, ii + 1, 1);
			object expression3 = VBStrings.Mid(frmMAIN.UaRXbuf, ii + 2, 1);
			object expression4 = VBStrings.Mid(frmMAIN.UaRXbuf, ii + 3, 1);
			int obj = (int)this.hxdchk(expression) * 4096;
			obj = obj + (int)this.hxdchk(expression2) * 256;
			obj = obj + (int)this.hxdchk(expression3) * 16;
			obj = obj + (int)this.hxdchk(expression4);
			return obj;
		}

		/// <summary>
		/// Writes the current settings to fln in Shift_JIS and returns fln, or "" when nothing was
		/// written. An existing file that is read-only, or whose name ends in the 15 characters
		/// "InitialFile.csv", is refused with the 'notfile' message. An empty name shows 'hason'.
		/// One header line overwrites the file first, then the value lines are appended.
		/// </summary>
		public string SavePref(string fln)
		{
			DateTime now = DateTime.Now;
			string result = "";
			Encoding encoding = Encoding.GetEncoding("Shift_JIS");
			// Opened with append set to false only after the checks below pass, so a refused file
			// keeps its contents.
			StreamWriter streamWriter = null;
			string lpFileName = "lang\\mldFile.ini";
			StringBuilder stringBuilder = new StringBuilder(1024);
			StringBuilder stringBuilder2 = new StringBuilder(1024);
			try
			{
				string tail = VBStrings.Right(fln, 15);
				if (fln != "")
				{
					if (File.Exists(fln) && ((File.GetAttributes(fln) & FileAttributes.ReadOnly) == FileAttributes.ReadOnly || tail == "InitialFile.csv"))
					{
						frmMAIN.GetPrivateProfileString("lang", "notfile", "null", stringBuilder, Convert.ToUInt32(stringBuilder.Capacity), lpFileName);
						MessageBox.Show(stringBuilder.ToString().Replace("\\r\\n", "\r\n"), "TOLINE-XM TBM", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						return result;
					}
					streamWriter = new StreamWriter(fln, false, encoding);
					frmMAIN.GetPrivateProfileString("lang", "setteifile", "null", stringBuilder, Convert.ToUInt32(stringBuilder.Capacity), lpFileName);
					// The header holds the date and time, not zero-padded (5 minutes past 9 gives
					// "9:5"), then a comma, FileText.Text and the 'setteifile' text, with no line
					// end. The first appended line starts with a carriage return.
					streamWriter.Write(string.Concat(new string[]
					{
						now.Year.ToString(),
						" ",
						now.Month.ToString(),
						".",
						now.Day.ToString(),
						" ",
						now.Hour.ToString(),
						":",
						now.Minute.ToString(),
						",",
						this.FileText.Text,
						stringBuilder.ToString()
					}));
					streamWriter.Close();
					// Each appended line is a value followed by its ini text, and the order of the
					// WriteLine calls is the order of lines in the file.
					StreamWriter streamWriter2 = new StreamWriter(fln, true, encoding);
					frmMAIN.GetPrivateProfileString("lang", "sapocom", "null", stringBuilder, Convert.ToUInt32(stringBuilder.Capacity), lpFileName);
					streamWriter2.WriteLine("\r" + frmMAIN.ComPortNum.ToString() + stringBuilder.ToString());
					frmMAIN.GetPrivateProfileString("lang", "douhou", "null", stringBuilder, Convert.ToUInt32(stringBuilder.Capacity), lpFileName);
					streamWriter2.WriteLine(frmMAIN.BCDataLength.ToString() + stringBuilder.ToString());
					frmMAIN.GetPrivateProfileString("lang", "sousin", "null", stringBuilder, Convert.ToUInt32(stringBuilder.Capacity), lpFileName);
					streamWriter2.WriteLine(frmMAIN.SendDataLength.ToString() + stringBuilder.ToString());
					frmMAIN.GetPrivateProfileString("lang", "zyusin", "null", stringBuilder, Convert.ToUInt32(stringBuilder.Capacity), lpFileName);
					streamWriter2.WriteLine(frmMAIN.RcvDataLength.ToString() + stringBuilder.ToString());
					frmMAIN.GetPrivateProfileString("lang", "saisyuu", "null", stringBuilder, Convert.ToUInt32(stringBuilder.Capacity), lpFileName);
					streamWriter2.WriteLine(frmMAIN.EndADDVr.ToString() + stringBuilder.ToString());
					frmMAIN.GetPrivateProfileString("lang", "tazyuu", "null", stringBuilder, Convert.ToUInt32(stringBuilder.Capacity), lpFileName);
					streamWriter2.WriteLine(frmMAIN.ToltypeVr.ToString() + stringBuilder.ToString());
					frmMAIN.GetPrivateProfileString("lang", "sikyokukakuritu", "null", stringBuilder, Convert.ToUInt32(stringBuilder.Capacity), lpFileName);
					streamWriter2.WriteLine(frmMAIN.LineEstVr.ToString() + stringBuilder.ToString());
					frmMAIN.GetPrivateProfileString("lang", "sikyokuizyou", "null", stringBuilder, Convert.ToUInt32(stringBuilder.Capacity), lpFileName);
					streamWriter2.WriteLine(frmMAIN.SlaveErrRetry.ToString() + stringBuilder.ToString());
					frmMAIN.GetPrivateProfileString("lang", "timeout", "null", stringBuilder, Convert.ToUInt32(stringBuilder.Capacity), lpFileName);
					streamWriter2.WriteLine(frmMAIN.SlaveErrTime.ToString() + stringBuilder.ToString());
					frmMAIN.GetPrivateProfileString("lang", "untenhouhou", "null", stringBuilder, Convert.ToUInt32(stringBuilder.Capacity), lpFileName);
					streamWriter2.WriteLine(frmMAIN.TolRes.ToString() + stringBuilder.ToString());
					frmMAIN.GetPrivateProfileString("lang", "etherhozi", "null", stringBuilder, Convert.ToUInt32(stringBuilder.Capacity), lpFileName);
					streamWriter2.WriteLine(frmMAIN.ErrBCDataClr.ToString() + stringBuilder.ToString());
					// 'dumy' labels both ErrSendDataClr and ErrRcvDataClr. Later, 'devicewari' is
					// reused for all 12 PLCdv lines, each given its own field name and CPU number
					// 1 to 6.
					frmMAIN.GetPrivateProfileString("lang", "dumy", "null", stringBuilder, Convert.ToUInt32(stringBuilder.Capacity), lpFileName);
					streamWriter2.WriteLine(frmMAIN.ErrSendDataClr.ToString() + stringBuilder.ToString());
					streamWriter2.WriteLine(frmMAIN.ErrRcvDataClr.ToString() + stringBuilder.ToString());
					frmMAIN.GetPrivateProfileString("lang", "selectproto", "null", stringBuilder, Convert.ToUInt32(stringBuilder.Capacity), lpFileName);
					streamWriter2.WriteLine(frmMAIN.EthProtSel.ToString() + stringBuilder.ToString());
					frmMAIN.GetPrivateProfileString("lang", "sousinkankaku", "null", stringBuilder, Convert.ToUInt32(stringBuilder.Capacity), lpFileName);
					streamWriter2.WriteLine(frmMAIN.EthTxItv.ToString() + stringBuilder.ToString());
					frmMAIN.GetPrivateProfileString("lang", "ethertimeout", "null", stringBuilder, Convert.ToUInt32(stringBuilder.Capacity), lpFileName);
					streamWriter2.WriteLine(frmMAIN.EthTmout.ToString() + stringBuilder.ToString());
					frmMAIN.GetPrivateProfileString("lang", "devicewari", "null", stringBuilder, Convert.ToUInt32(stringBuilder.Capacity), lpFileName);
					streamWriter2.WriteLine(frmMAIN.PLCdv1[0].ToString() + ",PLCdv1[0],PLC CPU" + stringBuilder.ToString() + "1,0");
					streamWriter2.WriteLine(frmMAIN.PLCdv1[1].ToString() + ",PLCdv1[1],PLC CPU" + stringBuilder.ToString() + "1,0");
					streamWriter2.WriteLine(frmMAIN.PLCdv2[0].ToString() + ",PLCdv2[0],PLC CPU" + stringBuilder.ToString() + "2,0");
					streamWriter2.WriteLine(frmMAIN.PLCdv2[1].ToString() + ",PLCdv2[1],PLC CPU" + stringBuilder.ToString() + "2,0");
					streamWriter2.WriteLine(frmMAIN.PLCdv3[0].ToString() + ",PLCdv3[0],PLC CPU" + stringBuilder.ToString() + "3,0");
					streamWriter2.WriteLine(frmMAIN.PLCdv3[1].ToString() + ",PLCdv3[1],PLC CPU" + stringBuilder.ToString() + "3,0");
					streamWriter2.WriteLine(frmMAIN.PLCdv4[0].ToString() + ",PLCdv4[0],PLC CPU" + stringBuilder.ToString() + "4,0");
					streamWriter2.WriteLine(frmMAIN.PLCdv4[1].ToString() + ",PLCdv4[1],PLC CPU" + stringBuilder.ToString() + "4,0");
					streamWriter2.WriteLine(frmMAIN.PLCdv5[0].ToString() + ",PLCdv5[0],PLC CPU" + stringBuilder.ToString() + "5,0");
					streamWriter2.WriteLine(frmMAIN.PLCdv5[1].ToString() + ",PLCdv5[1],PLC CPU" + stringBuilder.ToString() + "5,0");
					streamWriter2.WriteLine(frmMAIN.PLCdv6[0].ToString() + ",PLCdv6[0],PLC CPU" + stringBuilder.ToString() + "6,0");
					streamWriter2.WriteLine(frmMAIN.PLCdv6[1].ToString() + ",PLCdv6[1],PLC CPU" + stringBuilder.ToString() + "6,0");
					frmMAIN.GetPrivateProfileString("lang", "comryouiki", "null", stringBuilder, Convert.ToUInt32(stringBuilder.Capacity), lpFileName);
					streamWriter2.WriteLine(frmMAIN.PLCCOmArFl.ToString() + stringBuilder.ToString());
					frmMAIN.GetPrivateProfileString("lang", "tazyuuip", "null", stringBuilder, Convert.ToUInt32(stringBuilder.Capacity), lpFileName);
					streamWriter2.WriteLine(frmMAIN.EthIPadd[0].ToString() + ",EthIPadd[0]" + stringBuilder.ToString());
					streamWriter2.WriteLine(frmMAIN.EthIPadd[1].ToString() + ",EthIPadd[1]" + stringBuilder.ToString());
					frmMAIN.GetPrivateProfileString("lang", "subnet", "null", stringBuilder, Convert.ToUInt32(stringBuilder.Capacity), lpFileName);
					streamWriter2.WriteLine(frmMAIN.EthSbNtMsk[0].ToString() + ",EthSbNtMsk[0]," + stringBuilder.ToString());
					streamWriter2.WriteLine(frmMAIN.EthSbNtMsk[1].ToString() + ",EthSbNtMsk[1]," + stringBuilder.ToString());
					frmMAIN.GetPrivateProfileString("lang", "tazyuuport", "null", stringBuilder, Convert.ToUInt32(stringBuilder.Capacity), lpFileName);
					streamWriter2.WriteLine(frmMAIN.EthIPport.ToString() + stringBuilder.ToString());
					frmMAIN.GetPrivateProfileString("lang", "etherip", "null", stringBuilder, Convert.ToUInt32(stringBuilder.Capacity), lpFileName);
					streamWriter2.WriteLine(frmMAIN.EthIPaddPLC[0].ToString() + ",EthIPaddPLC[0]," + stringBuilder.ToString());
					streamWriter2.WriteLine(frmMAIN.EthIPaddPLC[1].ToString() + ",EthIPaddPLC[1]," + stringBuilder.ToString());
					frmMAIN.GetPrivateProfileString("lang", "etherport", "null", stringBuilder, Convert.ToUInt32(stringBuilder.Capacity), lpFileName);
					streamWriter2.WriteLine(frmMAIN.EthIPportPLC.ToString() + stringBuilder.ToString());
					frmMAIN.GetPrivateProfileString("lang", "tuusinretry", "null", stringBuilder, Convert.ToUInt32(stringBuilder.Capacity), lpFileName);
					streamWriter2.WriteLine(frmMAIN.RetryNMBCo.ToString() + stringBuilder.ToString());
					frmMAIN.GetPrivateProfileString("lang", "zikinode", "null", stringBuilder, Convert.ToUInt32(stringBuilder.Capacity), lpFileName);
					streamWriter2.WriteLine(frmMAIN.NodeNMB.ToString() + stringBuilder.ToString());
					frmMAIN.GetPrivateProfileString("lang", "dousamode", "null", stringBuilder, Convert.ToUInt32(stringBuilder.Capacity), lpFileName);
					streamWriter2.WriteLine(frmMAIN.PC10md.ToString() + stringBuilder.ToString());
					frmMAIN.GetPrivateProfileString("lang", "programno", "null", stringBuilder, Convert.ToUInt32(stringBuilder.Capacity), lpFileName);
					streamWriter2.WriteLine(frmMAIN.PrgNo.ToString() + stringBuilder.ToString());
					streamWriter2.Close();
					result = fln;
				}
				else
				{
					frmMAIN.GetPrivateProfileString("lang", "hason", "null", stringBuilder, Convert.ToUInt32(stringBuilder.Capacity), lpFileName);
					frmMAIN.GetPrivateProfileString("lang", "suport", "null", stringBuilder2, Convert.ToUInt32(stringBuilder2.Capacity), lpFileName);
					MessageBox.Show(stringBuilder.ToString(), stringBuilder2.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				}
			}
			catch (Exception)
			{
				// Any exception, from the checks, opening or writing, shows the same 'hason'
				// message as an empty name. result is still "" here, because it is assigned only
				// after the last Close.
				frmMAIN.GetPrivateProfileString("lang", "hason", "null", stringBuilder, Convert.ToUInt32(stringBuilder.Capacity), lpFileName);
				frmMAIN.GetPrivateProfileString("lang", "suport", "null", stringBuilder2, Convert.ToUInt32(stringBuilder2.Capacity), lpFileName);
				MessageBox.Show(stringBuilder.ToString(), stringBuilder2.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				if (streamWriter != null) streamWriter.Close();
			}
			return result;
		}

		/// <summary>
		/// Opens "COM" + n into Com1. A port already open on n is reused, one open on another
		/// number is closed first. Returns false when the port cannot be opened.
		/// </summary>
		public bool OpenComPort(int n)
		{
			try
			{
				if (frmMAIN.Com1 != null && frmMAIN.Com1.IsOpen)
				{
					if (frmMAIN.Com1.PortName == "COM" + n.ToString())
					{
						return true;
					}
					frmMAIN.Com1.Close();
				}
				// Only the port name is set, so baud rate and framing are SerialPort defaults.
				// serialPort1_DataReceived is attached to each newly created port before Open.
				frmMAIN.Com1 = new System.IO.Ports.SerialPort("COM" + n.ToString());
				frmMAIN.Com1.DataReceived += this.serialPort1_DataReceived;
				frmMAIN.Com1.Open();
				return true;
			}
			catch (Exception)
			{
				return false;
			}
		}

		/// <summary>
		/// True while this program holds the port open.
		/// </summary>
		public bool Com1chk()
		{
			return frmMAIN.Com1 != null && frmMAIN.Com1.IsOpen;
		}

		/// <summary>
		/// Connects to ComPortNum. On success a disconnected link (UaTRXFlg 0) becomes waiting (1);
		/// when the port cannot be opened the link is down and ComPtErF 3 lets the timer show the
		/// message once.
		/// </summary>
		public void ComConn()
		{
			if (this.OpenComPort(frmMAIN.ComPortNum))
			{
				// A link already at 2, in the middle of an exchange, is left as it is.
				if (frmMAIN.UaTRXFlg == 0)
				{
					frmMAIN.UaTRXFlg = 1;
				}
			}
			else
			{
				frmMAIN.UaTRXFlg = 0;
				this.ComPtErF = 3;
			}
		}

		/// <summary>
		/// Protocol 2 (EthProtSel 2) needs unit software Rev 8.0 or later (TolSoftVer 0x0800, read
		/// by request 16). Otherwise shows the message and returns false.
		/// </summary>
		public bool XMSoftVCheck()
		{
			if (frmMAIN.EthProtSel != 2 || frmMAIN.TolSoftVer >= 0x0800)
			{
				return true;
			}
			// Messages here come from lang\frmMain.ini, not from mldCom.ini.
			string lpFileName = "lang\\frmMain.ini";
			StringBuilder stringBuilder = new StringBuilder(1024);
			StringBuilder stringBuilder2 = new StringBuilder(1024);
			frmMAIN.GetPrivateProfileString("lang", "xmsoftver", "null", stringBuilder, Convert.ToUInt32(stringBuilder.Capacity), lpFileName);
			frmMAIN.GetPrivateProfileString("lang", "suporterror", "null", stringBuilder2, Convert.ToUInt32(stringBuilder2.Capacity), lpFileName);
			MessageBox.Show(stringBuilder.ToString().Replace("\\r\\n", "\r\n"), stringBuilder2.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			return false;
		}
	}
}
