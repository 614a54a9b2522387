/*
 * Holds the state of one unit: its port and channel assignment, user settings, parsed replies,
 * display strings, and request flags that the Request_ methods raise and AllClear_ReqFlag drops.
 * Psw_ModelCheck, Psw_SpeckCheck and Psw_LoggingFunc parse replies; the model details stay in
 * working fields until Set_OpenSuccess publishes them and marks the unit open, and most requests
 * are refused until a model name exists. Two fixed rings pass strings: commands tagged with a
 * channel offset, and replies labelled with the unit and channel of the last command read. Log
 * records fill a separate 2000-slot ring.
 */
using System;
using System.Globalization;

namespace PSW_UsbLogging {
    class PswData_cls {
        /// <summary>
        /// Channel count that sizes every per-channel array, so a channel index ch must be 0 to 2.
        /// </summary>
        public const Int32 PSWM_MAX_CH = 3;
        /// <summary>
        /// Ring sizes; one slot always stays empty to tell full from empty, so at most 31 commands
        /// and 11 replies are held.
        /// </summary>
        private const Int32 RING_COM_NUM = 32;
        private const Int32 RING_QRY_NUM = 12;

        public int      g_UseCh;
        public int      g_MemCh;
        public int      g_DF_No;
        public double   g_MaxVolt;
        public double   g_MaxCurr;
        public int      g_SetOffH;
        public int      g_SetOffM;
        public bool     g_SetOffLog;
        /// <summary>
        /// Combined status word from Set_StsVal: second value shifted into the upper 16 bits, first
        /// value in the lower.
        /// </summary>
        public int      g_StatusBit;
        /// <summary>
        /// Sequence state seen by the previous Set_MeasVal call: 0 other, 1 WAIT, 2 RUN, 3 PAUSE;
        /// Set_MeasVal compares against it to report transitions.
        /// </summary>
        public int      g_TsSts_Code;
        private int     s_Com_Wp;
        private int     s_Com_Rp;
        private int     s_Com_AccCh;
        private int     s_Qry_Wp;
        private int     s_Qry_Rp;
        public int      s_Old_Sec;
        public int      g_Log_SelCh;
        public bool     g_LogFlash;
        /// <summary>
        /// Records added since the last Log_DatsClear; slot and record numbers in the log ring
        /// derive from it.
        /// </summary>
        public Int64    g_Log_Number;
        public string[] g_LogBuf_No;
        public string[] g_LogBuf_Dat;
        public Int64    g_Log_CorrPos;

        /// <summary>
        /// One-based unit number, used as the base of the two-digit label on queued replies.
        /// </summary>
        private int     s_UnitNo = 0;
        public bool     g_Open;
        public bool     g_Busy;
        public bool     g_Req_Open;
        public bool     g_Req_Close;
        public int      g_Req_ValRd;
        public int      g_Req_LgStart;
        public int      g_Req_LgStBit;
        public string   g_AccComNo      = "";
        public string   g_SaveFd        = "";
        private bool    s_Req_Timer     = false;
        /// <summary>
        /// Channels expected from the unit; Psw_ModelCheck rejects a model whose channel count
        /// differs.
        /// </summary>
        public int      g_MaxCh         = 1;
        /// <summary>
        /// Model details from Psw_ModelCheck, held until Set_OpenSuccess copies them to the public
        /// fields.
        /// </summary>
        private string  s_Wk_MdlSerVer  = "";
        private string  s_Wk_ModelName  = "";
        public bool     g_LogFunc       = true;
        public int      g_Tst_SelCh;
        public int      b_Test_AccCh;

        public int[]    b_Test_ChState  = new int[PSWM_MAX_CH];
        public bool[]   b_Test_Ret      = new bool[PSWM_MAX_CH];        // Test Task Return
        public string[] b_Test_RcvBuf   = new string[PSWM_MAX_CH];      // Test Task Receive Buffer
        public System.Diagnostics.Stopwatch[] b_Test_SleepTimer = new System.Diagnostics.Stopwatch[PSWM_MAX_CH];
        public System.Diagnostics.Stopwatch[] b_Test_LdTimer    = new System.Diagnostics.Stopwatch[PSWM_MAX_CH];


        //----------------------------------------------------------------------
        public string   g_Set_ComNo     = "";
        public string   g_Set_Dtf       = "";
        public string   g_Set_MaxCh     = "";
        public string   g_Set_DfNo      = "D1";

        public string   g_SetVolt       = "0.0";
        public string   g_SetCurr       = "0.0";
        public string   g_SetSample     = "1.0";
        public int      g_SetTesNo      = 1;
        public bool     g_SetLogLast    = true;

        public string   g_MdlSerVer     = "";
        public string   g_ModelName     = "";
        public string   g_DF_str        = "";
        public string   g_MeasVolt      = "";
        public string   g_MeasCurr      = "";
        public string   g_StatusTyp     = "";
        public string   g_ProChk        = "";
        public string   g_LogNo_Str     = "";
        public string   g_OffTm_Str     = "";
        public string   g_LogSample     = "";
        public string   g_LogUpdt       = "";

        public string   g_SeqState      = "";
        public string   g_SeqStep       = "";
        public string   g_SeqCycle      = "";

        /// <summary>
        /// Command ring: text and the channel offset it was queued with, in parallel arrays indexed
        /// by the write and read positions.
        /// </summary>
        private string[] s_Com_Buf      = new string[RING_COM_NUM];
        private int[]    s_Com_Cof      = new int[RING_COM_NUM];
        private string[] s_Qry_Buf      = new string[RING_QRY_NUM];

        public bool[]   g_Req_LgStop    = new bool[PSWM_MAX_CH];
        public bool[]   g_LogEnable     = new bool[PSWM_MAX_CH];
        public string   g_LogDat_Folder = "";
        public string   g_LogDat_Fheader= "";

        public bool[]   g_Req_TsCsv     = new bool[PSWM_MAX_CH];
        public bool[]   g_Req_TsChk     = new bool[PSWM_MAX_CH];
        public bool[]   g_Req_TsCancel  = new bool[PSWM_MAX_CH];
        public bool[]   g_Req_TsRun     = new bool[PSWM_MAX_CH];
        public bool[]   g_Req_TsCont    = new bool[PSWM_MAX_CH];
        public bool[]   g_Req_TsStop    = new bool[PSWM_MAX_CH];
        public bool[]   g_TsStop_Enb    = new bool[PSWM_MAX_CH];
        public int[]    g_TsRun_Cnt     = new int[PSWM_MAX_CH];
        public int[]    g_Req_TsId      = new int[PSWM_MAX_CH];
        public int[]    g_Req_TsGrp     = new int[PSWM_MAX_CH];        // Test Group Selectiob

        public int[]    g_TsCsv_Mem     = new int[PSWM_MAX_CH];
        public string[] g_TsCsv_Fname   = new string[PSWM_MAX_CH];

        private DateTime s_OffTime      = System.DateTime.Now;
        public int[]    b_QuestBit      = new int[PSWM_MAX_CH];

        //----------------------------------------------------------------------
        public PswData_cls(int no) {
            // Unit numbers are kept one-based. The stopwatches are created here because the field
            // initialisers only make empty arrays, and AllClear_ReqFlag resets each
            // b_Test_LdTimer.
            s_UnitNo   = no + 1;
            g_Busy     = false;
            Set_Default_Single();
            g_LogBuf_No     = new string[2000];
            g_LogBuf_Dat    = new string[2000];
            for (int i=0 ; i<PSWM_MAX_CH ; i++) {
                b_Test_SleepTimer[i] = new System.Diagnostics.Stopwatch();
                b_Test_LdTimer[i]    = new System.Diagnostics.Stopwatch();
            }
        }

        public void Set_Default_Single() {
            g_SetVolt       = "0.0";
            g_SetCurr       = "0.0";
            g_SetSample     = "1.0";
            g_SetOffH       = 0;
            g_SetOffM       = 0;
            g_SetOffLog     = false;
            g_SetTesNo      = 1;
            g_SetLogLast    = true;
        }

        public void Set_IdolValue() {
            // Returns the object to its closed state: requests dropped, displayed values and both
            // working and published model details emptied, log count reset; port assignment and
            // user settings are kept.
            AllClear_ReqFlag();
            g_Open          = false;
            g_LogFunc       = true;
            g_MeasVolt      = "";
            g_MeasCurr      = "";
            g_StatusBit     = 0;
            g_StatusTyp     = "";
            g_ProChk        = "";
            g_LogNo_Str     = "";
            g_OffTm_Str     = "";
            g_LogSample     = "";
            g_LogUpdt       = "";
            g_MdlSerVer     = s_Wk_MdlSerVer	= "";
            g_ModelName     = s_Wk_ModelName	= "";
            g_DF_str        = "";

            g_Log_Number    = 0;
            g_SeqState      = "";
            g_SeqStep       = "";
            g_SeqCycle      = "";
       }

        public void AllClear_ReqFlag() {
            // Drops every pending request, including the off-timer, and resets per-channel test
            // state, log enables and load timers on all three channels.
            g_Req_Open      = false;
            g_Req_Close     = false;
            s_Req_Timer     = false;
            g_Req_ValRd     = 0;
            g_LogFlash      = false;
            g_Req_LgStart   = 0;
            for (int i=0 ; i<PSWM_MAX_CH ; i++) {
                g_Req_LgStop[i]   = false;
                g_Req_TsCsv[i]    = false;
                g_Req_TsChk[i]    = false;
                g_Req_TsCancel[i] = false;
                g_Req_TsRun[i]    = false;
                g_Req_TsCont[i]   = false;
                g_Req_TsStop[i]   = false;
                g_TsStop_Enb[i]   = false;
                g_TsRun_Cnt[i]    = 0;
                g_LogEnable[i]    = false;
                g_TsCsv_Fname[i]  = "";
                b_QuestBit[i]     = 0;
                b_Test_ChState[i] = 0;
                b_Test_Ret[i]     = false;
                b_Test_RcvBuf[i]  = "";
                b_Test_LdTimer[i].Reset();
            }
        }


        //----------------------------------------------------------------------
        // reserve
        public void Clr_ComPort() {
            // Undoes Set_MainComPort or Set_ChReserve; g_UseCh 0 means Request_Open refuses this
            // object.
            g_AccComNo      = "";
            g_SaveFd        = "";
            g_MaxCh         = 1;
            g_UseCh         = 0;
            g_MemCh         = 0;
            g_Set_ComNo     = "";
            g_Set_Dtf       = "";
            g_Set_MaxCh     = "";
        }

        // master com port
        public void Set_MainComPort(string com, string dtf, int max) {
            // g_UseCh 1 is what Request_Open and Check_CloseMaster look for, and the data folder
            // name becomes "USB_" followed by dtf.
            g_AccComNo      = com;
            Make_DataFdName(dtf);
            g_MaxCh         = max;
            g_UseCh         = 1;
            g_MemCh         = 0;
            g_Set_ComNo     = com;
            g_Set_Dtf       = dtf;
            g_Set_MaxCh     = max.ToString();
        }

        // slave com port
        public void Set_ChReserve(string com, int ch) {
            // The object stands for channel ch (1-based): g_MemCh is its zero-based index and "^"
            // is stored as its channel-count setting; unless ch is 1, Request_Open refuses it.
            g_AccComNo      = com;
            g_MaxCh         = 1;
            g_UseCh         = ch;
            g_MemCh         = ch - 1;
            g_Set_MaxCh     = "^";
        }

        // slave cat port
        public void Set_SubPort(string dtf) {
            Make_DataFdName(dtf);
            g_Set_Dtf       = dtf;
        }

        public void Set_DfNum(int dfn) {
            g_DF_No     = dfn;
            // Stored zero-based, shown one-based: dfn 0 gives "D1".
            g_Set_DfNo  = "D" + (dfn + 1).ToString();
        }

        // Adds one log record "No,V,I,State" (No = 1..1000 within its file) to the 2000-entry ring.
        // g_LogBuf_No holds the running record number; g_Log_Number is advanced last.
        public void Log_SetCsvForm(string v, string i, string sts) {
            // The slot is the count mod 2000, so the oldest record is overwritten once 2000 are
            // held. Example: at count 1500 the slot is 1500, g_LogBuf_No gets "1501" and the line
            // starts with "501".
            int     p = (int)(g_Log_Number % 2000);
            g_LogBuf_No[p]  = (g_Log_Number + 1).ToString();
            g_LogBuf_Dat[p] = (g_Log_Number % 1000 + 1).ToString() + "," + v + "," + i + "," + sts;
            g_Log_Number++;
            g_LogNo_Str     = g_Log_Number.ToString();
        }

        private void Make_DataFdName(string dtf) {
            g_SaveFd = "USB_" + dtf;
        }


        //----------------------------------------------------------------------
        // Query Response Reply
        public bool Psw_ModelCheck(string msg) {
            string              itmbf;
            string[]            itm;
            string              name;
            string              nfunc;
            string              ser;
            string              ver;
            Int32               chmax;

            itmbf   = msg;
            // Reply is comma separated into name, model, serial and version; fewer than four
            // fields fail.
            itm     = itmbf.Split(',');
            if (itm.Length < 4) return false;
            name    = itm[0].Trim();
            nfunc   = itm[1].Trim();
            ser     = itm[2].Trim();
            ver     = itm[3].Trim();

            // The first field must contain one of the two accepted name tags.
            if (name.IndexOf("GW") < 0 && name.IndexOf("TEXIO") < 0) return false;

            chmax = 1;
            // Models beginning with the first two prefixes have 2 and 3 channels; any other model
            // must still contain the family tag and counts as 1 channel. The count must equal
            // g_MaxCh for this port.
            if      (nfunc.IndexOf("PSW-M720")  == 0) chmax = 2;
            else if (nfunc.IndexOf("PSW-M1080") == 0) chmax = 3;
            else if (nfunc.IndexOf("PSW")       <  0) return false;

            if (chmax != g_MaxCh) return false;

            // Kept in working fields only; nothing is shown until Set_OpenSuccess.
            s_Wk_MdlSerVer  = nfunc + " , " + ser + " , " + ver;
            s_Wk_ModelName  = nfunc;
            return true;
        }

        // Query Response Reply
        public bool Psw_SpeckCheck(string msg) {
            string              itmbf;
            string[]            itm;

            itmbf   = msg;
            itm     = itmbf.Split(';');
            // Expects exactly "maxVolt;maxCurr". The unit writes its numbers with a dot, whatever the PC's culture.
            if (itm.Length == 2 && double.TryParse(itm[0], NumberStyles.Float, CultureInfo.InvariantCulture, out g_MaxVolt) && double.TryParse(itm[1], NumberStyles.Float, CultureInfo.InvariantCulture, out g_MaxCurr)) {
                return true;
            }
            // A failed parse still writes 0 through its out argument, so g_MaxVolt or g_MaxCurr
            // may change even when false is returned.
            return false;
        }

        // Query Response Reply
        public bool Psw_LoggingFunc(string msg) {
            // Only the codes 0, 1 and 2 mean logging is supported; any other reply, including an
            // empty one, makes the log requests that check g_LogFunc refuse.
            g_LogFunc = true;
            switch (msg) {
            case "0":                           // PSW / PSW-D
            case "1":                           // PSW-S
            case "2":                           // PSWZ
                break;
            default:
                g_LogFunc = false;
                break;
            }
            return g_LogFunc;
        }

        // Query Response Reply
        public void Set_OpenSuccess() {
            // Publishes what Psw_ModelCheck stored; the data-function label is shown only when
            // logging is supported, and every request flag is cleared as the unit becomes open.
            g_MdlSerVer     = s_Wk_MdlSerVer;
            g_ModelName     = s_Wk_ModelName;
            g_DF_str        = g_LogFunc ? g_Set_DfNo : "";
            g_Open          = true;
            AllClear_ReqFlag();
        }
        public void Set_ChSuccess(string mdl_ser, string model, string df, bool lfunc) {
            // Takes model details from the caller instead of the working fields and leaves g_Open
            // unchanged.
            g_MdlSerVer = mdl_ser;
            g_ModelName = model;
            g_LogFunc   = lfunc;
            g_DF_str    = g_LogFunc ? g_Set_DfNo : "";
        }


        //----------------------------------------------------------------------
        public bool Check_CloseMaster() {
            // True only for a closed object holding the master assignment (g_UseCh 1).
            if (g_Open || g_UseCh!=1) return false;
            return true;
        }

        // Request comport open
        public bool Request_Open() {
            // Only a closed object with g_UseCh 1 may request opening.
            if (g_Open == false && g_UseCh == 1) {
                g_Req_Open = true;
                return true;
            }
            return false;
        }

        // Request comport close
        public bool Request_Close() {
            if (g_Open) {
                g_Req_Close = true;
                return true;
            }
            return false;
        }

        // Request read measurement value
        public bool Request_ValRead(int ch) {
            if (g_Open) {
                // Stores the channel number itself, so a later call replaces an earlier pending
                // one.
                g_Req_ValRd = ch;
                return true;
            }
            return false;
        }

        // Request logging start
        public bool Request_LogStart(int ch) {
            // Start requests accumulate as a bit mask, one bit per channel: ch 2 sets the value 4.
            // Refused when logging is unsupported, already enabled on that channel, or no model
            // has been accepted.
            if (g_LogFunc && g_LogEnable[ch] == false && 0 < g_ModelName.Length) {
                g_Req_LgStart |= (1<<ch);
                return true;
            }
            return false;
        }

        // Request logging stop
        public bool Request_LogStop(int ch) {
            // Unlike start, a stop is accepted whether or not the channel is logging.
            if (g_LogFunc && 0 < g_ModelName.Length) {
                g_Req_LgStop[ch] = true;
                return true;
            }
            return false;
        }

        // Request csv transmit
        public bool Send_CsvFile(int ch, int mem, string fname) {
            // The test requests below need only an accepted model; each sets a per-channel flag,
            // so repeated calls before it is cleared count as one.
            if (0 < g_ModelName.Length) {
                g_Req_TsCsv[ch]     = true;
                g_TsCsv_Mem[ch]     = mem;
                g_TsCsv_Fname[ch]   = fname;
                return true;
            }
            return false;
        }

        // Request Test ProgramCheck Request
        public bool Request_TsPgChk(int ch) {
            if (0 < g_ModelName.Length) {
                g_Req_TsChk[ch]     = true;
                return true;
            }
            return false;
        }

        // Request Test Cancel
        public bool Request_TestCancel(int ch) {
            if (0 < g_ModelName.Length) {
                g_Req_TsCancel[ch]  = true;
                return true;
            }
            return false;
        }

        // Request Test Run
        public bool Request_TestRun(int ch, int grp, int id) {
            if (0 < g_ModelName.Length) {
                // g_TsRun_Cnt is set to 3 with each run request and cleared by AllClear_ReqFlag.
                g_Req_TsId[ch]      = id;
                g_Req_TsRun[ch]     = true;
                g_Req_TsGrp[ch]     = grp;
                g_TsRun_Cnt[ch]     = 3;
                return true;
            }
            return false;
        }
        // Request Test Continue
        public bool Request_TestCont(int ch) {
            if (0 < g_ModelName.Length) {
                g_Req_TsCont[ch]    = true;
                return true;
            }
            return false;
        }
        // Request Test Stop
        public bool Request_TestStop(int ch) {
            if (0 < g_ModelName.Length) {
                g_Req_TsStop[ch]    = true;
                // g_TsStop_Enb stays set until AllClear_ReqFlag clears it.
                g_TsStop_Enb[ch]    = true;
                return true;
            }
            return false;
        }

        public bool Set_OffTimer(DateTime dtm) {
            // Arms the off-timer for an absolute time; Chk_OffTimer then counts down to it.
            if (0 < g_ModelName.Length) {
                s_Req_Timer     = true;
                s_OffTime       = dtm;
                return true;
            }
            return false;
        }
        public void Clr_OffTimer() {
            s_Req_Timer     = false;
            g_OffTm_Str     = "";
        }
        public bool Chk_OffTimer() {
            // Fires once: when the time has passed it disarms and returns true; otherwise it
            // refreshes the remaining-time text and returns false. Hours do not wrap at 24: 26 h 5
            // min 3 s shows as "26:05:03".
            if (s_Req_Timer) {
                TimeSpan ts = s_OffTime- System.DateTime.Now;
                if (ts.TotalSeconds < 0) {
                    s_Req_Timer = false;
                    g_OffTm_Str = "";
                    return true;
                }
                g_OffTm_Str     = ((int)ts.TotalHours).ToString() + ":" + ts.Minutes.ToString("D02") 	+ ":" + ts.Seconds.ToString("D02");
            }
            else {
                g_OffTm_Str = "";
            }
            return false;
        }
        public void Set_TestNo(int no) {
            // A different test number empties g_ProChk; setting the same number keeps it.
            if (g_SetTesNo != no) {
                g_ProChk    = "";
            }
            g_SetTesNo      = no;
        }

        public int Set_MeasVal(string vstr, string cstr, string sqs, string sqn, string sqt) {
            int             ret     = 0;
            int             wk_code = 0;
            double          vlt     = 0.0;
            double          crr     = 0.0;

            // Values are parsed with the invariant culture, so a dot is the decimal sign; if
            // either fails, 0 is returned before anything is changed.
            if (double.TryParse(vstr, NumberStyles.Float, CultureInfo.InvariantCulture, out vlt) == false) return 0;
            if (double.TryParse(cstr, NumberStyles.Float, CultureInfo.InvariantCulture, out crr) == false) return 0;
            g_MeasVolt      = vlt.ToString("F3");
            g_MeasCurr      = crr.ToString("F3");

            // Sequence text maps to 1 WAIT, 2 RUN, 3 PAUSE; anything else is 0.
            switch (sqs) {
            case "WAIT":
                wk_code      = 1;
                break;
            case "RUN":
                wk_code      = 2;
                break;
            case "PAUSE":
                wk_code      = 3;
                break;
            }
            // Step and cycle are shown only during RUN and PAUSE; otherwise STOP blanks the state
            // text, LOAD keeps the step, and WAIT shows its state with step and cycle cleared.
            if (2 <= wk_code) {
                g_SeqState   = sqs;
                g_SeqStep    = sqn;
                g_SeqCycle   = sqt;
            }
            else {
                g_SeqState   = (sqs == "STOP") ? "" : sqs;
                if (sqs !=  "LOAD")      g_SeqStep       = "";
                g_SeqCycle   = "";
            }

            // Reports a transition from the previous state: from WAIT or RUN to an unlisted state
            // gives 2, to PAUSE gives 3, and RUN to WAIT gives 1; anything else gives 0. Example:
            // previous RUN, now STOP, returns 2.
            switch (g_TsSts_Code) {
            case 1:                                     // last wait
                if (wk_code == 0) ret = 2;
                if (wk_code == 3) ret = 3;                      //  pause
                break;
            case 2:                                     // last run
                if (wk_code == 0) ret = 2;
                if (wk_code == 1) ret = 1;                      //  wait
                if (wk_code == 3) ret = 3;                      //  pause
                break;
            }
            // Saved for the next comparison and for the protection text built in Set_StsVal.
            g_TsSts_Code = wk_code;
            return ret;
        }

        public void Set_StsVal(string ostr, string qstr) {
            int test;
            int opr;

            // Either string not being an integer leaves the status untouched.
            if (int.TryParse(ostr,  out test) == false) return;
            if (int.TryParse(qstr,  out opr)  == false) return;

            // Example: qstr "2" and ostr "16" give 0x20010, shown as "OCP".
            g_StatusBit = (opr << 16)     | test;
            g_StatusTyp = Get_TypicalStatus(g_StatusBit, g_TsSts_Code);
        }

        public void Set_View_LoadTimer(Int64 msec) {
            g_MeasVolt = "LOAD";
            g_MeasCurr = (msec * 0.001).ToString("F1");
        }


        //----------------------------------------------------------------------
        // status regi parsing
        string Get_TypicalStatus(Int32 bit, Int32 code) {
            // Bit 0x4000 marks protection: the exact word 0x4010 is reported alone (dashes while
            // the previous sequence state was 0 or WAIT, OFF otherwise), and any other protection
            // word gets a "PR:" prefix; the exact word 0x0010 without protection reads OFF.
            string  str = "";

            if (0 < (bit & 0x4000)) {       // protection?
                if      (bit == 0x4010)         {   // OFF by Protection
                    if (1 >= code)              return "PR:--";
                    else                        return "PR:OFF";
                }
                str = "PR:";
            }
            else if (bit == 0x0010) {
                return "OFF";
            }

			// The first set bit in this order wins, so the list is a priority; a word with none of
			// them returns an empty string, dropping any "PR:" prefix.
			if (0 < (bit & 0x0040000000))   return  str + "UVP";
			if (0 < (bit & 0x0010000000))   return  str + "PL";
			if (0 < (bit & 0x0008000000))   return  str + "SD";
			if (0 < (bit & 0x0002000000))   return  str + "CL";
			if (0 < (bit & 0x0001000000))   return  str + "VL";
			if (0 < (bit & 0x0000200000))   return  str + "WDOG";
			if (0 < (bit & 0x0000100000))   return  str + "OTP";
			if (0 < (bit & 0x0000080000))   return  str + "POW";
			if (0 < (bit & 0x0000020000))   return  str + "OCP";
			if (0 < (bit & 0x0000010000))   return  str + "OVP";
			if (0 < (bit & 0x0000001000))   return  str + "OFD";
			if (0 < (bit & 0x0000000800))   return  str + "OND";
			if (0 < (bit & 0x0000000400))   return  str + "CC";
			if (0 < (bit & 0x0000000200))   return  str + "CP";
			if (0 < (bit & 0x0000000100))   return  str + "CV";
			if (0 < (bit & 0x0000000020))   return  str + "WTG";
			if (0 < (bit & 0x0000000008))   return  str + "OUTP";
			if (0 < (bit & 0x0000000002))   return  str + "LOCK";
			if (0 < (bit & 0x0000000001))   return  str + "CAL";
			return "";
        }

        public void Set_Log_CsvDateName() {
            // File name prefix made of a backslash, a T and the current time, ending with an
            // underscore for the rest of the name.
            g_LogDat_Fheader = "\\T" + System.DateTime.Now.ToString("yyyyMMdd_HHmmss_"); ;
        }


        //----------------------------------------------------------------------
        public void Clr_ComStr() {
            // Discards unread commands by moving the read position to the write position.
            s_Com_Rp    = s_Com_Wp;
        }

        public bool Chk_ComStr() {
            if (s_Com_Rp != s_Com_Wp) return true;
            return false;
        }

        public string Get_ComStr() {
            Int32   no;
            string  str;
            if (s_Com_Rp == s_Com_Wp) return "";

            no   = s_Com_Rp;
            // Also remembers the entry's channel offset, which Set_QryStr uses, so a reply is
            // labelled with the channel of the most recently read command.
            str  = s_Com_Buf[no];
            if (RING_COM_NUM <= ++s_Com_Rp) s_Com_Rp = 0;
            s_Com_AccCh = s_Com_Cof[no];
            return str;
        }

        public void Set_ComStr(Int32 cof, string msg) {
            Int32   no;

            // The write position advances with wrap-around; when it would meet the read position
            // the ring is full and the message is dropped without notice.
            no = s_Com_Wp;
            if (RING_COM_NUM <= ++no) no = 0;
            if (no != s_Com_Rp) {
                s_Com_Buf[s_Com_Wp]     = msg;
                s_Com_Cof[s_Com_Wp]     = cof;
                s_Com_Wp                = no;
            }
        }

        public bool Chk_QryStr() {
            if (s_Qry_Rp != s_Qry_Wp) return true;
            return false;
        }

        public string Get_QryStr() {
            Int32   no;
            string  str;
            if (s_Qry_Rp == s_Qry_Wp) return "";

            no   = s_Qry_Rp;
            str  = s_Qry_Buf[no];
            if (RING_QRY_NUM <= ++s_Qry_Rp) s_Qry_Rp = 0;
            return str;
        }

        public void Set_QryStr(string msg) {
            Int32   no;

            no = s_Qry_Wp;
            if (RING_QRY_NUM <= ++no) no = 0;
            if (no != s_Qry_Rp) {
                // Label is the unit number plus the last command's channel offset in two digits:
                // unit 1 with offset 2 gives "03 <- " before the text. A full ring drops the
                // reply.
                s_Qry_Buf[s_Qry_Wp] = (s_UnitNo+s_Com_AccCh).ToString("D02") + " <- " + msg;
                s_Qry_Wp            = no;
            }
        }

        public void Log_DatsClear(int sno) {
            double  scy;

            // Resets the record count and sets g_Log_CorrPos to sno sample periods; the 0.1 added
            // before truncation absorbs rounding, so sno 10 with period 0.5 gives 20.1, stored as
            // 20. g_SetSample is parsed with the current culture, unlike the unit replies.
            g_Log_Number   = 0;
            g_LogNo_Str    = "";
            // Unparsable text or a period of 0 falls back to the 0.1 default.
            if (!double.TryParse(g_SetSample, out scy) || scy <= 0) scy = 0.1;
            g_Log_CorrPos  = (Int64)(sno / scy + 0.1);
        }
    }
}
