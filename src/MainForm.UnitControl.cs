/*
 * Drives up to six serially connected PSW units from a background worker: each pass reads pending
 * input for every unit whose g_UseCh is 1, then advances that unit's state number in b_ProcStatus
 * by one step. The high byte of the state picks a handler group (close, open, send, logging,
 * test). ST_SEND_WAIT acts as the hub that turns request flags on PswData_cls into the next
 * command, and it also steps a per-channel test state machine that prepares and starts stored
 * program sequences. Helpers find the current unit through the shared field b_UnitNo, so they only
 * work while the loop is on that unit. Messages reach the UI side through two ring buffers, and
 * setting b_TskUnitState to 2 ends the loop.
 */
using System;
using System.Windows.Forms;
using System.Management;

namespace PSW_UsbLogging
{
    public partial class MainForm : Form
    {
        // ユニット制御ステート（[s_State] 0x100:Close 0x200:Open 0x300:Send 0x400:Logging 0x500:Test）
        private const Int32 ST_CLOSE_ERR        = 0x100;
        /// <summary>
        /// Disconnect on request: ST_CLOSE_LOG_SCAN drains every logging channel through the
        /// ST_LOG_CL_* states while the port is still open. ST_CLOSE_LOG_SAVE runs after a
        /// communication error, when the port is already closed, so it only closes the data files.
        /// </summary>
        private const Int32 ST_CLOSE_LOG_SCAN   = 0x101;
        private const Int32 ST_CLOSE_LOG_SAVE   = 0x102;
        private const Int32 ST_OPEN_ST          = 0x200;
        private const Int32 ST_OPEN_IDN         = 0x201;
        private const Int32 ST_OPEN_SPEC        = 0x203;                    // 定格値 応答待ち
        private const Int32 ST_OPEN_LFUNC       = 0x205;                    // ロギング機能 応答待ち
        private const Int32 ST_OPEN_USB         = 0x207;                    // USBモード 応答待ち
        /// <summary>
        /// Closes the port and returns the unit to ST_OPEN_ST, where it waits for a new open
        /// request.
        /// </summary>
        private const Int32 ST_OPEN_FAIL        = 0x2FF;
        /// <summary>
        /// Hub state of a connected unit: Bk_StateSend_Wait runs here on every pass and chooses the
        /// next state from the request flags.
        /// </summary>
        private const Int32 ST_SEND_WAIT        = 0x300;
        private const Int32 ST_SEND_CLOSE       = 0x301;
        private const Int32 ST_SEND_COM         = 0x302;
        private const Int32 ST_SEND_COM_RCV     = 0x303;                    // 問い合わせ 応答待ち
        /// <summary>
        /// The worker treats any state from ST_SEND_MEAS to ST_SEND_STS_RCV inclusive (0x304 to
        /// 0x307) as a measurement in progress and sets b_MeasEvent, which holds back group
        /// sequence starts.
        /// </summary>
        private const Int32 ST_SEND_MEAS        = 0x304;
        private const Int32 ST_SEND_MEAS_RCV    = 0x305;                    // 計測値 応答待ち
        private const Int32 ST_SEND_STS_RCV     = 0x307;                    // ステータス 応答待ち
        private const Int32 ST_SEND_VALR        = 0x308;
        private const Int32 ST_SEND_VALR_RCV    = 0x309;                    // 設定値 応答待ち
        private const Int32 ST_SEND_TSCK        = 0x30A;
        private const Int32 ST_SEND_TSCK_RCV    = 0x30B;                    // P/G確認 応答待ち
        /// <summary>
        /// Decimal values are used from here on: 1024 is 0x400 and 1047 is 0x417, so every logging
        /// state masks to 0x400 in Bk_Unit_State. Likewise 1280 is 0x500 and 1345 is 0x541, so
        /// every test state masks to 0x500.
        /// </summary>
        private const Int32 ST_LOG_ST           = 1024;
        private const Int32 ST_LOG_QRC          = 1025;
        private const Int32 ST_LOG_CHK          = 1026;
        private const Int32 ST_LOG_SP           = 1027;
        private const Int32 ST_LOG_MEAS         = 1028;
        private const Int32 ST_LOG_REC          = 1029;
        private const Int32 ST_LOG_FLASH        = 1030;
        private const Int32 ST_LOG_END          = 1031;
        private const Int32 ST_LOG_CL_MEAS      = 1043;
        private const Int32 ST_LOG_CL_FLASH     = 1045;
        private const Int32 ST_LOG_CL_END       = 1046;
        private const Int32 ST_LOG_CL_SAVE      = 1047;                     // 通信異常時のファイル保存
        /// <summary>
        /// Bk_Unit_State does not pass this state to Bk_State_Test. It runs Bk_StateSend_Wait with
        /// msfunc false, so replies are still stored, close requests and the channel test machine
        /// still run, and measurement, logging and command requests wait.
        /// </summary>
        private const Int32 ST_RROG_WAIT        = 1280;
        private const Int32 ST_TS_S_MEM_CHK     = 1281;
        private const Int32 ST_TS_R_MEM_CHK     = 1282;
        private const Int32 ST_TS_S_SEQ_QRY     = 1283;
        private const Int32 ST_TS_S_PROG_QRY    = 1285;
        private const Int32 ST_TS_S_STOP_COM    = 1287;
        private const Int32 ST_TS_S_PNO_COM     = 1289;
        private const Int32 ST_TS_S_RUN_COM     = 1290;
        private const Int32 ST_TS_S_RUN_QRY     = 1291;
        private const Int32 ST_TS_S_SQ_RN0_COM  = 1296;
        private const Int32 ST_TS_S_SQ_RN1_COM  = 1297;
        private const Int32 ST_TS_S_SQ_END_COM  = 1313;
        private const Int32 ST_TS_S_SQ_SP_COM   = 1314;
        private const Int32 ST_TS_S_CSV_CHK     = 1328;
        private const Int32 ST_TS_L_SEND_TST    = 1329;
        private const Int32 ST_TS_S_SEND_TST    = 1330;
        private const Int32 ST_TS_R_SEND_TST    = 1331;
        private const Int32 ST_TS_L_SEND_CSV    = 1332;
        private const Int32 ST_TS_S_SEND_CSV    = 1333;
        private const Int32 ST_TS_R_SEND_CSV    = 1334;
        private const Int32 ST_TS_RCV_STR       = 1344;
        private const Int32 ST_TS_RCV2_STR      = 1345;

        // テストモード チャンネルステート（[b_Test_ChState]）
        private const Int32 TEST_BUSY           = 16;
        /// <summary>
        /// Values for b_Test_ChState. Bk_TestMode_ChState also uses the bare values 0 to 3 and 16
        /// to 20: 0 is idle and checks requests, 1 to 3 issue stop or start commands, and 16 to 20
        /// check the setup before these named steps.
        /// </summary>
        private const Int32 TESTMD_SET_NO       = 21;
        private const Int32 TESTMD_LOAD_INI     = 22;
        private const Int32 TESTMD_LDWT_FST     = 23;
        private const Int32 TESTMD_LDWT_NXT     = 24;
        private const Int32 TESTMD_ON_PROG      = 25;
        private const Int32 TESTMD_STANDBY      = 26;
        private const Int32 TESTMD_START        = 27;
        private const Int32 TESTMD_ERROR        = 28;
        private const Int32 TESTMD_SEND_MEM     = 32;
        private const Int32 TESTMD_SEND_TST     = 33;
        private const Int32 TESTMD_SEND_CSV     = 34;
        private const Int32 TESTMD_SEND_END     = 35;
        private const Int32 TESTMD_SEND_ERR     = 36;

        /// <summary>
        /// OR-ed into the channel's g_StatusBit as soon as a test run is requested, before the
        /// device has confirmed program mode.
        /// </summary>
        private const Int32 STCODE_PR           = 0x4000;                   // Operation bit14 : Program mode
        /// <summary>
        /// Overall limit for a multi-channel sequence reply (ST_TS_RCV2_STR), for the load phase in
        /// TESTMD_ON_PROG, and for the group wait in TESTMD_STANDBY.
        /// </summary>
        private const Int32 WAIT_TIME_RCV2      = 10000;                    // [ms] 複数チャンネルの応答待ち、LOAD待ち
        /// <summary>
        /// Sent immediately before each ":MEM:STAT?" query built by Bk_Qry_MemStat.
        /// </summary>
        private const string PSW_SYST_PASS      = ":SYST:PASS ON";          // メモリアクセス前のPASSモード設定
        private const string PSW_QRY_IDN        = "*IDN?";                  // 機種確認
        private const string PSW_QRY_SPEC       = ":VOLT? MAX;:CURR? MAX";  // 定格値
        private const string PSW_QRY_LFUNC      = ":SENS:DLOG:FUNC?";       // ロギング機能
        private const string PSW_QRY_USB        = ":SYST:CONF:USB:MODE?";   // USBモード(F22)
        /// <summary>
        /// Sent when the USB mode reply is not "3". The open attempt then fails instead of
        /// continuing.
        /// </summary>
        private const string PSW_SET_USB        = ":SYST:CONF:USB:MODE 3";
        private const string PSW_QRY_VALR       = ":VOLT?;:CURR?";          // 設定値読込

        /// <summary>
        /// Index of the unit currently being stepped. The worker loop writes it, and every Bk_*
        /// helper reads it implicitly for b_UnitWait, messages and s_PswDat offsets. Calling a
        /// helper outside that loop uses whatever unit was processed last.
        /// </summary>
        private Int32   b_UnitNo;
        /// <summary>
        /// One state number per unit (six entries), passed by ref into the handlers so that they
        /// update it in place.
        /// </summary>
        private int[]   b_ProcStatus;
        private System.Diagnostics.Stopwatch   b_Stw_BkWait;
        /// <summary>
        /// Per-unit reply timers. Bk_UnitWait_Start restarts the current unit's timer after a query
        /// is sent, and the wait helpers compare its elapsed time against 300, 1000, 5000 or
        /// WAIT_TIME_RCV2 ms.
        /// </summary>
        private System.Diagnostics.Stopwatch[] b_UnitWait;
        private System.Diagnostics.Stopwatch[] b_EventTimer;
        /// <summary>
        /// Set to 600 for the unit just before a CSV transfer starts.
        /// </summary>
        private long[]  b_CsvTimer;
        private long[]  b_TestLoadTimer;
        /// <summary>
        /// Handshake with the UI thread: the worker sets 1 when it starts, another thread requests
        /// a stop by writing 2, and the worker writes 0 after all ports are closed. It is volatile
        /// because the value crosses threads.
        /// </summary>
        private volatile int b_TskUnitState;
        /// <summary>
        /// Second of the minute, sampled once per pass so that all units compare against the same
        /// value. A change from a unit's s_Old_Sec triggers one measurement cycle per second.
        /// </summary>
        private int     b_TskNow_Sec;
        /// <summary>
        /// Countdown of passes, decremented at the start of each pass. TESTMD_STANDBY sets it to 5
        /// when a group sequence is started. While it is non-zero, Bk_StateSend_Wait starts no
        /// measurement, logging or command for any unit, which keeps the link quiet while the run
        /// commands go out.
        /// </summary>
        private int     b_GrpRun_Cnt;
        /// <summary>
        /// True for the current pass if any unit sits in a measurement state. TESTMD_STANDBY will
        /// not start a group sequence while it is true.
        /// </summary>
        private bool    b_MeasEvent;
        /// <summary>
        /// Per-group id that a channel's g_Req_TsId must match to be included in the group's run
        /// mask in TESTMD_START.
        /// </summary>
        private int[]   b_TestGrpId;
        private int     b_TestGrpRunId;
        /// <summary>
        /// Per-group bit mask of the s_PswDat entries still preparing, with bit n meaning entry n.
        /// Only groups 0 to 3 use it, and a group may start once its mask reaches zero.
        /// </summary>
        private long[]  b_TestGrpWait;
        /// <summary>
        /// Per-group error flag. One failing member makes the rest of group 0 to 3 fail in
        /// TESTMD_STANDBY.
        /// </summary>
        private bool[]  b_TestGrpErr;
        private byte[]  b_CsvBuf488;
        /// <summary>
        /// Ring buffers and their positions. The worker only writes the *_Wp positions and the
        /// reader only writes the *_Rp positions, so each position has a single writer. They are
        /// volatile so each side sees the other's updates.
        /// </summary>
        private string[] b_LogMsg_Buf;
        private string[] b_TrcMsg_Buf;
        private volatile int b_LogMsg_Wp;                                   // リング書込み位置（スレッド側）
        private volatile int b_LogMsg_Rp;                                   // リング読出し位置（timer1側）
        private volatile int b_TrcMsg_Wp;
        private volatile int b_TrcMsg_Rp;
        /// <summary>
        /// While true, a pending logging start request (g_Req_LgStart) is held in Bk_StateSend_Wait
        /// and not started.
        /// </summary>
        private volatile bool s_LoggingWait;
        /// <summary>
        /// Timeout messages are copied to the trace ring only when both send and receive tracing
        /// are on.
        /// </summary>
        private bool    d_Deb_TraceSend;
        private bool    d_Deb_TraceRcv;
        private bool    d_Deb_TraceMeas;

        // ユニット制御スレッド（BackgroundWorker：コントロールには触れない）
        //
        private void Bk_UnitCont_bkw_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e){
            Int32   c;

            b_TskUnitState = 1;
            while(b_TskUnitState != 2){
                Debug_Timer(2);
                // Sampled before any unit is stepped, so a second boundary is seen the same way by
                // all units in this pass.
                b_TskNow_Sec = DateTime.Now.Second;
                if(0 < b_GrpRun_Cnt){b_GrpRun_Cnt--;}
                // 計測中のユニットが有る間はグループのシーケンス開始を待たせる
                b_MeasEvent = false;
                // Rebuilt from scratch on every pass, before any unit moves, so it reflects the
                // states left by the previous pass.
                for(c=0;c<6;c++){
                  if(ST_SEND_MEAS <= b_ProcStatus[c] && b_ProcStatus[c] <= ST_SEND_STS_RCV){b_MeasEvent = true;}
                }
                // The loop variable is the shared field b_UnitNo, which tells every helper called
                // below which unit it is serving.
                for(b_UnitNo=0;b_UnitNo<6;b_UnitNo++){
                  if(s_PswDat[b_UnitNo].g_UseCh != 1){continue;}
                  try{
                    // A failed read scan becomes a communication error for this unit.
                    // Bk_Unit_State still runs in the same pass, so ST_CLOSE_ERR closes the port
                    // immediately.
                    if(s_Psw_If[b_UnitNo].If_ReadScan()==false){
                      Bk_Set_TimeOutErrMsg(b_UnitNo,b_ProcStatus[b_UnitNo]);
                      b_ProcStatus[b_UnitNo] = ST_CLOSE_ERR;
                    }
                    // The array element and the unit's data and port objects are passed by ref, so
                    // the handler's assignment to a_ste is the new stored state.
                    Bk_Unit_State(ref b_ProcStatus[b_UnitNo],ref s_PswDat[b_UnitNo],ref s_Psw_If[b_UnitNo]);
                  }catch{
                    // 応答の解析異常は切断扱い（スレッドを止めない）
                    Bk_Set_TimeOutErrMsg(b_UnitNo,b_ProcStatus[b_UnitNo]);
                    // Any exception while parsing a reply is treated like a lost connection for
                    // that unit only. The loop goes on with the next unit and the thread keeps
                    // running.
                    b_ProcStatus[b_UnitNo] = ST_CLOSE_ERR;
                  }
                }
                Debug_Timer(3);
                // A 1 ms sleep keeps the polling loop from spinning while still stepping quickly.
                System.Threading.Thread.Sleep(1);
            }

            // 終了要求：ロギング中のチャンネルを保存・停止して全ポートを閉じる
            for(b_UnitNo=0;b_UnitNo<6;b_UnitNo++){
              // After the stop request, each active unit flushes and stops every channel still
              // logging, then leaves remote mode and closes its port. These commands are sent
              // directly, without waiting for replies.
              if(s_PswDat[b_UnitNo].g_UseCh != 1){continue;}
              for(c=0;c<s_PswDat[b_UnitNo].g_MaxCh;c++){
                if(s_PswDat[b_UnitNo].g_LogEnable[c]==false){continue;}
                // g_LogGetCh must name the channel before Bk_Log_DataFlash is called, matching
                // what the logging states do.
                s_Psw_If[b_UnitNo].g_LogGetCh = c;
                Bk_Log_DataFlash(ref s_PswDat[b_UnitNo],ref s_Psw_If[b_UnitNo]);
                // Bk_AddCom_ChStr leaves channel 0 unchanged and gives ":SENS:DLOG:STAT 0,(@2)"
                // for c = 1.
                Bk_Psw_SendText(Bk_AddCom_ChStr(c,":SENS:DLOG:STAT 0"));
              }
              s_Psw_If[b_UnitNo].Remote_Release("");
              s_Psw_If[b_UnitNo].If_Close();
            }
            // Written only after every port is closed, so a reader seeing 0 knows shutdown is
            // complete.
            b_TskUnitState = 0;
        }

        // ステート振り分け（[s_State] 上位バイトでグループを選択）
        //
        void  Bk_Unit_State(ref Int32 a_ste,ref PswData_cls a_pdat,ref SerialCdcPort a_if){
            // Masks off the low byte to pick the group. For example, 0x30B & 0xFF00 = 0x300
            // selects Bk_State_Send. A state whose high byte matches no case is left as it is.
            switch(a_ste & 0xFF00){
              case 0x100:           Bk_State_Close(ref a_ste,ref a_pdat,ref a_if);   break;
              case 0x200:           Bk_State_Open(ref a_ste,ref a_pdat,ref a_if);    break;
              case 0x300:           Bk_State_Send(ref a_ste,ref a_pdat,ref a_if);    break;
              case 0x400:           Bk_State_Logging(ref a_ste,ref a_pdat,ref a_if); break;
              case 0x500:           // プログラム実行待ちは計測等を止めて応答監視のみ
                                    // ST_RROG_WAIT shares the 0x500 group but is routed to the hub
                                    // with msfunc false. Every other test state goes to
                                    // Bk_State_Test.
                                    if(a_ste==ST_RROG_WAIT){
                                      Bk_StateSend_Wait(ref a_ste,ref a_pdat,ref a_if,false);
                                    }else{
                                      Bk_State_Test(ref a_ste,ref a_pdat,ref a_if);
                                    }
                                    break;
            }
        }

        // 切断処理用定義（[s_State] index 256:Close Group）
        //
        void  Bk_State_Close(ref Int32 a_ste,ref PswData_cls a_pdat,ref SerialCdcPort a_if){
            Int32   c;
            switch(a_ste){

              // 通信異常：ポートを閉じてから取得済みデータを保存
              //
              case ST_CLOSE_ERR:    a_if.If_Close();
                                    a_ste   = ST_CLOSE_LOG_SAVE;
                                    break;

              // 切断要求：ロギング中のチャンネルを取り切ってから切断（1043-1046）
              //
              case ST_CLOSE_LOG_SCAN:
                                    // Picks the first channel that is still logging and hands it
                                    // to ST_LOG_CL_MEAS. Those states return here after clearing
                                    // g_LogEnable for the channel, so the scan repeats until no
                                    // channel is enabled. Only then does it release remote mode
                                    // and close the port.
                                    for(c=0;c<a_pdat.g_MaxCh;c++){
                                      if(a_pdat.g_LogEnable[c]){
                                        a_if.g_LogGetCh = c;
                                        a_ste   = ST_LOG_CL_MEAS;
                                        return;
                                      }
                                    }
                                    a_if.Remote_Release("");
                                    a_if.If_Close();
                                    Bk_Set_IdolUnit(ref a_ste,ref a_pdat);
                                    break;

              case ST_CLOSE_LOG_SAVE:
                                    // Same scan as above, but each enabled channel goes to
                                    // ST_LOG_CL_SAVE, which only closes files. When none are left
                                    // the unit goes idle, and no close is needed because
                                    // ST_CLOSE_ERR already closed the port.
                                    for(c=0;c<a_pdat.g_MaxCh;c++){
                                      if(a_pdat.g_LogEnable[c]){
                                        a_if.g_LogGetCh = c;
                                        a_ste   = ST_LOG_CL_SAVE;
                                        return;
                                      }
                                    }
                                    Bk_Set_IdolUnit(ref a_ste,ref a_pdat);
                                    break;
            }
        }

        // ユニットの全チャンネルを未接続に戻し、接続要求待ちへ
        //
        private void Bk_Set_IdolUnit(ref Int32 a_ste,ref PswData_cls a_pdat){
            // A unit's channels occupy consecutive s_PswDat entries starting at b_UnitNo. For
            // example, unit 0 with g_MaxCh 3 resets entries 0, 1 and 2. The state then returns to
            // ST_OPEN_ST, so the unit reconnects only on a new g_Req_Open.
            for(Int32 c=0;c<a_pdat.g_MaxCh;c++){
              s_PswDat[b_UnitNo+c].Set_IdolValue();
            }
            a_ste   = ST_OPEN_ST;
        }

        // 接続処理用定義（[s_State] index 512:Open Group）
        //
        void  Bk_State_Open(ref Int32 a_ste,ref PswData_cls a_pdat,ref SerialCdcPort a_if){
            Int32   c;
            switch(a_ste){

              // 接続要求待ち
              //
              case ST_OPEN_ST:      if(a_pdat.g_Req_Open==false){break;}
                                    a_pdat.g_Req_Open = false;
                                    if(a_if.Open_ComPort(a_pdat.g_AccComNo)==false){
                                      Bk_Set_LogMsgStr("7",b_UnitNo,s_Run_Msg[5,s_Language]);
                                      a_ste   = ST_OPEN_FAIL;
                                      break;
                                    }
                                    // Clears stale input before "*IDN?", so leftover bytes are not
                                    // taken as the identity reply.
                                    a_if.Flush_ReadBuf(true);
                                    Bk_Psw_SendText(PSW_QRY_IDN);
                                    // Every open query restarts the unit timer, so the 300 ms
                                    // limit in Bk_StateOpen_Wait counts from the send.
                                    Bk_UnitWait_Start();
                                    a_ste   = ST_OPEN_IDN;
                                    break;

              // 機種確認
              //
              case ST_OPEN_IDN:     if(Bk_StateOpen_Wait(ref a_ste,ref a_if)==false){break;}
                                    // The open handshake is a fixed chain: identity, ratings,
                                    // logging function, USB mode, then ST_SEND_WAIT. A failed
                                    // check or timeout at any step ends in ST_OPEN_FAIL.
                                    if(a_pdat.Psw_ModelCheck(a_if.Get_IfReceiveStr())==false){
                                      Bk_Set_LogMsgStr("7",b_UnitNo,s_Run_Msg[5,s_Language]);
                                      a_ste   = ST_OPEN_FAIL;
                                      break;
                                    }
                                    Bk_Psw_SendText(PSW_QRY_SPEC);
                                    Bk_UnitWait_Start();
                                    a_ste   = ST_OPEN_SPEC;
                                    break;

              // 定格値取得
              //
              case ST_OPEN_SPEC:    if(Bk_StateOpen_Wait(ref a_ste,ref a_if)==false){break;}
                                    if(a_pdat.Psw_SpeckCheck(a_if.Get_IfReceiveStr())==false){
                                      Bk_Set_LogMsgStr("7",b_UnitNo,s_Run_Msg[6,s_Language]);
                                      a_ste   = ST_OPEN_FAIL;
                                      break;
                                    }
                                    Bk_Psw_SendText(PSW_QRY_LFUNC);
                                    Bk_UnitWait_Start();
                                    a_ste   = ST_OPEN_LFUNC;
                                    break;

              // ロギング機能確認（無しでも接続は続ける）
              //
              case ST_OPEN_LFUNC:   if(Bk_StateOpen_Wait(ref a_ste,ref a_if)==false){break;}
                                    // A missing logging function only logs a code "5" message. The
                                    // connection still proceeds, and g_LogFunc later decides
                                    // whether a data folder is made.
                                    if(a_pdat.Psw_LoggingFunc(a_if.Get_IfReceiveStr())==false){
                                      Bk_Set_LogMsgStr("5",b_UnitNo,s_Run_Msg[36,s_Language]);
                                    }
                                    Bk_Psw_SendText(PSW_QRY_USB);
                                    Bk_UnitWait_Start();
                                    a_ste   = ST_OPEN_USB;
                                    break;

              // USBモード確認（F22=3以外は設定を変更し、PSW再起動を促して接続しない）
              //
              case ST_OPEN_USB:     if(Bk_StateOpen_Wait(ref a_ste,ref a_if)==false){break;}
                                    // The trimmed reply must be exactly "3". For any other reply
                                    // the setting command is sent and the open fails.
                                    if(a_if.Get_IfReceiveStr().Trim()!="3"){
                                      Bk_Psw_SendText(PSW_SET_USB);
                                      Bk_Set_LogMsgStr("5",b_UnitNo,s_Run_Msg[33,s_Language]);
                                      a_ste   = ST_OPEN_FAIL;
                                      break;
                                    }
                                    if(a_pdat.g_LogFunc){Make_DataFolder(b_UnitNo);}
                                    a_pdat.Set_OpenSuccess();
                                    // Channel 0 is marked connected by Set_OpenSuccess. Channels
                                    // from index 1 up copy its model, serial/version, format
                                    // string and logging capability into their own entries.
                                    for(c=1;c<a_pdat.g_MaxCh;c++){
                                      s_PswDat[b_UnitNo+c].Set_ChSuccess(a_pdat.g_MdlSerVer,a_pdat.g_ModelName,a_pdat.g_DF_str,a_pdat.g_LogFunc);
                                    }
                                    a_ste   = ST_SEND_WAIT;
                                    break;

              // 接続失敗
              //
              case ST_OPEN_FAIL:    a_if.If_Close();
                                    Bk_Set_IdolUnit(ref a_ste,ref a_pdat);
                                    break;
            }
        }

        // 送信処理用定義（[s_State] index 768:Send Group）
        //
        void  Bk_State_Send(ref Int32 a_ste,ref PswData_cls a_pdat,ref SerialCdcPort a_if){
            Int32   c;
            Int32   k;
            string  v;
            switch(a_ste){

              case ST_SEND_WAIT:    Bk_StateSend_Wait(ref a_ste,ref a_pdat,ref a_if,true);
                                    break;

              // 切断要求
              //
              case ST_SEND_CLOSE:   a_pdat.g_Req_Close = false;
                                    a_ste   = ST_CLOSE_LOG_SCAN;
                                    break;

              // 登録コマンド送信（問い合わせの応答はST_SEND_WAITで履歴へ）
              //
              case ST_SEND_COM:     v = a_pdat.Get_ComStr();
                                    Bk_Psw_SendText(v);
                                    // Commands containing ":OUTP" are also passed to
                                    // Bk_Chk_OutpCom along with the position of that text.
                                    if(0 <= v.IndexOf(":OUTP")){Bk_Chk_OutpCom(v.IndexOf(":OUTP"),ref v);}
                                    if(v.IndexOf('?') < 0){
                                      a_ste   = ST_SEND_WAIT;
                                      break;
                                    }
                                    Bk_UnitWait_Start();
                                    a_ste   = ST_SEND_COM_RCV;
                                    break;

              // 利用者の問い合わせは応答が無くても切断しない
              //
              case ST_SEND_COM_RCV: if(a_if.Chk_IfStr() || 1000<b_UnitWait[b_UnitNo].ElapsedMilliseconds){
                                      a_ste   = ST_SEND_WAIT;
                                    }
                                    break;

              // 計測値・ステータス取得（1秒毎）
              //
              case ST_SEND_MEAS:    Bk_Psw_Send_MeasComm(a_pdat.g_MaxCh);
                                    Bk_UnitWait_Start();
                                    a_ste   = ST_SEND_MEAS_RCV;
                                    break;

              case ST_SEND_MEAS_RCV:
                                    if(Bk_Chk_QueryStr(ref a_ste,ref a_if)==false){break;}
                                    Bk_Psw_MeasCheck(a_if.Get_IfReceiveStr());
                                    Bk_Psw_Send_StsComm(a_pdat.g_MaxCh);
                                    Bk_UnitWait_Start();
                                    a_ste   = ST_SEND_STS_RCV;
                                    break;

              // ロギング中のチャンネルは1回に1チャンネルずつ順にデータ取得（1028,1029）
              //
              case ST_SEND_STS_RCV: if(Bk_Chk_QueryStr(ref a_ste,ref a_if)==false){break;}
                                    Bk_Psw_StsCheck(a_if.Get_IfReceiveStr());
                                    a_ste   = ST_SEND_WAIT;
                                    for(c=1;c<=a_pdat.g_MaxCh;c++){
                                      k = (a_if.g_LogGetCh+c) % a_pdat.g_MaxCh;
                                      if(a_pdat.g_LogEnable[k]){
                                        a_if.g_LogGetCh   = k;
                                        a_pdat.g_LogFlash = false;
                                        a_ste   = ST_LOG_MEAS;
                                        break;
                                      }
                                    }
                                    break;

              // 設定値読込（g_Req_ValRd は1から始まるチャンネル番号）
              //
              case ST_SEND_VALR:    Bk_Psw_SendText(Bk_MakeQry_ChStr(a_pdat.g_Req_ValRd-1,PSW_QRY_VALR));
                                    Bk_UnitWait_Start();
                                    a_ste   = ST_SEND_VALR_RCV;
                                    break;

              case ST_SEND_VALR_RCV:
                                    if(Bk_Chk_QueryStr(ref a_ste,ref a_if)==false){break;}
                                    Bk_Psw_ValSetCheck(a_pdat.g_Req_ValRd);
                                    // Cleared after the reply is handled, so the hub does not
                                    // issue the same read again. Any non-zero value counts as a
                                    // request.
                                    a_pdat.g_Req_ValRd = 0;
                                    a_ste   = ST_SEND_WAIT;
                                    break;

              // P/G確認（テストメモリの有無）
              //
              case ST_SEND_TSCK:    Bk_Psw_SendText(PSW_SYST_PASS);
                                    Bk_Psw_SendText(Bk_Qry_MemStat(s_PswDat[b_UnitNo+a_pdat.g_Tst_SelCh].g_SetTesNo));
                                    Bk_UnitWait_Start();
                                    a_ste   = ST_SEND_TSCK_RCV;
                                    break;

              case ST_SEND_TSCK_RCV:
                                    if(Bk_Chk_QueryStr(ref a_ste,ref a_if)==false){break;}
                                    // The result of Bk_Psw_TestNoCheck is not kept here, unlike in
                                    // ST_TS_R_MEM_CHK, which stores it in b_Test_Ret.
                                    Bk_Psw_TestNoCheck(a_pdat.g_Tst_SelCh);
                                    a_ste   = ST_SEND_WAIT;
                                    break;
            }
        }

        // データ取得処理用定義（[s_State] index 1024:Logging Group）
        //
        void  Bk_State_Logging(ref Int32 a_ste,ref PswData_cls a_pdat,ref SerialCdcPort a_if){
            Int32   c;
            Int32   e;
            // j (the channel chosen by a start or stop request) and k (the channel being fetched)
            // are read once, before the state acts.
            Int32   j= a_pdat.g_Log_SelCh;
            Int32   k= a_if.g_LogGetCh;

            string  v;

            switch(a_ste){

              // PSWコントロール情報更新（連続動作データの取り扱い周期設定)
              //
              case ST_LOG_ST:       e   = 1;
                                    v   = "";
                                    for(c=0;c<s_PswDat[b_UnitNo].g_MaxCh;c++,e<<=1){
                                    if(0<(s_PswDat[b_UnitNo].g_Req_LgStBit & e)){
                                      if(0<v.Length){v+=";";}
                                      switch(c){
                                        case 0: v+=":SENS:DLOG:PER "+s_PswDat[b_UnitNo].g_SetSample;break;
                                        case 1: v+=":SENS:DLOG:PER "+s_PswDat[b_UnitNo+1].g_SetSample+",(@2)";break;
                                        case 2: v+=":SENS:DLOG:PER "+s_PswDat[b_UnitNo+2].g_SetSample+",(@3)";break;
                                        }
                                    }}
                                    Bk_Psw_SendText(v);
                                    // For g_Req_LgStBit 5, Bk_SelBit_ChStr(false,5) yields
                                    // ",(@1,3)", so the line sent is ":SENS:DLOG:STAT 2,(@1,3)". A
                                    // mask of 1 adds no channel list.
                                    Bk_Psw_SendText(":SENS:DLOG:STAT 2"+ Bk_SelBit_ChStr(false,s_PswDat[b_UnitNo].g_Req_LgStBit));
                                    a_ste   = ST_LOG_QRC;
                                    break;

              // 連続動作開始有効チャンネルチェック
              //
              case ST_LOG_QRC:      Bk_Psw_SendText(":SENS:DLOG:STAT?"+Bk_SelBit_ChStr(true,s_PswDat[b_UnitNo].g_Req_LgStBit));
                                    Bk_UnitWait_Start();
                                    a_ste    = ST_LOG_CHK;
                                    break;

              // 戻りステート無しのため、単に待つ
              //
              case ST_LOG_CHK:      if(Bk_Chk_QueryStr(ref a_ste,ref a_if)==false){break;}
                                    b_UnitWait[b_UnitNo].Stop();

                                    v =s_Psw_If[b_UnitNo].Get_IfReceiveStr();
                                    Char[]  spl={','};
                                    // Reply fields are matched in order to the requested channels
                                    // only. For example, bits 5 with reply "2,0" enable channel 0
                                    // and leave channel 2 disabled. If there are fewer fields than
                                    // requested channels, the remaining channels are left
                                    // unchanged.
                                    string[] str=v.Split(spl);
                                    j=0;
                                    e=1;
                                    for(c=0;c<s_PswDat[b_UnitNo].g_MaxCh;c++,e<<=1){
                                    if(j>=str.Length){break;}
                                    if(0<(s_PswDat[b_UnitNo].g_Req_LgStBit & e)){
                                      // Only a field that is exactly "2" after trimming enables
                                      // logging for the channel.
                                      a_pdat.g_LogEnable[c]=(str[j++].Trim()=="2")?true:false;
                                      if(a_pdat.g_LogEnable[c])
                                      { Bk_Set_LogMsgStr("1",b_UnitNo+c,s_Run_Msg[25 ,s_Language]);
                                      }else{
                                        Bk_Set_LogMsgStr("5",b_UnitNo+c,s_Run_Msg[26,s_Language]);
                                      }
                                    }}

                                    a_ste    = ST_SEND_WAIT;
                                    break;

              // 取得ユニット接続要求有効処理チェック
              //
              case ST_LOG_SP:       if(a_pdat.g_LogEnable[j]==false){
                                      Bk_Psw_SendText(Bk_AddCom_ChStr(j,":SENS:DLOG:STAT 0"));
                                      a_ste    = ST_SEND_WAIT;
                                    }else{
                                      a_if.g_LogGetCh = j;
                                      a_pdat.g_LogFlash = true;
                                      a_ste = ST_LOG_MEAS;
                                    }
                                    break;

              // データ取得要求
              //
              case ST_LOG_MEAS:     Bk_Psw_SendText(Bk_MakeQry_ChStr(k,"FETC:DLOG?"));
                                    Bk_UnitWait_Start();
                                    a_ste   = (a_pdat.g_LogFlash)?ST_LOG_FLASH:ST_LOG_REC;
                                    break;

              // データ取得
              //
              case ST_LOG_REC:      if(Bk_Chk_LogData(ref a_ste,ref a_if)==false){break;}
                                    Bk_Log_DataManage(ref a_pdat,ref a_if);
                                    a_ste=ST_SEND_WAIT;
                                    break;

              case ST_LOG_FLASH:    if(Bk_Chk_LogData(ref a_ste,ref a_if)==false){break;}
                                    // A true result from Bk_Log_DataManage sends another fetch. A
                                    // false result ends the drain: the file is flushed, a message
                                    // is logged, and the channel is stopped.
                                    if(Bk_Log_DataManage(ref a_pdat,ref a_if)){
                                      a_ste=ST_LOG_MEAS;
                                    }else{
                                      Bk_Log_DataFlash(ref a_pdat,ref a_if);
                                      Bk_Set_LogMsgStr("1",b_UnitNo+k,s_Run_Msg[27,s_Language]);
                                      a_ste = ST_LOG_END;
                                    }
                                    break;

              // データ取得停止
              //
              case ST_LOG_END:      Bk_Psw_SendText(Bk_AddCom_ChStr(k,":SENS:DLOG:STAT 0"));
                                    a_pdat.g_LogEnable[k]=false;
                                    a_ste=ST_SEND_WAIT;
                                    break;

              // 一旦全て停止した後、全てが停止を確認出来るまで応答確認をループさせる。
              //
              case ST_LOG_CL_MEAS:
                                    // A channel that is already disabled goes straight back to the
                                    // close scan, which picks the next one.
                                    if(a_pdat.g_LogEnable[k]==false){
                                      a_ste = ST_CLOSE_LOG_SCAN;
                                    }else{
                                      Bk_Psw_SendText(Bk_MakeQry_ChStr(k,"FETC:DLOG?"));
                                      Bk_UnitWait_Start();
                                      a_ste=ST_LOG_CL_FLASH;
                                    }
                                    break;

              case ST_LOG_CL_FLASH:
                                    // Data is only awaited for 200 ms after each fetch. Once 200
                                    // ms have passed, or when Bk_Log_DataManage returns false, the
                                    // file is flushed and the channel stopped. Because this check
                                    // comes first, the 1000 ms error in Bk_Chk_LogData is not
                                    // reached from this state.
                                    if(b_UnitWait[b_UnitNo].ElapsedMilliseconds<200){
                                      if(Bk_Chk_LogData(ref a_ste,ref a_if)==false){break;}
                                      if(Bk_Log_DataManage(ref a_pdat,ref a_if)){
                                        a_ste=ST_LOG_CL_MEAS;
                                        break;
                                      }
                                    }
                                    Bk_Log_DataFlash(ref a_pdat,ref a_if);
                                    Bk_Set_LogMsgStr("1",b_UnitNo+k,s_Run_Msg[27,s_Language]);
                                    a_ste = ST_LOG_CL_END;
                                    break;

              case ST_LOG_CL_END:
                                    // Returns to ST_CLOSE_LOG_SCAN with g_LogEnable cleared, so
                                    // the scan moves on to the next logging channel or closes the
                                    // port.
                                    Bk_Psw_SendText(Bk_AddCom_ChStr(k,":SENS:DLOG:STAT 0"));
                                    a_pdat.g_LogEnable[k]=false;
                                    a_ste=ST_CLOSE_LOG_SCAN;
                                    break;

              // 最後にデータファイルを閉じる
              //
              case ST_LOG_CL_SAVE:
                                    // No device I/O here, because the port is closed. The channel
                                    // chosen by ST_CLOSE_LOG_SAVE is flushed if still enabled,
                                    // then disabled so that the save scan moves on.
                                    if(a_pdat.g_LogEnable[k]){
                                       Bk_Log_DataFlash(ref a_pdat,ref a_if);
                                    }
                                    a_pdat.g_LogEnable[k]=false;
                                    a_ste=ST_CLOSE_LOG_SAVE;
                                    break;
            }
        }


        // シーケンス実行用定義（[s_State] index 1280:Test Group）
        //
        void  Bk_State_Test(ref Int32 a_ste,ref PswData_cls a_pdat,ref SerialCdcPort a_if){
          // e is the channel that Bk_StateSend_Wait last passed to the channel machine. A test
          // state runs before the hub runs again, so e still names the channel that requested the
          // command.
          Int32     e = a_pdat.b_Test_AccCh;             // 配列要素数の短縮
          switch(a_ste){

              // 応答監視ステート用（グループ管理ステート1回毎のスレッド監視）
              //
              case ST_RROG_WAIT:
                      break;

              // 新規テストメモリ連続動作開始
              //
              case ST_TS_S_MEM_CHK:     Bk_Psw_SendText(PSW_SYST_PASS);
                                        Bk_Psw_SendText(Bk_Qry_MemStat(s_PswDat[b_UnitNo+e].g_SetTesNo));
                                        Bk_UnitWait_Start();
                                        a_ste    = ST_TS_R_MEM_CHK;
                                        break;

              case ST_TS_R_MEM_CHK:     if(Bk_Chk_QueryStr(ref a_ste,ref a_if)==false){break;}
                                        a_pdat.b_Test_Ret[e]=Bk_Psw_TestNoCheck(e);
                                        a_ste    = ST_SEND_WAIT;
                                        break;

              // Sequenceレジスタ 取得
              //
              case ST_TS_S_SEQ_QRY:      Bk_Psw_SendText(Bk_MakeQry_ChStr(e,":PROG:SEQ?"));
                                         Bk_UnitWait_Start();
                                         a_ste = ST_TS_RCV_STR;
                                         break;

              // プログラム レジスタ 取得
              //
              case ST_TS_S_PROG_QRY:    Bk_Psw_SendText(Bk_MakeQry_ChStr(e,":PROG:STAT?"));
                                        Bk_UnitWait_Start();
                                        a_ste = ST_TS_RCV_STR;
                                        break;

              // プログラム実行ストップ
              //
              case ST_TS_S_STOP_COM:    Bk_Psw_SendText(Bk_AddCom_ChStr(e,":PROG:STAT STOP"));
                                        a_ste    = ST_SEND_WAIT;
                                        break;

              // プログラム メモリNo設定
              //
              case ST_TS_S_PNO_COM:     Bk_Psw_SendText(Bk_AddCom_ChStr(e,":PROG:NAME \""+s_PswDat[b_UnitNo+e].g_SetTesNo.ToString("##")+"\""));
                                        a_ste    = ST_SEND_WAIT;
                                        break;

              // プログラム実行開始
              //
              case ST_TS_S_RUN_COM:     Bk_Psw_SendText(Bk_AddCom_ChStr(e,":PROG:STAT RUN"));
                                        // After RUN the unit stays in ST_RROG_WAIT, so measurement
                                        // pauses. It leaves that state when the channel machine
                                        // issues its next query from TESTMD_LDWT_FST.
                                        a_ste    = ST_RROG_WAIT;
                                        break;

              // プログラム実行状態確認(PROGレジスタ問い合わせ)
              //
              case ST_TS_S_RUN_QRY:     Bk_Psw_SendText(Bk_MakeQry_ChStr(e,":PROG:SEQ?"));
                                        Bk_UnitWait_Start();
                                        // Units with more than one channel wait up to
                                        // WAIT_TIME_RCV2 (10 s) for this reply. Single-channel
                                        // units use the 1 s limit of ST_TS_RCV_STR.
                                        if(1 < s_PswDat[b_UnitNo].g_MaxCh){
                                          a_ste = ST_TS_RCV2_STR;
                                        }else{
                                          a_ste = ST_TS_RCV_STR;
                                        }
                                        break;

              // シーケンス開始
              //
              case ST_TS_S_SQ_RN0_COM:  Bk_Psw_SendText(Bk_AddCom_ChStr(e,":PROG:SEQ RUN"));
                                        a_ste    = ST_SEND_WAIT;
                                        break;

              // States 1297 to 1303 are ST_TS_S_SQ_RN0_COM plus the run mask built in
              // TESTMD_START. Each sends one run command for all masked channels together.
              case 1297:                Bk_Psw_SendText(":PROG:SEQ RUN");
                                        a_ste    = ST_SEND_WAIT;
                                        break;

              case 1298:                Bk_Psw_SendText(":PROG:SEQ RUN,(@2)");
                                        a_ste    = ST_SEND_WAIT;
                                        break;

              case 1299:                Bk_Psw_SendText(":PROG:SEQ RUN,(@1,2)");
                                        a_ste    = ST_SEND_WAIT;
                                        break;

              case 1300:                Bk_Psw_SendText(":PROG:SEQ RUN,(@3)");
                                        a_ste    = ST_SEND_WAIT;
                                        break;

              case 1301:                Bk_Psw_SendText(":PROG:SEQ RUN,(@1,3)");
                                        a_ste    = ST_SEND_WAIT;
                                        break;

              case 1302:                Bk_Psw_SendText(":PROG:SEQ RUN,(@2,3)");
                                        a_ste    = ST_SEND_WAIT;
                                        break;

              case 1303:                Bk_Psw_SendText(":PROG:SEQ RUN,(@1:3)");
                                        a_ste    = ST_SEND_WAIT;
                                        break;

              // シーケンス終了
              //
              case ST_TS_S_SQ_END_COM:  Bk_Psw_SendText(Bk_AddCom_ChStr(e,":PROG:SEQ STOP"));
                                        a_ste    = ST_SEND_WAIT;
                                        break;


              // A stop-and-abort sends the sequence stop before the program stop, as two separate
              // lines.
              case ST_TS_S_SQ_SP_COM:   Bk_Psw_SendText(Bk_AddCom_ChStr(e,":PROG:SEQ STOP"));
                                        Bk_Psw_SendText(Bk_AddCom_ChStr(e,":PROG:STAT STOP"));
                                        a_ste    = ST_SEND_WAIT;
                                        break;

              // TSタイトル取得
              //
              case ST_TS_S_CSV_CHK:     Bk_Psw_SendText(PSW_SYST_PASS);
                                        Bk_Psw_SendText(Bk_Qry_MemStat(a_pdat.g_TsCsv_Mem[e]));
                                        Bk_UnitWait_Start();
                                        a_ste    = ST_TS_RCV_STR;
                                        break;

              // Mode 1 loads the title file from s_TstFpath. A non-empty return is kept in
              // b_Test_RcvBuf[e] and skips the transfer, and TESTMD_SEND_CSV then reports it. An
              // empty return starts the transfer with a fresh timer.
              case ST_TS_L_SEND_TST:    a_pdat.b_Test_RcvBuf[e]=Bk_Psw_LoadCsvFile(ref a_pdat,ref a_if,1,a_pdat.g_TsCsv_Mem[e],ref s_TstFpath);
                                        if( 0 < a_pdat.b_Test_RcvBuf[e].Length) {
                                            a_ste = ST_SEND_WAIT;
                                            break;
                                        }
                                        Bk_UnitWait_Start();
                                        b_CsvTimer[b_UnitNo] = 600;
                                        a_ste = ST_TS_S_SEND_TST;
                                        break;

              // Bk_Send_CsvFile returns true once the file has been sent. A memory status query
              // then confirms the result, with a 5000 ms limit.
              case ST_TS_S_SEND_TST:    if(Bk_Send_CsvFile(ref a_ste,e,ref a_if)==false){break;}
                                        Bk_Psw_SendText(Bk_Qry_MemStat(a_pdat.g_TsCsv_Mem[e]));
                                        Bk_UnitWait_Start();
                                        a_ste = ST_TS_R_SEND_TST;
                                        break;

              case ST_TS_R_SEND_TST:    if(Bk_ChkCsv_QueryStr(ref a_ste,e,ref a_if)==false){break;}
                                        b_UnitWait[b_UnitNo].Stop();
                                        // The confirmation reply is read and discarded.
                                        // b_Test_RcvBuf[e] keeps the empty load result, so the
                                        // channel machine reads this as success.
                                        a_if.Get_IfReceiveStr();
                                        a_ste    = ST_SEND_WAIT;
                                        break;

              // TSデータ取得
              //
              case ST_TS_L_SEND_CSV:    a_pdat.b_Test_RcvBuf[e]=Bk_Psw_LoadCsvFile(ref a_pdat,ref a_if,0,a_pdat.g_TsCsv_Mem[e],ref a_pdat.g_TsCsv_Fname[e]);
                                        if( 0 < a_pdat.b_Test_RcvBuf[e].Length) {
                                            a_ste = ST_SEND_WAIT;
                                            break;
                                        }
                                        Bk_UnitWait_Start();
                                        b_CsvTimer[b_UnitNo] = 600;
                                        a_ste = ST_TS_S_SEND_CSV;
                                        break;

              case ST_TS_S_SEND_CSV:    if(Bk_Send_CsvFile(ref a_ste,e,ref a_if)==false){break;}
                                        Bk_Psw_SendText(Bk_Qry_MemStat(a_pdat.g_TsCsv_Mem[e]));
                                        Bk_UnitWait_Start();
                                        a_ste = ST_TS_R_SEND_CSV;
                                        break;

              case ST_TS_R_SEND_CSV:    if(Bk_ChkCsv_QueryStr(ref a_ste,e,ref a_if)==false){break;}
                                        b_UnitWait[b_UnitNo].Stop();
                                        a_if.Get_IfReceiveStr();
                                        a_ste    = ST_SEND_WAIT;
                                        break;

              // メモリステータス
              //
              case ST_TS_RCV_STR:       if(Bk_Chk_QueryStr(ref a_ste,ref a_if)==false){break;}
                                        a_pdat.b_Test_RcvBuf[e]=a_if.Get_IfReceiveStr().Trim();
                                        a_ste    = ST_SEND_WAIT;
                                        break;

              // レシーバー1回毎の応答情報待ち状態
              //
              case ST_TS_RCV2_STR:      if(WAIT_TIME_RCV2<b_UnitWait[b_UnitNo].ElapsedMilliseconds){
                                          Bk_Set_TimeOutErrMsg(b_UnitNo,a_ste);
                                          a_ste=ST_CLOSE_ERR;
                                          break;}
                                        if(a_if.Chk_IfStr()==false){
                                          Int64 wt = a_pdat.b_Test_LdTimer[e].ElapsedMilliseconds;
                                          if( 500< wt ){
                                            string msg=(wt*0.001).ToString("F1")+"[s]";
                                            if( s_PswDat[b_UnitNo+e].g_SeqStep != msg ){s_PswDat[b_UnitNo+e].g_SeqStep=msg;}
                                          }
                                        break;}
                                        a_pdat.b_Test_RcvBuf[e]=a_if.Get_IfReceiveStr().Trim();
                                        a_ste    = ST_SEND_WAIT;
                                        break;

          }
        }

        // ユニット接続ステートのスレッド監視処理
        //
        Boolean  Bk_StateOpen_Wait(ref Int32 a_ste,ref SerialCdcPort a_if){
            // The timeout is checked before the reply, so a reply arriving after 300 ms still
            // fails the open. A failed read scan is treated as a communication error
            // (ST_CLOSE_ERR) instead of a failed open.
            if(300<b_UnitWait[b_UnitNo].ElapsedMilliseconds){
              Bk_Set_TimeOutErrMsg(b_UnitNo,a_ste);
              a_ste    = ST_OPEN_FAIL;
              return false;
            }
            if(a_if.Chk_IfStr()){return true;}
            if( a_if.If_ReadScan()==false){
              Bk_Set_TimeOutErrMsg(b_UnitNo,a_ste);
              a_ste    = ST_CLOSE_ERR;
              return false;
            }
            return false;
        }

        // グループコントローラ応答確認処理スレッド（ステート0）
        //
        void  Bk_StateSend_Wait(ref Int32 a_ste,ref PswData_cls a_pdat,ref SerialCdcPort a_if,Boolean msfunc){
          // Moves every pending reply into the unit's query history first, so unsolicited or late
          // replies do not linger.
          while(a_if.Chk_IfStr()){a_pdat.Set_QryStr(a_if.Get_IfReceiveStr());}

          // Order of priority: close request, then (only when no group start is pending and msfunc
          // is true) the once-per-second measurement, value read, logging start, per-channel
          // logging stop or test check, and queued command. Each of these returns at once, so the
          // channel test machine below does not advance in that pass.
          if(a_pdat.g_Req_Close){
            a_ste = ST_SEND_CLOSE;
            return;
          }

          if(b_GrpRun_Cnt==0){
            if(msfunc){

              if(a_pdat.s_Old_Sec!=b_TskNow_Sec){
                a_pdat.s_Old_Sec = b_TskNow_Sec;
                  a_ste = ST_SEND_MEAS;
                  return;
              }
              if(0<a_pdat.g_Req_ValRd){
                a_ste = ST_SEND_VALR;
                return;
              }

              if(0<a_pdat.g_Req_LgStart){
                if(s_LoggingWait==false){
                // The start bits are moved to g_Req_LgStBit and the request cleared, so ST_LOG_ST
                // works from a stable copy even if a new request arrives.
                a_pdat.g_Req_LgStBit = a_pdat.g_Req_LgStart;
                a_pdat.g_Req_LgStart = 0;
                a_pdat.g_Log_SelCh   = 0;
                a_ste = ST_LOG_ST;
                return;
                }
              }

              // Lower channels come first, and within a channel a logging stop comes before a test
              // check. One request is served per pass.
              for(Int32 i=0;i<a_pdat.g_MaxCh;i++){
                if((a_pdat.g_Req_LgStop[i])){
                  a_pdat.g_Req_LgStop[i]  = false;
                  a_pdat.g_Log_SelCh      = i;
                  a_ste = ST_LOG_SP;
                  return;
                }

                if( a_pdat.g_Req_TsChk[i] ){
                  a_pdat.g_Req_TsChk[i]   = false;
                  a_pdat.g_Tst_SelCh      = i;
                  a_ste = ST_SEND_TSCK;
                  return;
                }
              }

              if(a_pdat.Chk_ComStr()){
                a_ste = ST_SEND_COM;
                return;
              };

            }
          }

          // Advances to the next channel in round robin (with g_MaxCh 3: 0, 1, 2, 0) and steps
          // only that channel's test state. Each channel therefore advances once every g_MaxCh hub
          // passes.
          if( a_pdat.g_MaxCh <= ++a_pdat.b_Test_AccCh){
            a_pdat.b_Test_AccCh = 0;
          }
          Bk_TestMode_ChState(ref a_ste,ref a_pdat,ref a_pdat.b_Test_ChState[a_pdat.b_Test_AccCh]);

        }

        // チャンネル状態対応のメッセージ監視を処理
        //
        private void    Bk_TestMode_ChState(ref int a_ste,ref PswData_cls a_pdat,ref int t_ste){

          Int32     e= a_pdat.b_Test_AccCh;             // 配列要素数の短縮
          // k is the channel's group number. Groups 0 to 3 prepare together and start with one
          // command, and any larger value runs the channel alone.
          Int32     k= a_pdat.g_Req_TsGrp[e];

          string[]  f;
          string[]  h;
          Int64     ts;
          string[]  str;
          Int32     sc,sm,sr;

          // Channel state machine. States that only set a_ste and break fall to the end of the
          // method, which stops the sleep timer and returns the channel to 0. States that return
          // keep their new t_ste. A device reply ordered here is stored before the channel's next
          // turn, because the machine only runs from the hub.
          switch(t_ste){

            // 停止中：制御信号
            //
            case  0:
              // Idle channel requests are taken in order: run, continue, stop, cancel, CSV
              // transfer. One is taken per turn.
              if (a_pdat.g_Req_TsRun[e]){
                  a_pdat.g_Req_TsRun[e]     = false;
                  s_PswDat[b_UnitNo+e].g_StatusBit  |= STCODE_PR;
                  t_ste = 16;
                  return;
              }
              if (a_pdat.g_Req_TsCont[e]){
                  a_pdat.g_Req_TsCont[e]= false;
                  t_ste = 3;
                  return;
              }
              if (a_pdat.g_Req_TsStop[e]){
                  a_pdat.g_Req_TsStop[e]= false;
                  t_ste = 2;
                  return;
              }
              if (a_pdat.g_Req_TsCancel[e]){
                  a_pdat.g_Req_TsCancel[e]= false;
                  t_ste = 1;
                  return;
              }
              if (a_pdat.g_Req_TsCsv[e]){
                  a_pdat.g_Req_TsCsv[e]     = false;
                  t_ste = TESTMD_SEND_MEM;
              }
              return;

            // シーケンス停止
            case 1:
              a_ste                     = ST_TS_S_SQ_END_COM;
              break;

            // シーケンス停止かつ実行ストップ
            case 2:
              a_ste                     = ST_TS_S_SQ_SP_COM;
              Bk_Set_LogMsgStr("1",b_UnitNo+e,s_Run_Msg[9,s_Language]);
              break;

            // シーケンス開始
            case 3:
              a_ste                     = ST_TS_S_SQ_RN0_COM;
              Bk_Set_LogMsgStr("1",b_UnitNo+e,s_Run_Msg[37,s_Language]);
              break;

            // セットアップ動作状態チェック
            //
            case 16:
              // If the unit already reports program mode ("PR" in g_StatusTyp), the memory check
              // is skipped. Otherwise the test memory is checked first (state 17).
              if(0 <= a_pdat.g_StatusTyp.IndexOf("PR")){
                a_ste                     = ST_TS_S_SEQ_QRY;
                t_ste                     = 18;
                return;
              }

              a_ste = ST_TS_S_MEM_CHK;
              t_ste = 17;
              return;

            // テストメモリ存在チェック
            //
            case 17:
              if(a_pdat.b_Test_Ret[e] == false) {
                t_ste                     = TESTMD_ERROR;
                Bk_Set_LogMsgStr("5",b_UnitNo+e,s_Run_Msg[7,s_Language]+s_PswDat[b_UnitNo+e].g_SetTesNo.ToString());
                return;
              }
              a_ste                       = ST_TS_S_SEQ_QRY;
              t_ste                       = 18;
              return;

            // シーケンス動作状態チェック
            //
            case 18:
              // If the first reply field is "RUN", the sequence is already running: the channel's
              // group wait bit is cleared and it returns to idle. Otherwise the program state is
              // queried (state 19).
              f = a_pdat.b_Test_RcvBuf[e].Split(',');
              if( f[0] == "RUN" ){
                Bk_TestGrpWait_BitSet(false,k,b_UnitNo+e);
              } else {
                a_ste = ST_TS_S_PROG_QRY;
                t_ste = 19;
                return;
              }
              break;

            // プログラムメモリ動作状態チェック
            //
            case 19:
              h = a_pdat.b_Test_RcvBuf[e].Split(',');
              // h[1] is compared with the quoted test number; for test 7, a reply of "RUN,\"7\""
              // matches. Wrong program running: stop, wait 300 ms, set the number, wait 150 ms,
              // then run. Wrong and stopped: set the number, then run. Right and stopped: run.
              // Right and running: no command. A reply without a comma throws here, and the worker
              // then closes the unit.
              if( "\"" + s_PswDat[b_UnitNo+e].g_SetTesNo.ToString()+"\"" != h[1]){
                if( h[0] == "RUN" ){
                    a_ste   = ST_TS_S_STOP_COM;
                    t_ste   = 20;
                }else{
                    a_ste   = ST_TS_S_PNO_COM;
                    t_ste   = TESTMD_SET_NO;
                }
              } else if( h[0] != "RUN" ){
                a_ste = ST_TS_S_RUN_COM;
                t_ste = TESTMD_LOAD_INI;
              } else {
                t_ste = TESTMD_LOAD_INI;
              }
              Bk_TestModeWait_Start(ref a_pdat);
              return;

            // プログラム動作終了待ち時間
            //
            case 20:
              if( 300 <= a_pdat.b_Test_SleepTimer[e].ElapsedMilliseconds ){
                a_ste   = ST_TS_S_PNO_COM;
                t_ste   = TESTMD_SET_NO;
                Bk_TestModeWait_Start(ref a_pdat);
              }
              return;

            case TESTMD_SET_NO:
              if( 150 <= a_pdat.b_Test_SleepTimer[e].ElapsedMilliseconds ){
                a_ste   = ST_TS_S_RUN_COM;
                t_ste  = TESTMD_LOAD_INI;
                Bk_TestModeWait_Start(ref a_pdat);
              }
              return;

            // 準備手順開始
            //
            case TESTMD_LOAD_INI:
              // The load timer measures the whole preparation and is checked against
              // WAIT_TIME_RCV2 in TESTMD_ON_PROG and TESTMD_STANDBY. The 300 ms wait of
              // TESTMD_LDWT_FST counts from the restart done in state 19, 20 or TESTMD_SET_NO.
              a_pdat.b_Test_LdTimer[e].Reset();
              a_pdat.b_Test_LdTimer[e].Start();
              t_ste = TESTMD_LDWT_FST;
              return;

            // リトライ待ち時間(その1)
            //
            case TESTMD_LDWT_FST:
              if( 300 <= a_pdat.b_Test_SleepTimer[e].ElapsedMilliseconds ){
                a_ste = ST_TS_S_RUN_QRY;
                t_ste = TESTMD_ON_PROG;
              }
              return;

            // リトライ待ち時間(その2)
            //
            case TESTMD_LDWT_NXT:
              if( 300 <= a_pdat.b_Test_SleepTimer[e].ElapsedMilliseconds ){
                a_ste = ST_TS_S_SEQ_QRY;
                t_ste = TESTMD_ON_PROG;
              }
              return;

            // 準備手順中
            //
            case TESTMD_ON_PROG:

              // The sequence reply decides the result: "STOP" after 880 ms marks the program check
              // "x" and fails. Any reply other than "WAIT" is retried every 300 ms through
              // TESTMD_LDWT_NXT until WAIT_TIME_RCV2 has passed. "WAIT" means ready: the channel
              // is marked "o", its group bit cleared, and it moves to standby.
              ts=a_pdat.b_Test_LdTimer[e].ElapsedMilliseconds;
              if (500 < ts){
                s_PswDat[b_UnitNo+e].g_SeqStep=(ts*0.001).ToString("F1")+"[s]";
              }
              str=a_pdat.b_Test_RcvBuf[e].Split(',');
              if (880 < ts && str[0] == "STOP") {
                  s_PswDat[b_UnitNo+e].g_ProChk="x";
                  Bk_Set_LogMsgStr("5",b_UnitNo+e,s_Run_Msg[8,s_Language]);
                  t_ste = TESTMD_ERROR;
                  return;
              }
              if( str[0] != "WAIT"){
                if( WAIT_TIME_RCV2 < ts) {
                  Bk_Set_LogMsgStr("5",b_UnitNo+e,s_Run_Msg[31,s_Language]);
                  t_ste = TESTMD_ERROR;
                  return;
                }
                Bk_TestModeWait_Start(ref a_pdat);
                t_ste = TESTMD_LDWT_NXT;
                return;
              }
              s_PswDat[b_UnitNo+e].g_ProChk="o";
              Bk_TestGrpWait_BitSet(false,k,b_UnitNo+e);
              t_ste = TESTMD_STANDBY;
              return;

            // 準備手順同期待ち
            //
            case TESTMD_STANDBY:
              // A grouped channel waits until every member has cleared its bit, fails if any
              // member failed or 10 s of loading have passed, and also waits while any unit is
              // measuring. Setting b_GrpRun_Cnt to 5 then holds all new measurement and other
              // requests for five passes while the run command goes out.
              if (k <= 3) {
                if(b_TestGrpErr[k] || WAIT_TIME_RCV2 < a_pdat.b_Test_LdTimer[e].ElapsedMilliseconds){
                  t_ste = TESTMD_ERROR;
                  return;
                }
                if (0 < b_TestGrpWait[k]){
                  return;
                }
                a_pdat.b_Test_LdTimer[e].Stop();

                if(b_MeasEvent){return;}
                b_GrpRun_Cnt = 5;
              }
              a_pdat.b_Test_LdTimer[e].Stop();
              t_ste = TESTMD_START;
              return;

            // シーケンス実行開始
            //
            case TESTMD_START:
              // A single-channel unit uses ST_TS_S_SQ_RN1_COM, which is ":PROG:SEQ RUN" with no
              // channel list. An ungrouped channel uses the mask 1<<e; for example, e = 2 gives
              // state 1300, which is "(@3)".
              if (1 == s_PswDat[b_UnitNo].g_MaxCh) {
                Bk_Set_LogMsgStr("1",b_UnitNo,s_Run_Msg[10,s_Language]+s_PswDat[b_UnitNo].g_SetTesNo.ToString());
                a_pdat.g_TsStop_Enb[0]      = false;
                a_ste = ST_TS_S_SQ_RN1_COM;
                break;
              }
              if (3 < k) {
                Bk_Set_LogMsgStr("1",b_UnitNo+e,s_Run_Msg[10,s_Language]+s_PswDat[b_UnitNo+e].g_SetTesNo.ToString());
                a_pdat.g_TsStop_Enb[e]      = false;
                a_ste = ST_TS_S_SQ_RN0_COM+(1<<e);
                break;
              }
              sm=0;
              sc=0x01;
              sr=0;
              // Collects every channel of this unit whose group is k and whose id matches
              // b_TestGrpId[k]. Those channels go idle and are started by one command; for
              // example, channels 0 and 2 give sm = 5 and state 1301. If none match, sm stays 0
              // and state 1296 starts channel e alone.
              for (sr = 0; sr < s_PswDat[b_UnitNo].g_MaxCh; sr++, sc <<= 1) {
                if ((k == a_pdat.g_Req_TsGrp[sr]) && (b_TestGrpId[k]==a_pdat.g_Req_TsId[sr])) {
                  sm|=sc;
                   Bk_Set_LogMsgStr("1",b_UnitNo+sr,s_Run_Msg[10,s_Language]+s_PswDat[b_UnitNo+sr].g_SetTesNo.ToString());
                   a_pdat.g_TsStop_Enb[sr]    = false;
                   a_pdat.b_Test_LdTimer[sr].Stop();
                   a_pdat.b_Test_ChState[sr]  = 0;
                }
              }
              a_ste = ST_TS_S_SQ_RN0_COM+sm;
              return;

            // 準備手順下のエラー
            //
            case TESTMD_ERROR:
              // Flags the group so that members still in standby also fail. The channel's own bit
              // is cleared, and state 1 then sends a sequence stop.
              if (k <= 3) {
                b_TestGrpErr[k]     = true;
              }
              a_pdat.b_Test_LdTimer[e].Stop();
              Bk_TestGrpWait_BitSet(false,k,b_UnitNo+e);
              t_ste = 1;
              return;

            // TSデータ転送（Begin)
            // TSタイトル取得
            //
            case TESTMD_SEND_MEM:
              a_ste                     = ST_TS_S_CSV_CHK;
              t_ste = TESTMD_SEND_TST;
              return;

            // TSデータ転送（Continue)
            // TSタイトル取内容確認（有りならCsv転送キャンセル）
            //
            case TESTMD_SEND_TST:
              // If the title slot reply is "1" or "3", the title transfer is skipped and the data
              // file is sent directly. Any other reply sends the title first.
              string wk=a_pdat.b_Test_RcvBuf[e];
              if( wk== "1" || wk == "3" ) {
                a_ste = ST_TS_L_SEND_CSV;
                t_ste = TESTMD_SEND_END;
                return;
              }
              a_ste = ST_TS_L_SEND_TST;
              t_ste = TESTMD_SEND_CSV;
              return;

            // TSデータ転送（Err)
            // メモリ内容がArbトランジェント（Error)
            //
            case TESTMD_SEND_CSV:
              // A non-empty b_Test_RcvBuf[e] here is the text returned by the title load, which
              // counts as an error. After a successful transfer the buffer is still empty.
              if(0 < a_pdat.b_Test_RcvBuf[e].Length) {
                  Bk_Set_LogMsgStr("7",b_UnitNo+e,s_Run_Msg[11,s_Language]);
                  t_ste = TESTMD_SEND_ERR;
                  return;
              }
              a_ste = ST_TS_L_SEND_CSV;
              t_ste = TESTMD_SEND_END;
              return;

            case TESTMD_SEND_END:
              // Same rule for the data transfer. An empty buffer marks the program check "o".
              if(0 < a_pdat.b_Test_RcvBuf[e].Length) {
                t_ste = TESTMD_SEND_ERR;
                Bk_Set_LogMsgStr("7",b_UnitNo+e,s_Run_Msg[12,s_Language]);
                return;
              }
              s_PswDat[b_UnitNo+e].g_ProChk         = "o";
              break;

            // 手順実行エラー
            case TESTMD_SEND_ERR:
              s_PswDat[b_UnitNo+e].g_ProChk         = "x";
              break;
          }
          // Common exit for states that break: stops the sleep timer and returns the channel to
          // idle (0).
          a_pdat.b_Test_SleepTimer[e].Stop();
          t_ste                               = 0;
        }

        private string  Bk_Qry_MemStat(Int32 no){
            // Example: test number 7 gives ":MEM:STAT? \"7\"".
            return ":MEM:STAT? \"" +no.ToString("##")+"\"";
        }
        #region Bk_TestGrpWait_BitSet

        /// <summary>
        /// mode true sets and false clears the bit for s_PswDat entry uno in group rgrp. Groups
        /// above 3 are ignored. The shift uses 1L, so entries past 31 still map to distinct bits of
        /// the 64-bit mask.
        /// </summary>
        private void Bk_TestGrpWait_BitSet(Boolean mode, Int32 rgrp, Int32 uno) {

          if(3<rgrp) return;
          Int64 bit = 1L << uno;
          if (mode) {
             b_TestGrpWait[rgrp] |= bit;
          } else {
             b_TestGrpWait[rgrp] &= ~bit;
          }
        }
        #endregion

        /// <summary>
        /// Restarts the sleep timer of the current b_Test_AccCh channel from zero. The 150 and 300
        /// ms waits in the channel machine are measured from this point.
        /// </summary>
        private void Bk_TestModeWait_Start(ref PswData_cls a_pdat){
          Int32     e= a_pdat.b_Test_AccCh;             // 配列要素数の短縮
          a_pdat.b_Test_SleepTimer[e].Stop();
          a_pdat.b_Test_SleepTimer[e].Reset();
          a_pdat.b_Test_SleepTimer[e].Start();

        }

        private string  Bk_AddCom_ChStr(Int32 ch,string com){
          if(0<ch){
            Int32 sp=com.LastIndexOf(' ');
            com +=((0<sp) && (sp<com.Length))?",":" ";
            com+="(@"+(ch+1).ToString()+")";
          }
          return com;
        }

        private string  Bk_SelBit_ChStr(Boolean qry,Int32 bit){
          // Maps a 3-bit channel mask to a channel list, with bit 0 as channel 1. Queries use a
          // leading space and settings a leading comma. A mask of 1, or any value outside 2 to 7,
          // gives "".
          if(bit==1){return "";}
          string t=(qry)?" ":",";
          switch(bit){
            case 2: return t+"(@2)";
            case 3: return t+"(@1,2)";
            case 4: return t+"(@3)";
            case 5: return t+"(@1,3)";
            case 6: return t+"(@2,3)";
            case 7: return t+"(@1:3)";
          }
          return "";
        }

        private string  Bk_MakeQry_ChStr(Int32 ch,string com){
          if(0<ch){
             // Every '?' gets the suffix, so each part of a compound query names the channel.
             // Channel 0 keeps the text unchanged.
             return com.Replace("?","? (@"+(ch+1).ToString()+")");
          }
          return com;
        }

        private  Boolean Bk_Chk_QueryStr(ref Int32 a_ste,ref SerialCdcPort a_if){
          // A reply not seen within 1000 ms of Bk_UnitWait_Start closes the unit through
          // ST_CLOSE_ERR. Otherwise it returns whether a reply is waiting, without consuming it.
          if(1000<b_UnitWait[b_UnitNo].ElapsedMilliseconds){
              Bk_Set_TimeOutErrMsg(b_UnitNo,a_ste);
              a_ste = ST_CLOSE_ERR;
              return false;
          }
          return a_if.Chk_IfStr();
        }

        private  Boolean Bk_ChkCsv_QueryStr(ref Int32 a_ste,Int32 ach,ref SerialCdcPort a_if){

          // Updates the CSV view timer for the channel on every call, then applies a 5000 ms limit
          // before giving up on the transfer's confirmation reply.
          Bk_Psw_SendCsv_ViewTimer(ach);
          if(5000<b_UnitWait[b_UnitNo].ElapsedMilliseconds){
              b_UnitWait[b_UnitNo].Stop();
              Bk_Set_TimeOutErrMsg(b_UnitNo,a_ste);
              a_ste = ST_CLOSE_ERR;
              return false;
          }
          return a_if.Chk_IfStr();

        }

        private  Boolean Bk_Chk_LogData(ref Int32 a_ste,ref SerialCdcPort a_if){

          if(1000<b_UnitWait[b_UnitNo].ElapsedMilliseconds){
              Bk_Set_TimeOutErrMsg(b_UnitNo,a_ste);
              a_ste = ST_CLOSE_ERR;
              return false;
          }
          // Ready when the port reports a complete logging data set, as opposed to a text reply.
          return a_if.s_LogDset;

        }

        private void Bk_Set_TimeOutErrMsg(Int32 uno,Int32 a_ste){

          // Adds the state in hex with at least three digits. For example, 0x305 gives "[x305]"
          // and 1281 gives "[x501]", so the message shows which wait timed out.
          string msk = s_Run_Msg[3,s_Language]+" [x"+a_ste.ToString("X03")+"]";
          if(d_Deb_TraceSend && d_Deb_TraceRcv){
            Bk_Set_TrcMsgStr(uno,msk);
          }
          Bk_Set_LogMsgStr("7",uno,msk);

        }

        // 内部変数初期化（SetupInit）
        //
        private void Bk_Init_Value(){
            // Fills the six entries, so every unit starts waiting for an open request. The arrays
            // must already be allocated before this runs.
            for(Int32 i=0;i<6;i++){
              b_UnitWait[i]   = new System.Diagnostics.Stopwatch();
              b_ProcStatus[i] = ST_OPEN_ST;
            }
        }

        // 応答待ち時間の計測開始
        //
        private void Bk_UnitWait_Start(){
            // Always times the unit in b_UnitNo, so it must be called while the loop is on that
            // unit.
            b_UnitWait[b_UnitNo].Reset();
            b_UnitWait[b_UnitNo].Start();
        }

        // スレッド停止待ち時間の計測開始（FormClosing）
        //
        private void s_StwSP_Wait_Start(){
            s_Stw_SpWait.Reset();
            s_Stw_SpWait.Start();
        }

        // ログメッセージのリング（スレッド -> timer1_Tick）。先頭1文字は出力先コード(LM_*)
        //
        private void Bk_Set_LogMsgStr(string code,int uno,string msg){
            // Ring buffer with one slot always left free, so "full" differs from "empty" and it
            // holds Length-1 messages. For example, with Length 4, Wp 3 and Rp 0, the next
            // position 0 equals Rp and the message is dropped. The slot is written before Wp
            // moves, so the reader never sees an unfilled slot. Code "7" with unit 0 gives "7No 1
            // : ...".
            Int32 no = (b_LogMsg_Wp+1) % b_LogMsg_Buf.Length;
            if(no == b_LogMsg_Rp){return;}                                      // 満杯は捨てる
            b_LogMsg_Buf[b_LogMsg_Wp] = code+"No "+(uno+1).ToString()+" : "+msg;
            b_LogMsg_Wp = no;
        }

        private bool Chk_LogMsgStr(){
            // Equal positions mean the ring is empty.
            return (b_LogMsg_Rp != b_LogMsg_Wp);
        }

        private string Get_LogMsgStr(){
            // Call only after Chk_LogMsgStr is true. The slot is read before Rp advances, so the
            // writer cannot reuse it while it is being read.
            string str = b_LogMsg_Buf[b_LogMsg_Rp];
            b_LogMsg_Rp = (b_LogMsg_Rp+1) % b_LogMsg_Buf.Length;
            return str;
        }

        // トレースのリング（スレッド -> timer1_Tick）
        //
        private void Bk_Set_TrcMsgStr(int uno,string msg){
            // Same drop-when-full ring as the log messages, but without the leading code
            // character.
            Int32 no = (b_TrcMsg_Wp+1) % b_TrcMsg_Buf.Length;
            if(no == b_TrcMsg_Rp){return;}
            b_TrcMsg_Buf[b_TrcMsg_Wp] = "No "+(uno+1).ToString()+" : "+msg;
            b_TrcMsg_Wp = no;
        }

        private bool Chk_TrcMsgStr(){
            return (b_TrcMsg_Rp != b_TrcMsg_Wp);
        }

        private string Get_TrcMsgStr(){
            string str = b_TrcMsg_Buf[b_TrcMsg_Rp];
            b_TrcMsg_Rp = (b_TrcMsg_Rp+1) % b_TrcMsg_Buf.Length;
            return str;
        }
    }
}
