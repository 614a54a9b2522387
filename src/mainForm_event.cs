/*
 * Handles the main window's lifecycle, its periodic timer and its message logs, and saves and
 * restores the window's settings in a tab-separated setup file. timer1_Tick drives the running
 * form: once per wall-clock second it updates the wave-redraw countdown and checks off timers, and
 * on every tick it refreshes the selected tab, moves queued query strings into the IO history and
 * drains queued log and trace text into the list boxes. Messages reach the message log, error log
 * and warning list through Set_LogMessage or Deb_SetLog_Message, with a bit code picking the
 * targets. On closing, FormClosing may cancel while logging is enabled, then stops unit polling
 * and the timer, and FormClosed writes the settings and both logs unless manual debug mode is on.
 * ApiEnd_Load reads the keys ApiEnd_Save writes, clamping values to their controls, and a Debug
 * region fills the form with fixed sample units, logs and graph settings.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using System.Text;
using System.Management;
using System.Runtime.InteropServices;


namespace PSW_UsbLogging
{
	/// <summary>
	/// MainForm イベント処理クラス
	/// </summary>
	public partial class MainForm : Form
	{
		// メッセージ出力先ビット
		private const int LM_LOG = 1;		// メッセージログ
		/// <summary>
		/// Bit codes can be added together, such as LM_LOG + LM_ERR = 3, so one message reaches
		/// several targets; Deb_SetLog_Message tests each bit on its own.
		/// </summary>
		private const int LM_ERR = 2;		// エラーログ
		private const int LM_STS = 4;		// ワーニングリスト

		/// <summary>
		/// Written in the index column of setup lines that belong to no unit, group or memory, so
		/// every line keeps the key, index, value layout that ApiEnd_StrAnalysr splits.
		/// </summary>
		private const int    SYS_NONE     = 0;
		/// <summary>
		/// Third field of the setup file's first line; ApiEnd_Load checks only that the line starts
		/// with SOFTWARE_NAME and does not read this field.
		/// </summary>
		private const string SYS_FILE_VAL = "1";

		/// <summary>
		/// Last wall-clock second seen by timer1_Tick; the per-second work runs only when the
		/// current second differs from it, so several ticks inside one second do it once.
		/// </summary>
		private int       s_SecOld;
		/// <summary>
		/// In this file only its second dimension, 3, is read, as the number of unit columns of
		/// range text ApiEnd_Save writes for each wave memory.
		/// </summary>
		private string[,] d_WL_Mem_Vscale_text = new string[6, 3];

		//################################################################
		// Defineｒyを統一定義した名称には、繋ぎの"_"をきる
		//################################################################
		private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
		{   // 終了条件のチェック
			// The marker before each close message depends on s_Language, 0 choosing the asterisk
			// form. A user close logs nothing here; it asks EndChk_Logging and, when that returns
			// false, cancels and returns before polling or the timer are touched, so the form
			// keeps running.
			string mkk = s_Language == 0 ? "***** " : "★★★ ";
			switch (e.CloseReason) {
			case CloseReason.ApplicationExitCall :
				Set_LogMessage( LM_LOG + LM_ERR, mkk + s_Run_Msg[18, s_Language] );
				break;
			case CloseReason.FormOwnerClosing :
				Set_LogMessage( LM_LOG + LM_ERR, mkk + s_Run_Msg[19, s_Language] );
				break;
			case CloseReason.MdiFormClosing :
				Set_LogMessage( LM_LOG + LM_ERR, mkk + s_Run_Msg[20, s_Language] );
				break;
			case CloseReason.TaskManagerClosing :
				Set_LogMessage( LM_LOG + LM_ERR, mkk + s_Run_Msg[21, s_Language] );
				break;
			case CloseReason.UserClosing :
				if ( EndChk_Logging( true ) == false ) {
					e.Cancel = true;	// 不許可
					return;
				}
				break;
			case CloseReason.WindowsShutDown :
				Set_LogMessage( LM_LOG + LM_ERR, mkk + s_Run_Msg[22, s_Language] );
				break;
			default :
				Set_LogMessage( LM_LOG + LM_ERR, mkk + s_Run_Msg[23, s_Language] );
				break;
			}
			// SPポーリング停止
			b_TskUnitState = 2;

			// Scan停止まで待つ (SP Wait Start↓↓)
			s_StwSP_Wait_Start();
			// Polling is asked to stop by setting b_TskUnitState to 2; this loop then blocks the
			// UI thread in 20 ms sleeps until the state reads 0 or s_Stw_SpWait's elapsed time
			// reaches 500 ms.
			while ( (b_TskUnitState != 0) && (s_Stw_SpWait.ElapsedMilliseconds < 500 ) ) {
				System.Threading.Thread.Sleep( 20 );
			}
			// タイマ停止
			// 2024/05/13 Scan及びDoEvents()スルー防止
			this.timer1.Enabled = false;
		}
		// Formが閉じた，アプリケーション終了（完全終了した）
		private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
		{
			// Manual debug mode skips all saving, so the sample data from Deb_Set_ManualData never
			// reaches the setup or log files. Queued messages are flushed first, then the end
			// marker and a blank separator are added only when the message log already has lines,
			// and only then are both lists written.
			if ( s_DebManual == false ) {
				// ファイル保存類
				// INIファイル
				ApiEnd_Save();
				Set_StateMsg2MsgLog();			// 最終Log
				if ( 0 < CL_MassLog_lst.Items.Count ) {
					Set_LogMessage( LM_LOG, Get_AppEnd_Msg() );
					Set_LogMessage( LM_LOG, "" );
				}
				LogFile_Save( LM_LOG, CL_MassLog_lst );
				LogFile_Save( LM_ERR, CL_ErrLog_lst );
			}
			// Runs in both modes, keeping the debug marker file in step with CL_DebManu_chk for
			// the next start.
			DebManual_ChkFile();
		}
		private string Get_AppStart_Msg()
		{
			string appst = "********* APP START *********";
			// The start marker carries the text of CL_Ver_lbl, so each session in the saved
			// message log records the version label that wrote it.
			return appst + "  (Ver " + CL_Ver_lbl.Text + ")";
		}
		private string Get_AppEnd_Msg()
		{ return "********** APP END **********"; }
		//----------------------------------------------------------------
		private void timer1_Tick(object sender, EventArgs e)
		{
			int ss = DateTime.Now.Second;
			if ( s_SecOld != ss ) {
				// 秒割込み更新
				s_SecOld = ss;
				// Counts seconds down to the next wave redraw from the wall clock second. With
				// 10 as the period, the counter is brought back into 0 to period-1 when
				// it goes negative, and a redraw is flagged when it hits 0.
				s_WL_DspUpdt_Cnt = 7 - (ss % 10);
				// For example at second 9 the counter is 7 - 9 = -2, corrected to 8; at seconds 7,
				// 17, 27 and so on it is 0 and s_Gr_Update is set, one redraw every ten seconds.
				if ( s_WL_DspUpdt_Cnt < 0 ) s_WL_DspUpdt_Cnt += 10;
				if ( s_WL_DspUpdt_Cnt == 0 ) s_Gr_Update = true;
				//
				OffTimer_Control();
			}
			// Counts down once per tick, not per second, and stops at 0.
			if ( 0 < s_OpenWait ) s_OpenWait--;


			// 画面更新はTab別とする
			switch ( tabControl1.SelectedIndex ) {
			// Only the page selected in tabControl1 is refreshed on a tick; pages 0 to 5 each have
			// their own update method.
			case 0 :	UR_Update_Display();						break;
			case 1 :	IO_Update_Display( s_IO_SelUnit_no );		break;
			case 2 :	GO_Update_Display();						break;
			case 3 :	AU_Update_Display();						break;
			case 4 :	WL_Update_Display();						break;
			case 5 :	CL_Update_Display();						break;
			}
			// Request(Query)登録された文字列ある分、通信(送受信)を実行
			// ring_arrayでなく、Listとしている。
			for ( int no=0; no<6; no++ ) { // Unit 0～5
				// Each of the six units is drained fully on every tick: query strings are taken
				// while Chk_QryStr reports one and added to the IO history in the order Get_QryStr
				// returns them.
				while ( s_PswDat[no].Chk_QryStr() ) {
					IO_Set_History( s_PswDat[no].Get_QryStr() );
				}
			}
			// 各窓のLogに出力する文字列をrecieveする
			Set_StateMsg2MsgLog();
			// Trace FileにLogを保存する
			while ( Chk_TrcMsgStr() ) Set_TrcMessage( Get_TrcMsgStr() );
		}
		// Log出力後に入力(Enter)しているので、分けて扱う事にした
		private void OffTimer_Control()
		{
			// For each entry whose off timer has expired it logs to the message log and warning
			// list, sends output off and, when g_SetOffLog is set, asks the base entry to stop
			// logging. Entries are addressed through g_MemCh: entry 4 with g_MemCh 1 is shown as
			// No 4 and the command goes to entry 3, channel 1.
			for ( int no=0; no<6; no++ ) {
				if ( s_PswDat[no].Chk_OffTimer() ) {
					int cno = s_PswDat[no].g_MemCh;
					Set_LogMessage( LM_LOG + LM_STS, "No " + ((no - cno) + 1).ToString() + " : " + s_Run_Msg[28, s_Language] );
					Set_SendCommStr( (no - cno), cno, ":OUTP OFF" );
					if ( s_PswDat[no].g_SetOffLog == true ) {
						s_PswDat[no -cno].Request_LogStop( cno );
					}
				}
			}
		}
		//----------------------------------------------------------------
		private void Set_StateMsg2MsgLog()
		{
			// The first character of each queued string is its target code and the rest is the
			// text, so "3..." goes to the message and error logs. When that character is not a
			// digit, TryParse leaves cno at 0 and the text reaches no list.
			while ( Chk_LogMsgStr() ) {
				string lmg = Get_LogMsgStr();
				int cno = 0;
				int.TryParse( lmg.Substring( 0, 1 ), out cno );
				Set_LogMessage( cno, lmg.Substring( 1 ) );
			}
		}
		// 時刻付きでメッセージログ/エラーログ/ワーニングリストへ (code: LM_LOG|LM_ERR|LM_STS)
		private void Set_LogMessage( int code, string msg )
		{
			// 各ログは最新 LOG_LINE_MAX 行まで
			if ( LOG_LINE_MAX <= CL_MassLog_lst.Items.Count ) CL_MassLog_lst.Items.RemoveAt( 0 );
			// Both lists are trimmed on every call, whatever the code, dropping the oldest line
			// once LOG_LINE_MAX is reached. An empty message gets no timestamp and shows as a
			// blank separator; other text is prefixed with two-digit year, month and day, two
			// spaces, the time to the second and a bar.
			if ( LOG_LINE_MAX <= CL_ErrLog_lst.Items.Count ) CL_ErrLog_lst.Items.RemoveAt( 0 );
			// 空文字は区切りの空行
			Deb_SetLog_Message( code, (msg.Length == 0) ? "" : DateTime.Now.ToString( "yy/MM/dd  HH:mm:ss | " ), msg );
		}
		// 時刻(msec)付きでDebug Traceリストへ
		private void Set_TrcMessage( string msg )
		{
			// The trace list keeps at most LOG_LINE_MAX lines, each stamped to the millisecond,
			// and selecting the last item keeps the newest line in view.
			if ( LOG_LINE_MAX <= CL_DebTrace_lst.Items.Count ) CL_DebTrace_lst.Items.RemoveAt( 0 );
			CL_DebTrace_lst.Items.Add( DateTime.Now.ToString( "HH:mm:ss.fff | " ) + msg );
			CL_DebTrace_lst.SelectedIndex = CL_DebTrace_lst.Items.Count - 1;
		}
		//----------------------------------------------------------------
		private void tabControl1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Refreshes a page as soon as it is selected rather than on the next tick. For the
			// wave page s_Gr_Update is raised first, so the graph redraws at once instead of at
			// the next ten-second slot of the countdown; pages 0 and 5 are left to the timer.
			switch ( tabControl1.SelectedIndex ) {
			case 1 :	IO_Fast_UnitView( s_IO_SelUnit_no );	break;
			case 2 :	GO_Fast_UnitView( s_GO_SelGrp_no );		break;
			case 3 :	AU_Update_Display();					break;
			case 4 :
				s_Gr_Update = true;								// WaveViewの更新必須用
				WL_Update_Display();
				break;
			}
		}
		//----------------------------------------------------------------
		// 終了のチェック→可能ならFormClosingへ飛ぶ
		private void End_App_bt_Click(object sender, System.EventArgs e)
		{ this.Close(); }
		//----------------------------------------------------------------
		private void Warning_bt_Click(object sender, System.EventArgs e)
		{
			// Clears the warning entries and the shown text; the message and error logs keep their
			// copies.
			this.Warning_cmb.Items.Clear();
			this.Warning_cmb.Text = "";
		}
		//----------------------------------------------------------------
		// return: Chk_OK
		private bool EndChk_Logging( bool end )
		{
			// Returns true in manual debug mode or when no entry with a non-empty g_MdlSerVer has
			// logging enabled for its channel on its base entry (no - g_MemCh). At the first such
			// entry the result of YesNo_ChkMessageBox is returned, with message 24 when end is
			// true and 29 otherwise, and later entries are not checked.
			if ( s_DebManual ) return true;
			// 各Chの終了条件のチェック
			for ( int no=0; no<6; no++ ) {
				if ( 0 < s_PswDat[no].g_MdlSerVer.Length ) {
					int cno = s_PswDat[no].g_MemCh;
					if ( s_PswDat[no -cno].g_LogEnable[cno] ) {
						return YesNo_ChkMessageBox(s_Run_Msg[ end ? 24 : 29, s_Language ]);
					}
				}
			}
			return true;
		}

		#region Debug

		// Form直下に作ったけど、Groupbox作るとそちらが速い
		private void Dbug_Msec_txt_DoubleClick(object sender, EventArgs e)
		{ Debug_Timer( 0 ); }
		// Double Clickで初期化する (msec)
		private void Debug_Timer( int mode )
		{
			// Mode 0 resets the stored maximum, 1 shows it, 2 restarts the stopwatch and 3 stops
			// it and keeps the larger of the stored maximum and this run, so 2 then 3 around a
			// section records its worst time in milliseconds.
			switch ( mode ) {
			case 0:	// 初期化
				d_Deb_MaxMsec = 0;
				break;
			case 1:	// 最大値表示
				// Written only when it differs, so repeated calls leave an unchanged box alone.
				if ( Dbug_Msec_txt.Text != d_Deb_MaxMsec.ToString() ) {
					Dbug_Msec_txt.Text = d_Deb_MaxMsec.ToString();
				}
				break;
			case 2:	// 計測開始
				d_Deb_Timer.Reset();
				d_Deb_Timer.Start();
				break;
			case 3:	// 計測終了
				d_Deb_Timer.Stop();
				if ( d_Deb_MaxMsec < d_Deb_Timer.ElapsedMilliseconds )
					d_Deb_MaxMsec = d_Deb_Timer.ElapsedMilliseconds;
				break;
			}
		}
		//------------------------------------------------------------
		// Debug 画面固め
		//------------------------------------------------------------
		// 02:Debug Mode
		private void Deb_Set_ManualData()
		{
			// Fills every tab with fixed sample entries, settings, samples, command history and
			// log lines. sdy is a month/day prefix for history lines and dyt a year/month/day
			// prefix for log lines.
			string sdy = "01/22  ";
			string dyt = "25/01/22  ";

			//****************************************
			// 01.UserReg
			s_UR_DatForder[0] = "C:\\NORRIRIX\\PSW_UsbLogging\\Data";
			s_UR_DatForder[1] = "abc";
			UR_UEdit_chk.Checked = true;
			UR_UnitSet_dgv.CurrentCell = UR_UnitSet_dgv[0, 3];
			int uno = 0;
//               UNIT   DF              MODEL NAME           SERIA          UNIT Vol Cur Smp H M L<-今は保留-> TESTno
			Deb_Reg_ManualUnit( 0, 1, 1, "PSW-360M160", "GJW150181", false,   1, "7"  );
			// Entry 1 has an empty model, so Deb_Reg_ManualUnit sets only its folder and COM
			// number and its g_MdlSerVer is not filled; entry 3 is not registered here.
			Deb_Reg_ManualUnit( 1, 2, 1, "",            "",          false,   0, "8"  );
			Deb_Reg_ManualUnit( 2, 3, 1, "PSW-360M160", "GJW150183", false,   0, "11" );
			// PSW
			Deb_Reg_ManualUnit( 4, 11, 2, "PSW-M720L44", "GJY130311", true,    3, "15" );
			// PSW-M
			Deb_Reg_ManualUnit( 5, 12, 0, "PSW-M720L44", "GJY130311", true,    2, "15" );

			UR_UEdit_DtB_nud.Value = 4;

			Deb_Add_ManualComList("COM7   ：");
			Deb_Add_ManualComList("COM11  ：");
			Deb_Add_ManualComList("COM15  ：");

			UR_Uinfo_DF_dgv.CurrentCell = UR_Uinfo_DF_dgv[0, 3];
			s_PswDat[3].Set_DfNum( 1 );

			UR_GReg_dgv.CurrentCell = UR_GReg_dgv[2, 0];
			for ( uno=0; uno<3; uno++ ) UR_Set_GrpRegNo( 0, uno, uno + 1 );
			UR_Set_GrpRegNo( 1, 0, 5 );
			UR_Set_GrpRegNo( 1, 1, 6 );
			UR_Set_GrpRegNo( 2, 1, 3 );
			UR_Set_GrpRegNo( 2, 4, 4 );
			//****************************************

			//****************************************
			// 02.DebugMode
			s_GO_TestMode_bol[2] = true;

		//****************************************
		//****************************************
		// 03.IO （commdブラウザ)
		// .general now代行
			// Unit0
		//****************************************
			uno = 0;
			// Unit 0 gets a g_SetOffM of 15 and a fixed text in IO_Cpnl_OdeV_lbl.
			s_PswDat[uno].g_ProChk = "o";
			IO_Cpnl_OdeV_lbl.Text = "0:03:07";

			s_PswDat[uno].g_SetOffM = 15;

			//****************************************
			uno = 0;
			s_PswDat[uno].g_LogSample = "1.0";
			s_PswDat[uno].Log_SetCsvForm( "0.000", "0.000", "0x00000010" );
			s_PswDat[uno].Log_SetCsvForm( "0.002", "0.000", "0x00000010" );
			// These rows take the readings set for unit 0 by Deb_Data_ManualUnit case 1, so the
			// eight rows alternate pairs of near-zero rows with pairs of measured rows.
			s_PswDat[uno].Log_SetCsvForm( s_PswDat[uno].g_MeasVolt, s_PswDat[uno].g_MeasCurr, "0x00000118" );
			s_PswDat[uno].Log_SetCsvForm( s_PswDat[uno].g_MeasVolt, s_PswDat[uno].g_MeasCurr, "0x00000118" );
			s_PswDat[uno].Log_SetCsvForm( "0.000", "0.000", "0x00000010" );
			s_PswDat[uno].Log_SetCsvForm( "0.000", "0.000", "0x00000010" );
			s_PswDat[uno].Log_SetCsvForm( s_PswDat[uno].g_MeasVolt, s_PswDat[uno].g_MeasCurr, "0x00000118" );
			s_PswDat[uno].Log_SetCsvForm( s_PswDat[uno].g_MeasVolt, s_PswDat[uno].g_MeasCurr, "0x00000118" );
			//****************************************
			// Unit2 作成
			uno = 2;
			s_PswDat[uno].g_ProChk = "x";
			s_PswDat[uno].g_LogSample = "0.1";
			s_PswDat[uno].g_LogUpdt = "5";

			string mv = "";
			string mc = "";
			// Builds 152 sample rows for unit 2: the first 5 of every 60 are output off, and the
			// rest form a small sawtooth. For example dm=7 gives dx=0.0014, so 11.998+0.0014 shows
			// as "11.999" volts and 0.145-0.0014 shows as "0.144" amps. From dm 10 the
			// level switches to about 5 V.
			for ( int dm=0; dm<152; dm++ ) {
				if ( (dm % 60) < 5 ) {
					s_PswDat[uno].Log_SetCsvForm( "0.000", "0.000", "0x00000010" );
				} else if ( dm < 10 ) {
					double dx = (dm % 20) * 0.0002;
					double ax = 11.998;
					mv = (ax + dx).ToString("F3");
					mc = (0.145 - dx).ToString("F3");
					s_PswDat[uno].Log_SetCsvForm( mv, mc, "0x00000118" );
				} else {
					double dx = (dm % 20) * 0.0002;
					double ax = 4.998;
					mv = (ax + dx * 0.5).ToString("F3");
					mc = (0.245 - dx).ToString("F3");
					s_PswDat[uno].Log_SetCsvForm( mv, mc, "0x00000118" );
				}
			}

			// After the loop mv and mc hold the last row, dm 151: dx = 11 * 0.0002 = 0.0022,
			// giving "4.999" volts and "0.243" amps as the unit's current readings.
			s_PswDat[uno].g_MeasVolt = mv;
			s_PswDat[uno].g_MeasCurr = mc;

			s_PswDat[uno].g_LogEnable[0] = true;
			IO_Scom_Str_cmb.Text = ":MEAS:VOLT?";
			IO_Scom_History_lst.Items.Add(sdy + "13:25:12 | 01 -> :VOLT 5.0");
			IO_Scom_History_lst.Items.Add(sdy + "13:25:19 | 01 -> :OUTP ON");
			IO_Scom_History_lst.Items.Add(sdy + "13:26:43 | 01 -> :MEAS:VOLT?");
			IO_Scom_History_lst.Items.Add(sdy + "13:26:43 | 01 <- +5.006");
			IO_Scom_History_lst.SelectedIndex = IO_Scom_History_lst.Items.Count - 1;
			//****************************************
			//****************************************
			// 04.Group
			// 1a-2 (01,02,03)
			int gno = 0;
			// Group 0: column number 1, four row numbers, set values as text and 1 in
			// s_GO_ActMin_int.
			s_GO_SelColNo_int[gno] = 1;
			GO_SelRowNo_dgv.CurrentCell = GO_SelRowNo_dgv[2, 4];
			s_GO_SelRowNo_int[gno, 0] = 11;
			s_GO_SelRowNo_int[gno, 1] = 4;
			s_GO_SelRowNo_int[gno, 2] = 19;
			s_GO_SelRowNo_int[gno, 3] = 4;
			s_GO_SetVolt_str[gno] = "5.0";
			s_GO_SetCurr_str[gno] = "1.0";
			s_GO_LogSamp_str[gno] = "1.0";
			s_GO_ActMin_int[gno] = 1;
			// 2a-4 (19,20,21)
			gno = 1;
			s_GO_SelColNo_int[gno] = 4;		// 1=0, 2=1, 4=2
			s_GO_SelRowNo_int[gno, 0] = 19;
			s_GO_SelRowNo_int[gno, 1] = 10;
			s_GO_SelRowNo_int[gno, 2] = 4;
			s_GO_SelRowNo_int[gno, 3] = 1;
			s_GO_SetVolt_str[gno] = "5.0";
			s_GO_SetCurr_str[gno] = "1.0";
			s_GO_LogSamp_str[gno] = "1.0";
			s_PswDat[2].g_SetSample = "0.1";

			s_PswDat[0].g_SetTesNo = 1;
			s_PswDat[1].g_SetTesNo = 2;
			s_PswDat[2].g_SetTesNo = 3;
			// PSW Series
			s_PswDat[3].g_ProChk = "o";
			// PSW Series-M
			s_PswDat[4].g_ProChk = "o";

			s_PswDat[5].g_ProChk = "o";

			GO_Scom_Str_cmb.Text = ":MEAS:VOLT?";
			GO_Scom_History_lst.Items.Add(sdy + "14:25:32 | No 1");
			GO_Scom_History_lst.Items.Add("                | >> :OUTP ON");
			GO_Scom_History_lst.Items.Add(sdy + "14:32:35 | No 1");
			GO_Scom_History_lst.Items.Add("                | >> :MEAS:VOLT?");
			GO_Scom_History_lst.SelectedIndex = GO_Scom_History_lst.Items.Count - 1;
			//****************************************
			//****************************************
			// 05.AutoSeq
			// single unit (20)
			AU_UnitSts_T_dgv[8, 5].Value = "0:12:36";

			// iPSW-360 5v*1 (2a-4)
			// iPSW-360 12v*2 (2a-4)
			//****************************************
			//****************************************
			// 06.Waveview
			// ****WL_Timer_Tick()を展開
			// single unit (37)
			int wno = 0;
			// Sets bits 0, 2 and 5: 1 + 4 + 32 = 37, the value ApiEnd_Save writes as WUS for
			// memory 0.
			s_WL_Mem_UnitBit[wno] = (1 << 0) + (1 << 2) + (1 << 5);
			s_WL_Mem_NumData[wno] = 0;		// 0 : Select File
			s_WL_Mem_OutRange[wno] = 1;		// 0 : AutoScale, 1 : Fix Range
			s_WL_Mem_Emphasis[wno] = 1;		// 0 : OFF, 1 : ON(Emp)
			//Unit0
			s_WL_Mem_CrngRd[wno] = 1;		// 0 : Read
			s_WL_Mem_CrngHtxt[wno,0] = "0.30";

			// 01,02,03 and 03,04,05 (63) 同じこと
			wno = 2;
			s_WL_Mem_UnitBit[wno] = (1 << 0) + (1 << 1) + (1 << 2)
					 + (1 << 3) + (1 << 4) + (1 << 5);	// 63 : 0011 1111
			s_WL_Mem_NumData[wno] = 0;		// 0 : Select File
			s_WL_Mem_OutRange[wno] = 1;		// 0 : AutoScale, 1 : Fix Range
			s_WL_Mem_Emphasis[wno] = 1;		// 0 : OFF, 1 : ON(Emp)
			//Unit0
			s_WL_Mem_CrngRd[wno] = 0;		// 0 : Read
			s_WL_Mem_CrngLtxt[wno, 0] = "0.00";
			s_WL_Mem_CrngHtxt[wno, 0] = "0.30";
			//Unit1
			s_WL_Mem_CrngLtxt[wno, 1] = "0.30";
			s_WL_Mem_CrngHtxt[wno, 1] = "0.00";
			//Unit2
			s_WL_Mem_CrngLtxt[wno, 2] = "0.12";
			s_WL_Mem_CrngHtxt[wno,2] = "0.12";

			//****************************************
			//****************************************
			// 07:LogMessage
			CL_SysFldV_lbl.Text = "C:\\NORRIRIX\\PSW_UsbLogging";
			// Log lines are built directly with Deb_SetLog_Message and a fixed prefix, so they
			// carry the sample times rather than the current time and skip the LOG_LINE_MAX
			// trimming of Set_LogMessage.
			Deb_SetLog_Message( LM_LOG, dyt, "13:23:50 | " + Get_AppStart_Msg() );
			Deb_SetLog_Message( LM_LOG, dyt, "13:24:24 | No 1 : " + s_Run_Msg[13, s_Language] + "ON" );
			Deb_SetLog_Message( LM_LOG, dyt, "13:34:26 | No 1 : " + s_Run_Msg[13, s_Language] + "OFF" );
			Deb_SetLog_Message( LM_LOG, dyt, "13:40:29 | No 1 : " + s_Run_Msg[10, s_Language] + "1" );
			Deb_SetLog_Message( LM_LOG, dyt, "13:52:44 | No 1 : " + s_Run_Msg[16, s_Language] );
			Deb_SetLog_Message( LM_LOG, dyt, "14:01:53 | No 1 : " + s_Run_Msg[17, s_Language] );
			Deb_SetLog_Message( LM_LOG, dyt, "14:03:22 | " + Get_AppEnd_Msg() );
			Deb_SetLog_Message( LM_LOG, "", "" );

			Deb_SetLog_Message( LM_LOG, dyt, "14:30:51 | " + Get_AppStart_Msg() );
			// Code 7 = LM_LOG + LM_ERR + LM_STS puts the line in the message log, the error log
			// and at the top of Warning_cmb.
			Deb_SetLog_Message( LM_LOG + LM_ERR + LM_STS, dyt, "14:54:47 | No 1 : " + s_Run_Msg[30, s_Language] + s_PswSts_Question[3, s_Language] );
			Deb_SetLog_Message( LM_LOG + LM_ERR + LM_STS, dyt, "14:54:52 | No 1 : " + s_Run_Msg[3, s_Language] + " [x305]" );
			Deb_SetLog_Message( LM_LOG, dyt, "15:23:08 | No 1 : " + s_Run_Msg[13, s_Language] + "ON" );
			Deb_SetLog_Message( LM_LOG, dyt, "15:36:14 | No 1 : " + s_Run_Msg[13, s_Language] + "OFF" );
			Deb_SetLog_Message( LM_LOG, dyt, "15:40:01 | No 1 : " + s_Run_Msg[25, s_Language] );
			Deb_SetLog_Message( LM_LOG + LM_STS, dyt, "15:40:19 | No 1 : " + s_Run_Msg[7, s_Language] + "2" );
			Deb_SetLog_Message( LM_LOG, dyt, "15:40:29 | No 1 : " + s_Run_Msg[27, s_Language] );
			//****************************************
		}
		//------------------------------------------------------------
		// [Call] Deb_Set_ManualData()
		private void Deb_Reg_ManualUnit( int sno, int udf, int max, string model, string ser,
											bool pswm, int meas, string com )
		{
			// The folder name is 000_ plus the three-digit udf, so udf 11 gives 000_011. Only a
			// non-empty model fills the identity string and the sample readings; an empty model
			// leaves just the folder and COM number.
			UR_SetDtFolder( sno, "000_" + udf.ToString("D03"), max, "" );
			s_PswDat[sno].g_Set_ComNo = com;
			if ( 0 < model.Length ) {
				s_PswDat[sno].g_ModelName = model;
				// The identity string joins model, serial and a version text chosen by pswm,
				// separated by commas.
				s_PswDat[sno].g_MdlSerVer = model + ", " + ser +
							(pswm ? ", 01.07.20240222" : ", 02.53.20220419");
				s_PswDat[sno].g_DF_str = s_PswDat[sno].g_Set_DfNo;
				Deb_Data_ManualUnit( sno, meas );
			}
		}
		//----------------------------------------------------------------
		private void Deb_Data_ManualUnit( int sno, int meas )
		{
			// 全機種共通
			s_PswDat[sno].g_SetVolt = "5.0";
			// Values shared by every registered entry: set voltage and current, sample interval,
			// off timer of 0 h 0 m without log stop, test number 1 and g_SetLogLast on.
			s_PswDat[sno].g_SetCurr = "1.0";
			s_PswDat[sno].g_SetSample = "1.0";
			s_PswDat[sno].g_SetOffH = 0;
			s_PswDat[sno].g_SetOffM = 0;		// [h][m]
			s_PswDat[sno].g_SetOffLog = false;
			s_PswDat[sno].g_SetTesNo = 1;
			s_PswDat[sno].g_SetLogLast = true;

			// 機種別
			switch ( meas ) {
			// meas picks the sample state: 1 and 2 give output-on readings, 3 to 5 also set
			// g_ProChk and the sequence fields, and 0 or any other value gives output off with
			// zero readings; g_StatusBit and g_StatusTyp are always set as a pair.
			case 1 :
				s_PswDat[sno].g_MeasVolt = "5.012";
				s_PswDat[sno].g_MeasCurr = "0.123";
				s_PswDat[sno].g_StatusBit = 280;
				s_PswDat[sno].g_StatusTyp = "CV";
				break;
			case 2 :
				s_PswDat[sno].g_MeasVolt = "12.034";
				s_PswDat[sno].g_MeasCurr = "0.053";
				s_PswDat[sno].g_StatusBit = 280;
				s_PswDat[sno].g_StatusTyp = "CV";
				break;
			case 3 :		// [PROG_CHK]
				s_PswDat[sno].g_MeasVolt = "15.034";
				s_PswDat[sno].g_MeasCurr = "0.035";
				s_PswDat[sno].g_StatusBit = 16664;
				s_PswDat[sno].g_StatusTyp = "PR:CV";
				//
				s_PswDat[sno].g_ProChk = "o";
				s_PswDat[sno].g_SeqState = "RUN";
				s_PswDat[sno].g_SeqStep = "15";
				s_PswDat[sno].g_SeqCycle = "0";
				break;
			case 4 :		// [PROG_STP]
				s_PswDat[sno].g_MeasVolt = "0.000";
				s_PswDat[sno].g_MeasCurr = "0.000";
				s_PswDat[sno].g_StatusBit = 16400;
				s_PswDat[sno].g_StatusTyp = "PR:--";
				//
				s_PswDat[sno].g_ProChk = "o";
				s_PswDat[sno].g_SeqState = "WAIT";
				s_PswDat[sno].g_SeqStep = "";
				s_PswDat[sno].g_SeqCycle = "";
				break;
			case 5 :		// [ELD_LOAD]
				s_PswDat[sno].g_MeasVolt = "0.000";
				s_PswDat[sno].g_MeasCurr = "0.000";
				s_PswDat[sno].g_StatusBit = 16400;
				s_PswDat[sno].g_StatusTyp = "PR:--";
				//
				s_PswDat[sno].g_ProChk = "o";
				s_PswDat[sno].g_SeqState = "LOAD";
				s_PswDat[sno].g_SeqStep = "2.6[s]";
				s_PswDat[sno].g_SeqCycle = "";
				break;
			default :		// [OUTPUT_OFF]
				s_PswDat[sno].g_MeasVolt = "0.000";
				s_PswDat[sno].g_MeasCurr = "0.000";
				s_PswDat[sno].g_StatusBit = 16;
				s_PswDat[sno].g_StatusTyp = "OFF";
				break;
			}
		}
		//----------------------------------------------------------------
		private void Deb_Add_ManualComList( string msg )
		{
			// The suffix follows s_Language, 0 choosing the English text.
			msg += (s_Language == 0 ?  " USB Serial Devices" : " USB シリアル デバイス");
			this.UR_UEdit_ComPort_lst.Items.Add( msg );
		}
		// --------------------------------
		// Trace表示は封印する(切り出した場所で、Triceするようにした)
		private void Deb_SetLog_Message( int code, string dst, string msg )
		{
			// The prefix is joined first, so every target gets the same line. Bit 1 appends to the
			// message log, 2 to the error log and 4 inserts into Warning_cmb; code 0 adds nothing.
			// The list boxes select their last item to keep the newest line in view.
			msg = dst + msg;
			if ( ( code & LM_LOG ) >0 ) {
				CL_MassLog_lst.Items.Add( msg );
				CL_MassLog_lst.SelectedIndex = CL_MassLog_lst.Items.Count - 1;
			}
			if ( ( code & LM_ERR ) >0 ) {
				CL_ErrLog_lst.Items.Add( msg );
				CL_ErrLog_lst.SelectedIndex = CL_ErrLog_lst.Items.Count - 1;
			}
			if ( ( code & LM_STS ) >0 ) {
				// The warning list is newest-first, so index 0 is both the insertion point and the
				// selection.
				Warning_cmb.Items.Insert( 0, msg );
				Warning_cmb.SelectedIndex = 0;
			}
		}
		#endregion
		//------------------------------------------------------------
		private void Set_Add_Manual()
		{
			// Marks a fixed set of cells as selected in the registration, group and wave grids.
			UR_Uinfo_DF_dgv[0, 0].Selected = true;

			for ( int uno=0; uno<2; uno++ ) {
				UR_GReg_dgv[uno, 1].Selected = true;
				UR_GReg_dgv[uno, 2].Selected = true;
			}

			for ( int uno=0; uno<3; uno++ ) {
				GO_SelRowNo_dgv[uno,3].Selected = true;
				GO_SelRowNo_dgv[uno,4].Selected = true;
			}

			// [OnLine_Virtual-Test0] カラースケール表示
			WL_SelUnit_dgv[1, 1].Selected = true;
			WL_SelUnit_dgv[1, 3].Selected = true;
			WL_SelUnit_dgv[1, 4].Selected = true;
		}
		// -------------------------------------------------------
		// sno : 0:SetUp, 1:LogMsg_All 2:LogMsg_Error,
		//       3:PswUserReg, 4:Deb_Manual, 5:TraceLog
		private string Get_SystemFileName( int no )
		{
			switch ( no ) {
			case 0:	return		s_SysFolder + @"\PSW_UsbLogging.stg";
			case 1:	return		s_SysFolder + @"\LogMsg.txt";
			case 2:	return		s_SysFolder + @"\LogErr.txt";
			case 3:	return		s_SysFolder + @"\PSW_UsbUnitReg.stg";
			case 4:	return		s_SysFolder + @"\DebManu.stg";
			// A new name is built from the current time on every call, DebTrace_ followed by
			// yyMMdd_HHmmss, so calls in different seconds give different files.
			case 5:	return		s_SysFolder + @"\DebTrace_" + DateTime.Now.ToString("yyMMdd_HHmmss") + ".txt";
			}
			// Any other number gives an empty string, not a path.
			return "";
		}
		//----------------------------------------------------------------
		// ListBoxの全行をファイルへ (sel: Get_SystemFileName)
		private void LogFile_Save( int sel, ListBox lst )
		{
			// The items are copied into a string array so File.WriteAllLines writes them in list
			// order as UTF-8, replacing any existing file; any exception is swallowed and nothing
			// is reported.
			try {
				string[] lns = new string[ lst.Items.Count ];
				lst.Items.CopyTo( lns, 0 );
				File.WriteAllLines( Get_SystemFileName( sel ), lns, Encoding.UTF8 );
			} catch {
			}
		}
		// ファイルからListBoxへ (無ければ何もしない)
		private void LogFile_Load( int sel, ListBox lst )
		{
			// A missing file leaves the list unchanged; loaded lines are appended after existing
			// items and a read failure is ignored.
			string fpath = Get_SystemFileName( sel );
			if ( !File.Exists( fpath ) ) return;
			try {
				lst.Items.AddRange( File.ReadAllLines( fpath, Encoding.UTF8 ) );
				lst.SelectedIndex = lst.Items.Count - 1;
			} catch {
			}
		}
		// DebManu.stg を CL_DebManu_chk に合わせる (有れば次回起動はDebug Manual)
		private void DebManual_ChkFile()
		{
			// Unchecked deletes DebManu.stg; checked creates it only when absent, so an existing
			// copy is kept as it is.
			string fdeb = Get_SystemFileName( 4 );
			if ( !CL_DebManu_chk.Checked ) {
				Delete_ExistsFiles( fdeb );
			} else if ( !File.Exists( fdeb ) ) {
				// 設定ファイルの写しを ApiEnd_Load(4) で読む
				SystemIOFileCopy( Get_SystemFileName( 0 ), fdeb );
			}
		}
		//----------------------------------------------------------------
		// [All]
		private void ApiEnd_Save()
		{
			// Rewrites the whole setup file as UTF-8. The first line holds SOFTWARE_NAME, the
			// version label and SYS_FILE_VAL; every later line is key, index and value separated
			// by tabs, with two-index keys adding a fourth field. Any exception closes the writer
			// and is otherwise ignored.
			string fpath = Get_SystemFileName( 0 );	//"Set-up"
			StreamWriter win = null;
			try {
				// 出力用のファイルを開く
				win = new StreamWriter( fpath, false, Encoding.UTF8 );

				win.WriteLine( SOFTWARE_NAME + "\t" + CL_Ver_lbl.Text + "\t" + SYS_FILE_VAL );
				win.WriteLine("CSV\t" + SYS_NONE + "	" + s_CsvFpath );
				win.WriteLine("DTA\t" + SYS_NONE + "	" + UR_UEdit_DtA_nud.Value.ToString() );
				win.WriteLine("DTB\t" + SYS_NONE + "	" + UR_UEdit_DtB_nud.Value.ToString() );
				win.WriteLine("CMP\t" + SYS_NONE + "	" + UR_UEdit_ComPort_nud.Value.ToString() );

				// For example RMX is left out when UR_Get_MaxCh returns 1 and RDF when UR_Get_DfNo
				// returns 0.
				FileWrite_ChkInt( "RMX", SYS_NONE, UR_Get_MaxCh(), 1, win );
				FileWrite_ChkInt( "RDF", SYS_NONE, UR_Get_DfNo(), 0, win );

				// UserReg : [UnitNo_cmb]
				FileWrite_ChkInt( "PUS", SYS_NONE, s_IO_SelUnit_no, 0, win );
				// Individual Option
				for ( int uno=0; uno<d_UR_UnitSet_str.GetLength(1); uno++ ) {
					// Text settings are written as they stand, empty or not; the entry count comes
					// from the second dimension of d_UR_UnitSet_str.
					win.WriteLine( "PSV\t" + uno.ToString() + "	" + s_PswDat[uno].g_SetVolt );
					win.WriteLine( "PSC\t" + uno.ToString() + "	" + s_PswDat[uno].g_SetCurr );
					win.WriteLine( "PSS\t" + uno.ToString() + "	" + s_PswDat[uno].g_SetSample );
					FileWrite_ChkInt( "POH", uno, s_PswDat[uno].g_SetOffH, 0, win );
					FileWrite_ChkInt( "POM", uno, s_PswDat[uno].g_SetOffM, 0, win );
					FileWrite_ChkBol( "POL", uno, s_PswDat[uno].g_SetOffLog, win );
					FileWrite_ChkInt( "PTN", uno, s_PswDat[uno].g_SetTesNo, 1, win );
					FileWrite_ChkBol( "PLL", uno, s_PswDat[uno].g_SetLogLast, win );
				}
				// Group
				FileWrite_ChkInt( "GSN", SYS_NONE, s_GO_SelGrp_no, 0, win );
				FileWrite_ChkBol( "GCA", SYS_NONE, GO_Cont_AllUnit_chk.Checked, win );
				// All Group Option
				for ( int gno=0; gno<3; gno++ ) {
					FileWrite_ChkBol( "GTM", gno, s_GO_TestMode_bol[gno], win );
					FileWrite_ChkInt( "GCN", gno, s_GO_SelColNo_int[gno], 0, win );
					for ( int uno=0; uno<s_GO_SelRowNo_int.GetLength(1); uno++ ) {
						// Two indexes, group and row position, come before the value, since the
						// value is itself a row number; ApiEnd_StrAnalysr reads the position from
						// the third field and the value from the fourth.
						FileWrite_ChkInt( "GCD", gno, uno, s_GO_SelRowNo_int[gno,uno], 0, win );
					}
					win.WriteLine( "GSV\t" + gno.ToString() + "	" + s_GO_SetVolt_str[gno] );
					win.WriteLine( "GSC\t" + gno.ToString() + "	" + s_GO_SetCurr_str[gno] );
					win.WriteLine( "GLS\t" + gno.ToString() + "	" + s_GO_LogSamp_str[gno] );
					FileWrite_ChkInt( "GAH", gno, s_GO_ActHour_int[gno], 0, win );
					FileWrite_ChkInt( "GAM", gno, s_GO_ActMin_int[gno], 0, win );
				}

				// WaveView
				// Selected Memory
				FileWrite_ChkInt( "WSM", SYS_NONE, s_WL_Select_Mem, 0, win );
				for ( int mno=0; mno<WL_MEMORY_MAX; mno++ ) {
					win.WriteLine( "WUS\t" + mno.ToString() + "	" + s_WL_Mem_UnitBit[mno].ToString() );
					// Saves the plot count s_WL_Coff_Xplot[index] rather than the index;
					// ApiEnd_StrAnalysr maps it back with Array.IndexOf, and a count not in the
					// table loads as index 0.
					FileWrite_ChkInt( "WND", mno, s_WL_Coff_Xplot[ s_WL_Mem_NumData[mno] ], 0, win );
					FileWrite_ChkInt( "WIR", mno, s_WL_Mem_ItemRd[mno], 0, win );
					FileWrite_ChkInt( "WOR", mno, s_WL_Mem_OutRange[mno], 0, win );
					FileWrite_ChkInt( "WEN", mno, s_WL_Mem_Emphasis[mno], 0, win );
					FileWrite_ChkInt( "WVR", mno, s_WL_Mem_VrngRd[mno], 0, win );
					FileWrite_ChkInt( "WCR", mno, s_WL_Mem_CrngRd[mno], 0, win );

					// The second dimension is 3, so each memory gets four range lines for each of
					// unit columns 0, 1 and 2, twelve in all.
					for ( int uno=0; uno<d_WL_Mem_Vscale_text.GetLength(1); uno++ ) {
						win.WriteLine( "WVL\t" + mno.ToString() + "	" + uno.ToString() + "	" + s_WL_Mem_VrngLtxt[mno, uno]);
						win.WriteLine( "WVH\t" + mno.ToString() + "	" + uno.ToString() + "	" + s_WL_Mem_VrngHtxt[mno, uno]);
						win.WriteLine( "WCL\t" + mno.ToString() + "	" + uno.ToString() + "	" + s_WL_Mem_CrngLtxt[mno, uno]);
						win.WriteLine( "WCH\t" + mno.ToString() + "	" + uno.ToString() + "	" + s_WL_Mem_CrngHtxt[mno, uno]);
					}
				}
				for ( int uno=0; uno<UnitMax; uno++ ) {
					// Colors are stored as the signed 32-bit ARGB value that Color.FromArgb turns
					// back into the same color on load.
					win.WriteLine( "WUC\t" + uno.ToString() + "	" + s_Log_UnitColor[uno].ToArgb() );
				}
				// Log Message
				win.WriteLine("CLL\t" + SYS_NONE + "	" + CL_Language_cmb.SelectedIndex.ToString());

				// Setup File bottom
				win.Close();
			} catch {
				// On a write failure the writer is closed here so the file handle is released;
				// lines already written stay in the file.
				if ( win != null ) win.Close();
			}
		}
		// 既定値と同じなら書かない (読込時は既定値のまま)
		private void FileWrite_ChkInt( string key, int idx, int val, int def, StreamWriter w )
		{
			// Layout is key, index and value split by tabs; for example key POM, index 2, value 15
			// with default 0 writes those three fields.
			if ( val != def ) w.WriteLine( key + "\t" + idx.ToString() + "\t" + val.ToString() );
		}
		private void FileWrite_ChkInt( string key, int idx1, int idx2, int val, int def, StreamWriter w )
		{
			if ( val != def ) w.WriteLine( key + "\t" + idx1.ToString() + "\t" + idx2.ToString() + "\t" + val.ToString() );
		}
		private void FileWrite_ChkBol( string key, int idx, bool val, StreamWriter w )
		{
			// Booleans have no default check and are always written; the text comes from
			// Get_Bool2Str and is read back through Get_Str2Bool.
			w.WriteLine( key + "\t" + idx.ToString() + "\t" + Get_Bool2Str( val ) );
		}
		//----------------------------------------------------------------
		// [Cal] Initialize(): Form Show前
		private void ApiEnd_Load( int sel )
		{
			// sel is a Get_SystemFileName number; a missing file changes nothing.
			// FileShare.ReadWrite lets the file be read while another handle has it open for
			// writing.
			string fpath = Get_SystemFileName( sel );
			if ( !File.Exists( fpath ) ) return;		// 無ければ通り過ぎる
			StreamReader rdr = null;
			try{
				//FileMode.Open->FileShare.ReadWriteに変更
				FileStream fst = new FileStream( fpath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite );
				rdr = new StreamReader( fst, Encoding.UTF8 );
				if ( 0 <= rdr.Peek() ) {
					string ln = rdr.ReadLine();
					// Only a file whose first line starts with SOFTWARE_NAME is analysed; any
					// other first line skips the rest, leaving all settings untouched.
					if ( ln.IndexOf( SOFTWARE_NAME ) == 0 ) {				// Line1 : StartWith
						while ( 0 <= rdr.Peek() ) {
							// Lines apply in file order, which matters for WOR: its upper bound
							// uses s_WL_Mem_NumData of the same memory, which ApiEnd_Save writes
							// through WND just before it.
							ApiEnd_StrAnalysr( rdr.ReadLine() );
						}
					}
				}
				rdr.Close();
			} catch {
				if ( rdr != null ) rdr.Close();
			}
		}
		// 1行解析 "KEY\tIDX\tVAL" ("GCD","WVL"..: "KEY\tIDX1\tIDX2\tVAL")
		// 範囲外の添字や不正な行は無視し、値は配列/コントロールの範囲に収める
		private void ApiEnd_StrAnalysr( string line )
		{
			// A line with fewer than three fields, a non-numeric index, an index outside its array
			// or an unparsable number throws and is ignored by the empty catch, leaving that
			// setting as it was.
			string[] itm = line.Split( '\t' );
			try {
				int idx = int.Parse( itm[1] );
				string str = itm[2];
				int val;
				// val stays 0 when str is not a number, so text keys such as CSV still run, and
				// clamped keys get 0 brought into their range.
				int.TryParse( str, out val );		// 4項目の行では str がIDX2
				bool bol = Get_Str2Bool( str );
				switch ( itm[0] ) {
				case "CSV":	s_CsvFpath = str;	break;
				case "DTA":	UR_UEdit_DtA_nud.Value = Get_LimNud( val, UR_UEdit_DtA_nud );	break;
				case "DTB":	UR_UEdit_DtB_nud.Value = Get_LimNud( val, UR_UEdit_DtB_nud );	break;
				case "CMP":	UR_UEdit_ComPort_nud.Value = Get_LimNud( val, UR_UEdit_ComPort_nud );	break;
				// RMX is clamped to 1 to 3 and shifted to a 0-based button index, so 2 checks
				// UR_UEdit_MaxCh_2_rb and 9 checks the third button; RDF maps 0 to 2 straight onto
				// its buttons.
				case "RMX":	(new RadioButton[]{ UR_UEdit_MaxCh_1_rb, UR_UEdit_MaxCh_2_rb, UR_UEdit_MaxCh_3_rb })[ Get_LimVal( val, 1, 3 ) - 1 ].Checked = true;	break;
				case "RDF":	(new RadioButton[]{ UR_DF_D1_rd, UR_DF_D2_rd, UR_DF_D3_rd })[ Get_LimVal( val, 0, 2 ) ].Checked = true;	break;
				case "PUS":	s_IO_SelUnit_no = Get_LimVal( val, 0, UnitMax - 1 );	break;
				// Individual Option
				case "PSV":	s_PswDat[idx].g_SetVolt = str;	break;
				case "PSC":	s_PswDat[idx].g_SetCurr = str;	break;
				case "PSS":	s_PswDat[idx].g_SetSample = str;	break;
				case "POH":	s_PswDat[idx].g_SetOffH = Get_LimNud( val, IO_Cpnl_ActHour_nud );	break;
				case "POM":	s_PswDat[idx].g_SetOffM = Get_LimNud( val, IO_Cpnl_ActMin_nud );	break;
				case "POL":	s_PswDat[idx].g_SetOffLog = bol;	break;
				case "PTN":	s_PswDat[idx].g_SetTesNo = Get_LimNud( val, IO_Cpnl_TmdNo_nud );	break;
				case "PLL":	s_PswDat[idx].g_SetLogLast = bol;	break;
				// Group
				case "GSN":	s_GO_SelGrp_no = Get_LimVal( val, 0, 2 );	break;
				case "GCA":	GO_Cont_AllUnit_chk.Checked = bol;	break;
				case "GTM":	s_GO_TestMode_bol[idx] = bol;	break;
				case "GCN":	s_GO_SelColNo_int[idx] = Get_LimVal( val, 0, s_GO_SelCol_bt.Length - 1 );	break;
				// GCD and the WV and WC range keys take the position from str and the value from
				// the fourth field; GCD values are stored without clamping.
				case "GCD":	s_GO_SelRowNo_int[idx, int.Parse( str )] = int.Parse( itm[3] );	break;
				case "GSV":	s_GO_SetVolt_str[idx] = str;	break;
				case "GSC":	s_GO_SetCurr_str[idx] = str;	break;
				case "GLS":	s_GO_LogSamp_str[idx] = str;	break;
				case "GAH":	s_GO_ActHour_int[idx] = Get_LimNud( val, GO_ActHour_nud );	break;
				case "GAM":	s_GO_ActMin_int[idx] = Get_LimNud( val, GO_ActMin_nud );	break;
				// WaveView (WND はプロット数で保存)
				case "WSM":	s_WL_Select_Mem = Get_LimVal( val, 0, WL_MEMORY_MAX - 1 );	break;
				case "WUS":	s_WL_Mem_UnitBit[idx] = long.Parse( str );	break;
				// A count missing from s_WL_Coff_Xplot gives IndexOf -1, which Math.Max turns into
				// index 0.
				case "WND":	s_WL_Mem_NumData[idx] = Math.Max( 0, Array.IndexOf( s_WL_Coff_Xplot, val ) );	break;
				case "WIR":	s_WL_Mem_ItemRd[idx] = Get_LimVal( val, 0, s_WL_DispItem_rb.Length - 1 );	break;
				// The upper bound is s_WL_Set_OutRng at this memory's current data index, so it
				// depends on the WND line read before.
				case "WOR":	s_WL_Mem_OutRange[idx] = Get_LimVal( val, 0, s_WL_Set_OutRng[ s_WL_Mem_NumData[idx] ] );	break;
				case "WEN":	s_WL_Mem_Emphasis[idx] = Get_LimNud( val, WL_EmphasisNo_nud );	break;
				case "WVR":	s_WL_Mem_VrngRd[idx] = Get_LimVal( val, 0, s_WL_Vrng_rb.Length - 1 );	break;
				case "WCR":	s_WL_Mem_CrngRd[idx] = Get_LimVal( val, 0, s_WL_Crng_rb.Length - 1 );	break;
				case "WVL":	s_WL_Mem_VrngLtxt[idx, int.Parse( str )] = itm[3];	break;
				case "WVH":	s_WL_Mem_VrngHtxt[idx, int.Parse( str )] = itm[3];	break;
				case "WCL":	s_WL_Mem_CrngLtxt[idx, int.Parse( str )] = itm[3];	break;
				case "WCH":	s_WL_Mem_CrngHtxt[idx, int.Parse( str )] = itm[3];	break;
				// The parsed integer is the ARGB value ApiEnd_Save wrote, applied to entry idx by
				// WL_Set_UnitColor.
				case "WUC":	WL_Set_UnitColor( idx, Color.FromArgb( val ) );	break;
				// Log Message
				case "CLL":	CL_Language_cmb.SelectedIndex = Get_LimVal( val, 0, CL_Language_cmb.Items.Count - 1 );	break;
				}
			} catch {
			}
		}
		// 値を min～max に収める
		private int Get_LimVal( int val, decimal min, decimal max )
		{ return (int)Math.Max( min, Math.Min( max, val ) ); }
		/// <summary>
		/// Get_LimVal clamps through decimal so NumericUpDown limits can be passed directly: 75
		/// with a range of 0 to 59 gives 59 and -3 gives 0. Get_LimNud uses a control's Minimum and
		/// Maximum as that range.
		/// </summary>
		private int Get_LimNud( int val, NumericUpDown nud )
		{ return Get_LimVal( val, nud.Minimum, nud.Maximum ); }

	}
}		// namespace PSW_UsbLogging
