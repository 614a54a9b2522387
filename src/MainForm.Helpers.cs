/*
 * Sends text commands to the connected units, parses their replies into per-channel records,
 * streams a file to a unit as one length-prefixed binary block, and turns binary log captures into
 * CSV files; the rest are small form helpers for grids, control scaling, dialogs, folders and
 * message boxes. The unit in use is b_UnitNo, and a unit's channels are consecutive s_PswDat
 * records starting at the unit's own index, so channel n is b_UnitNo + n. Replies are matched to
 * the query that asked for them: Bk_Psw_Send_MeasComm pairs with Bk_Psw_MeasCheck, and
 * Bk_Psw_Send_StsComm with Bk_Psw_StsCheck. Make_DataFolder must set g_LogDat_Folder before
 * Bk_Log_DataManage or Bk_Log_DataFlash can write files.
 */
namespace PSW_UsbLogging {
    using SystemIO = System.IO;
    using Diagnostics = System.Diagnostics;
    using Management = System.Management;
    using System.Text;
    using System.Globalization;
    using System.Reflection;
    using System.Drawing;
    using System.Windows.Forms;

    //=========================================================================================================
    // 操作部クラス
    //=========================================================================================================
    public partial class MainForm:Form {

	//===================================================================================================
        private void Bk_Chk_OutpCom(int opos, ref string msg) {                             //[C-D]
            // ieb is the channel offset taken from a single digit after '@'. It stays 0 when there
            // is no '@' or no digit, so the message goes to the unit's first channel.
            int ieb = 0;
            // IndexOf returns -1 when '@' is missing, so the 0 < ine test below also rejects that
            // case.
            int ine = msg.IndexOf("@", opos);
            if(0 < ine && int.TryParse(msg.Substring(ine + 1, 1), out ieb)) {
                // The digit after '@' is 1-based, so "@2" becomes offset 1.
                ieb--;
            }
            // IndexOf searches from the start of msg, so the first " ON" or " 1" must lie after
            // opos to count. " ON" is tested before " OFF", and " OFF" does not contain " ON", so
            // the two states never match each other.
            if(opos < msg.IndexOf(" ON") || opos < msg.IndexOf(" 1")) {
                // Logs the output state with message code "1" against the addressed channel's
                // record.
                Bk_Set_LogMsgStr("1", b_UnitNo + ieb, s_Run_Msg[13, s_Language] + "ON");
            }
            else if(opos < msg.IndexOf(" OFF") || opos < msg.IndexOf(" 0")){
                // Same log entry for the OFF (or " 0") form.
                Bk_Set_LogMsgStr("1", b_UnitNo + ieb, s_Run_Msg[13, s_Language] + "OFF");
            }
        }

        //*******************************************************************************************************************************
        private void Bk_Psw_SendText(string msg) {
            // An empty command is neither traced nor sent.
            if(msg.Length == 0) {
                return;
            }
            // Tracing is opt-in. Polling traffic (":MEAS..." at the start, or ":COND?" / ":DLOG?"
            // after the start) is traced only when d_Deb_TraceMeas is also set, so frequent polls
            // do not flood the trace.
            if(d_Deb_TraceSend) {
                if(msg.IndexOf(":MEAS") == 0 || 0 < msg.IndexOf(":COND?") || 0 < msg.IndexOf(":DLOG?")) {
                    if(d_Deb_TraceMeas) {
                        Bk_Set_TrcMsgStr(b_UnitNo, msg);
                    }
                }
                else {
                    Bk_Set_TrcMsgStr(b_UnitNo, msg);
                }
            }
            // Each command must end with a line feed. One is added only when the text has none, so
            // callers may pass text with or without it.
            if(msg.IndexOf("\n") < 0) {
                msg += "\n";
            }
            // A failed send is logged with code "7" and not retried here.
            if(!s_Psw_If[b_UnitNo].Send_IfData(msg)) {
                Bk_Set_LogMsgStr("7", b_UnitNo, s_Run_Msg[4, s_Language]);              //error:send
            }
        }

        //*******************************************************************************************************************************
        // 送信コマンド登録 cno:チャンネル(0～) チャンネル指定を付加してユニットのリングへ
        private void Set_SendCommStr(int uno, int cno, string com) {
            // Any '?' marks the text as a query, which goes through Bk_MakeQry_ChStr. Everything
            // else goes through Bk_AddCom_ChStr. Both receive the 0-based channel cno.
            com = (0 <= com.IndexOf('?')) ? Bk_MakeQry_ChStr(cno, com) : Bk_AddCom_ChStr(cno, com);
            // The command is stored on record uno, keyed by channel, instead of being sent at
            // once.
            s_PswDat[uno].Set_ComStr(cno, com);
        }
        //*******************************************************************************************************************************
        private bool Chk_SendCommand(ref string com) {                                      //入力コマンドの整形
            // com is trimmed in place, so the caller keeps the cleaned text.
            com = com.Trim();
            // Empty or whitespace-only input returns false.
            return (0 < com.Length);
        }
        //*******************************************************************************************************************************
        // 本体No.(s_Ret_SelNo)とチャンネル(s_Ret_ChOff)を取得 接続中ならTRUE
        private bool Chk_AccMemNo(int uno) {
            // g_MemCh is this record's channel offset within its unit.
            s_Ret_ChOff = s_PswDat[uno].g_MemCh;
            // Subtracting the offset gives the unit's first record. Example: uno 5 with g_MemCh 2
            // gives s_Ret_SelNo 3 and s_Ret_ChOff 2.
            s_Ret_SelNo = uno - s_Ret_ChOff;
            // Connection is judged only by a non-empty model name on the unit's first record.
            return (0 < s_PswDat[s_Ret_SelNo].g_ModelName.Length);
        }
        //*******************************************************************************************************************************
        private bool Get_SeqMode(int sno) {																		//SEQ.STATEビット取得
            // True when the record's status word has the STCODE_PR bit set.
            return (0 < (s_PswDat[sno].g_StatusBit & STCODE_PR))? true:false;
        }
        //*******************************************************************************************************************************
        private bool Chk_UnitSeqMode(int aun) {																	//Unit SEQ.STATEビット取得
            // aun should be the unit's first record. The loop advances aun through the unit's
            // g_MaxCh channel records.
            int max = s_PswDat[aun].g_MaxCh;
            for(int i = 0;i < max;i++,aun++) {
                // Returns at the first channel whose sequence bit is set. If none is set, the
                // result is false.
                if(Get_SeqMode(aun)) {
                    return true;
                }
            }
            return false;
        }

        //*******************************************************************************************************************************
        private bool Make_DataFolder(int uno) {																	//Data保存フォルダ生成
            // max is one past the unit's last channel record, so the loop covers records uno
            // through uno + g_MaxCh - 1.
            int max = s_PswDat[uno].g_MaxCh + uno;
            for(; uno < max;uno++) {
                // g_DF_No selects this channel's root folder from s_UR_DatForder.
                int no = s_PswDat[uno].g_DF_No;
                string top = s_UR_DatForder[no];
                // The root folder must already exist, because only the subfolder below it is
                // created.
                if(!Check_Folder(top)) {
                    Bk_Set_LogMsgStr("5", uno, s_Run_Msg[
                        14, s_Language]);					                                    //Root Dir nothing
                    // The loop stops at the first failure. Channels handled earlier keep the
                    // g_LogDat_Folder they were given.
                    return false;
                }
                // Subfolder names shorter than 8 characters are refused and nothing is created.
                if(s_PswDat[uno].g_SaveFd.Length < 8) {
                    Bk_Set_LogMsgStr("5", uno, s_Run_Msg[32, s_Language]);                     //Folder Name nothing
                    return false;
                }
                string tmp = top + "\\" + s_PswDat[uno].g_SaveFd;
                // Creates the subfolder only if it is missing. Existing data is left in place.
                FolderMakeManage(top, s_PswDat[uno].g_SaveFd);
                // Checking again after the create call confirms the folder really exists before
                // the path is stored.
                if(!Check_Folder(tmp)) {
                    Bk_Set_LogMsgStr("5", uno, s_Run_Msg[15, s_Language]);                              //Folder :Make
                    return false;
                }
                // Later CSV saves write into this folder.
                s_PswDat[uno].g_LogDat_Folder = tmp;
            }
            return true;
        }
        //*******************************************************************************************************************************
        // [C-1]Binary file -> Send Buffer
        //*******************************************************************************************************************************
        private string Bk_Psw_LoadCsvFile(ref PswData_cls a_pdat, ref SerialCdcPort a_if, int mode, int mem, ref string fname) {                //[6]
            // b_CsvBuf488 is cleared first, so a failed read leaves it null instead of holding an
            // older file.
            b_CsvBuf488 = null;
            SystemIO.FileStream fstm;
            try {
                // The file is opened read-only and read whole into memory.
                fstm = new SystemIO.FileStream(fname, SystemIO.FileMode.Open, SystemIO.FileAccess.Read);					//Read OK,Share Write
                b_CsvBuf488 = new byte[fstm.Length];
                fstm.Read(b_CsvBuf488, 0, b_CsvBuf488.Length);
                fstm.Close();
            }
            catch {
                // Any open or read exception becomes this text. An empty return value means
                // success.
                return "File Read Error";
            }

            // PSW_SYST_PASS is sent before the data command is built.
            Bk_Psw_SendText(PSW_SYST_PASS);																	//PASS mode
            // mode 1 selects the TST data command. Every other mode selects the CSV data command.
            string cmd = (mode == 1) ? ":MEM:DATA:TST " : ":MEM:DATA:CSV ";
            // The memory number is quoted, e.g. 5 becomes "5" and 12 becomes "12". With the "##"
            // format, 0 gives an empty string, so the field is "" for memory 0.
            string fid = "\"" + mem.ToString("##") + "\"";
            byte[] comm = Encoding.ASCII.GetBytes(cmd + fid + ",#");
            // The file length is written as ASCII digits, e.g. 1234 bytes gives the four bytes
            // "1234".
            byte[] tbyte = Encoding.ASCII.GetBytes(b_CsvBuf488.Length.ToString().Trim());

            a_if.Clear_SendBuf488();
            // The block is command text, '#', one digit holding the length-digit count, the length
            // digits, the data, and a closing LF. The +2 makes room for the digit-count byte and
            // the LF, because '#' is already in comm.
            a_if.s_SendBuf488 = new byte[comm.Length + tbyte.Length + b_CsvBuf488.Length + 2];
            int ip = 0;
            for(int i = 0;i < comm.Length;i++) {
                a_if.s_SendBuf488[ip] = comm[i];
                ip++;
            }
            // Adding 0x30 turns the count of length digits into its ASCII digit. A 1234-byte file
            // gives the header "#41234". One character can hold only counts 1 to 9.
            a_if.s_SendBuf488[ip++] = (byte)(tbyte.Length + 0x30);
            for(int i = 0;i < tbyte.Length;i++) {
                a_if.s_SendBuf488[ip] = tbyte[i];
                ip++;
            }
            for(int i = 0;i < b_CsvBuf488.Length;i++) {
                a_if.s_SendBuf488[ip] = b_CsvBuf488[i];
                ip++;
            }
            // The LF ends the block. Bk_Send_CsvFile later sends this buffer.
            a_if.s_SendBuf488[ip] = 0x0A;
            return "";
        }
        //*******************************************************************************************************************************
        // [C-2]AC PowerData
        //	Send Buffer -> Send Binary -> ステータス更新
        //*******************************************************************************************************************************
        private bool Bk_Send_CsvFile(ref int a_ste, int ach, ref SerialCdcPort a_if) {                 //[6][*]
            // Refreshes the progress display before any other check.
            Bk_Psw_SendCsv_ViewTimer(ach);
            // b_UnitWait times the transfer. After more than 5000 ms, the state becomes
            // ST_CLOSE_ERR and the call returns false.
            if(5000 < b_UnitWait[b_UnitNo].ElapsedMilliseconds) {                                   //5000ms以上経過ならUSB切断有りとみなす
                b_UnitWait[b_UnitNo].Stop();
                Bk_Set_TimeOutErrMsg(b_UnitNo + ach, a_ste);                                        //error:timeout || error:closed
                a_ste = ST_CLOSE_ERR;                                                               //USB接続待ちに遷移
                return false;
            }
            // Each call asks the interface to push the next part of s_SendBuf488. A failure sets
            // ST_CLOSE_ERR, stops the timer and logs the error.
            if(!a_if.SendByte_CdcBuff488()) {                                                       //送信JOB異常
                a_ste = ST_CLOSE_ERR;
                b_UnitWait[b_UnitNo].Stop();
                Bk_Set_LogMsgStr("7", b_UnitNo + ach, s_Run_Msg[
                    34, s_Language]);                                           //error:send
            }
            // The transfer counts as done only when s_SendPos488 is 0. Until then the caller keeps
            // calling.
            if(a_if.s_SendPos488 != 0) {
                return false;
            }
            return true;
        }
        //*******************************************************************************************************************************
        private void Bk_Psw_SendCsv_ViewTimer(int ach) {                    //[6]
            // b_CsvTimer holds the next elapsed time at which the display may update, which limits
            // updates to about one per 200 ms.
            long ntmr = b_UnitWait[b_UnitNo].ElapsedMilliseconds;
            if(b_CsvTimer[b_UnitNo] < ntmr) {
                // Example: threshold 400 and elapsed 450 push 450 to the channel's view, then the
                // threshold becomes 600. A large jump advances the threshold only 200 per call, so
                // several calls in a row may update.
                s_PswDat[b_UnitNo + ach].Set_View_LoadTimer(ntmr);
                b_CsvTimer[b_UnitNo] += 200;    						//200ms
            }
        }
        //*******************************************************************************************************************************
        // [8]
        //*******************************************************************************************************************************
        //期待値をセット
        private void Bk_Psw_Send_MeasComm(int maxch) {
            // For a single-channel unit, the measurement and sequence queries go out with no
            // channel list.
            string ss = ":MEAS:ALL?;:PROG:SEQ?";
            switch(maxch) {
                // Replace changes every '?', so both queries get the list, e.g. ":MEAS:ALL?
                // (@1,2);:PROG:SEQ? (@1,2)". Channel counts other than 2 and 3 leave the text
                // unchanged.
                case 2: ss = ss.Replace("?", "? (@1,2)"); break;
                case 3: ss = ss.Replace("?", "? (@1:3)"); break;
            }
            // Bk_Psw_MeasCheck parses the reply.
            Bk_Psw_SendText(ss);                                                                //送信
        }
        //*******************************************************************************************************************************
        //期待値をセット // 正常応答・・・"x;y"
        private void Bk_Psw_Send_StsComm(int maxch) {
            if (maxch < 2) {
                // One channel needs only the operation and questionable condition registers, so
                // the reply has two fields.
                Bk_Psw_SendText(":STAT:OPER:COND?;:STAT:QUES:COND?");                                //1CH用
            }
            else {
                // For multi-channel units, each channel adds an operation/questionable pair, so
                // the reply has 2 × maxch fields, in the order Bk_Psw_StsCheck reads them.
                string ss = ":STAT:OPER:INST:ISUM1:COND?;:STAT:QUES:INST:ISUM1:COND?";          			   //1CH用
                ss += ";:STAT:OPER:INST:ISUM2:COND?;:STAT:QUES:INST:ISUM2:COND?";                        	   //2CH用
                if(maxch == 3) {
                    ss += ";:STAT:OPER:INST:ISUM3:COND?;:STAT:QUES:INST:ISUM3:COND?";                         //3CH用
                }
                Bk_Psw_SendText(ss);                                                            //送信
            }
        }
        //*******************************************************************************************************************************
        //CommIF receive 期待値チェック mode:0 :MEAS:ALL?;:PROG:SEQ?
        private bool Bk_Psw_MeasCheck(string msg) {
            string s = msg;
            // The reply must hold exactly two ';' parts: the measurement fields and the sequence
            // fields.
            string[] one = s.Split(';');                                            			//[0:parameter,1:Sequence]
            int max = 0, i;
            if(one.Length != 2) {
                return false;
            }
            // The channel count comes from the unit's first record.
            max = s_PswDat[b_UnitNo].g_MaxCh;
            if(max < 2) {
                string[] atm = one[0].Split(',');                                   			//[0:volt.1:curr]
                string[] str = one[1].Split(',');                                   			//[0:number,1:sequence,2:step]
                // Set_MeasVal returns a code, and Bk_Psw_TestEnd_Event decides from it whether a
                // test-end message is logged.
                int ret = s_PswDat[b_UnitNo].Set_MeasVal(atm[0], atm[1], str[0], str[1], str[2]);
                Bk_Psw_TestEnd_Event(b_UnitNo, 0, ret);                             			//片chユニット
            }
            else {
                // Multi-channel replies are flat lists: two measurement fields and three sequence
                // fields per channel.
                string[] atm = one[0].Split(',');                                   			//[0:volt1.1:curr1. 2:volt2,3:curr2]
                string[] str = one[1].Split(',');                                   			//[0:num1,1:seq1,2:step1, 3:num2, 4:seq2, 5:step2]
                int m = 0, n = 0;
                for(i = 0;i < max;i++) {
                    // m advances by 2 and n by 3. For channel index 1 this reads atm[2], atm[3]
                    // and str[3] to str[5].
                    int ret = s_PswDat[b_UnitNo + i].Set_MeasVal(atm[m], atm[m + 1], str[n], str[n + 1], str[n + 2]);
                    Bk_Psw_TestEnd_Event(b_UnitNo, i, ret);                         			//マルチチャンネルユニット
                    m += 2; n += 3;
                }
            }
            return true;
        }
        //*******************************************************************************************************************************
        //CommIF receive 期待値チェック :STAT:OPER:COND?;:STAT:QUES:COND?
        private bool Bk_Psw_StsCheck(string msg) {
            string s = msg;
            // Each operation field is followed by its questionable field, matching the order of
            // Bk_Psw_Send_StsComm.
            string[] atm = s.Split(';');                                    //[0,1]
            int max = s_PswDat[b_UnitNo].g_MaxCh;
            int m, i;
            if(max < 2) {
                // A single-channel reply with any field count other than two is rejected and
                // nothing is stored.
                if(atm.Length != 2) {
                    return false;
                }
                s_PswDat[b_UnitNo].Set_StsVal(atm[0], atm[1]);
                // Only the questionable field is checked for bit changes.
                Bk_Chk_QuestBit(b_UnitNo, 0, atm[1]);
                // The per-channel g_TsRun_Cnt array is kept on the unit's first record. Each
                // accepted status reply lowers it by one, stopping at zero.
                if(0 < s_PswDat[b_UnitNo].g_TsRun_Cnt[0]) {
                    s_PswDat[b_UnitNo].g_TsRun_Cnt[0]--;
                }
            }
            else {
                // A multi-channel reply must have exactly two fields per channel, or nothing is
                // stored.
                if(atm.Length != (max * 2)) {
                    return false;
                }
                m = 0;
                for(i = 0;i < max;i++) {
                    // Values go to each channel's own record, while the count decremented below
                    // stays on the unit's first record, indexed by channel.
                    s_PswDat[b_UnitNo + i].Set_StsVal(atm[m], atm[m + 1]);
                    Bk_Chk_QuestBit(b_UnitNo, i, atm[m + 1]);
                    if(0 < s_PswDat[b_UnitNo].g_TsRun_Cnt[i]) {
                        s_PswDat[b_UnitNo].g_TsRun_Cnt[i]--;
                    }
                    m += 2;
                }
            }
            return true;
        }
        //*******************************************************************************************************************************
        private void Bk_Psw_TestEnd_Event(int uno, int ach, int code) {
            // pno is the channel's record, which receives the log entry.
            int pno = uno + ach;
            switch(code) {
            case 1:                                                                         //'1'完了時
                // g_TsStop_Enb on the unit's first record chooses message code "1" or "5" for the
                // same completion message.
                string st1 = (s_PswDat[uno].g_TsStop_Enb[ach]) ? "1" : "5";				    //ステップ完了,繰返し完了
                Bk_Set_LogMsgStr(st1, pno, s_Run_Msg[16, s_Language]);                      //info:step end || error:test end
                break;
            case 2:                                                                         //'2'中断時
                Bk_Set_LogMsgStr("1", pno, s_Run_Msg[17, s_Language]);                      //info:break
                break;
            case 3:                                                                         //強制停止時
                Bk_Set_LogMsgStr("5", pno, s_Run_Msg[38, s_Language]);                      //error:forced stop && program go-lastcommand
                break;
            // Any code other than 1, 2 or 3 logs nothing.
            default: return;
            }
        }
        //*******************************************************************************************************************************
        //QUESTBITのトレンド解析＆取込み
        private void Bk_Chk_QuestBit(int uno, int ach, string qstr) {                       //bit0/1/3/4/5/11/12/14
            int bit = 0;
            // A field that cannot be parsed counts as 0, so every bit that was set before is
            // reported as changed.
            int.TryParse(qstr, out bit);
            // 0x583B keeps bits 0, 1, 3, 4, 5, 11, 12 and 14 and clears all others.
            bit &= 0x583B;
            // The XOR with the stored value marks each bit that changed, whether it was set or
            // cleared. The new value is stored before reporting.
            int xor = s_PswDat[uno].b_QuestBit[ach] ^ bit;                                  //差分ビット
            s_PswDat[uno].b_QuestBit[ach] = bit;
            if(0 < xor) {
                // xor is shifted right one bit per pass while i counts the bit position, so i
                // indexes s_PswSts_Question. Example: 0x0001 then 0x0003 gives xor 0x0002, which
                // logs entry 1 once.
                for(int i = 0;0 < xor;i++,xor >>= 1) {
                    if(0 < (xor & 1)) {
                        Bk_Set_LogMsgStr("7", uno + ach,                                    //error:question
                            s_Run_Msg[30, s_Language] + s_PswSts_Question[i, s_Language]);  //[STSBIT]Error - 
                    }
                }
            }
        }
        //*******************************************************************************************************************************
        private bool Bk_Psw_ValSetCheck(int ch) {                                           //[13]
            // The reply is expected as "volt;current".
            string str = s_Psw_If[b_UnitNo].Get_IfReceiveStr();                             //期待値 "0.00' / '0.000"
            string[] aval = str.Split(';');                                                 // [0]:volt [1]:current
            // ch is 1-based here, so 0 is rejected along with a reply that lacks exactly two
            // parts.
            if(aval.Length != 2 || ch == 0) {
                return false;
            }
            double dvolt = 0, dcurr = 0;
            ch--;
            // Invariant culture makes '.' the decimal mark on every system locale.
            if(double.TryParse(aval[0], NumberStyles.Float, CultureInfo.InvariantCulture, out dvolt) && double.TryParse(aval[1], NumberStyles.Float, CultureInfo.InvariantCulture, out dcurr)) {
                // Stored with three decimals, e.g. "5.00;1.000" gives "5.000" and "1.000". Nothing
                // is stored unless both values parse.
                s_PswDat[b_UnitNo + ch].g_SetVolt = dvolt.ToString("F3");
                s_PswDat[b_UnitNo + ch].g_SetCurr = dcurr.ToString("F3");
                return true;
            }
            return false;
        }
        //*******************************************************************************************************************************
        private bool Bk_Psw_TestNoCheck(int ch) {                                           //[16]
            // Unlike Bk_Psw_ValSetCheck, ch here is a 0-based offset that is added directly.
            string str = s_Psw_If[b_UnitNo].Get_IfReceiveStr().Trim();
            bool rmsg = ((str == "3") ? true : false);                                      //"3"->true,"5"->false
            // "3" gives "o" and true. Any other reply gives "x" and false.
            s_PswDat[b_UnitNo + ch].g_ProChk = (rmsg) ? "o" : "x";
            return rmsg;
        }
        //*******************************************************************************************************************************
        // [C-1]LogData管理 // 1000データ毎にファイルに書込み．
        //		History		:	filename-YYYYMMDD-HHMMSS-n.CSV, 
        //							n = num/1000
        //*******************************************************************************************************************************
        private bool Bk_Log_DataManage(ref PswData_cls a_pdat, ref SerialCdcPort a_if) {                              //[4]
            // g_LogGetCh is the channel the capture belongs to.
            int pno = b_UnitNo + a_if.g_LogGetCh;
            // log_num is the record count before this conversion. It is compared with the count
            // after conversion to find new records.
            long log_num = s_PswDat[pno].g_Log_Number;
            // s_LogDset is cleared before the buffer is converted.
            a_if.s_LogDset = false;
            Bk_Log_Bin2Csv(ref a_pdat, ref a_if);				//バッファ解析=>CSV

            // The line buffer is used modulo LOG_MAX_BUF, with one half at positions 0 to 999 and
            // the other from 1000. pl is the position before conversion and pr the position after.
            int pl = (int)(log_num % LOG_MAX_BUF);
            int pr = (int)(s_PswDat[pno].g_Log_Number % LOG_MAX_BUF);
            if(pl < pr) {												//1flash=1000データ
                if(pl < 1000 && 1000 <= pr) {							//前半部書込み要求
                    Bk_Save_CsvFile(pno, ref s_PswDat[pno], log_num, 0, 1000);
                }
            }
            else if(pr < 1000 && 1000 <= pl) {							//後半部書込み要求
                Bk_Save_CsvFile(pno, ref s_PswDat[pno], log_num, 1000, 1000);
            }
            // True when the conversion added at least one record.
            return (log_num == s_PswDat[pno].g_Log_Number)? false:true;
        }

        //******************************************************************************************
        // [C-1]LogData管理終了
        //******************************************************************************************
        private void Bk_Log_DataFlash(ref PswData_cls a_pdat, ref SerialCdcPort a_if) {                //[4]
            int pno = b_UnitNo + a_if.g_LogGetCh;
            long log_num = s_PswDat[pno].g_Log_Number;
            // pl is the position in the line buffer, and pr is the number of lines in the current
            // unfinished block.
            int pl = (int)(log_num % LOG_MAX_BUF);
            int pr = (int)(log_num % 1000);
            // When the count is an exact multiple of 1000, the block was already saved by
            // Bk_Log_DataManage, so nothing is written.
            if(0 < pr) {
                // The block start is picked from pl. Example: pl 1350 and pr 350 write 350 lines
                // starting at 1000. A pl below 1000 starts at 0.
                pl = (1000 < pl) ? 1000 : 0;
                Bk_Save_CsvFile(pno, ref s_PswDat[pno], log_num, pl, pr);
            }
        }

        //******************************************************************************************
        private bool Bk_Save_CsvFile(int uno, ref PswData_cls a_pdat, long num,                     //[*]
            int pos, int max) {
            // The file number is the count in thousands, e.g. num 2350 gives amx 2.
            int amx = (int)(num / 1000);
            // Adding 1000000 and dropping the leading '1' pads the number to six digits, e.g. 2
            // becomes "000002". The header is joined to the folder with no separator added.
            string fname = a_pdat.g_LogDat_Fheader + (amx + 1000000).ToString().Substring(1) + ".csv";

            SystemIO.StreamWriter sw = null;
            bool ret = true;
            try {
                // append is false, so an existing file with the same name is overwritten. The text
                // is written as Shift_JIS.
                sw = new SystemIO.StreamWriter(a_pdat.g_LogDat_Folder + fname, false, Encoding.GetEncoding("shift_jis"));
                // Each file starts with the sample-period line and a column header, followed by
                // max buffer lines from pos.
                sw.WriteLine("Sample Period : " + a_pdat.g_LogSample + " sec");
                sw.WriteLine("Number,Vmeas(V),Imeas(A),State(Hex)");
                for(int i = 0;i < max;i++) {
                    sw.WriteLine(a_pdat.g_LogBuf_Dat[pos++]);								//収集した入力状態情報を保存実行
                }
                sw.Close();
            }
            catch(System.Exception ss) {
                if(sw != null) {
                    sw.Close();
                }
                Bk_Set_LogMsgStr("7", uno, fname.Substring(1) + " : " + ss.Message);        //error:save
                ret = false;
            }
            // Set_Log_CsvDateName is called whether or not the write succeeded.
            a_pdat.Set_Log_CsvDateName();
            return ret;
        }

        //******************************************************************************************
        private bool Bk_Log_Bin2Csv(ref PswData_cls a_pdat, ref SerialCdcPort a_if) {
            int pno = b_UnitNo + a_if.g_LogGetCh;
            try {
                // ToArray gives a copy of the capture bytes for parsing.
                byte[] abuf=a_if.g_LogBdat.ToArray();
                if(abuf.Length < 14) {
                    return false;
                }
                
                //モードとフォーマット
                int len = System.BitConverter.ToInt32(abuf, 14);				//counter
                if(len == 0) {
                    // A zero count clears g_LogFlash and returns true without producing records.
                    a_pdat.g_LogFlash = false;
                    return true;
                }
                // Bit 0 of byte 0 picks the value scale: set means micro-units shown with six
                // decimals, clear means milli-units shown with three.
                bool bit = ((abuf[0] & 1) == 1) ? true : false;			//0:(bit1) 0:1e-3, 1:1e-6
                // The sample period is in milli-units shown with one decimal, e.g. 500 gives
                // "0.5".
                s_PswDat[pno].g_LogSample = Int2millStr(System.BitConverter.ToInt32(abuf, 10), 1);
                int num = System.BitConverter.ToInt32(abuf, 6) + 1 ;
                int ix = 18;
                // Each record is 12 bytes: a status word, the read-back voltage and the read-back
                // current, each a 32-bit int. The loop runs to the end of the array.
                while(ix < abuf.Length){
                    // The status word is written in hex with eight digits, e.g. 26 gives
                    // "0x0000001A".
                    string seq = "0x" + System.BitConverter.ToInt32(abuf, ix).ToString("X8");		//(0-0x03ffffff)
                    if(bit) {		    	//入力平均化あり
                        // Example: 12345678 in micro-units gives "12.345678".
                        string stv = Int2MicroStr(System.BitConverter.ToInt32(abuf, ix + 4), 6);	//read-back V	u1e-6
                        string sti = Int2MicroStr(System.BitConverter.ToInt32(abuf, ix + 8), 6);	//read-back I	u1e-6
                        s_PswDat[pno].Log_SetCsvForm(stv, sti, seq);
                    }
                    else {
                        // Example: 12345 in milli-units gives "12.345".
                        string stv = Int2millStr(System.BitConverter.ToInt32(abuf, ix + 4), 3);	//read-back V	m1e-3
                        string sti = Int2millStr(System.BitConverter.ToInt32(abuf, ix + 8), 3);	//read-back I	m1e-3
                        s_PswDat[pno].Log_SetCsvForm(stv, sti, seq);
                    }
                    ix += 12;
                    num++;
                }
                return true;
            }
            catch {
                // Any exception, including a short final record, returns false. Records already
                // passed to Log_SetCsvForm remain.
                return false;
            }
        }

        private string Int2millStr(int dat, int pos) {
            // Scales by 1/1000 and formats with pos decimals. Values 0, 1, 2 and 6 are honoured,
            // and any other value gives three. Example: 1500 with pos 1 gives "1.5".
            double vv = dat * 0.001;
            switch(pos) {
            case 0: return vv.ToString("F0", CultureInfo.InvariantCulture);
            case 1: return vv.ToString("F1", CultureInfo.InvariantCulture);
            case 2: return vv.ToString("F2", CultureInfo.InvariantCulture);
            case 6: return vv.ToString("F6", CultureInfo.InvariantCulture);
            default: return vv.ToString("F3", CultureInfo.InvariantCulture);
            }
        }
        private string Int2MicroStr(int dat, int pos) {
            // Same as Int2millStr but scales by 1/1,000,000, e.g. 2500000 with pos 6 gives
            // "2.500000".
            double vv = dat * 0.000001;
            switch(pos) {
            case 0: return vv.ToString("F0", CultureInfo.InvariantCulture);
            case 1: return vv.ToString("F1", CultureInfo.InvariantCulture);
            case 2: return vv.ToString("F2", CultureInfo.InvariantCulture);
            case 6: return vv.ToString("F6", CultureInfo.InvariantCulture);
            default: return vv.ToString("F3", CultureInfo.InvariantCulture);
            }
        }

        //******************************************************************************************
        private void Set_ActiveForm() {
            Activate();
            // Setting TopMost and then clearing it brings the window to the front without leaving
            // it always on top.
            TopMost = true;  										//最前面
            TopMost = false;
        }
    //===================================================================================================
        //DataGridView系
        //******************************************************************************************
        private int SelectDataGridViewRow(DataGridView dgv) {                     //DataGridView選択行返送:-1=>未選択
            // Both an empty grid and a missing current cell give -1.
            if(dgv.RowCount == 0) {
                return -1;
            }
            if(dgv.CurrentCell != null) {
                return dgv.CurrentCell.RowIndex;
            }
            return -1;
        }
        //******************************************************************************************
        private int SelectDataGridViewCol(DataGridView dgv) {                     //DataGridView選択列返送:-1=>未選択
            if(dgv.RowCount == 0) {
                return -1;
            }
            if(dgv.CurrentCell != null) {
                return dgv.CurrentCell.ColumnIndex;
            }
            return -1;
        }
        //******************************************************************************************
        private string Get_DataGridViewStr(int col, int row, DataGridView dgv) {
            // Negative indices, such as the -1 from the selection helpers, give an empty string.
            if(col < 0 || row < 0) {
                return "";
            }
            // An empty cell gives "" instead of null, so callers can use the result directly.
            if(dgv[col, row].Value == null) {
                return "";
            }
            return dgv[col, row].Value.ToString(); 
        }
        //******************************************************************************************
        private void Init_Wsize_Tbl(bool bar, DataGridView dgv) {
            int wwi = 0;
            for(int x = 0;x < dgv.Columns.Count;x++) {                          //列数
                if(dgv.Columns[x].Visible == true) {
                    wwi += dgv.Columns[x].Width;
                }
            }
            // The width is the sum of visible columns, plus 23 for a scroll bar or 3
            // without one.
            dgv.Width = wwi + ((bar) ? 23 : 3);
            return;
        }
        //******************************************************************************************
        private void Init_Hsize_Tbl(int row, DataGridView dgv) {
            // Header allowance: 0 when header height auto-sizes, 2 otherwise, plus the header
            // height, or 3 when headers are hidden.
            int hsize = (dgv.ColumnHeadersHeightSizeMode == DataGridViewColumnHeadersHeightSizeMode.AutoSize) ? 0 : 2;
            hsize += (dgv.ColumnHeadersVisible) ? dgv.ColumnHeadersHeight : 3;
            // Example: 10 rows of 20 px with a fixed 25 px header give 200 + 2 + 25 = 227 px.
            dgv.Height = dgv.RowTemplate.Height * row + hsize;
            return;
        }
        //******************************************************************************************
        private void Create_DefDgv(int ryw, int rmax, int vrow, bool sbar, DataGridView dgv) {
            // The row height is set before rows are added so every new row uses it.
            dgv.RowTemplate.Height = ryw;
            dgv.Rows.Clear();
            // The grid is rebuilt with rmax blank rows, and its earlier contents are dropped.
            for(int r = 0;r < rmax;r++) {
                dgv.Rows.Add();
            }
            Init_Wsize_Tbl(sbar, dgv);
            // Height is fitted only when vrow is positive. Otherwise the grid keeps its current
            // height.
            if(0 < vrow) {
                Init_Hsize_Tbl(vrow, dgv);
            }
        }

        //*******************************************************************************************************************************
        private void Create_StrArray2(ref string[,] arr) {                      //[2]
            // Every element is set to "" so later reads find empty strings instead of null.
            for(int i = 0;i < arr.GetLength(0);i++) {
                for(int j = 0;j < arr.GetLength(1);j++) {
                    arr[i, j] = "";
                }
            }
        }

    //===================================================================================================
        // DataGridViewにkeydown event set
        #region dataGridViewKeyCheck:
        //*******************************************************************************************************************************
        private void dataGridViewTextBox_KeyDown(object sender, KeyEventArgs e) {
        }
        //*******************************************************************************************************************************
        private void dataGridViewTextBox_KeyUp(object sender, KeyEventArgs e) {
        }
        #endregion

        //******************************************************************************************
        //強制的にNull禁止　＆＆　Formフォントサイズへの変更対応
        //******************************************************************************************
        private void NumUpDown_TextChk_Leave(object sender, System.EventArgs e) {
            NumericUpDown numb = (NumericUpDown)sender;
            // An empty text box is refilled from Value when focus leaves, so the field never stays
            // blank.
            if(numb.Text == "") {
                numb.Text = numb.Value.ToString();
            }
        }
        #region FormSize_Resizing:
        //*******************************************************************************************************************************
        private void EngOs_Ysize_Coff(object sender) {
            // Most control types are recognised by their type name inside ToString text. Only Top
            // and Height are scaled, and Left and Width stay unchanged.
            string sst = sender.ToString();     
            // Each name starts with '.', so ".Button" does not match RadioButton text and ".Panel"
            // does not match longer panel type names.
            if(0 < sst.IndexOf(".Button")) {
                Button frm = (Button)sender;
                frm.Top = Get_ConvCoff(frm.Top);
                frm.Height = Get_ConvCoff(frm.Height);
            }
            else if(0 < sst.IndexOf(".Label")) {
                Label frm = (Label)sender;
                frm.Top = Get_ConvCoff(frm.Top);
                frm.Height = Get_ConvCoff(frm.Height);
            }
            else if(0 < sst.IndexOf(".TextBox")) {
                TextBox frm = (TextBox)sender;
                frm.Top = Get_ConvCoff(frm.Top);
                frm.Height = Get_ConvCoff(frm.Height);
            }
            else if(0 < sst.IndexOf(".CheckBox")) {
                CheckBox frm = (CheckBox)sender;
                frm.Top = Get_ConvCoff(frm.Top);
                frm.Height = Get_ConvCoff(frm.Height);
            }
            else if(0 < sst.IndexOf(".RadioButton")) {
                RadioButton frm = (RadioButton)sender;
                frm.Top = Get_ConvCoff(frm.Top);
                frm.Height = Get_ConvCoff(frm.Height);
            }
            else if(0 < sst.IndexOf(".GroupBox")) {
                GroupBox frm = (GroupBox)sender;
                frm.Top = Get_ConvCoff(frm.Top);
                frm.Height = Get_ConvCoff(frm.Height);
            }
            else if(0 < sst.IndexOf(".ComboBox")) {
                ComboBox frm = (ComboBox)sender;
                frm.Top = Get_ConvCoff(frm.Top);
                frm.Height = Get_ConvCoff(frm.Height);
            }
            else if(0 < sst.IndexOf(".NumericUpDown")) {
                NumericUpDown frm = (NumericUpDown)sender;
                frm.Top = Get_ConvCoff(frm.Top);
                frm.Height = Get_ConvCoff(frm.Height);
            }
            else if(0 < sst.IndexOf(".DataGridView")) {
                DataGridView frm = (DataGridView)sender;
                frm.Top = Get_ConvCoff(frm.Top);
                frm.Height = Get_ConvCoff(frm.Height);
            }
            else if(0 < sst.IndexOf(".PictureBox")) {
                PictureBox frm = (PictureBox)sender;
                frm.Top = Get_ConvCoff(frm.Top);
                frm.Height = Get_ConvCoff(frm.Height);
            }
            else if(sender is TabPage) {
                TabPage frm = (TabPage)sender;
                frm.Top = Get_ConvCoff(frm.Top);
                frm.Height = Get_ConvCoff(frm.Height);
            }
            else if(0 < sst.IndexOf(".Panel")) {
                Panel frm = (Panel)sender;
                frm.Top = Get_ConvCoff(frm.Top);
                frm.Height = Get_ConvCoff(frm.Height);
            }
            else if(0 < sst.IndexOf(".ListBox")) {
                ListBox frm = (ListBox)sender;
                frm.Top = Get_ConvCoff(frm.Top);
                frm.Height = Get_ConvCoff(frm.Height);
            }
            else if(0 < sst.IndexOf(".TabControl")) {
                TabControl frm = (TabControl)sender;
                frm.Top = Get_ConvCoff(frm.Top);
                frm.Height = Get_ConvCoff(frm.Height);
            }
            else if(0 < sst.IndexOf(".HScrollBar")) {
                HScrollBar frm = (HScrollBar)sender;
                frm.Top = Get_ConvCoff(frm.Top);
                frm.Height = Get_ConvCoff(frm.Height);
            }
        }

        //*******************************************************************************************************************************
        private int Get_ConvCoff(int dat) {
            // Adding 0.5 before the integer cast rounds non-negative values to the nearest pixel,
            // e.g. 25 × 1.25 = 31.25 gives 31.
            return (int)(dat * s_SizeCoff + 0.5);
        }
        #endregion

    //===================================================================================================
        // bool/string convert
        #region bool <--> string convert:
        //*******************************************************************************************************************************
        private bool Not_BoolFlag(bool flg) {
            return (!flg)? true : false;
        }
        //*******************************************************************************************************************************
        private string Get_Bool2Str(bool flg) {
            // Writes "1" or "0", which Get_Str2Bool reads back.
            return (!flg)? "0" : "1";
        }
        //*******************************************************************************************************************************
        private bool Get_Str2Bool(string msg) {
            // Only exactly "1" is true. Any other text, including "true" or " 1", is false.
            return (msg == "1")? true : false;
        }
        #endregion

    //===================================================================================================
        // *.**00 -> *.** // 小数点下0の省略
        #region FloatStr2ShortStr Oper:
        //*******************************************************************************************************************************
        private string Get_FloatStr2Short(string msg) {
            // Text with no '.' is returned unchanged, so zeros in whole numbers such as "100" are
            // kept.
            if(msg.IndexOf('.') < 0) {
                return msg;
            }
            int siz = msg.Length;
            // Trailing '0' characters are dropped from the end. A '.' is dropped as well and ends
            // the scan. Any other character ends the scan and is kept.
            for(;0 < siz;siz--) {
                string s = msg.Substring(siz - 1, 1);
                if(s == ".") {
                    siz--;
                    break;
                }
                if(s != "0") {
                    break;
                }
            }
            // A string made only of a dot and zeros, such as ".000", would leave nothing, so "0"
            // is returned instead.
            if(siz == 0) {
                return "0";
            }
            // Examples: "12.500" gives "12.5", and "3.000" gives "3".
            return msg.Substring(0, siz);
        }
        #endregion
        //*******************************************************************************************************************************
        // MAXOUT,MINOUTデータ検査									入力データmax以下ならTRUE
        //*******************************************************************************************************************************
        private bool Get_Jdg_MaxData(double max, string msg) {
            double dd = 0;
            // This uses the default TryParse, which follows the current culture, unlike the
            // invariant parsing in Bk_Psw_ValSetCheck. Text that does not parse returns false.
            if(double.TryParse(msg, out dd)) {
                // The 0.00001 margin accepts values that exceed max only through rounding, e.g.
                // max 30 accepts "30.000001".
                if(dd <= max + 0.00001) {											//値が最大出力を超えていなければＯＫ
                    return true;
                }
            }
            return false;
        }

        //******************************************************************************************
        //小数⇔NULL置換
        //******************************************************************************************
        private void Chk_TextBox_FloatStr(object sender, ref string msg) {
            // msg holds the last accepted text and is updated or restored in place.
            string sss = ((TextBox)sender).Text;
            int len = sss.Length;
            if(0 < len) {
                // Non-empty text that neither starts nor ends with '.' is accepted into msg.
                if(sss.Substring(0, 1) != "." && sss.Substring(len - 1, 1) != ".") {
                    msg = sss;
                    return;
                }
            }
            ((TextBox)sender).Text = msg;
        }

        //******************************************************************************************
        private bool Check_NumKeyCode(bool flt, int code, string str) {                 //TRUE:Accept
            // Accepts key codes 48 to 57, which are the digits '0' to '9'.
            if(48 <= code && code <= 57) {
                return true;
            }
            // Code 8 is backspace and is always accepted.
            if(8 == code) {
                return true;
            }
            // Code 46 is '.', accepted only in float mode, only when the text is not empty, and
            // only if the text has no dot yet. This prevents a leading dot or a second dot.
            if(flt && 46 == code && str.IndexOf('.') < 0 && 0 < str.Length) {
                return true;
            }
            return false;
        }

        //******************************************************************************************
        private int Get_ColorRGB(bool rgb, Color cor) {
            int r = cor.R, g = cor.G, b = cor.B;
            if(rgb) {
                // Packs as 0xRRGGBB, e.g. R 0x12, G 0x34, B 0x56 gives 0x123456.
                return ((r << 16) | (g << 8) | b);
            }
            // Otherwise the bytes are swapped to 0xBBGGRR, e.g. 0x563412 for the same colour.
            return ((b << 16) | (g << 8) | r);
        }

    //===================================================================================================
        //Directory,File系
        #region DragDrop File OPen Setting:
        //******************************************************************************************
        private void DragEnterAllEffect(object sender, DragEventArgs e) {
            e.Effect = DragDropEffects.All;
        }
        //******************************************************************************************
        private void DragDropFolderTextBoxSet(object sender, DragEventArgs e) {
            // Only file-drop data is considered. Other drag formats change nothing.
            if(e.Data.GetDataPresent(DataFormats.FileDrop)) {
                string[] fnames = (string[])e.Data.GetData(DataFormats.FileDrop);	//複数ファイル
                foreach(string files in fnames) {
                    // Only directories are used, and plain files are skipped. When several folders
                    // are dropped, the last one checked ends up in the text box.
                    if(SystemIO.Directory.Exists(files)) {
                        ((TextBox)sender).Text = files;
                    }
                }
            }
        }
        #endregion

        #region Dir,Folder Control:
        //*******************************************************************************************************************************
        private string Get_SystemFolder() {
            // This is the folder holding the running assembly, which can differ from the working
            // folder returned below.
            return SystemIO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
        }
        //*******************************************************************************************************************************
        private string Get_CurrentWorkingFolder() {
            return System.IO.Directory.GetCurrentDirectory();
        }
        //*******************************************************************************************************************************
        private bool Check_Folder(string fpath) {
            return SystemIO.Directory.Exists(fpath);
        }
        //*******************************************************************************************************************************
        private string FolderMakeManage(string fpath, string name) {
            // The folder is joined with a backslash, and the combined path is returned whether it
            // was created now or already existed.
            string dstr = fpath + "\\" + name;
            if(!SystemIO.Directory.Exists(dstr)) {
                // CreateDirectory also creates missing parent folders. Its exceptions reach the
                // caller.
                SystemIO.Directory.CreateDirectory(dstr);
            }
            return dstr;
        }
        #endregion

        #region File Control:
        //******************************************************************************************
        private void Delete_ExistsFiles(string fname) {
            // Deleting only after an existence check makes a missing file a no-op.
            if(SystemIO.File.Exists(fname)) {
                SystemIO.File.Delete(fname);
            }
        }
        //******************************************************************************************
        private bool SystemIOFileCopy(string mfname, string sfname) {                      //MasterFile->saveFile
            // A missing source returns false before any copy is tried.
            if(!SystemIO.File.Exists(mfname)) {
                return false;
            }
            try {
                // The destination is overwritten. Any copy exception becomes false.
                SystemIO.File.Copy(mfname, sfname, true);
                return true;
            }
            catch {
                return false;
            }
        }
        #endregion

        #region Folder/File select manager:
        //******************************************************************************************
        //Folder変更時のPathを変更
        private string SelectDlg_Folder(string path, string title) {
            FolderBrowserDialog fdlg = new FolderBrowserDialog();
            fdlg.Description = title;
            fdlg.SelectedPath = path;
            fdlg.ShowNewFolderButton = true;
            // Cancelling returns the original path, so the caller's setting is kept.
            if(DialogResult.OK != fdlg.ShowDialog(this)) {
                return path;
            }
            return fdlg.SelectedPath;
        }
        //******************************************************************************************
        private string OpenDlg_FileName(string fname, string fil, string title) {
            OpenFileDialog cmdOpenDlg = new OpenFileDialog();
            // The path is split at its last backslash into folder and file name only when that
            // backslash is past index 2. For "C:\a.csv" the backslash is at 2, so the whole text
            // becomes FileName.
            int xx = fname.LastIndexOf('\\');
            if(2 < xx) {
                cmdOpenDlg.FileName = fname.Substring(xx + 1);
                cmdOpenDlg.InitialDirectory = fname.Substring(0, xx);
            }
            else {
                cmdOpenDlg.FileName = fname;
            }
            cmdOpenDlg.Filter = fil;
            cmdOpenDlg.FilterIndex = 1;
            cmdOpenDlg.Title = title;
            cmdOpenDlg.RestoreDirectory = true;
            cmdOpenDlg.CheckFileExists = true;
            cmdOpenDlg.CheckPathExists = true;
            // Cancelling returns an empty string.
            return (cmdOpenDlg.ShowDialog() == DialogResult.OK) ? cmdOpenDlg.FileName.ToString() : "";
        }
        //******************************************************************************************
        //テストモード用csvファイルの選択 -> s_CsvFpath
        private bool SelDlg_CsvFile() {
            // The dialog opens at the current CSV path, with a CSV filter and an all-files filter.
            string fname = OpenDlg_FileName(s_CsvFpath, "csv (*.csv)|*.csv|All (*.*)|*.*", s_SingleOpe_tab[23, s_Language]);
            if(fname.Length == 0) {
                return false;
            }
            // s_CsvFpath changes only when a file was chosen.
            s_CsvFpath = fname;
            return true;
        }
        //******************************************************************************************
        private string SaveDlg_FileName(string fname, string fil, string title) {
            SaveFileDialog cmdSaveDlg = new SaveFileDialog();
            // The path is split the same way as in OpenDlg_FileName.
            int xx = fname.LastIndexOf('\\');
            if(2 < xx) {
                cmdSaveDlg.FileName = fname.Substring(xx + 1);
                cmdSaveDlg.InitialDirectory = fname.Substring(0, xx);
            }
            else {
                cmdSaveDlg.FileName = fname;
            }
            cmdSaveDlg.Filter = fil;
            cmdSaveDlg.FilterIndex = 1;
            cmdSaveDlg.Title = title;
            cmdSaveDlg.RestoreDirectory = true;
            // An existing file needs the user's confirmation. Cancelling returns an empty string.
            cmdSaveDlg.OverwritePrompt = true;
            cmdSaveDlg.CheckPathExists = true;
            return (cmdSaveDlg.ShowDialog() == DialogResult.OK)? cmdSaveDlg.FileName : "";
        }
        //*******************************************************************************************************************************
        private void StartProcessRun(string fname) {
    	    try {
                // An empty name is ignored, and any start exception is swallowed, so a failed
                // start is silent.
                if(0 < fname.Length) {
                    Diagnostics.Process.Start(fname);
                }
            }
            catch {
            }
        }
        #endregion
    //===================================================================================================
        // MessageBox
        //*******************************************************************************************************************************
        /// <summary>MessageBoxDisplay</summary>
        private void Disp_Message(int mode, string msg) {
            // Mode 0 shows an error icon and mode 1 a warning. Any other mode shows nothing.
            switch(mode) {
            case 0: MessageBox.Show(msg, Text, MessageBoxButtons.OK, MessageBoxIcon.Error); break;           //error [parameter impossible]
            case 1: MessageBox.Show(msg, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning); break;         //warning
            default: break;
            }
        }
        //*******************************************************************************************************************************
        /// <summary>DeleteYNMessageBox</summary>
        private bool YesNo_ChkMessageBox(string msg) {
            // s_Run_Msg[1] is added to every prompt. Only Yes returns true.
            DialogResult dialogResult = MessageBox.Show(msg + s_Run_Msg[1, s_Language], Text, MessageBoxButtons.YesNo, 
                MessageBoxIcon.Question);
            return (dialogResult == DialogResult.Yes)? true : false;
        }
		//*******************************************************************************************************************************
		/// <summary>QuestionMessageBox</summary>
		private DialogResult Disp_QuestionMsg(string msg) {
			// Returns the raw button result so callers can check No separately.
			return MessageBox.Show(msg, Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
		}

        //******************************************************************************************
        protected override void Dispose(bool disposing) {
            // Disposes the designer's component container only on an explicit dispose, then runs
            // the base form cleanup.
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
