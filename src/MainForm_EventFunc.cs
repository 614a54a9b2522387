/*
 * Handles three pages of the main form. The command page checks per-unit requests against each
 * entry of s_PswDat, turns group requests into instrument commands, and keeps a history list of
 * what was sent. The all-unit page redraws a status grid, and the log page keeps display settings
 * for each memory slot and copies them into its controls. Each grid writer compares against a d_
 * cache and touches only cells that changed. After a true Chk_AccMemNo(uno), the code indexes
 * s_PswDat with s_Ret_SelNo and channel s_Ret_ChOff rather than with uno. While s_WL_NoUpdate is
 * true, control change handlers skip writing back into the memory arrays.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace PSW_UsbLogging {
	// ////////////////////////////////////////////////// イベント処理関数
public partial class MainForm : Form {
	// GO_Func_Manage / GO_Func_UnitSet の機能コード
	private const int FUNC_OPEN        = 0;
	private const int FUNC_CLOSE       = 1;
	private const int FUNC_VOLT        = 2;
	private const int FUNC_CURR        = 3;
	private const int FUNC_ON          = 4;
	private const int FUNC_OFF         = 5;
	private const int FUNC_PROTC       = 6;
	private const int FUNC_SAMPLE      = 7;
	private const int FUNC_LOGST       = 8;
	private const int FUNC_LOGSTP      = 9;
	private const int FUNC_UPLOAD      = 10;
	private const int FUNC_TPCHK       = 11;
	private const int FUNC_TMRUN       = 12;
	private const int FUNC_TMCNT       = 13;
	private const int FUNC_TMSP        = 14;
	private const int FUNC_TMCAN       = 15;
	private const int FUNC_OFFTM       = 16;
	private const int FUNC_OFFTM_CHK   = 17;
	private const int FUNC_OFFLOG_ON   = 18;
	private const int FUNC_OFFLOG_OFF  = 19;
	private const int FUNC_SEND_COMM   = 20;

	/// <summary>
	/// Grid layout uses col = uno / 6 * 4 and row = uno % 6. With 6 units, uno / 6 is always 0, so
	/// every unit sits in the first 4-column block on rows 0–5.
	/// </summary>
	private const int AU_MAX_UNIT      = 6;		// ユニット数
	private const int UnitMax          = AU_MAX_UNIT;
	private const int WL_MEMORY_MAX    = 3;		// 波形表示メモリ数

	// ユニット番号セルの背景色コード
	private enum UNIT_SEND_BK { NONE, READY_ON, READY_OFF, READY_ALW, READY_ALW_OFF, READY_ALW_ON, RESV_ON, RESV_OFF, RESV_AUTO }

	/// <summary>
	/// Last background code written to each unit-number cell. It is compared in AU_SetNo_Color so
	/// that unchanged rows are not restyled.
	/// </summary>
	private int[]       d_AU_UnitNo_Code;
	/// <summary>
	/// Last text written to each status cell, indexed [column, unit row].
	/// </summary>
	private string[,]   d_AU_UnitSts_T_str;
	/// <summary>
	/// Last background code of each time cell on the log page. The value is a Get_UnitNoBk_Code
	/// result, plus 9 while that unit is logging.
	/// </summary>
	private int[]       d_WL_UnitSel_Code;
	/// <summary>
	/// Last text shown in each unit's time cell.
	/// </summary>
	private string[]    d_WL_UnitSel_Time;
	/// <summary>
	/// Update count shown on the label. The label is rewritten only when s_WL_DspUpdt_Cnt differs
	/// from this value.
	/// </summary>
	private int         d_WL_DspUpdt_Cnt;
	private int         s_WL_DspUpdt_Cnt;
	/// <summary>
	/// Index of the memory slot currently being edited and displayed.
	/// </summary>
	private int         s_WL_Select_Mem;
	/// <summary>
	/// Units selected for the graph: bit n is unit n+1. For example, 0x5 selects units 1 and 3.
	/// </summary>
	private long        s_WL_UnitSel_bit;
	/// <summary>
	/// While true, the change handlers return without storing control values into the selected
	/// memory.
	/// </summary>
	private bool        s_WL_NoUpdate;
	/// <summary>
	/// Per-memory arrays follow, indexed by memory slot. The string arrays are [memory, range
	/// 0..2].
	/// </summary>
	private long[]      s_WL_Mem_UnitBit;
	private int[]       s_WL_Mem_NumData;
	private int[]       s_WL_Mem_ItemRd;
	private int[]       s_WL_Mem_OutRange;
	private int[]       s_WL_Mem_Emphasis;
	private int[]       s_WL_Mem_VrngRd;
	private int[]       s_WL_Mem_CrngRd;
	private string[,]   s_WL_Mem_VrngLtxt;
	private string[,]   s_WL_Mem_VrngHtxt;
	private string[,]   s_WL_Mem_CrngLtxt;
	private string[,]   s_WL_Mem_CrngHtxt;
	private RadioButton[] s_WL_Sel_Mem_rb;
	private RadioButton[] s_WL_DispItem_rb;
	private RadioButton[] s_WL_Vrng_rb;
	private RadioButton[] s_WL_Crng_rb;
	private TextBox[]   s_WL_VrngL_txt;
	private TextBox[]   s_WL_VrngH_txt;
	private TextBox[]   s_WL_CrngL_txt;
	private TextBox[]   s_WL_CrngH_txt;
	/// <summary>
	/// These four tables are indexed by WL_NumData_lst.SelectedIndex. Xdot scales the sample time
	/// in WL_Update_DivTime, and OutRng sets the WL_OutRange_nud maximum.
	/// </summary>
	private int[]       s_WL_Coff_Xplot;
	private int[]       s_WL_Coff_Xdot;
	private int[]       s_WL_Coff_Xdiv;
	private int[]       s_WL_Set_OutRng;
	private Color[]     s_Log_UnitColor;
	private Brush[]     s_Log_UnitBrush;

	// ================================================== GoPage
	private bool GO_Func_UnitSet(int uno, int func, bool chksq, int val, string msg) {
		// When chksq is set, a unit in sequence mode refuses the step before anything is stored.
		if(chksq && Get_SeqMode(uno)) return(false);

		string com = "";

		switch(func) {
		case FUNC_OPEN:		return(s_PswDat[uno].Request_Open());
		case FUNC_CLOSE:	return(s_PswDat[uno].Request_Close());
		case FUNC_VOLT:
			s_PswDat[uno].g_SetVolt = msg;
			// The text is stored first. The result then checks the value in the voltage text box
			// against g_MaxVolt of the entry at s_Ret_SelNo.
			return(Chk_AccMemNo(uno) && Get_Jdg_MaxData(s_PswDat[s_Ret_SelNo].g_MaxVolt, GO_SetVolt_txt.Text));
		case FUNC_CURR:
			s_PswDat[uno].g_SetCurr = msg;
			return(Chk_AccMemNo(uno) && Get_Jdg_MaxData(s_PswDat[s_Ret_SelNo].g_MaxCurr, GO_SetCurr_txt.Text));
		case FUNC_ON:		return(true);
		case FUNC_OFF:		return(true);
		case FUNC_PROTC:	return(true);
		case FUNC_SAMPLE:
			// Only the accepting branch returns true. When that channel is already logging, the
			// sample value is still stored, but the step reports false.
			if(Chk_AccMemNo(uno) && !s_PswDat[s_Ret_SelNo].g_LogEnable[s_Ret_ChOff]) {
				s_PswDat[uno].g_SetSample = msg;
				return(true);
			}
			else	s_PswDat[uno].g_SetSample = msg;
			return(false);
		case FUNC_LOGST:
			// A start needs logging idle on the channel and g_LogFunc set. Old data is cleared and
			// a new CSV name is set on uno before the start request is issued.
			if(Chk_AccMemNo(uno) && !s_PswDat[s_Ret_SelNo].g_LogEnable[s_Ret_ChOff] && s_PswDat[s_Ret_SelNo].g_LogFunc) {
				s_PswDat[uno].Log_DatsClear(uno);
				s_PswDat[uno].Set_Log_CsvDateName();
				return(s_PswDat[s_Ret_SelNo].Request_LogStart(s_Ret_ChOff));
			}
			return(false);
		case FUNC_LOGSTP:
			if(Chk_AccMemNo(uno) && s_PswDat[s_Ret_SelNo].g_LogFunc)	return(s_PswDat[s_Ret_SelNo].Request_LogStop(s_Ret_ChOff));
			return(false);
		case FUNC_UPLOAD:
			// With &&, Send_CsvFile runs only when the channel state is below TEST_BUSY.
			return(Chk_AccMemNo(uno) && s_PswDat[s_Ret_SelNo].b_Test_ChState[s_Ret_ChOff] < TEST_BUSY && s_PswDat[s_Ret_SelNo].Send_CsvFile(s_Ret_ChOff, s_PswDat[uno].g_SetTesNo, s_CsvFpath));
		case FUNC_TPCHK:
			return(Chk_AccMemNo(uno) && s_PswDat[s_Ret_SelNo].Request_TsPgChk(s_Ret_ChOff));
		case FUNC_TMRUN:
			if(Chk_AccMemNo(uno) && s_PswDat[s_Ret_SelNo].b_Test_ChState[s_Ret_ChOff] < TEST_BUSY && (!Get_SeqMode(uno) || s_PswDat[uno].g_SeqState == "WAIT")) {
				// Group index 3 is used when all units are chosen; otherwise the selected group
				// number is used. The same index picks the b_TestGrpId passed to the run request.
				int tmod = (GO_Cont_AllUnit_chk.Checked)? 3: s_GO_SelGrp_no;
				// The wait bit is set for this unit before the run request is issued.
				Bk_TestGrpWait_BitSet(true, tmod, uno);
				return(s_PswDat[s_Ret_SelNo].Request_TestRun(s_Ret_ChOff, tmod, b_TestGrpId[tmod]));
			}
			return(false);
		case FUNC_TMCNT:
			// Continue is only accepted from the PAUSE state, and stop (below) only from RUN or
			// PAUSE.
			return(Chk_AccMemNo(uno) && s_PswDat[uno].g_SeqState == "PAUSE" && s_PswDat[s_Ret_SelNo].Request_TestCont(s_Ret_ChOff));
		case FUNC_TMSP:
			if(Chk_AccMemNo(uno) && (s_PswDat[uno].g_SeqState == "RUN" || s_PswDat[uno].g_SeqState == "PAUSE"))
				return(s_PswDat[s_Ret_SelNo].Request_TestStop(s_Ret_ChOff));
			return(false);
		case FUNC_TMCAN:
			return(Chk_AccMemNo(uno) && Get_SeqMode(uno) && s_PswDat[s_Ret_SelNo].Request_TestCancel(s_Ret_ChOff));
		case FUNC_OFFTM:
			// The off-time hour and minute are copied from the controls. The step is accepted only
			// when the unit is not in sequence mode.
			s_PswDat[uno].g_SetOffH = (int)GO_ActHour_nud.Value;
			s_PswDat[uno].g_SetOffM = (int)GO_ActMin_nud.Value;
			return(!Get_SeqMode(uno));
		case FUNC_OFFTM_CHK:		return(true);
		case FUNC_OFFLOG_ON:
			s_PswDat[uno].g_SetOffLog = true;
			return(true);
		case FUNC_OFFLOG_OFF:
			s_PswDat[uno].g_SetOffLog = false;
			return(true);
		case FUNC_SEND_COMM:
			com = msg;
			break;
		default:	return(true);
		}
		// Only FUNC_SEND_COMM reaches this point. An empty command returns false without sending.
		if(Chk_AccMemNo(uno) && 0 < com.Length) {
			Set_SendCommStr(s_Ret_SelNo, s_Ret_ChOff, com);
			return(true);
		}
		return(false);
	}
	private void GO_Func_GrpSend(int func, long gbit, string msg) {
		string com = "";
		switch(func) {
		case FUNC_VOLT:		com = ":VOLT "+msg;	break;
		case FUNC_CURR:		com = ":CURR "+msg;	break;
		case FUNC_ON:		com = ":OUTP ON";	break;
		case FUNC_OFF:		com = ":OUTP OFF";	break;
		case FUNC_PROTC:	com = ":OUTP:PROT:CLE";	break;
		default:	return;
		}
		int uno = 0;
		// The loop stops once no bits remain. A unit with an empty g_MdlSerVer is not sent to, but
		// its bits are still consumed.
		while(0L < gbit) {
			int ch = s_PswDat[uno].g_MaxCh;
			if(0 < s_PswDat[uno].g_MdlSerVer.Length) {
				long snd = 1L;
				switch(ch) {
				case 2:	snd = 3L;	break;
				case 3:	snd = 7L;	break;
				}
				GO_Group_Send(uno, com, (int)(gbit & snd));
			}
			switch(ch) {
			case 2:	gbit >>= 2;	uno += 2;	break;
			case 3:	gbit >>= 3;	uno += 3;	break;
			default:	gbit >>= 1;	uno += 1;	break;
			}
		}
	}
	/// <summary>
	/// Converts a channel mask (bit 0 = channel 1) into a channel list suffix. Every send goes to
	/// channel 0 of the unit.
	/// </summary>
	private void GO_Group_Send(int uno, string cmd, int abit) {
		string com = ""; 
		switch(abit) {
		// Mask 1 alone sends the command unchanged, with no channel list.
		case 1:	Set_SendCommStr(uno, 0, cmd);	return;
		case 2:	com = "(@2)";	break;
		case 3:	com = "(@1,2)";	break;
		case 4:	com = "(@3)";	break;
		case 5:	com = "(@1,3)";	break;
		case 6:	com = "(@2,3)";	break;
		case 7:	com = "(@1:3)";	break;
		default:	return;
		}
		// If the command already has a parameter, the list follows a comma; otherwise it follows a
		// space. For example, ":VOLT 5" with mask 3 becomes ":VOLT 5,(@1,2)", and ":OUTP:PROT:CLE"
		// with mask 4 becomes ":OUTP:PROT:CLE (@3)".
		cmd += (0 < cmd.LastIndexOf(' '))? ",": " ";
		Set_SendCommStr(uno, 0, cmd+com);
	}
	/// <summary>
	/// Builds the history text for func and writes it with the unit list. The RUN and off-timer
	/// cases also reset or set the off timer of each listed unit.
	/// </summary>
	private void GO_Set_FuncLog(string ustr, int func, int val, string msg) {
		string com = "";
		switch(func) {
		case FUNC_VOLT:		com = ":VOLT "+msg;	break;
		case FUNC_CURR:		com = ":CURR "+msg;	break;
		case FUNC_ON:		com = ":OUTP ON";	break;
		case FUNC_OFF:		com = ":OUTP OFF";	break;
		case FUNC_PROTC:	com = ":OUTP:PROT:CLE";	break;

		case FUNC_LOGST:	com = GO_Log_gb.Text+" : START";	break;
		case FUNC_LOGSTP:	com = GO_Log_gb.Text+" : STOP";		break;
		case FUNC_UPLOAD:	com = GO_Tmd_gb.Text+" : csv upload";	break;

		case FUNC_TMRUN:
			{
			// ustr is a comma-separated list of 1-based unit numbers, so each is indexed as uno-1.
			// int.TryParse accepts surrounding spaces, so ", " separators still parse.
			string[] unost = ustr.Split(',');
			for(int i=0; i<unost.Length; i++) {
				int uno = 0;
				int.TryParse(unost[i], out uno);
				s_PswDat[uno-1].Clr_OffTimer();
			}
			}
			com = GO_Tmd_gb.Text+" : RUN";		
			break;
		case FUNC_TMCNT:	com = GO_Tmd_gb.Text+" : CONTINUE";	break;
		case FUNC_TMSP:		com = GO_Tmd_gb.Text+" : STOP";		break;
		case FUNC_TMCAN:	com = GO_Tmd_gb.Text+" : "+GO_TmdOff_bt.Text;	break;
		case FUNC_OFFTM:
			// The target time is now plus the minutes plus the hours. For example, 1 h 30 min
			// entered at 10:00 gives 11:30.
			DateTime actTm = DateTime.Now.AddMinutes((double)GO_ActMin_nud.Value);
			actTm = actTm.AddHours((double)GO_ActHour_nud.Value);
			{
			string[] unost = ustr.Split(',');
			for(int i=0; i<unost.Length; i++) {
				int uno = 0;
				int.TryParse(unost[i], out uno);
				s_PswDat[uno-1].Set_OffTimer(actTm);
			}
			}
			com = "Off Timer -> START";
			break;
		case FUNC_OFFTM_CHK:
			{
			string[] unost = ustr.Split(',');
			for(int i=0; i<unost.Length; i++) {
				int uno = 0;
				int.TryParse(unost[i], out uno);
				s_PswDat[uno-1].Clr_OffTimer();
			}
			}
			com = "Off Timer -> STOP";
			break;
		case FUNC_SEND_COMM:
			com = msg;
			break;
		default:	return;
		}
		// An empty command text writes nothing to the history.
		if(0 < com.Length) GO_Set_History(ustr, com);
	}
	private void GO_Scom_Str_cmb_KeyPress(object sender, KeyPressEventArgs e) {
		int keyc = e.KeyChar;
		// Enter (code 13) sends the combo text.
		if(keyc == 13)	GO_Send_ComboBoxText(false);
		// Lowercase a–z (97–122) becomes uppercase by subtracting 32. For example, 'v' (118)
		// becomes 'V' (86).
		if(97 <= keyc && keyc <= 122)	e.KeyChar = (char)(keyc - 32);
	}	
	private void GO_Scom_Send_bt_Click(object sender, EventArgs e) {
		GO_Send_ComboBoxText(false);
	}
	private void GO_Cls_Send_bt_Click(object sender, EventArgs e) {
		GO_Scom_Str_cmb.Text = "*CLS";
		// *CLS is sent with chksq true, so units in sequence mode refuse it. The other send paths
		// pass false.
		GO_Send_ComboBoxText(true);
	}
	private void GO_Err_Send_bt_Click(object sender, EventArgs e) {
		GO_Scom_Str_cmb.Text = ":SYST:ERR?";
		GO_Send_ComboBoxText(false);
	}
	private void GO_Send_ComboBoxText(bool chksq) {
		string com = GO_Scom_Str_cmb.Text;
		// Chk_SendCommand receives com by reference and may rewrite it. Only a true result sends
		// anything or updates the list.
		if(Chk_SendCommand(ref com)) {
			GO_Func_Manage(FUNC_SEND_COMM, chksq, 0, com);
			// Removing and then reinserting moves a repeated command to the top. The list keeps at
			// most 10 entries, most recent first.
			GO_Scom_Str_cmb.Items.Remove(com);
			GO_Scom_Str_cmb.Items.Insert(0, com);
			if(10 < GO_Scom_Str_cmb.Items.Count)
				GO_Scom_Str_cmb.Items.RemoveAt(10);
			GO_Scom_Str_cmb.SelectedIndex = 0;
		}
	}
	private void GO_Scom_Clear_bt_Click(object sender, EventArgs e) {
		GO_Scom_History_lst.Items.Clear();
	}
	private void GO_Set_History(string ustr, string msg) {
		DateTime now = DateTime.Now;
		// Unit lists longer than 77 characters have ", " squeezed to "," to shorten the line.
		string str = now.ToString("MM/dd  HH:mm:ss | No ")+(77 < ustr.Length? ustr.Replace(", ", ","): ustr);
		// Each entry is two lines, so two items are removed together to keep the pairs aligned
		// once the list passes 1000 items.
		if(1000 < GO_Scom_History_lst.Items.Count) {
			GO_Scom_History_lst.Items.RemoveAt(0);
			GO_Scom_History_lst.Items.RemoveAt(0);
		}
		GO_Scom_History_lst.Items.Add(str);
		GO_Scom_History_lst.Items.Add("                | >> "+msg);
		// Selecting the last item scrolls the list to the newest entry.
		GO_Scom_History_lst.SelectedIndex = GO_Scom_History_lst.Items.Count - 1;;
	}
	// ================================================== AllUnitPage
	private void AU_Init_Table() {
		// Mono は行に収まりきらない文字を描かない (9.75pt は 18 から)
		Create_DefDgv(18, AU_MAX_UNIT, AU_MAX_UNIT, false, AU_UnitSts_T_dgv);
		// The text cache matches the grid: one slot per column for each of the AU_MAX_UNIT rows.
		d_AU_UnitSts_T_str = new string [AU_UnitSts_T_dgv.ColumnCount, AU_MAX_UNIT];
		Create_StrArray2(ref d_AU_UnitSts_T_str);

		for(int i=0; i<AU_MAX_UNIT; i++) {
			// Column 0 holds the 1-based unit number. It is never blanked by AU_Update_Display.
			AU_SetCell_Data(0, i, (i+1).ToString());
		}
	}
	/// <summary>
	/// Refreshes each row from its s_PswDat entry. A row with no model name has columns 1 onward
	/// blanked, and its column 7 background returns to white.
	/// </summary>
	private void AU_Update_Display() {
		for(int i=0; i<AU_MAX_UNIT; i++) {
			AU_SetNo_Color(i);
			if(0 < s_PswDat[i].g_ModelName.Length) {
				AU_SetCell_Data(1, i, s_PswDat[i].g_ModelName);
				AU_SetCell_Data(2, i, s_PswDat[i].g_StatusTyp);
				AU_SetCell_Data(3, i, s_PswDat[i].g_MeasVolt);
				AU_SetCell_Data(4, i, s_PswDat[i].g_MeasCurr);
				AU_SetCell_Data(5, i, s_PswDat[i].g_DF_str);
				AU_SetCell_Data(7, i, s_PswDat[i].g_LogNo_Str);
				AU_SetCell_Data(8, i, s_PswDat[i].g_OffTm_Str);
				AU_SetCell_Data(10, i, s_PswDat[i].g_SeqState);
				AU_SetCell_Data(11, i, s_PswDat[i].g_SeqStep);
				AU_SetCell_Data(12, i, s_PswDat[i].g_SeqCycle);
				// The row index doubles as the s_PswDat index here.
				AU_SetNumLog_BackColor(true, i, i);
			}
			else {
				for(int j=1; j<AU_UnitSts_T_dgv.ColumnCount; j++)			AU_SetCell_Data(j, i, "");
				AU_SetNumLog_BackColor(false, 0, i);
			}
		}
	}
	private void AU_SetNo_Color(int uno) {
		int code = Get_UnitNoBk_Code(uno);
		if(d_AU_UnitNo_Code[uno] != code) {	// 変化していたら
			d_AU_UnitNo_Code[uno] = code;
			AU_UnitSts_T_dgv[0, uno].Style.BackColor = Get_UniNoBk_Color(code);
			// Row 0 also gets the selection color, so the current cell shows the same code color.
			if(uno == 0)
				AU_UnitSts_T_dgv[0, uno].Style.SelectionBackColor = Get_UniNoBk_Color(code);
			AU_UnitSts_T_dgv.InvalidateCell(0, uno);	// Mono はスタイルの変更だけでは再描画しない
		}
	}
	private void AU_SetCell_Data(int col, int no, string msg) {
		// Writing only on change avoids redrawing cells that did not change on each refresh.
		if(d_AU_UnitSts_T_str[col, no] != msg) {	// 変化していたら
			d_AU_UnitSts_T_str[col, no] = msg;
			// Column 10 shows the sequence state with any "[s]" marker removed. The cache keeps the
			// raw text.
			AU_UnitSts_T_dgv[col, no].Value = (col == 10)? msg.Replace("[s]", ""): msg;
		}
	}
	/// <summary>
	/// Colors column 7 of row with the log color when the owning unit is logging on that channel.
	/// The base entry is no - g_MemCh. For example, entry 4 with g_MemCh 1 checks
	/// s_PswDat[3].g_LogEnable[1].
	/// </summary>
	private void AU_SetNumLog_BackColor(bool flg, int no, int row) {
		Color col = Color.White;
		if(flg) {
			int mch = s_PswDat[no].g_MemCh;
			int uno = no - mch;
			if(s_PswDat[uno].g_LogEnable[mch])	col = s_ColorBk_Log;
		}
		if(AU_UnitSts_T_dgv[7, row].Style.BackColor != col) {
			AU_UnitSts_T_dgv[7, row].Style.BackColor = col;
			AU_UnitSts_T_dgv.InvalidateCell(7, row);
		}
	}
	// ================================================== LogPage
	private void WL_Init_Table() {
		Create_DefDgv(18, AU_MAX_UNIT, AU_MAX_UNIT, false, WL_SelUnit_dgv);
		// Unit No.
		s_Log_UnitColor = new Color [AU_MAX_UNIT];
		s_Log_UnitBrush = new Brush [AU_MAX_UNIT];
		for(int i=0; i<AU_MAX_UNIT; i++) {
			// Each unit uses three cells: number at col, check box at col+1, and time at col+2.
			int col = i / 6 * 4;
			int row = i % 6;
			WL_SelUnit_dgv[col, row].Value = (i+1).ToString();
			WL_SelUnit_dgv[col+1, row].Value = false;
			d_WL_UnitSel_Time[i] = "";
		}
		// Emphasis 0 means none; WL_Enable_Button disables the emphasis color button at 0.
		WL_EmphasisNo_nud.Maximum = AU_MAX_UNIT;
		s_WL_Sel_Mem_rb = new RadioButton []{WL_Sel_Mem_0_rb, WL_Sel_Mem_1_rb, WL_Sel_Mem_2_rb};
		s_WL_DispItem_rb = new RadioButton [] {WL_DispItem_0_rb, WL_DispItem_1_rb, WL_DispItem_2_rb};
		s_WL_Vrng_rb = new RadioButton [] {WL_Vrng_0_rb, WL_Vrng_1_rb, WL_Vrng_2_rb, WL_Vrng_3_rb};
		s_WL_Crng_rb = new RadioButton [] {WL_Crng_0_rb, WL_Crng_1_rb, WL_Crng_2_rb, WL_Crng_3_rb};
		s_WL_VrngL_txt = new TextBox [] {WL_Vrng_1L_txt, WL_Vrng_2L_txt, WL_Vrng_3L_txt};
		s_WL_VrngH_txt = new TextBox [] {WL_Vrng_1H_txt, WL_Vrng_2H_txt, WL_Vrng_3H_txt};
		s_WL_CrngL_txt = new TextBox [] {WL_Crng_1L_txt, WL_Crng_2L_txt, WL_Crng_3L_txt};
		s_WL_CrngH_txt = new TextBox [] {WL_Crng_1H_txt, WL_Crng_2H_txt, WL_Crng_3H_txt};
		// Example: data index 1 gives an Xdot of 50 and an out-range maximum of 8. Index 6 gives a
		// maximum of 0, which disables the out-range group.
		s_WL_Coff_Xplot = new int [] {100, 200, 300, 400, 500, 600, 1000};
		s_WL_Coff_Xdot = new int [] {9, 50, 100, 100, 100, 100, 100};
		s_WL_Coff_Xdiv = new int [] {1, 4, 3, 3, 3, 3, 1};
		s_WL_Set_OutRng = new int [] {9, 8, 7, 6, 5, 4, 0};
		// Defaults need the control arrays above to be built first. The graph is initialised last.
		WL_Default_Set();
		Log_Graph_Init();
	}
	private void WL_Default_Set() {
		// Resets memory slots 0 to 5, then gives every unit its default color.
		for(int i=0; i<6; i++)	WL_Default_Memory(i);
		for(int uno=0; uno<AU_MAX_UNIT; uno++)
			WL_Set_UnitColor(uno, Color.FromArgb(WL_Get_DefColor(true, uno % AU_MAX_UNIT)));
		s_WL_Select_Mem = 0;
		WL_Sel_Single_chk.Checked = false;
		WL_Setup_Display();
	}
	private void WL_Default_Memory(int mem) {
		long ubit = 0L;
		switch(mem) {
		// Memory 0 starts with units 1–6 selected (0x3F is the six low bits); every other memory
		// starts with none.
		case 0:	ubit = 0x3F;	break;
		}
		s_WL_Mem_UnitBit[mem] = ubit;
		s_WL_Mem_NumData[mem] = 0;
		s_WL_Mem_ItemRd[mem] = 0;
		s_WL_Mem_OutRange[mem] = 0;
		s_WL_Mem_Emphasis[mem] = 0;
		s_WL_Mem_VrngRd[mem] = 0;
		s_WL_Mem_CrngRd[mem] = 0;
		for(int i=0; i<3; i++) {
			s_WL_Mem_VrngLtxt[mem, i] = "0.00";
			s_WL_Mem_VrngHtxt[mem, i] = "0.01";
			s_WL_Mem_CrngLtxt[mem, i] = "0.00";
			s_WL_Mem_CrngHtxt[mem, i] = "0.01";
		}
	}
	private void WL_Setup_Display() {
		// The flag stays set while controls load, so their change handlers do not copy half-loaded
		// values back into the memory.
		s_WL_NoUpdate = true;
		int mem = s_WL_Select_Mem;
		s_WL_Sel_Mem_rb[mem].Checked = true;
		s_WL_UnitSel_bit = s_WL_Mem_UnitBit[mem];
		// NumData must be set before OutRange, because its change handler resets OutRange to 0 and
		// sets its maximum.
		WL_NumData_lst.SelectedIndex = s_WL_Mem_NumData[mem];
		WL_OutRange_nud.Value = s_WL_Mem_OutRange[mem];
		WL_EmphasisNo_nud.Value = s_WL_Mem_Emphasis[mem];
		s_WL_DispItem_rb[s_WL_Mem_ItemRd[mem]].Checked = true;
		s_WL_Vrng_rb[s_WL_Mem_VrngRd[mem]].Checked = true;
		s_WL_Crng_rb[s_WL_Mem_CrngRd[mem]].Checked = true;
		for(int i=0; i<3; i++) {
			s_WL_VrngL_txt[i].Text = s_WL_Mem_VrngLtxt[mem, i];
			s_WL_VrngH_txt[i].Text = s_WL_Mem_VrngHtxt[mem, i];
			s_WL_CrngL_txt[i].Text = s_WL_Mem_CrngLtxt[mem, i];
			s_WL_CrngH_txt[i].Text = s_WL_Mem_CrngHtxt[mem, i];
		}
		s_WL_NoUpdate = false;
		// Called after the flag is cleared. It rewrites the check cells from s_WL_UnitSel_bit and
		// requests a graph redraw.
		WL_Update_UnitChk();
		WL_SelUnit_dgv.CurrentCell = WL_SelUnit_dgv[0, 0];
	}
	private void WL_Update_Display() {
	// Unitの選択背景カラー更新
		for(uint uno=0; uno<AU_MAX_UNIT; uno++) {
			int mch = s_PswDat[uno].g_MemCh;
			int dcod = Get_UnitNoBk_Code((int)uno);
			// Adding 9 moves a logging unit's code past the UNIT_SEND_BK values 0–8.
			// WL_Set_UnitBkColor then falls to its default, s_ColorBk_Log.
			if(s_PswDat[uno].g_LogEnable[mch])	dcod += 9;
			if(d_WL_UnitSel_Code[uno] != dcod)	WL_Set_UnitBkColor((int)uno, dcod);
		}
		// 更新カウンタ
		if(d_WL_DspUpdt_Cnt != s_WL_DspUpdt_Cnt) {
			d_WL_DspUpdt_Cnt = s_WL_DspUpdt_Cnt;
			WL_UpdateCnt_lbl.Text = d_WL_DspUpdt_Cnt.ToString();
		}
		// 測定時間の更新
		WL_Update_DivTime();
		// ボタンマネージメント
		WL_Enable_Button();
		// ログ描画
		try {
			// Any exception from drawing is discarded and the method returns normally.
			Log_Graph_DrowData();
		}
		catch {;}
	}
	private void WL_Enable_Button() {
	// 表示メモリの設定
		bool flg = !WL_Sel_Single_chk.Checked;
		// Single-selection mode disables the memory choice, multi-select and emphasis. They are
		// changed only when the state flips.
		if(WL_Sel_Mem_gb.Enabled != flg) {
			WL_Sel_Mem_gb.Enabled = flg;
			WL_Sel_Mem_lbl.Enabled = flg;
			WL_SelUnit_dgv.MultiSelect = flg;
			WL_Emphasis_gb.Enabled = flg;
		}
		flg = (WL_OutRange_nud.Maximum == 0)? false: true;
		if(WL_OutRange_gb.Enabled != flg)			WL_OutRange_gb.Enabled = flg;		
		flg = (WL_EmphasisNo_nud.Value == 0)? false: true;
		if(WL_EmphasisColor_bt.Enabled != flg)			WL_EmphasisColor_bt.Enabled = flg;
	}
	private void WL_Update_UnitChk() {
		long ubit = s_WL_UnitSel_bit;
		for(int uno=0; uno<AU_MAX_UNIT; uno++) {
			int col = uno / 6 * 4 + 1;
			int row = uno % 6;
			// Bit 0 maps to unit 1, read by shifting ubit right once per unit.
			bool chk = (0L < (ubit & 1L))? true: false;
			if((bool)WL_SelUnit_dgv[col, row].Value != chk)	WL_SelUnit_dgv[col, row].Value = chk;
			ubit >>= 1;
		}
		s_Gr_Update = true;
	}
	private void WL_Set_UnitColor(int uno, Color cor) {
		cor = Color.FromArgb(255, cor);	// 0xRRGGBB は透明 (α=0): Mono は透明の文字を描かない
		s_Log_UnitColor[uno] = cor;	// Unit文字色
		byte r = cor.R, g = cor.G, b = cor.B;
		// The graph brush takes the same RGB as the text color.
		s_Log_UnitBrush[uno] = new SolidBrush(Color.FromArgb(r, g, b));	// Graph文字色
		int col = uno / 6 * 4;
		int row = uno % 6;
		WL_SelUnit_dgv[col, row].Style.ForeColor = WL_SelUnit_dgv[col, row].Style.SelectionForeColor = cor;
		WL_SelUnit_dgv.InvalidateCell(col, row);	// Mono はスタイルの変更だけでは再描画しない
	}
	private void WL_Set_UnitBkColor(int uno, int code) {
		// Unitセルの選択背景色変更
		d_WL_UnitSel_Code[uno] = code;	// 背景色コード保存
		// The background goes on the time cell (col+2), not on the number cell.
		int col = uno / 6 * 4 + 2;
		int row = uno % 6;
		Color cor;
		switch(code) {
		case (int)UNIT_SEND_BK.READY_ON:	cor = Color.FromArgb(255, 255, 235);	break;	// Cream
		case (int)UNIT_SEND_BK.READY_OFF:	cor = Color.MistyRose;	break;
		case (int)UNIT_SEND_BK.READY_ALW:	cor = Color.Gainsboro;	break;
		case (int)UNIT_SEND_BK.READY_ALW_OFF:	cor = Color.Gainsboro;	break;
		case (int)UNIT_SEND_BK.READY_ALW_ON:	cor = Color.LightGray;	break;
		case (int)UNIT_SEND_BK.RESV_ON:		cor = Color.FromArgb(215, 255, 255);	break;
		case (int)UNIT_SEND_BK.RESV_OFF:	cor = Color.FromArgb(215, 255, 215);	break;
		case (int)UNIT_SEND_BK.RESV_AUTO:	cor = Color.FromArgb(215, 255, 215);	break;
		default:				cor = s_ColorBk_Log;	break;
		}
		WL_SelUnit_dgv[col, row].Style.BackColor = WL_SelUnit_dgv[col, row].Style.SelectionBackColor = cor;
		WL_SelUnit_dgv.InvalidateCell(col, row);
	}
	// ユニット番号セルの背景色コード (UNIT_SEND_BK)
	private int Get_UnitNoBk_Code(int uno) {
		int uch = s_PswDat[uno].g_UseCh;
		bool con = (0 < s_PswDat[uno].g_MdlSerVer.Length);
		if(uch == 0)	return (int)UNIT_SEND_BK.NONE;		// 未登録
		if(2 <= uch)	return (int)(con? UNIT_SEND_BK.RESV_ON: UNIT_SEND_BK.RESV_OFF);	// 予約Ch
		int st = b_ProcStatus[uno];
		if(st < ST_OPEN_ST)	return (int)UNIT_SEND_BK.READY_ALW_OFF;		// 切断処理中
		if(st < ST_SEND_WAIT && st != ST_OPEN_ST)	return (int)UNIT_SEND_BK.READY_ALW_ON;	// 接続処理中
		return (int)(con? UNIT_SEND_BK.READY_ON: UNIT_SEND_BK.READY_OFF);
	}
	/// <summary>
	/// Uses the same mapping as WL_Set_UnitBkColor, but unknown codes give white here instead of
	/// the log color.
	/// </summary>
	private Color Get_UniNoBk_Color(int code) {
		switch(code) {
		case (int)UNIT_SEND_BK.READY_ON:	return Color.FromArgb(255, 255, 235);	// Cream
		case (int)UNIT_SEND_BK.READY_OFF:	return Color.MistyRose;
		case (int)UNIT_SEND_BK.READY_ALW:
		case (int)UNIT_SEND_BK.READY_ALW_OFF:	return Color.Gainsboro;
		case (int)UNIT_SEND_BK.READY_ALW_ON:	return Color.LightGray;
		case (int)UNIT_SEND_BK.RESV_ON:		return Color.FromArgb(215, 255, 255);
		case (int)UNIT_SEND_BK.RESV_OFF:
		case (int)UNIT_SEND_BK.RESV_AUTO:	return Color.FromArgb(215, 255, 215);
		}
		return Color.White;
	}
	private void WL_Update_DivTime() {
		// Example: memory data index 1 (Xdot 50) with sample "0.5" shows "25". The invariant
		// culture parses '.' as the decimal separator whatever the locale.
		double xplt = s_WL_Coff_Xdot[s_WL_Mem_NumData[s_WL_Select_Mem]];
		for(int uno=0; uno<AU_MAX_UNIT; uno++) {
			string tstr = s_PswDat[uno].g_LogSample;	// 測定タイム
			// An empty sample leaves the time cell empty.
			if(0 < tstr.Length) {
				double dsmp = double.Parse(tstr, System.Globalization.CultureInfo.InvariantCulture);
				tstr = (dsmp * xplt).ToString("F0");
			}
			if(d_WL_UnitSel_Time[uno] != tstr) {
				int col = uno / 6 * 4 + 2;
				int row = uno % 6;
				WL_SelUnit_dgv[col, row].Value = (d_WL_UnitSel_Time[uno] = tstr);
			}
		}
	}
	private void WL_SelUnit_dgv_CurrentCellDirtyStateChanged(object sender, EventArgs e) {
		// Committing at once makes a check-box click raise CellEndEdit immediately, instead of
		// when focus leaves the cell.
		WL_SelUnit_dgv.EndEdit();
	}
	private void WL_SelUnit_dgv_CellEndEdit(object sender, DataGridViewCellEventArgs e) {
		if(WL_Sel_Single_chk.Checked) {
			int col = WL_SelUnit_dgv.CurrentCellAddress.X;
			int row = WL_SelUnit_dgv.CurrentCellAddress.Y;
			// Bit = (col / 4) * 6 + row. For example, column 1, row 3 gives bit 3, which is unit
			// 4.
			long ubit = 1L << ((((col / 4) * 6) + row));
			// In single mode, checking a box makes it the only selection. Unchecking the selected
			// unit clears the selection. The memory mask is not changed.
			if((bool)WL_SelUnit_dgv[col, row].Value)	s_WL_UnitSel_bit = ubit;
			else if(s_WL_UnitSel_bit == ubit)		s_WL_UnitSel_bit = 0;
			WL_Update_UnitChk();
		}
		else {
			// In multi mode, the mask is rebuilt from every check cell and stored into the
			// selected memory.
			long ubit = 0;
			long bitw = 1L;
			for(int uno=0; uno<AU_MAX_UNIT; uno++) {
				int col = uno / 6 * 4 + 1;
				int row = uno % 6;
				if((bool)WL_SelUnit_dgv[col, row].Value)	ubit |= bitw;
				bitw <<= 1;
			}
			s_WL_UnitSel_bit = ubit;
			s_WL_Mem_UnitBit[s_WL_Select_Mem] = s_WL_UnitSel_bit;
			s_Gr_Update = true;
		}
	}
	/// <summary>
	/// Indexes 0–14 get fixed colors and any other index gets black. rgb is passed through to
	/// Get_ColorRGB.
	/// </summary>
	private int WL_Get_DefColor(bool rgb, int no) {
		switch(no) {
		case 0:		return(Get_ColorRGB(rgb, Color.Brown));
		case 1:		return(Get_ColorRGB(rgb, Color.Red));
		case 2:		return(Get_ColorRGB(rgb, Color.DarkOrange));
		case 3:		return(Get_ColorRGB(rgb, Color.Magenta));
		case 4:		return(Get_ColorRGB(rgb, Color.Green));
		case 5:		return(Get_ColorRGB(rgb, Color.Blue));
		case 6:		return(Get_ColorRGB(rgb, Color.DarkViolet));
		case 7:		return(Get_ColorRGB(rgb, Color.LightSeaGreen));
		case 8:		return(Get_ColorRGB(rgb, Color.HotPink));
		case 9:		return(Get_ColorRGB(rgb, Color.DimGray));
		case 10:	return(Get_ColorRGB(rgb, Color.RoyalBlue));
		case 11:	return(Get_ColorRGB(rgb, Color.Crimson));
		case 12:	return(Get_ColorRGB(rgb, Color.IndianRed));
		case 13:	return(Get_ColorRGB(rgb, Color.YellowGreen));
		case 14:	return(Get_ColorRGB(rgb, Color.Purple));
		}
		return(Get_ColorRGB(rgb, Color.Black));
	}
	private void WL_Sel_Mem_rb_Click(object sender, EventArgs e) {
		int mem = Get_Radio_NameNum(sender);
		// Choosing the slot already shown does nothing. Otherwise the controls reload from the new
		// slot.
		if(s_WL_Select_Mem == mem)	return;
		s_WL_Select_Mem = mem;
		WL_Setup_Display();
	}
	private void WL_Sel_Single_chk_CheckedChanged(object sender, EventArgs e) {
		if(!s_WL_NoUpdate) {
			// Entering single mode clears the selection; leaving it restores the memory's saved
			// mask.
			if(WL_Sel_Single_chk.Checked)	s_WL_UnitSel_bit = 0;
			else				s_WL_UnitSel_bit= s_WL_Mem_UnitBit[s_WL_Select_Mem];
			WL_Update_UnitChk();
		}
	}
	private void WL_SelChk_bt_Click(object sender, EventArgs e) {
		// Starts from the memory's saved mask and sets bits for the selected rows. Only selected
		// cells in check columns 1, 5 and 9 count.
		long ubit = s_WL_Mem_UnitBit[s_WL_Select_Mem];
		foreach(DataGridViewCell cel in WL_SelUnit_dgv.SelectedCells) {
			int row = cel.RowIndex;
			switch(cel.ColumnIndex) {
			case 1:		ubit |= 1L << (row);		break;
			// Check columns 5 and 9 map to bit offsets 6 and 12: 6 units per 4-column block.
			case 5:		ubit |= 1L << (row+6);		break;
			case 9:		ubit |= 1L << (row+12);		break;
			}
		}
		s_WL_UnitSel_bit = ubit;
		s_WL_Mem_UnitBit[s_WL_Select_Mem] = ubit;
		WL_Update_UnitChk();
	}
	private void WL_SelUnchk_bt_Click(object sender, EventArgs e) {
		// Clears the bits of selected check cells, with the same column-to-offset mapping as the
		// check button.
		long ubit = s_WL_Mem_UnitBit[s_WL_Select_Mem];
		foreach(DataGridViewCell cel in WL_SelUnit_dgv.SelectedCells) {
			int row = cel.RowIndex;
			switch(cel.ColumnIndex) {
			case 1:		ubit &= ~(1L << (row));		break;
			case 5:		ubit &= ~(1L << (row+6));	break;
			case 9:		ubit &= ~(1L << (row+12));	break;
			}
		}
		s_WL_UnitSel_bit = ubit;
		s_WL_Mem_UnitBit[s_WL_Select_Mem] = ubit;
		WL_Update_UnitChk();
	}
	private void WL_AllClr_bt_Click(object sender, EventArgs e) {
		s_WL_UnitSel_bit = 0L;
		s_WL_Mem_UnitBit[s_WL_Select_Mem] = 0L;
		WL_Update_UnitChk();
	}
	private void WL_NumData_lst_SelectedIndexChanged(object sender, EventArgs e) {
		// The value is reset before the maximum changes, so it is already within the new limit.
		WL_OutRange_nud.Value = 0;
		WL_OutRange_nud.Maximum = s_WL_Set_OutRng[WL_NumData_lst.SelectedIndex];
		// The limit is still applied during loading, but the data index is stored only for user
		// changes.
		if(s_WL_NoUpdate)	return;
		s_WL_Mem_NumData[s_WL_Select_Mem] = WL_NumData_lst.SelectedIndex;
		s_Gr_Update = true;
	}
	private void WL_OutRange_nud_ValueChanged(object sender, EventArgs e) {
		if(s_WL_NoUpdate)	return;
		// Saves the out-range value into the current memory and flags the graph for redraw.
		s_WL_Mem_OutRange[s_WL_Select_Mem] = (int)WL_OutRange_nud.Value;
		s_Gr_Update = true;
	}
}
}
