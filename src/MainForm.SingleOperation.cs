/*
 * Drives the single-unit tab of the main form: IO_Setup_Display loads the chosen slot's settings
 * into the editors, and IO_Update_Display (enable rules, then cached label refresh) keeps the
 * panel in step with the shared s_PswDat slot records. New log lines are pulled from each unit's
 * ring buffer by comparing its log counter with s_IO_LogView_no. Button handlers either edit the
 * selected slot's fields or send commands and requests. Most requests first pass Chk_AccMemNo,
 * then address the unit through s_Ret_SelNo and s_Ret_ChOff.
 */
using System;
using System.Net.Sockets;

using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;

namespace PSW_UsbLogging
{
	partial class MainForm
	{
		/// <summary>
		/// Also the row count that IO_LastRow_LogDat keeps visible at the bottom of the log grid.
		/// </summary>
		private const int LOG_ST_NUMROW = 20;		// ログ・ステータス欄の表示行数
		/// <summary>
		/// IO_Update_LogDat never leaves more than this many rows in the log grid, dropping the
		/// oldest first.
		/// </summary>
		private const int LOG_LINE_MAX  = 1000;		// ログデータ欄の最大行数
		/// <summary>
		/// Log entries are read at counter % 2000, so a log number maps to a fixed slot of
		/// g_LogBuf_Dat and g_LogBuf_No.
		/// </summary>
		private const int LOG_MAX_BUF   = 2000;		// ログデータのリングバッファ数

		/// <summary>
		/// Index into s_PswDat of the slot shown on this tab; every handler below acts on it.
		/// </summary>
		private int    s_IO_SelUnit_no;
		/// <summary>
		/// Log number already copied into the log grid; 0 after a unit change or log start, so the
		/// next refresh refills from the buffer.
		/// </summary>
		private long   s_IO_LogView_no;
		private int    s_Ret_SelNo;
		private int    s_Ret_ChOff;
		/// <summary>
		/// Last background code per unit cell, so a cell is restyled only when its code changes.
		/// </summary>
		private int [] d_IO_UnitSel_Code;
		/// <summary>
		/// Status word last shown in IO_StsList_dgv; IO_Clear_StatusBit sets it to 0 so the list is
		/// rebuilt.
		/// </summary>
		private int    d_IO_StsList_lng;
		/// <summary>
		/// These d_IO_ strings cache the last text written to each label, so IO_Update_Data only
		/// sets Text when the unit value differs.
		/// </summary>
		private string d_IO_IdnV_str;
		private string d_IO_DFV_str;
		private string d_IO_VmesV_str;
		private string d_IO_ImesV_str;
		private string d_IO_Cpnl_TmdChkV_str;
		private string d_IO_Cpnl_Tmd_Mode_str;
		private string d_IO_Cpnl_Tmd_Step_str;
		private string d_IO_Cpnl_Tmd_Cycle_str;
		private string d_IO_Cpnl_OdeV_str;
		private string d_IO_Log_TotalV_str;
		private string d_IO_Log_SampV_str;
		private string d_IO_Log_Upcnt_str;

		/// <summary>
		/// ユニット制御初期化.
		/// </summary>
		void IO_Init_Table()
		{	//----- Visual済み
			// Fills the first row of the unit selector with "1" up to its column count; the loop
			// indexer is [column, row].
			IO_UnitSel_dgv.ColumnHeadersVisible = false;
			Create_DefDgv(22, 1, 1, false, IO_UnitSel_dgv);  //No.列初期化
			for(int clm=0;clm<1;clm++)
			{
				for(int row=0; row<IO_UnitSel_dgv.ColumnCount; row++)
				{
					IO_UnitSel_dgv[row, clm].Value = (clm*IO_UnitSel_dgv.ColumnCount+row+1).ToString();
				}
			}
			Create_DefDgv(LOG_ST_NUMROW, 0, 5, true, IO_StsList_dgv);   //ステータスリスト初期化
			Create_DefDgv(LOG_ST_NUMROW, 0, 24, true, IO_Log_Data_dgv);   //ログデータ欄初期化
			Create_DefDgv(18, 16, 16, false, IO_StsBitCode_dgv); //ステータスコード表示初期化
			// The status-code group box is sized around its grid and right-aligned over
			// IO_Cpnl_gb, because the two panels take turns being visible.
			IO_StsBirCode_gb.Width  = IO_StsBitCode_dgv.Width  + 28;
			IO_StsBirCode_gb.Height = IO_StsBitCode_dgv.Height + 35;
			IO_StsBirCode_gb.Top  = IO_Cpnl_gb.Top;
			IO_StsBirCode_gb.Left = IO_Cpnl_gb.Left+IO_Cpnl_gb.Width-IO_StsBirCode_gb.Width;

			// The continue button sits exactly on the run button; IO_Enable_Button shows only one
			// of them, depending on whether the sequence is in PAUSE.
			IO_Cpnl_TmdCont_bt.Top  = IO_Cpnl_TmdRun_bt.Top;
			IO_Cpnl_TmdCont_bt.Left = IO_Cpnl_TmdRun_bt.Left;
		}

		void IO_Fast_UnitView(int sno)
		{
			// Assumes six columns per selector row: slot 7 maps to column 1, row 1.
			IO_UnitSel_dgv.CurrentCell = IO_UnitSel_dgv[sno%6, sno/6];
			IO_Setup_Display(sno);
		}

		//---< ユニット情報表示制御 >---
		void IO_Setup_Display(int sno)
		{
			// Must be set first: the editors below and the event handlers that follow all read
			// s_PswDat[s_IO_SelUnit_no].
			s_IO_SelUnit_no = sno;
			// 詳細データ情報の表示

			IO_Cpnl_SetVolt_txt.Text = s_PswDat[sno].g_SetVolt;
			IO_Cpnl_SetCurr_txt.Text = s_PswDat[sno].g_SetCurr;
			IO_Cpnl_LogSamp_txt.Text = s_PswDat[sno].g_SetSample;
			IO_Cpnl_ActHour_nud.Value   = s_PswDat[sno].g_SetOffH;
			IO_Cpnl_ActMin_nud.Value    = s_PswDat[sno].g_SetOffM;
			IO_Cpnl_Act_Aoff_chk.Checked = s_PswDat[sno].g_SetOffLog;
			IO_Cpnl_TmdNo_nud.Value     = s_PswDat[sno].g_SetTesNo;
			IO_Log_LastData_chk.Checked = s_PswDat[sno].g_SetLogLast;

			// ログデータの表示
			s_IO_LogView_no = 0;
			// Resetting the view counter together with clearing the rows makes IO_Update_LogDat
			// reload at most the last 1000 entries of the new unit.
			if( IO_Log_Data_dgv.RowCount > 0 )
			{
				IO_Log_Data_dgv.Rows.Clear();		// ログデータの消去
			}

			// 通信制御ボタンの有効化
			IO_Conect_gb.Enabled = ( s_PswDat[sno].g_UseCh == 1 );
			// A non-empty g_MdlSerVer means the unit is connected; Open needs a master slot
			// (g_UseCh 1) that is not connected.
			var use_flg = (s_PswDat[sno].g_MdlSerVer.Length > 0);
			IO_Con_Open_bt.Enabled  = ( s_PswDat[sno].g_UseCh == 1 && !use_flg );
			IO_Con_Close_bt.Enabled = use_flg;
			
			// ステータス表示情報の設定
			IO_Update_Display(sno);
		}

		//---< ユニット状態表示更新処理 >---
		void IO_Update_Display(int sno)
		{
			// The enable rules run before the labels are refreshed, because they compare against
			// the newly loaded editor values.
			IO_Enable_Button(sno);		// ボタン有効判定制御
			IO_Update_Data(sno);		// 状態表示更新
		}

		//---< ボタン有効判定制御 >---
		void IO_Enable_Button(int sno)
		{
			int mem = s_PswDat[sno].g_MemCh;
			// Per-channel data sits on the master record, indexed by channel offset: with sno 4
			// and g_MemCh 2, num is 2 and index [2] is used.
			int num = sno-mem;  // 本体No. メモリーチャンネル数を減算して本体No.を取得
			
			// 通信送信ボタンの有効判定
			bool con = (s_PswDat[sno].g_MdlSerVer.Length <= 0 ? false : true);
			// Each control is written only when its state differs, which avoids needless repaints
			// on every timer tick.
			bool f = con;
			if( IO_Scom_Send_bt.Enabled != f )
			{
				IO_Scom_Send_bt.Enabled = f;
				IO_Err_Send_bt.Enabled  = f; // 同時に設定
			}
			
			// ログデータ通信停止ボタンの有効判定
			bool f_csv = s_PswDat[num].g_LogEnable[mem];
			// Stopping communication is refused while this channel is logging, and this overrides
			// the value set in IO_Setup_Display.
			f = (f_csv ? false : con);
			if( IO_Con_Close_bt.Enabled != f )  { IO_Con_Close_bt.Enabled  = f; }
			
			// 電圧設定ボタンの有効判定
			f = (con ? Get_Jdg_MaxData(s_PswDat[num].g_MaxVolt, IO_Cpnl_SetVolt_txt.Text) : false);
			if( IO_Cpnl_SetVolt_bt.Enabled != f )   { IO_Cpnl_SetVolt_bt.Enabled = f; }

			// 電流設定ボタンの有効判定
			f = (con ? Get_Jdg_MaxData(s_PswDat[num].g_MaxCurr, IO_Cpnl_SetCurr_txt.Text) : false);
			if( IO_Cpnl_SetCurr_bt.Enabled != f )   { IO_Cpnl_SetCurr_bt.Enabled = f; }
			
			// シーケンスモードによる関連ボタンの有効無効判定
			bool seqmode = Get_SeqMode(sno);
			bool testrun = false;
			// A channel counts as testing when its state code is 16 or higher or it has a nonzero
			// run count; testrun stays false while disconnected.
			if(con)
			{	// テスト中のチャンネルがあるかをチェック
				for(int ch = 0; ch < s_PswDat[num].g_MaxCh; ch++)
				{
					if( s_PswDat[num].b_Test_ChState[ch] >= 16 || s_PswDat[num].g_TsRun_Cnt[ch] > 0 )
					{
						testrun = true;	// テスト中のチャンネルあり
					}
				}
			}
			
			//--- 編集系の有効無効判定
			f = (!testrun && !seqmode);	// テスト中のチャンネルなし かつ シーケンスモード外
			if( IO_Cpnl_Set_gb.Enabled != f )    { IO_Cpnl_Set_gb.Enabled = f; }
			if( IO_Cpnl_TmdNo_nud.Enabled != f ) { IO_Cpnl_TmdNo_nud.Enabled = f; }

			// 実行表示系の有効無効判定
			f = (con && !seqmode ? true: false);	// 接続中 かつ シーケンスモード外
			if( IO_Cpnl_TmChk_bt.Enabled != f )   { IO_Cpnl_TmChk_bt.Enabled = f; }
			if( IO_Cls_Send_bt.Enabled != f )   { IO_Cls_Send_bt.Enabled = f; }
			if( IO_Cpnl_TmdCsv_bt.Enabled != f ) { IO_Cpnl_TmdCsv_bt.Enabled = f; }

			// シーケンス実行ボタンの有効判定
			var seq_smode = s_PswDat[sno].g_SeqState;
			// PAUSE swaps the run button for the continue button at the same position.
			f = (seq_smode == "PAUSE");
			if( f != IO_Cpnl_TmdCont_bt.Visible )
			{	// シーケンス屋一時停止中の切替
				IO_Cpnl_TmdCont_bt.Visible = f;
				IO_Cpnl_TmdRun_bt.Visible  = !f;
			}
			// Run is allowed when connected, no channel is testing, and either the unit is outside
			// sequence mode or the sequence is in WAIT.
			f = ((seqmode && seq_smode != "WAIT") || testrun ? false : con);
			if( IO_Cpnl_TmdRun_bt.Enabled != f )   { IO_Cpnl_TmdRun_bt.Enabled = f; }
			
			// シーケンス停止ボタンの有効判定
			f = (seq_smode == "RUN" || seq_smode == "PAUSE" ? true : false );
			if( IO_Cpnl_TmdStop_bt.Enabled != f )   { IO_Cpnl_TmdStop_bt.Enabled = f; }

			//---< ログ設定制御 >---
			// ログ設定欄の有効判定
			f = (( s_PswDat[num].g_LogFunc || !con) && (!seqmode && !testrun) ? true : false );
			if( IO_Cpnl_Log_gb.Enabled != f )     { IO_Cpnl_Log_gb.Enabled = f; }

			f = (s_PswDat[num].g_LogEnable[mem] ? false : con);
			if( IO_Cpnl_LogStart_bt.Enabled != f ) { IO_Cpnl_LogStart_bt.Enabled = f; }
			f = (!s_PswDat[num].g_LogEnable[mem]);
			if( IO_Cpnl_LogSamp_txt.Enabled != f ) { IO_Cpnl_LogSamp_txt.Enabled = f; }
			
			// 定時停止設定ボタンの有効判定
			f = (( IO_Cpnl_ActHour_nud.Value + IO_Cpnl_ActMin_nud.Value )!=0 && !seqmode ? con : false);
			if( IO_Cpnl_ActStart_bt.Enabled != f ) { IO_Cpnl_ActStart_bt.Enabled = f; }
			
			// OPEN処置ボタンの有効判定
			f = (ST_OPEN_ST < b_ProcStatus[sno] ? false : !con);
			if( IO_Con_Open_bt.Enabled != f )  { IO_Con_Open_bt.Enabled  = f; }
			
			// ログテキストデータ表示欄背景色判定
			Color color = (!s_PswDat[num].g_LogEnable[mem] ? Color.White : s_ColorBk_Log );
			if( IO_Log_TotalV_lbl.BackColor != color ) IO_Log_TotalV_lbl.BackColor = color;
		}

		//---< 状態表示更新処理 >---
		void IO_Update_Data(int sno)
		{
			// ユニット選択グリッド背景色カラー変更処理
			for(int row = 0; row < 6; row++ )
			{
				// Colours are refreshed for all six units, not only the selected one, because the
				// selector shows every unit.
				int back_no = Get_UnitNoBk_Code(row);
				if( d_IO_UnitSel_Code[row] != back_no )
				{
					d_IO_UnitSel_Code[row] = back_no;
					// The same column/row split as in IO_Fast_UnitView, here using the grid's
					// actual column count.
					int clm = row%IO_UnitSel_dgv.ColumnCount;
					int num = row/IO_UnitSel_dgv.ColumnCount;
					IO_UnitSel_dgv[clm, num].Style.BackColor = Get_UniNoBk_Color(back_no);
					IO_UnitSel_dgv.InvalidateCell(clm, num);	// Mono はスタイルの変更だけでは再描画しない
				}
			}
			
			// 同一型式略称の表示
			if( d_IO_IdnV_str != s_PswDat[sno].g_MdlSerVer )
			{
				IO_Cpnl_IdnV_lbl.Text = d_IO_IdnV_str = s_PswDat[sno].g_MdlSerVer ;
			}
			// 定義ファイル状態
			if( d_IO_DFV_str != s_PswDat[sno].g_DF_str )
			{
				IO_Cpnl_DFV_lbl.Text = d_IO_DFV_str = s_PswDat[sno].g_DF_str ;
			}
			
			// 実測値表示
			if( d_IO_VmesV_str != s_PswDat[sno].g_MeasVolt ) { IO_VmesV_lbl.Text = d_IO_VmesV_str = s_PswDat[sno].g_MeasVolt ; }
			if( d_IO_ImesV_str != s_PswDat[sno].g_MeasCurr ) { IO_ImesV_lbl.Text = d_IO_ImesV_str = s_PswDat[sno].g_MeasCurr ; }
			
			// 各P/Gチェック結果
			if( d_IO_Cpnl_TmdChkV_str != s_PswDat[sno].g_ProChk ) { IO_Cpnl_TmdChkV_lbl.Text = d_IO_Cpnl_TmdChkV_str = s_PswDat[sno].g_ProChk ; }
			if( d_IO_Cpnl_Tmd_Mode_str != s_PswDat[sno].g_SeqState )   { IO_Cpnl_Tmd_Mode_lbl.Text = d_IO_Cpnl_Tmd_Mode_str = s_PswDat[sno].g_SeqState ; }
			if( d_IO_Cpnl_Tmd_Step_str != s_PswDat[sno].g_SeqStep)   { IO_Cpnl_Tmd_Step_lbl.Text = d_IO_Cpnl_Tmd_Step_str = s_PswDat[sno].g_SeqStep ; }
			if( d_IO_Cpnl_Tmd_Cycle_str != s_PswDat[sno].g_SeqCycle )   { IO_Cpnl_Tmd_Cycle_lbl.Text = d_IO_Cpnl_Tmd_Cycle_str = s_PswDat[sno].g_SeqCycle ; }
			if( d_IO_Log_TotalV_str != s_PswDat[sno].g_LogNo_Str ) { IO_Log_TotalV_lbl.Text = d_IO_Log_TotalV_str = s_PswDat[sno].g_LogNo_Str ; }
			if( d_IO_Cpnl_OdeV_str != s_PswDat[sno].g_OffTm_Str )   { IO_Cpnl_OdeV_lbl.Text = d_IO_Cpnl_OdeV_str = s_PswDat[sno].g_OffTm_Str ; }

			// ログサンプリング定義値
			if( d_IO_Log_SampV_str != s_PswDat[sno].g_LogSample ) {IO_Log_SampV_lbl.Text = d_IO_Log_SampV_str = s_PswDat[sno].g_LogSample ; }
			// ログ更新回数
			if( d_IO_Log_Upcnt_str != s_PswDat[sno].g_LogUpdt )   {IO_Log_Upcnt_lbl.Text = d_IO_Log_Upcnt_str = s_PswDat[sno].g_LogUpdt ; }

			// ステータスリスト更新
			if( d_IO_StsList_lng != s_PswDat[sno].g_StatusBit )
			{
				// Rebuilt only on change. The mask clears bits 4 and 31; bits 0–15 list from
				// s_PswSts_Operation and bits 16–30 from s_PswSts_Question.
				d_IO_StsList_lng = s_PswDat[sno].g_StatusBit;
				int wk;
				int no;

				// ステータス表示
				wk = d_IO_StsList_lng&0x7FFFFFEF;
				IO_StsList_dgv.Rows.Clear();		// 消去
				// An "OFF" status type adds a fixed message row before any bit rows.
				if( s_PswDat[sno].g_StatusTyp.IndexOf("OFF")>=0)
				{
					IO_StsList_dgv.Rows.Add("",s_Run_Msg[39,s_Language]);
				}
				// Both loops shift the same wk. The second loop sees bits 16 and above only if the
				// first ran all 16 steps. Example: 0x00010003 gives rows 0 and 1, then row 16 with
				// Question[0].
				for( no = 0; wk>0 && no < 16; no++, wk>>=1)
				{
					if( (wk&1) != 1 ) continue;
					IO_StsList_dgv.Rows.Add(no.ToString(),s_PswSts_Operation[no,s_Language]);
				}
				for( no = 0; wk>0 && no < 16; no++, wk>>=1 )
				{
					if( (wk&1) != 1 ) continue;
					IO_StsList_dgv.Rows.Add((no+16).ToString(),s_PswSts_Question[no,s_Language]);
				}
			}

			// Raw log entries are copied to the grid only when the unit's log counter has moved
			// past what is shown.
			if( s_IO_LogView_no != s_PswDat[sno].g_Log_Number)
			{	// 表示データの更新
				IO_Update_LogDat(sno);
			}
		}

		//---< データ表示更新処理 >---
		void IO_Update_LogDat(int sno)
		{
			long view_no = s_IO_LogView_no ;		// 表示完了データNo.
			// The new counter is stored before the checks, so a counter that went backwards (for
			// example after a buffer clear) becomes the new baseline.
			long wk_no = s_IO_LogView_no = s_PswDat[sno].g_Log_Number;
			long stock = wk_no - view_no;
			if( stock == 0 || wk_no < view_no )	{	// データ無し、古いデータ
				return;
			}

			// Example: shown 100, counter 1600, stock 1500. It is capped to 1000, reading starts
			// at log 600, and the buffer index is 600 % 2000 = 600.
			if( stock > LOG_LINE_MAX  )
			{	// 直近1000個のみ表示
				stock = LOG_LINE_MAX;
				view_no = wk_no-stock;
			}
			int pt = (int)(view_no%LOG_MAX_BUF);
			DataGridViewRow[] out_rows = new DataGridViewRow[stock];
			int out_cnt=0;
			string[] print;
			while(stock-- > 0)
			{	// バッファ分まとめて行データを作る
				// Each buffer entry needs at least four comma-separated fields; the row is the log
				// number followed by those four fields.
				print = s_PswDat[sno].g_LogBuf_Dat[pt].Split(',');
				object[] t ={ 
					s_PswDat[sno].g_LogBuf_No[pt],
					print[0],
					print[1],
					print[2],
					print[3],
				};
				DataGridViewRow row = new DataGridViewRow();
				row.CreateCells(IO_Log_Data_dgv);
				row.SetValues(t);
				row.Height = IO_Log_Data_dgv.RowTemplate.Height;
				out_rows[out_cnt] = row;
				// Wraps at 2000, the same size as LOG_MAX_BUF, so reading past the end continues
				// at slot 0.
				if( ++pt >= 2000 ) pt=0;
				out_cnt++;
			}
			// まとめて追加
			IO_Log_Data_dgv.Rows.AddRange(out_rows);
			while(IO_Log_Data_dgv.RowCount > LOG_LINE_MAX )
			{	// 上限を超える場合は1つづつ削除
				IO_Log_Data_dgv.Rows.RemoveAt(0);
			}
			IO_LastRow_LogDat();
		}

		//---< ログデータ表示欄最下行移動処理 >---
		void IO_LastRow_LogDat()
		{	// グリッド表示行数より多いデータ数で、IO_Log_LastData_chk チェックオン時
			// Scrolls so the last 20 rows fill the view: with 1000 rows, the first displayed row
			// is 980.
			if( IO_Log_LastData_chk.Checked && IO_Log_Data_dgv.RowCount > LOG_ST_NUMROW )
			{	// ログ数を取得し、最終行に移動する(20行表示)
				IO_Log_Data_dgv.CurrentCell = IO_Log_Data_dgv[0, IO_Log_Data_dgv.RowCount-1];
				IO_Log_Data_dgv.FirstDisplayedScrollingRowIndex = IO_Log_Data_dgv.RowCount - LOG_ST_NUMROW;
			}
		}

		//---< 操作処理 >---
		// ユニット選択制御処理
		void IO_UnitSel_dgv_Click(object sender, EventArgs e)
		{
			IO_Chg_UnitView();
		}
		void IO_UnitSel_dgv_KeyUp(object sender, KeyEventArgs e)
		{
			// Key values 37–40 are the arrow keys, which move the current cell without raising
			// Click.
			if(37 <= e.KeyValue && e.KeyValue <= 40 )
			{
				IO_Chg_UnitView();
			}
		}
		void IO_Chg_UnitView()
		{
			int row = SelectDataGridViewRow(IO_UnitSel_dgv);
			int clm = SelectDataGridViewCol(IO_UnitSel_dgv);
			// Slot number from the grid position; the panel is reloaded only when the slot
			// actually changes.
			int no = row*IO_UnitSel_dgv.ColumnCount+clm;
			if(s_IO_SelUnit_no != no) IO_Setup_Display(no);
		}

		// ステータスリスト初期化
		void IO_Clear_StatusBit()
		{
			d_IO_StsList_lng = 0;
			IO_StsList_dgv.Rows.Clear();		// 消去
		}

		// ステータスコード表示切替制御
		void IO_StsBotCode_chk_CheckedChanged(object sender, EventArgs e)
		{
			// The status-code panel and the control/command panels share the same area, so only
			// one side is shown.
			var use_flg = IO_StsBotCode_chk.Checked;
			IO_StsBirCode_gb.Visible = use_flg;
			IO_Cpnl_gb.Visible = !use_flg;
			IO_Scom_gb.Visible = !use_flg;
		}

		// 通信ログ開始ボタン処理
		void IO_Con_Open_bt_Click(object sender, EventArgs e)
		{
			s_PswDat[s_IO_SelUnit_no].Request_Open();
		}

		// 通信ログ停止ボタン処理
		void IO_Con_Close_bt_Click(object sender, EventArgs e)
		{
			s_PswDat[s_IO_SelUnit_no].Request_Close();
		}

		// 電圧設定制御
		void IO_Cpnl_SetVolt_txt_KeyPress(object sender, KeyPressEventArgs e)
		{
		        // Keystrokes that Check_NumKeyCode rejects are swallowed; the Leave handler then
		        // normalises the text into the unit's g_SetVolt.
		        if( !Check_NumKeyCode(true, e.KeyChar ,((TextBox)sender).Text ) )	e.Handled = true;
		}
		void IO_Cpnl_SetVolt_txt_Leave(object sender, EventArgs e)
		{
			Chk_TextBox_FloatStr(sender, ref s_PswDat[s_IO_SelUnit_no].g_SetVolt);
		}
		void IO_Cpnl_SetVolt_bt_Click(object sender, EventArgs e)
		{
			// Sends the stored setpoint, not the text box, so only text already accepted by the
			// Leave handler is sent.
			IO_SendMassage(":VOLT " + s_PswDat[s_IO_SelUnit_no].g_SetVolt );
		}

		// 電流設定制御
		void IO_Cpnl_SetCurr_txt_KeyPress(object sender, KeyPressEventArgs e)
		{
		        if( !Check_NumKeyCode(true, e.KeyChar ,((TextBox)sender).Text ))	e.Handled = true;
		}
		void IO_Cpnl_SetCurr_txt_Leave(object sender, EventArgs e)
		{
			Chk_TextBox_FloatStr(sender, ref s_PswDat[s_IO_SelUnit_no].g_SetCurr);
		}
		void IO_Cpnl_SetCurr_bt_Click(object sender, EventArgs e)
		{
			IO_SendMassage(":CURR " + s_PswDat[s_IO_SelUnit_no].g_SetCurr );
		}

		// On/Offボタン処理
		void IO_Cpnl_SetOn_bt_Click(object sender, EventArgs e)
		{
			IO_SendMassage(":OUTP ON");
		}
		void IO_Cpnl_SetOff_bt_Click(object sender, EventArgs e)
		{
			IO_SendMassage(":OUTP OFF");
		}

		// 設定値読込
		void IO_Cpnl_ValRead_bt_Click(object sender, EventArgs e)
		{
			// When this check passes, the next lines read s_Ret_SelNo and s_Ret_ChOff; every
			// request handler below follows the same order.
			if( !Chk_AccMemNo(s_IO_SelUnit_no) ) {
				return;
			}
			int num = s_Ret_SelNo;		// 本体番号
			int offset_ch = s_Ret_ChOff;
			// The channel is passed 1-based (offset 0 becomes 1).
			s_PswDat[num].Request_ValRead(offset_ch+1);
			// 段階調整(Sleep&chk)方式
			for(int cnt = 0; cnt < 20; cnt++)
			{	// 処理完了までに最大400ms掛かる見込み
				System.Threading.Thread.Sleep(20);
				if(s_PswDat[num].g_Req_ValRd == 0)
				{	// リクエストがクリアされた状態で、表示内容を元に戻す
					IO_Cpnl_SetVolt_txt.Text = s_PswDat[s_IO_SelUnit_no].g_SetVolt;
					IO_Cpnl_SetCurr_txt.Text = s_PswDat[s_IO_SelUnit_no].g_SetCurr;
					return;
				}
			}
			// リクエスト処理が時間内に終わらない場合は、リクエストをクリアする
			s_PswDat[num].g_Req_ValRd = 0;
		}

		// アラームクリア
		// ALM クリアボタン処理
		void IO_Cpnl_AlmClr_bt_Click(object sender, EventArgs e)
		{
			IO_SendMassage(":OUTP:PROT:CLE");		// ALM を Clear する
		}

		// ログデータ制御
		// サンプリング設定制御
		void IO_Cpnl_LogSamp_txt_KeyPress(object sender, KeyPressEventArgs e)
		{
			if( !Check_NumKeyCode(true, e.KeyChar ,((TextBox)sender).Text ))	e.Handled = true;
		}
        void IO_Cpnl_LogSamp_txt_Leave(object sender, EventArgs e)
        {
    		double dat=0.0;
    		// Accepts 0.099–999.901 and stores it with one decimal: "12.34" becomes "12.3". Text
    		// that does not parse or is out of range is replaced by the previous value.
    		if( double.TryParse(((TextBox)sender).Text, out dat) &&
		                dat >=   0.099 && dat <= 999.901 )
		    {
				s_PswDat[s_IO_SelUnit_no].g_SetSample = dat.ToString("F1");
		    }
	        ((TextBox)sender).Text = s_PswDat[s_IO_SelUnit_no].g_SetSample;
	     }
	 
		// ログ開始要求処理制御
		void IO_Cpnl_LogStart_bt_Click(object sender, EventArgs e)
		{
			// The display is reset before the access check, so a refused start still leaves the
			// log grid empty.
			s_IO_LogView_no = 0;
			IO_Log_Data_dgv.Rows.Clear();		// ログデータの消去
			if( !Chk_AccMemNo(s_IO_SelUnit_no) ) {
				return;
			}

			s_PswDat[s_IO_SelUnit_no].Log_DatsClear(s_IO_SelUnit_no);		// 受信バッファクリア
			s_PswDat[s_IO_SelUnit_no].Set_Log_CsvDateName();	// ログファイル名の作成
			// s_LoggingWait is true only for the duration of the start request.
			s_LoggingWait = true;
			s_PswDat[s_Ret_SelNo].Request_LogStart( s_Ret_ChOff );
			s_LoggingWait = false;
		}

		// ログ停止要求処理制御
		void IO_Cpnl_LogStop_bt_Click(object sender, EventArgs e)
		{							
			if( !Chk_AccMemNo(s_IO_SelUnit_no) ) {
				return;
			}

			// Confirmation is asked only when this channel is actually logging; otherwise the stop
			// request is sent at once.
			if( s_PswDat[s_Ret_SelNo].g_LogEnable[s_Ret_ChOff] )
			{
				if( !YesNo_ChkMessageBox(s_Run_Msg[35,s_Language])) {
					return;
				}
			}
			s_PswDat[s_Ret_SelNo].Request_LogStop( s_Ret_ChOff );
		}

		void IO_Cpnl_TmdNo_nud_ValueChanged(object sender, EventArgs e)
		{
			s_PswDat[s_IO_SelUnit_no].Set_TestNo((int)IO_Cpnl_TmdNo_nud.Value);
		}

		// シーケンステーブル制御
		// テーブルCSV表示ボタン処理
		void IO_Cpnl_TmdCsv_bt_Click(object sender, EventArgs e)
		{
			if(!Chk_AccMemNo(s_IO_SelUnit_no)) {
				return;
			}
			if(SelDlg_CsvFile()){
				// 選択されたCSVファイルを送信する
				s_PswDat[s_Ret_SelNo].Send_CsvFile( s_Ret_ChOff , s_PswDat[s_IO_SelUnit_no].g_SetTesNo, s_CsvFpath );
			}
		}

		// P/G確認処理制御
		void IO_Cpnl_TmChk_bt_Click(object sender, EventArgs e)
		{
			if(!Chk_AccMemNo(s_IO_SelUnit_no)) {
				return;
			}
			s_PswDat[s_Ret_SelNo].Request_TsPgChk(s_Ret_ChOff);
		}

		// Sequence取消ボタン処理
		void IO_Cpnl_TmdOff_bt_Click(object sender, EventArgs e)
		{
			if(!Chk_AccMemNo(s_IO_SelUnit_no)) {
				return;
			}
			s_PswDat[s_Ret_SelNo].Request_TestCancel(s_Ret_ChOff);
		}

		// Sequence Run 強制実行ボタン処理
		void IO_Cpnl_TmdRun_bt_Click(object sender, EventArgs e)
		{
			if(!Chk_AccMemNo(s_IO_SelUnit_no)) {
				return;
			}
			// Forced run; any pending timed stop on the selected slot is cancelled afterwards.
			s_PswDat[s_Ret_SelNo].Request_TestRun(s_Ret_ChOff, 4, 0);
			s_PswDat[s_IO_SelUnit_no].Clr_OffTimer();		// 定時オフ処理が有った場合クリアする
		}
		
		// Sequence Run PAUSE解除要求処理
		void IO_Cpnl_TmdCont_bt_Click(object sender, EventArgs e)
		{
			if(!Chk_AccMemNo(s_IO_SelUnit_no)) {
				return;
			}
			s_PswDat[s_Ret_SelNo].Request_TestCont(s_Ret_ChOff);
		}

		// Sequence停止ボタン処理
		void IO_Cpnl_TmdStop_bt_Click(object sender, EventArgs e)
		{
			if(!Chk_AccMemNo(s_IO_SelUnit_no)) {
				return;
			}
			s_PswDat[s_Ret_SelNo].Request_TestStop(s_Ret_ChOff);
		}



		// 定時停止制御
		void IO_Cpnl_ActHour_nud_Leave(object sender, EventArgs e)
		{
			// The slot field is taken from Value before NumUpDown_TextChk_Leave processes the
			// text.
			s_PswDat[s_IO_SelUnit_no].g_SetOffH = (int)IO_Cpnl_ActHour_nud.Value;
			NumUpDown_TextChk_Leave(sender,e);
		}
		void IO_Cpnl_ActMin_nud_Leave(object sender, EventArgs e)
		{
			s_PswDat[s_IO_SelUnit_no].g_SetOffM = (int)IO_Cpnl_ActMin_nud.Value;
			NumUpDown_TextChk_Leave(sender,e);
		}
		void IO_Cpnl_ActStart_bt_Click(object sender, EventArgs e)
		{
			// Nothing is set when both fields are zero. Example: at 10:00, 1 h 30 min gives a stop
			// time of 11:30.
			if( IO_Cpnl_ActHour_nud.Value == 0 && IO_Cpnl_ActMin_nud.Value == 0 ) return;
			
			// 時間取得
			DateTime date = DateTime.Now.AddMinutes((double)IO_Cpnl_ActMin_nud.Value);
			date = date.AddHours((double)IO_Cpnl_ActHour_nud.Value);
			s_PswDat[s_IO_SelUnit_no].Set_OffTimer(date);
		}
		void IO_Cpnl_ActStop_bt_Click(object sender, EventArgs e)
		{
			s_PswDat[s_IO_SelUnit_no].Clr_OffTimer();
		}
		
		// シーケンス終了後にログ機能を停止させるチェック
		void IO_Cpnl_Act_Aoff_chk_CheckedChanged(object sender, EventArgs e)
		{
			s_PswDat[s_IO_SelUnit_no].g_SetOffLog = IO_Cpnl_Act_Aoff_chk.Checked;
		}

		// データ一覧への最終行への移動チェック
		void IO_Log_LastData_chk_CheckedChanged(object sender, EventArgs e)
		{
			s_PswDat[s_IO_SelUnit_no].g_SetLogLast = IO_Log_LastData_chk.Checked;
		}
		void IO_Log_LastData_chk_Click(object sender, EventArgs e)
		{	// チェックオンで最終行に移動
			IO_LastRow_LogDat();
		}

		//---< 送信処理制御処理 >---
		void IO_SendMassage(string msg)
		{
			if(Chk_AccMemNo(s_IO_SelUnit_no) && msg.Length > 0)
			{
				Set_SendCommStr(s_Ret_SelNo,s_Ret_ChOff,msg);
				// History prefix is the two-digit channel number s_Ret_SelNo + s_Ret_ChOff + 1:
				// master 0, offset 1 gives "02 -> ".
				IO_Set_History((s_Ret_SelNo+s_Ret_ChOff+1).ToString("D02")+" -> "+msg);
			}
		}

		/// <summary>
		/// コンボボックス入力制限処理.
		/// </summary>
		/// <param name="sender">コンボボックス</param>
		/// <param name="e">キーイベント</param>
		void IO_Scom_Str_cmb_KeyPress(object sender, KeyPressEventArgs e)
		{
			var wk = (int)e.KeyChar;
			// Enter (13) sends the combo text only while the send button is enabled; the key
			// itself is not swallowed.
			if(wk == 13 && IO_Scom_Send_bt.Enabled)
			{	// CR入力で送信する
				IO_Send_ComboBoxText();
			}
			// Lower-case a–z are turned into upper case by subtracting 0x20, so "v" is entered as
			// "V".
			if(97<= wk && wk <= 122)
			{	// 小文字も可能とする
				e.KeyChar = (char)(wk-0x20);
			}
		}
	}
}
