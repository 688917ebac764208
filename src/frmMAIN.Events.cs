/*
 * Handlers of the main form that turn user clicks and serial input into shared flags, plus a
 * periodic tick that reads those flags back and redraws the status controls. Buttons queue request
 * bytes in UaTXrq and set TolComCfl. A received serial line sets UaTRXFlg to 3 with a three-tick
 * countdown in UaTRXtrm, and the tick maps UaTRXFlg 0 to 3 to a text and color on LblUaTRX.
 * ToLnPalChgFl carries two pending-work bits that gate confirmation prompts: bit 1 is set by
 * FileRBtn_Click and cleared by Command1_Click, and bit 2 is set by TolPalRdBtn_Click and cleared
 * after a save. Most captions and messages are read through GetPrivateProfileString, and
 * SlbDataCHg, set by several handlers, makes the next tick run SlbDataCgr and ToLPalDSP.
 */
using System;
using System.Text;
using System.IO.Ports;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
	public partial class frmMAIN
	{
        /// <summary>
        /// Builds a 4 x 28 x 8 grid of labels and stores it in IObitDot, so a label can be reached
        /// by index instead of by field name. The outer index runs against the label numbering:
        /// p[a, r, b] holds IObitLBL(32*r + 8*(3 - a) + b). For example, p[0, 0, 0] is IObitLBL24,
        /// p[3, 0, 0] is IObitLBL0 and p[1, 2, 5] is IObitLBL85.
        /// </summary>
        public void IObitDarray()
        {
            // The initializer must stay rectangular: each of the 4 blocks lists 28 rows of exactly
            // 8 labels, and a row of another length does not compile. Label numbers within a row
            // are consecutive, and each row starts 32 above the previous row in its block.
            Label[, ,] p = new Label[,,] { { { IObitLBL24, IObitLBL25, IObitLBL26, IObitLBL27, IObitLBL28, IObitLBL29, IObitLBL30, IObitLBL31 }, { IObitLBL56, IObitLBL57, IObitLBL58, IObitLBL59, IObitLBL60, IObitLBL61, IObitLBL62, IObitLBL63 }, { IObitLBL88, IObitLBL89, IObitLBL90, IObitLBL91, IObitLBL92, IObitLBL93, IObitLBL94, IObitLBL95 }, { IObitLBL120, 
IObitLBL121, IObitLBL122, IObitLBL123, IObitLBL124, IObitLBL125, IObitLBL126, IObitLBL127 }, { IObitLBL152, IObitLBL153, IObitLBL154, IObitLBL155, IObitLBL156, IObitLBL157, IObitLBL158, IObitLBL159 }, { IObitLBL184, IObitLBL185, IObitLBL186, IObitLBL187, IObitLBL188, IObitLBL189, IObitLBL190, IObitLBL191 }, { IObitLBL216, IObitLBL217, IObitLBL218, IObitLBL219, IObitLBL220, IObitLBL221, IObitLBL222, IObitLBL223 }, { IObitLBL248, 
IObitLBL249, IObitLBL250, IObitLBL251, IObitLBL252, IObitLBL253, IObitLBL254, IObitLBL255 }, { IObitLBL280, IObitLBL281, IObitLBL282, IObitLBL283, IObitLBL284, IObitLBL285, IObitLBL286, IObitLBL287 }, { IObitLBL312, IObitLBL313, IObitLBL314, IObitLBL315, IObitLBL316, IObitLBL317, IObitLBL318, IObitLBL319 }, { IObitLBL344, 
IObitLBL345, IObitLBL346, IObitLBL347, IObitLBL348, IObitLBL349, IObitLBL350, IObitLBL351 }, { IObitLBL376, 
IObitLBL377, IObitLBL378, IObitLBL379, IObitLBL380, IObitLBL381, IObitLBL382, IObitLBL383 }, { IObitLBL408, 
IObitLBL409, IObitLBL410, IObitLBL411, IObitLBL412, IObitLBL413, IObitLBL414, IObitLBL415 }, { IObitLBL440, 
IObitLBL441, IObitLBL442, IObitLBL443, IObitLBL444, IObitLBL445, IObitLBL446, IObitLBL447 }, { IObitLBL472,
IObitLBL473, IObitLBL474, IObitLBL475, IObitLBL476, IObitLBL477, IObitLBL478, IObitLBL479 }, { IObitLBL504,
IObitLBL505, IObitLBL506, IObitLBL507, IObitLBL508, IObitLBL509, IObitLBL510, IObitLBL511 }, { IObitLBL536,
IObitLBL537, IObitLBL538, IObitLBL539, IObitLBL540, IObitLBL541, IObitLBL542, IObitLBL543 }, {
IObitLBL568,IObitLBL569, IObitLBL570, IObitLBL571, IObitLBL572, IObitLBL573, IObitLBL574, IObitLBL575 }, { IObitLBL600, IObitLBL601, IObitLBL602, IObitLBL603, IObitLBL604, IObitLBL605, IObitLBL606, IObitLBL607 }, { IObitLBL632, IObitLBL633, IObitLBL634, IObitLBL635, IObitLBL636, IObitLBL637, IObitLBL638, IObitLBL639 }, { IObitLBL664, IObitLBL665, IObitLBL666, IObitLBL667, IObitLBL668, IObitLBL669, IObitLBL670, IObitLBL671 }, { IObitLBL696,IObitLBL697, IObitLBL698, IObitLBL699, IObitLBL700, IObitLBL701, IObitLBL702, IObitLBL703 }, { IObitLBL728, IObitLBL729, IObitLBL730, IObitLBL731, IObitLBL732, IObitLBL733, IObitLBL734, IObitLBL735 }, { IObitLBL760, IObitLBL761, IObitLBL762, IObitLBL763, IObitLBL764, IObitLBL765, IObitLBL766, IObitLBL767 }, { IObitLBL792, IObitLBL793, IObitLBL794, IObitLBL795, IObitLBL796, IObitLBL797, IObitLBL798, IObitLBL799 }, { IObitLBL824, IObitLBL825, IObitLBL826, IObitLBL827, IObitLBL828, IObitLBL829, IObitLBL830, IObitLBL831 }, { IObitLBL856, IObitLBL857, IObitLBL858, IObitLBL859, IObitLBL860, IObitLBL861, IObitLBL862, IObitLBL863 }, { IObitLBL888, IObitLBL889, IObitLBL890, IObitLBL891, IObitLBL892, IObitLBL893, IObitLBL894, IObitLBL895 } }, { { IObitLBL16,IObitLBL17, IObitLBL18, IObitLBL19, IObitLBL20, IObitLBL21, IObitLBL22, IObitLBL23 }, { IObitLBL48, IObitLBL49, IObitLBL50, IObitLBL51, IObitLBL52, IObitLBL53, IObitLBL54, IObitLBL55 }, { IObitLBL80, IObitLBL81, IObitLBL82, IObitLBL83, IObitLBL84, IObitLBL85, IObitLBL86, IObitLBL87 }, { IObitLBL112, IObitLBL113, IObitLBL114, IObitLBL115, IObitLBL116, IObitLBL117, IObitLBL118, IObitLBL119 }, { IObitLBL144,IObitLBL145, IObitLBL146, IObitLBL147, IObitLBL148, IObitLBL149, IObitLBL150, IObitLBL151 }, { IObitLBL176, IObitLBL177, IObitLBL178, IObitLBL179, IObitLBL180, IObitLBL181, IObitLBL182, IObitLBL183 }, { IObitLBL208, IObitLBL209, IObitLBL210, IObitLBL211, IObitLBL212, IObitLBL213, IObitLBL214, IObitLBL215 }, { IObitLBL240,IObitLBL241, IObitLBL242, IObitLBL243, IObitLBL244, IObitLBL245, IObitLBL246, IObitLBL247 }, { IObitLBL272, IObitLBL273, IObitLBL274, IObitLBL275, IObitLBL276, IObitLBL277, IObitLBL278, IObitLBL279 }, { IObitLBL304, IObitLBL305, IObitLBL306, IObitLBL307, IObitLBL308, IObitLBL309, IObitLBL310, IObitLBL311 }, { IObitLBL336,  IObitLBL337, IObitLBL338, IObitLBL339, IObitLBL340, IObitLBL341, IObitLBL342, IObitLBL343 }, { IObitLBL368, IObitLBL369, IObitLBL370, IObitLBL371, IObitLBL372, IObitLBL373, IObitLBL374, IObitLBL375 }, { IObitLBL400, IObitLBL401, IObitLBL402, IObitLBL403, IObitLBL404, IObitLBL405, IObitLBL406, IObitLBL407 }, { IObitLBL432, IObitLBL433, IObitLBL434, IObitLBL435, IObitLBL436, IObitLBL437, IObitLBL438, IObitLBL439 }, { IObitLBL464, IObitLBL465, IObitLBL466, IObitLBL467, IObitLBL468, IObitLBL469, IObitLBL470, IObitLBL471 }, { IObitLBL496, IObitLBL497, IObitLBL498, IObitLBL499, IObitLBL500, IObitLBL501, IObitLBL502, IObitLBL503 }, { IObitLBL528, IObitLBL529, IObitLBL530, IObitLBL531, IObitLBL532, IObitLBL533, IObitLBL534, IObitLBL535 }, { IObitLBL560, IObitLBL561, IObitLBL562, IObitLBL563, IObitLBL564,IObitLBL565, IObitLBL566, IObitLBL567 }, { IObitLBL592, IObitLBL593, IObitLBL594, IObitLBL595, IObitLBL596, IObitLBL597, IObitLBL598, IObitLBL599 }, { IObitLBL624, IObitLBL625, IObitLBL626, IObitLBL627,IObitLBL628, IObitLBL629, IObitLBL630, IObitLBL631 }, { IObitLBL656, IObitLBL657, IObitLBL658, IObitLBL659, IObitLBL660, IObitLBL661, IObitLBL662, IObitLBL663 }, { IObitLBL688, IObitLBL689, IObitLBL690, IObitLBL691, IObitLBL692,IObitLBL693, IObitLBL694, IObitLBL695 }, { IObitLBL720, IObitLBL721, IObitLBL722, IObitLBL723, IObitLBL724, IObitLBL725, IObitLBL726, IObitLBL727 }, { IObitLBL752, IObitLBL753, IObitLBL754, IObitLBL755, IObitLBL756,IObitLBL757, IObitLBL758, IObitLBL759 }, { IObitLBL784, IObitLBL785, IObitLBL786,IObitLBL787,IObitLBL788, IObitLBL789,IObitLBL790, IObitLBL791 }, { IObitLBL816,IObitLBL817, IObitLBL818,IObitLBL819,IObitLBL820,IObitLBL821, IObitLBL822, IObitLBL823 }, { IObitLBL848, IObitLBL849,IObitLBL850,IObitLBL851,IObitLBL852,IObitLBL853, IObitLBL854, IObitLBL855 }, {IObitLBL880, IObitLBL881, IObitLBL882, IObitLBL883,IObitLBL884,IObitLBL885,IObitLBL886, IObitLBL887 } }, { { IObitLBL8, IObitLBL9, IObitLBL10, IObitLBL11,IObitLBL12,IObitLBL13,IObitLBL14, IObitLBL15 }, { IObitLBL40,IObitLBL41,IObitLBL42,IObitLBL43,IObitLBL44,IObitLBL45,IObitLBL46, IObitLBL47 }, { IObitLBL72,IObitLBL73,IObitLBL74,IObitLBL75,IObitLBL76,IObitLBL77,IObitLBL78,IObitLBL79 }, { IObitLBL104, IObitLBL105, IObitLBL106, IObitLBL107,IObitLBL108,IObitLBL109,IObitLBL110,IObitLBL111 }, { IObitLBL136, IObitLBL137, IObitLBL138,IObitLBL139,IObitLBL140,IObitLBL141,IObitLBL142,IObitLBL143 }, { IObitLBL168, IObitLBL169, IObitLBL170, IObitLBL171, IObitLBL172, IObitLBL173, IObitLBL174, IObitLBL175 }, {IObitLBL200, IObitLBL201,IObitLBL202,IObitLBL203,IObitLBL204,IObitLBL205,IObitLBL206,IObitLBL207 }, { IObitLBL232,IObitLBL233,IObitLBL234,IObitLBL235,IObitLBL236,IObitLBL237,IObitLBL238,IObitLBL239 }, { IObitLBL264,IObitLBL265,IObitLBL266,IObitLBL267,IObitLBL268,IObitLBL269,IObitLBL270,IObitLBL271 }, { IObitLBL296, IObitLBL297,IObitLBL298,IObitLBL299,IObitLBL300,IObitLBL301,IObitLBL302,IObitLBL303 }, { IObitLBL328, IObitLBL329, IObitLBL330, IObitLBL331, IObitLBL332, IObitLBL333, IObitLBL334, IObitLBL335 }, { IObitLBL360, IObitLBL361, IObitLBL362,IObitLBL363, IObitLBL364, IObitLBL365, IObitLBL366, IObitLBL367 }, { IObitLBL392, IObitLBL393, IObitLBL394, IObitLBL395, IObitLBL396, IObitLBL397, IObitLBL398, IObitLBL399 }, { IObitLBL424, IObitLBL425, IObitLBL426,IObitLBL427, IObitLBL428, IObitLBL429, IObitLBL430, IObitLBL431 }, { IObitLBL456, IObitLBL457, IObitLBL458, IObitLBL459, IObitLBL460, IObitLBL461, IObitLBL462, IObitLBL463 }, { IObitLBL488,IObitLBL489, IObitLBL490, IObitLBL491, IObitLBL492, IObitLBL493, IObitLBL494, IObitLBL495 }, { IObitLBL520, IObitLBL521, IObitLBL522, IObitLBL523, IObitLBL524, IObitLBL525, IObitLBL526, IObitLBL527 }, { IObitLBL552, IObitLBL553, IObitLBL554, IObitLBL555, IObitLBL556, IObitLBL557, IObitLBL558, IObitLBL559 }, { IObitLBL584,IObitLBL585, IObitLBL586,IObitLBL587, IObitLBL588,IObitLBL589,IObitLBL590, IObitLBL591 }, { IObitLBL616, IObitLBL617, IObitLBL618, IObitLBL619, IObitLBL620, IObitLBL621, IObitLBL622, IObitLBL623 }, { IObitLBL648, IObitLBL649, IObitLBL650,IObitLBL651, IObitLBL652, IObitLBL653, IObitLBL654, IObitLBL655 }, {IObitLBL680, IObitLBL681,IObitLBL682,IObitLBL683, IObitLBL684, IObitLBL685, IObitLBL686, IObitLBL687 }, { IObitLBL712, IObitLBL713, IObitLBL714, IObitLBL715, IObitLBL716,IObitLBL717, IObitLBL718, IObitLBL719 }, {IObitLBL744,IObitLBL745,IObitLBL746,IObitLBL747,IObitLBL748,IObitLBL749,IObitLBL750, IObitLBL751 }, { IObitLBL776, IObitLBL777,IObitLBL778, IObitLBL779,IObitLBL780,IObitLBL781, IObitLBL782,IObitLBL783 }, { IObitLBL808, IObitLBL809, IObitLBL810,IObitLBL811,IObitLBL812,IObitLBL813,IObitLBL814, IObitLBL815 }, {IObitLBL840,IObitLBL841,IObitLBL842,IObitLBL843,IObitLBL844,IObitLBL845,IObitLBL846,IObitLBL847 }, { IObitLBL872, IObitLBL873, IObitLBL874, IObitLBL875,IObitLBL876,IObitLBL877, IObitLBL878, IObitLBL879 } }, {{ IObitLBL0, IObitLBL1, IObitLBL2, IObitLBL3,IObitLBL4,IObitLBL5,IObitLBL6, IObitLBL7 }, { IObitLBL32, IObitLBL33, IObitLBL34, IObitLBL35,IObitLBL36,IObitLBL37,IObitLBL38, IObitLBL39 }, { IObitLBL64,IObitLBL65,IObitLBL66,IObitLBL67,IObitLBL68,IObitLBL69,IObitLBL70,IObitLBL71 }, { IObitLBL96, IObitLBL97, IObitLBL98,IObitLBL99,IObitLBL100,IObitLBL101,IObitLBL102,IObitLBL103 }, { IObitLBL128, IObitLBL129, IObitLBL130,IObitLBL131,IObitLBL132,IObitLBL133,IObitLBL134,IObitLBL135}, {IObitLBL160, IObitLBL161, IObitLBL162,IObitLBL163,IObitLBL164,IObitLBL165,IObitLBL166,IObitLBL167 }, {IObitLBL192, IObitLBL193,IObitLBL194,IObitLBL195,IObitLBL196,IObitLBL197,IObitLBL198,IObitLBL199 }, {IObitLBL224,IObitLBL225, IObitLBL226,IObitLBL227,IObitLBL228,IObitLBL229,IObitLBL230,IObitLBL231 }, { IObitLBL256,IObitLBL257,IObitLBL258,IObitLBL259,IObitLBL260,IObitLBL261,IObitLBL262,IObitLBL263 }, { IObitLBL288, IObitLBL289,IObitLBL290,IObitLBL291,IObitLBL292,IObitLBL293,IObitLBL294, IObitLBL295 }, {IObitLBL320, IObitLBL321,IObitLBL322,IObitLBL323,IObitLBL324,IObitLBL325,IObitLBL326,IObitLBL327 }, { IObitLBL352, IObitLBL353, IObitLBL354, IObitLBL355, IObitLBL356, IObitLBL357, IObitLBL358, IObitLBL359 }, { IObitLBL384,IObitLBL385, IObitLBL386, IObitLBL387, IObitLBL388, IObitLBL389, IObitLBL390, IObitLBL391 }, { IObitLBL416, IObitLBL417, IObitLBL418, IObitLBL419, IObitLBL420, IObitLBL421, IObitLBL422, IObitLBL423 }, { IObitLBL448, IObitLBL449, IObitLBL450, IObitLBL451, IObitLBL452, IObitLBL453, IObitLBL454, IObitLBL455 }, { IObitLBL480, IObitLBL481, IObitLBL482, IObitLBL483, IObitLBL484, IObitLBL485, IObitLBL486, IObitLBL487 }, { IObitLBL512, IObitLBL513,IObitLBL514, IObitLBL515, IObitLBL516, IObitLBL517, IObitLBL518, IObitLBL519 }, { IObitLBL544,IObitLBL545, IObitLBL546, IObitLBL547, IObitLBL548, IObitLBL549, IObitLBL550, IObitLBL551 }, { IObitLBL576,IObitLBL577, IObitLBL578, IObitLBL579, IObitLBL580, IObitLBL581, IObitLBL582, IObitLBL583 }, { IObitLBL608,IObitLBL609, IObitLBL610, IObitLBL611, IObitLBL612, IObitLBL613,IObitLBL614, IObitLBL615 }, { IObitLBL640, IObitLBL641, IObitLBL642, IObitLBL643, IObitLBL644, IObitLBL645, IObitLBL646, IObitLBL647 }, {IObitLBL672, IObitLBL673, IObitLBL674,IObitLBL675, IObitLBL676,IObitLBL677,IObitLBL678, IObitLBL679 }, { IObitLBL704, IObitLBL705,IObitLBL706, IObitLBL707,IObitLBL708, IObitLBL709,IObitLBL710, IObitLBL711 }, { IObitLBL736, IObitLBL737, IObitLBL738,IObitLBL739,IObitLBL740,IObitLBL741,IObitLBL742,IObitLBL743 }, {IObitLBL768, IObitLBL769,IObitLBL770,IObitLBL771,IObitLBL772,IObitLBL773,IObitLBL774, IObitLBL775 }, { IObitLBL800, IObitLBL801,IObitLBL802, IObitLBL803,IObitLBL804, IObitLBL805,IObitLBL806,IObitLBL807 }, { IObitLBL832, IObitLBL833, IObitLBL834,IObitLBL835,IObitLBL836,IObitLBL837,IObitLBL838,IObitLBL839 }, {IObitLBL864, IObitLBL865, IObitLBL866,IObitLBL867,IObitLBL868, IObitLBL869,IObitLBL870,IObitLBL871 } } };
            // IObitDot holds the same Label objects as the form fields, so a change made through
            // either reference is seen through both.
            IObitDot = p;

        }
        // 8/24 モニタ開始時に１台目の車種を自動取得
        private void serialPort1_DataReceived( object sender , System.IO.Ports.SerialDataReceivedEventArgs e )
                {
            // SerialPort raises DataReceived on a secondary thread, not the UI thread, and this
            // handler only sets fields, leaving all display work to the timer tick. ReadLine waits
            // until a whole line ending in the port's NewLine is available, or until the port's
            // ReadTimeout expires.
            UaRXbuf = Com1.ReadLine();
                // RcvStep 2 marks a complete line in UaRXbuf, and TolUaRXTmCo is reset to 0 for
                // each received line.
                RcvStep = 2;
                TolUaRXTmCo = 0;
                // UaTRXFlg 3 makes the next tick show the receive state (zyusin or kozyusin, in
                // pink). UaTRXtrm 3 starts the countdown that returns UaTRXFlg to 1 three ticks
                // later; another line arriving first restarts the count at 3.
                UaTRXFlg = 3;
                UaTRXtrm = 3;
                }

                // ***** THREAD MONITORING SECTION *****
                public void tmrRdtimer_TimersTimer(System.Object sender, System.EventArgs e)
                {
                // Periodic tick that drives the display from the shared flags. It retries the
                // link, reports port errors once, applies pending data changes, advances the
                // counters and sets LblUaTRX from UaTRXFlg. The INI file is read again on every
                // tick for the current state text.
                string lfilename;
                // Both buffers have capacity IPPORTNOMIN, which is passed as the size to
                // GetPrivateProfileString; that call truncates longer INI values to fit, and a
                // missing key yields the default text null.
                StringBuilder ltmp_buf = new StringBuilder(IPPORTNOMIN);
                StringBuilder lreadbuf = new StringBuilder(IPPORTNOMIN);
                //INIファイル名設定
                lfilename = "lang\\ToxSptl.ini";

                // DoCom is retried on each tick for as long as threadOPEN stays false.
                if ( !threadOPEN )
                    {
                    DoCom(  );
                    }
                // ComPtErF values 1 and 3 each produce a single message. Branch 1 moves the flag
                // to 2 and branch 3 moves it to 0 before anything is shown, so later ticks match
                // neither branch and the message is not repeated. Only value 1 also opens the port
                // preferences dialog.
                if ( ComPtErF == 1 )
                    {
                    ComPtErF = 2;
                        //言語設定ファイル
                        GetPrivateProfileString( "lang" , "sentakusareta" , "null" , ltmp_buf , ( uint )ltmp_buf.Capacity , lfilename );
                    GetPrivateProfileString( "lang" , "suport" , "null" , lreadbuf , ( uint )lreadbuf.Capacity , lfilename );
                    // The INI stores line breaks as the literal characters
                    // backslash-r-backslash-n, and Replace turns them into a real CR LF before the
                    // text is shown.
                    MessageBox.Show(System.Convert.ToString(ltmp_buf).Replace("\\r\\n","\r\n"), 
                                    System.Convert.ToString(lreadbuf), 
                                    MessageBoxButtons.OK, 
                                    MessageBoxIcon.Exclamation);
                    // 通信ポート再設定
                    ToxSptl.dlgPref dlg = new ToxSptl.dlgPref();
                    // ShowDialog blocks this handler until the dialog closes. A form shown modally
                    // is not disposed when it closes, hence the explicit Dispose.
                    dlg.ShowDialog( this );
                    dlg.Dispose(  );
                    }
                    else if ( ComPtErF == 3 )
                        {
                        ComPtErF = 0;
                        //言語設定ファイル
                        GetPrivateProfileString("lang" , "sentakusaretatwo" , "null" , ltmp_buf , (uint)ltmp_buf.Capacity , lfilename);
                        //message内容表示
                        GetPrivateProfileString("lang" , "suport" , "null" , lreadbuf , (uint)lreadbuf.Capacity , lfilename);
                        MessageBox.Show(System.Convert.ToString(ltmp_buf).Replace("\\r\\n","\r\n") , 
                                        System.Convert.ToString(lreadbuf) , 
                                        MessageBoxButtons.OK , 
                                        MessageBoxIcon.Exclamation);
                    }
                    // スリーブデータ変更の処理
                    if ( SlbDataCHg != 0 )
                        {
                        // SlbDataCHg is set to 1 by the channel controls, cmdMon_Click and
                        // FileRBtn_Click; this is where the change is applied, by SlbDataCgr and
                        // then by the redraw in ToLPalDSP.
                        SlbDataCgr( );
                        ToLPalDSP(  );
                             }
                    // スリーブ処理用アイコンゲージカウンタ
                    if ( Gentrm != 0 )
                        {
                        // Gentrm works as a tick counter: 0 means stopped, and once something sets
                        // it to a nonzero value it grows by one per tick.
                        Gentrm++;
                        }
                       // The block runs while monitoring (ToLnDSPmode 1) or in multi-send mode
                       // (SlbATCmod 2 or more, as set by Command1_Click). The alarm button is
                       // updated only while monitoring, but the request counter below runs in both
                       // modes.
                       if ( ( ToLnDSPmode == 1 ) || ( ( SlbATCmod >= 2 ) ) )
                           {
                           if ( ToLnDSPmode == 1 )
                               {
                               // トラフィックライト点灯処理
                               if ( ( TolAbnrmDsF != TolAbnrmNow ) )
                                   {
                                   // The button is redrawn only when TolAbnrmNow differs from the
                                   // last shown value kept in TolAbnrmDsF, so the INI is not read
                                   // on every tick. A value of 0 gives the raireki text on gray;
                                   // any other value gives hassei in the color IPADDMAX.
                                   if ( TolAbnrmNow == 0 )
                                       {
                                       //言語設定ファイル
                                       GetPrivateProfileString("lang" , "raireki" , "null" , ltmp_buf , (uint)ltmp_buf.Capacity , lfilename);
                                       EmDspBtn.Text = System.Convert.ToString(ltmp_buf).Replace("\\r\\n","\r\n");
                                       // FromOle reads 0x00BBGGRR, so 0xd2d2d2 is a gray with red,
                                       // green and blue each at 210.
                                       EmDspBtn.BackColor = System.Drawing.ColorTranslator.FromOle(0xd2d2d2);
                                       }
                                       else
                                           {
                                               //言語設定ファイル
                                               GetPrivateProfileString("lang" , "hassei" , "null" , ltmp_buf , (uint)ltmp_buf.Capacity , lfilename);
                                               EmDspBtn.Text = System.Convert.ToString(ltmp_buf).Replace("\\r\\n","\r\n");
                                               EmDspBtn.BackColor = System.Drawing.ColorTranslator.FromOle(IPADDMAX);
                                                   }
                                       // Recording the shown value makes later ticks skip this
                                       // block until TolAbnrmNow changes again.
                                       TolAbnrmDsF = TolAbnrmNow;
                                       }
                           // A second way back to gray. If the button still has the IPADDMAX color
                           // while neither TolAbnrmNow nor TolUaRXErFl reports a problem, only the
                           // background is reset, even though TolAbnrmDsF already matches; the
                           // text is kept.
                           if ( ( TolAbnrmNow == 0 ) && ( TolUaRXErFl == 0 ) && ( System.Drawing.ColorTranslator.ToOle( EmDspBtn.BackColor ) == IPADDMAX ) )
                               {
                               EmDspBtn.BackColor = System.Drawing.ColorTranslator.FromOle( 0xd2d2d2 );
                               }

                           }
                           // 通信用タイマ処理
                           TolUatxTM++;
                           // TolUatxTM counts ticks and raises TolUatxRQ on every fifth one.
                           // Counts 1 to 4 do nothing; the fifth tick resets the count to 0 and
                           // sets the request flag.
                           if ( TolUatxTM >= 5 )
                               {
                               TolUatxTM = 0;
                               TolUatxRQ = 1;
                               }// end if
                           }
                           // ***** UNIT SETTING SECTION ************
                           if ( ( UaTRXFlg == 0 ) || ( ToLnDSPmode == 1 ) )
                               {
                               // TolPalRdBtn and Command1 are hidden while UaTRXFlg is 0 or while
                               // monitoring, and shown otherwise. The checks only avoid setting
                               // Visible to the value it already has.
                               if ( TolPalRdBtn.Visible != false )
                                   {
                                   TolPalRdBtn.Visible = false;
                                   }
                               if ( Command1.Visible != false )
                                   {
                                   Command1.Visible = false;
                                   }
                               }// end if

                           else
                               {
                               if ( TolPalRdBtn.Visible != true )
                                   {
                                   TolPalRdBtn.Visible = true;
                                   }
                               if ( Command1.Visible != true )
                                   {
                                   Command1.Visible = true;
                                   }
                               } // end else
       

                           // 車種自動取得
                           if ( UaTRXFlg != 0 )
                               {
                               // 3秒間 問合せを行う
                               if ( UaTRXtrm != 0 )
                                   {
                                   // UaTRXtrm counts down once per tick, and reaching 0 drops
                                   // UaTRXFlg to 1. After a received line (flag 3, count 3) the
                                   // count goes 2, 1, 0, and on that third tick the switch below
                                   // already shows the state-1 text.
                                   UaTRXtrm--;
                                   // 3sec.後、前回の結果をクリアする
                                   if ( UaTRXtrm == 0 )
                                       {
                                       UaTRXFlg = 1;
                                       }
                                   }

                               // Any nonzero state brings back cmdMon and hides label54, except
                               // while Command1_Click's multi-send mode (SlbATCmod 2 and up) keeps it
                               // hidden; state 0 in the first switch below does the reverse.
                               if ( !cmdMon.Visible && ( SlbATCmod < 2 ) )
                                   {
                                   cmdMon.Visible = true;
                                   label54.Visible = false;
                                   }// end if
                               }

                           // Below SlbATCmod 2 the plain keys are used; from 2 upward the
                           // ko-prefixed keys are used. In the first switch, values outside 0 to 3
                           // leave LblUaTRX as it was, and in the second switch 0 does as well.
                           if ( SlbATCmod < 2 )
                               {
                               switch ( UaTRXFlg )
                                   {
                                       case 0:
                                           //言語設定ファイル
                                           GetPrivateProfileString("lang" , "setudan" , "null" , ltmp_buf , (uint)ltmp_buf.Capacity , lfilename);
                                           LblUaTRX.Text = System.Convert.ToString(ltmp_buf);
                                           // ComOVLini gets one code per state: 0 for state 0, 2
                                           // for state 1, 4 for state 2 and 3 for state 3. The
                                           // second switch passes the same codes.
                                           ComOVLini(0);
                                           LblUaTRX.BackColor = System.Drawing.Color.Orange;
                                           if ( cmdMon.Visible )
                                               {
                                               cmdMon.Visible = false;
                                               label54.Visible = true;
                                           } // end if
                                           break;
                                       case 1:
                                           //言語設定ファイル
                                           GetPrivateProfileString("lang" , "taiki" , "null" , ltmp_buf , (uint)ltmp_buf.Capacity , lfilename);
                                           LblUaTRX.Text = System.Convert.ToString(ltmp_buf);
                                           ComOVLini(2);
                                           LblUaTRX.BackColor = System.Drawing.Color.White;
                                           break;
                                       case 2:
                                           //言語設定ファイル
                                           GetPrivateProfileString("lang" , "sousin" , "null" , ltmp_buf , (uint)ltmp_buf.Capacity , lfilename);
                                           LblUaTRX.Text = System.Convert.ToString(ltmp_buf);
                                           ComOVLini(4);
                                           LblUaTRX.BackColor = System.Drawing.Color.Cyan;
                                           break;
                                       case 3:
                                           //言語設定ファイル
                                           GetPrivateProfileString("lang" , "zyusin" , "null" , ltmp_buf , (uint)ltmp_buf.Capacity , lfilename);
                                           LblUaTRX.Text = System.Convert.ToString(ltmp_buf);
                                           ComOVLini(3);
                                           LblUaTRX.BackColor = System.Drawing.Color.Pink;
                                           break;
                                   } // end switch
                        }
                        else
                            {
                            // In multi-send mode, states 1 to 3 use the ko-prefixed keys and
                            // convert literal line breaks, as the message boxes do.
                            switch ( UaTRXFlg )
                                {
                                    case 1:
                                        ComOVLini( 2 );
                                        LblUaTRX.BackColor = System.Drawing.Color.White;

                                        //言語設定ファイル
                                        GetPrivateProfileString("lang" , "kotaiki" , "null" , ltmp_buf , (uint)(ltmp_buf.Capacity) , lfilename);
                                        LblUaTRX.Text = System.Convert.ToString(ltmp_buf).Replace("\\r\\n" , "\r\n");
                                        break;
                                    case 2:
                                        //言語設定ファイル
                                        GetPrivateProfileString("lang" , "kosousin" , "null" , ltmp_buf , (uint)ltmp_buf.Capacity , lfilename);
                                        LblUaTRX.Text = System.Convert.ToString(ltmp_buf).Replace("\\r\\n" , "\r\n");
                                        ComOVLini(4);
                                        LblUaTRX.BackColor = System.Drawing.Color.Cyan;
                                        break;
                                    case 3:
                                        //言語設定ファイル
                                        GetPrivateProfileString("lang" , "kozyusin" , "null" , ltmp_buf , (uint)ltmp_buf.Capacity , lfilename);
                                        LblUaTRX.Text = System.Convert.ToString(ltmp_buf).Replace("\\r\\n" , "\r\n");
                                        ComOVLini(3);
                                        LblUaTRX.BackColor = System.Drawing.Color.Pink;
                                        break;
                                } // end of switch
                        } // end of else
                }



                /// <summary>
                /// Acts as a one-shot. Because the timer disables itself on its first tick,
                /// TolUaRXTmO grows by at most one each time the timer is enabled.
                /// </summary>
                private void tmrRcvTimeout_Tick(System.Object sender, System.EventArgs e)
                {
                tmrRcvTimeout.Enabled = false;
                TolUaRXTmO++;

                }
                public void TESTledbit( )
                {
                }


                /// <summary>
                /// Applies a channel chosen on the scroll bar: it stores the channel in ToLnDSPno,
                /// refreshes MonLEDchDSP and sets SlbDataCHg for the next tick.
                /// </summary>
                private void  VScroll1_Chg( int newScrollValue )
              		{
               		ToLnDSPno = newScrollValue;
                		// Writing ChText.Text raises ChText_TextChanged when the text differs, and
                		// for values 1 to 29 that handler repeats the same updates. Setting
                		// VScroll1.Value there does not raise Scroll again, so the two handlers do
                		// not loop.
                		ChText.Text = ToLnDSPno.ToString();
                		MonLEDchDSP();
                		SlbDataCHg = 1;
                	}
                private void VScroll1_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
                {
                	VScroll1_Chg(e.NewValue);
                }
                /// <summary>
                /// Applies a channel typed into ChText. Empty or non-numeric text is ignored, a
                /// value from 30 up to MaxKoNum is pulled down to 29, and only values 1 to 29 reach
                /// VScroll1 and ToLnDSPno.
                /// </summary>
                private void ChText_TextChanged(object sender, System.EventArgs e)
                {
                	string text = ChText.Text;
                
                	if (text != "")
                	{
                
                		int li_Tmp;
                		if (!int.TryParse(text, out li_Tmp)) return;
                		// For example, with MaxKoNum at 35 or more, typing 35 rewrites the box to
                		// 29. The TextChanged raised by that rewrite applies channel 29, and this
                		// call then applies 29 again. A number above MaxKoNum is neither clamped
                		// nor applied.
                		if ((li_Tmp >= 30) && (li_Tmp <= MaxKoNum))
                        {
                			li_Tmp = 29;
                			ChText.Text = "29";
                		}
                		// 0 and negative numbers are never applied as a channel.
                		if (((li_Tmp <= 29) && (li_Tmp > 0)))
                        {
                        	// VScroll1.Value is set first so that the bar matches the typed
                        	// channel.
                        	VScroll1.Value = li_Tmp;
                        	ToLnDSPno = li_Tmp;
                        	MonLEDchDSP();
                        	SlbDataCHg = 1;
                        }
                	}// end if
                }


                /// <summary>
                /// Guards closing while ToLnPalChgFl has either bit set: bit 1 comes from
                /// FileRBtn_Click and bit 2 from TolPalRdBtn_Click. OK lets the form close, while
                /// Cancel or closing the box sets Cancel and keeps the form open. Both texts are
                /// read even when no question is asked.
                /// </summary>
                private void frmMAIN_FormClosing(System.Object eventSender, System.Windows.Forms.FormClosingEventArgs eventArgs)
                {
                	string lfilename;
                	StringBuilder ltmp_buf = new StringBuilder(IPPORTNOMIN);
                	StringBuilder lreadbuf = new StringBuilder(IPPORTNOMIN);
                	//INIファイル名設定
                	lfilename = "lang\\ToxSptl.ini";
                
                	//言語設定ファイル
                	    GetPrivateProfileString("lang", "toziruto", "null", ltmp_buf, System.Convert.ToUInt32(ltmp_buf.Capacity), lfilename);
                	//message内容表示
                	    GetPrivateProfileString("lang", "formkurouzu", "null", lreadbuf, System.Convert.ToUInt32(lreadbuf.Capacity), lfilename);
                	if (ToLnPalChgFl != 0)
                	{
                        if (!(MessageBox.Show(System.Convert.ToString(ltmp_buf).Replace("\\r\\n","\r\n"), 
                                              System.Convert.ToString(lreadbuf), 
                                              MessageBoxButtons.OKCancel, 
                                              MessageBoxIcon.Question) == DialogResult.OK))
                        {
                			eventArgs.Cancel = true;
                		}
                	}
        	}

        	/// <summary>
        	/// Opens the same port preferences dialog the tick opens after a port error, modally,
        	/// and disposes it afterwards.
        	/// </summary>
        	private void cmdToolPref_Click( Object eventSender , EventArgs eventArgs )
		{
                		ToxSptl.dlgPref dlg = new ToxSptl.dlgPref();
                		dlg.ShowDialog( this );
                		dlg.Dispose();
        	}


        	/// <summary>
        	/// InitializedFLG is cleared before the child form opens. Setting Owner makes this form
        	/// its owner, so the modal child stays above it and can reach it through Owner.
        	/// </summary>
        	private void TolSlbPalBtn_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
                InitializedFLG = false;
                ToxSptl.frmToLSlbPal frmToL = new ToxSptl.frmToLSlbPal();
                frmToL.Owner = this;
                frmToL.ShowDialog();
                frmToL.Dispose();
        	}


        	/// <summary>
        	/// Toggles monitoring, and connects the link first in both directions. Starting
        	/// (ToLnDSPmode 0) asks UntWtchk about any pending ToLnPalChgFl bit; on OK it queues
        	/// the request bytes, sets mode 1 and locks the settings buttons. Stopping sets mode 0
        	/// and unlocks them. Cancel returns before SlbDataCHg is set, so nothing is redrawn.
        	/// </summary>
        	private void cmdMon_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
                	// 通信接続
                	ComConn();

                	if (ToLnDSPmode == 0)
                	{
				// ユニット情報表示チェック
                		if (UntWtchk(ToLnPalChgFl))
                		{
                			// 車種自動取得実行
                			UaTXrq[0] = 0x15;
                			// The four bytes 0x15, 0x18, 0x10 and 0x13 in UaTXrq[0] to UaTXrq[3]
                			// form the queued request; TolPalRdBtn_Click stores the same four.
                			UaTXrq[1] = 0x18;
                			UaTXrq[2] = 0x10;
                			UaTXrq[3] = 0x13;

                			ToLnDSPmode = 1;
                			StartMon();
                		}
                		else
                		{
                			return;
                		}
                	}
                	else
                	{
                		// Stopping needs no confirmation and leaves UaTXrq as it is.
                		ToLnDSPmode = 0;
                		StopMon();
                	}
                	// Set on both start and stop, so the next tick reloads and redraws the data.
                	SlbDataCHg = 1;
        	}


        	/// <summary>
        	/// Opens frmAlmDisp modally after clearing InitializedFLG, in the same pattern as
        	/// TolSlbPalBtn_Click.
        	/// </summary>
        	private void EmDspBtn_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
                InitializedFLG = false;
                ToxSptl.frmAlmDisp frmAlmdisp = new ToxSptl.frmAlmDisp();
                frmAlmdisp.Owner = this;
                frmAlmdisp.ShowDialog();
                frmAlmdisp.Dispose();
        	}


        	/// <summary>
        	/// Runs XMSoftVCheck first and opens nothing if that check fails.
        	/// </summary>
        	private void EthSecPBtn_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
                	// コンポーネントの整合性チェック(フォームロード時に実行すると通信機能が効かなくなる為)
                	if (XMSoftVCheck() == false) return;

                	InitializedFLG = false;
                	ToxSptl.frmEtherPal frmSEPal = new ToxSptl.frmEtherPal();
                	frmSEPal.Owner = this;
                	frmSEPal.ShowDialog();
                	frmSEPal.Dispose();
        	}

        	/// <summary>
        	/// Queues a settings read from the unit. Only bit 1 of ToLnPalChgFl is passed to
        	/// UntWtchk, so unsaved read results (bit 2 alone) do not prompt. For example, with
        	/// ToLnPalChgFl at 2 the check gets 0 and passes, while at 3 it gets 1 and asks. The
        	/// handler then highlights FileWBtn and sets bit 2, so closing and starting monitoring
        	/// warn until the result is saved. TolComCfl is set to 1, whereas Command1_Click uses 2
        	/// and 3.
        	/// </summary>
        	private void TolPalRdBtn_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
                	// 通信接続
                	ComConn();

				// ユニット情報表示チェック
                	if (UntWtchk((ToLnPalChgFl & 1)) == false) return;

                	// ファイル保存でチェックを入れる
                	FileWBtn.BackColor = System.Drawing.ColorTranslator.FromOle(0x3296fa);
                	// ファイルに保存するを付ける
                	ToLnPalChgFl = (ToLnPalChgFl | 2);

                	// 車種自動取得実行
                	UaTXrq[0] = 0x15;
                	// Same four request bytes as in cmdMon_Click.
                	UaTXrq[1] = 0x18;
                	UaTXrq[2] = 0x10;
                	UaTXrq[3] = 0x13;

                	// 通信メッセージ確認
                	TolComCfl = 1;
        	}


        	/// <summary>
        	/// Writes settings to the unit after a confirmation. Bit 1 of ToLnPalChgFl is cleared
        	/// and the button turned gray before the question is asked, so both changes hold even
        	/// if the user cancels. On OK the request is queued only when UaTXrq[0] is 0; a nonzero
        	/// first byte, such as the 0x15 the other buttons store, makes OK do nothing further.
        	/// </summary>
        	private void Command1_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
                string lfilename;
                StringBuilder ltmp_buf = new StringBuilder(IPPORTNOMIN);
                StringBuilder lreadbuf = new StringBuilder(IPPORTNOMIN);
                //INIファイル名設定
                lfilename = "lang\\ToxSptl.ini";


                //コンポーネントの整合性チェック(フォームロード時に実行すると通信機能が効かなくなる為)
                if (XMSoftVCheck() == false) return;

                // ユニット情報表示チェックＯＦＦ
                ToLnPalChgFl &= ~1;

                Command1.BackColor = System.Drawing.ColorTranslator.FromOle(0xd2d2d2);

                //言語設定ファイル
                GetPrivateProfileString("lang", "tazyuusettei", "null", ltmp_buf, System.Convert.ToUInt32(ltmp_buf.Capacity), lfilename);
                //message内容表示
                GetPrivateProfileString("lang", "setteitazyuu", "null", lreadbuf, System.Convert.ToUInt32(lreadbuf.Capacity), lfilename);
                if (MessageBox.Show(System.Convert.ToString(ltmp_buf).Replace("\\r\\n","\r\n"), 
                                    System.Convert.ToString(lreadbuf), 
                                    MessageBoxButtons.OKCancel, 
                                    MessageBoxIcon.Exclamation) == DialogResult.OK)
                {
                        if (UaTXrq[0] == 0)
                        {
                                // 通信接続
                                ComConn();

        				TolFlcansBtn.Visible = false;

                                // UaTXrq[0] = 1 and UaTXrq[1] = 4 are always set. UaTXrq[2] is set
                                // to 7 only when EthProtSel is 2 and is otherwise left as it was.
                                UaTXrq[0] = 0x1;
                                UaTXrq[1] = 0x4;
                                // Rev3.0 Eth追加 STATUS要求する(Rev8.0仕様)
                                if (EthProtSel == 2)
                                {
                                        UaTXrq[2] = 0x7;
                                }

                                // SlbATCmod 1 switches to multi-send mode: the settings buttons
                                // are locked, cmdMon and EmDspBtn are hidden, SlbATCmod becomes 2
                                // and TolComCfl 3, and the tick moves to its ko-prefixed texts.
                                // Any other SlbATCmod sends once, with TolComCfl 2.
                                if (SlbATCmod == 1)
                                {
                                        //ワッチマン除外'ｷﾛ無閉そく表示
                                        SetingDis();
                                        cmdMon.Visible = false;
                                        EmDspBtn.Visible = false;

                                        // 多重専用送信
                                        SlbATCmod = 2;
                                        // 通信メッセージ確認
                                        TolComCfl = 3;
                                }
                                else
                                {
                                        // 通信メッセージ確認
                                        TolComCfl = 2;
                                }
                        }// end if
                }// end if
        	}


        	/// <summary>
        	/// With flags nonzero asks whether the unsaved changes may be overwritten; true for OK
        	/// or when nothing is pending.
        	/// </summary>
        	public bool UntWtchk(int flags)
		{
                string lfilename;
                StringBuilder ltmp_buf = new StringBuilder(IPPORTNOMIN);
                StringBuilder lreadbuf = new StringBuilder(IPPORTNOMIN);
                lfilename = "lang\\ToxSptl.ini";

                // A flags value of 0 returns before the INI is read. Any nonzero value, whichever
                // bits are set, shows the question, and only OK returns true.
                if (flags == 0) return true;
                GetPrivateProfileString("lang", "uwagaki", "null", ltmp_buf, System.Convert.ToUInt32(ltmp_buf.Capacity), lfilename);
                GetPrivateProfileString("lang", "suport", "null", lreadbuf, System.Convert.ToUInt32(lreadbuf.Capacity), lfilename);
                return MessageBox.Show(System.Convert.ToString(ltmp_buf).Replace("\\r\\n","\r\n"),
                                       System.Convert.ToString(lreadbuf),
                                       MessageBoxButtons.OKCancel,
                                       MessageBoxIcon.Question) == DialogResult.OK;
        	}


        	// モニタ開始：ボタン表示切替・設定ボタンロック
        	public void StartMon()
		{
                // The caption is read fresh on each start; if the key monteisi is missing, the
                // caption becomes the default text null.
                StringBuilder ltmp_buf = new StringBuilder(IPPORTNOMIN);
                GetPrivateProfileString("lang", "monteisi", "null", ltmp_buf, System.Convert.ToUInt32(ltmp_buf.Capacity), "lang\\ToxSptl.ini");
                cmdMon.Text = System.Convert.ToString(ltmp_buf);
                SetingDis();
        	}


        	// モニタ停止：ボタン表示戻し・設定ボタン解除
        	public void StopMon()
		{
                StringBuilder ltmp_buf = new StringBuilder(IPPORTNOMIN);
                // This caption is read from lang\ToxSptl.desinger.ini under the key monitor; if
                // the file or the key is missing, the text becomes null.
                GetPrivateProfileString("lang", "monitor", "null", ltmp_buf, System.Convert.ToUInt32(ltmp_buf.Capacity), "lang\\ToxSptl.desinger.ini");
                cmdMon.Text = System.Convert.ToString(ltmp_buf);
                SetingEna();
        	}


        	// 設定の読出し・書込み・編集・ファイル操作ボタンをロック
        	public void SetingDis()
		{
                // SetingDis and SetingEna touch the same six buttons and must stay in step. A
                // button added to one list and not the other stays locked, or stays unlocked,
                // after monitoring ends.
                TolPalRdBtn.Enabled = false;
                Command1.Enabled = false;
                TolSlbPalBtn.Enabled = false;
                EthSecPBtn.Enabled = false;
                FileRBtn.Enabled = false;
                FileWBtn.Enabled = false;
        	}


        	// 設定ボタンのロック解除
        	public void SetingEna()
		{
                TolPalRdBtn.Enabled = true;
                Command1.Enabled = true;
                TolSlbPalBtn.Enabled = true;
                EthSecPBtn.Enabled = true;
                FileRBtn.Enabled = true;
                FileWBtn.Enabled = true;
        	}


        	/// <summary>
        	/// Only connects the link. ComConn is also called at the start of cmdMon_Click,
        	/// TolPalRdBtn_Click and Command1_Click.
        	/// </summary>
        	private void TolConeBtn_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
                	// 通信接続
                	ComConn();
        	}


        	private void FileWBtn_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
                // Cancelling the dialog leaves ToLnPalChgFl and the button color untouched.
                if (saveFileDialog1.ShowDialog(this) != DialogResult.OK) return;

                // Only a nonempty result from SavePref counts as saved, and it clears bit 2 and
                // the highlight. An empty result keeps both, so closing still asks.
                if (SavePref(saveFileDialog1.FileName) != "")
                {
                        // ファイル保存済み
                        ToLnPalChgFl &= ~2;
                        FileWBtn.BackColor = System.Drawing.ColorTranslator.FromOle(0xd2d2d2);
                }
        	}


        	private void FileRBtn_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
                if (CommonDialog1Open.ShowDialog(this) != DialogResult.OK) return;

                // A nonempty name from LoadPref counts as a successful load; an empty one changes
                // nothing.
                string sName = LoadPref(CommonDialog1Open.FileName);
                if (sName != "")
                {
                        // Setting bit 1 makes cmdMon_Click, TolPalRdBtn_Click and closing the form
                        // ask before the loaded values can be lost, until Command1_Click clears
                        // the bit. SlbDataCHg has the next tick redraw the loaded data.
                        FileText.Text = sName;
                        // ユニット書込みが必要
                        ToLnPalChgFl |= 1;
                        SlbDataCHg = 1;
                }
        	}
	}
}
