namespace PSW_UsbLogging
{
	using System;
	using System.Collections.Generic;
	using System.Drawing;
	using System.Windows.Forms;
	using System.IO.Ports;
	using UsbLibrary;
	
	
	public partial class MainForm : Form
	{
		//V1.0.1.0				//Version 
		
		
		#region Code
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
			
			this.Warning_lbl = new System.Windows.Forms.Label();
			this.Warning_bt = new System.Windows.Forms.Button();
			this.Warning_cmb = new System.Windows.Forms.ComboBox();
			this.End_App_bt = new System.Windows.Forms.Button();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.UR_AllUnit_gb = new System.Windows.Forms.GroupBox();
			this.UR_Con_Open_bt = new System.Windows.Forms.Button();
			this.UR_Con_Close_bt = new System.Windows.Forms.Button();
			this.UR_DtFolder_lbl = new System.Windows.Forms.Label();
			this.UR_DtFolder_pnl = new System.Windows.Forms.Panel();
			this.UR_DtFolder_1_txt = new System.Windows.Forms.TextBox();
			this.UR_DtFolder_3_bt = new System.Windows.Forms.Button();
			this.UR_DtFolder_2_txt = new System.Windows.Forms.TextBox();
			this.UR_DtFolder_2_bt = new System.Windows.Forms.Button();
			this.UR_DtFolder_3_txt = new System.Windows.Forms.TextBox();
			this.UR_DtFolder_1_bt = new System.Windows.Forms.Button();
			this.UR_GReg_Asc_chk = new System.Windows.Forms.CheckBox();
			this.UR_DF_gb = new System.Windows.Forms.GroupBox();
			this.UR_DF_Write_bt = new System.Windows.Forms.Button();
			this.UR_DF_D1_rd = new System.Windows.Forms.RadioButton();
			this.UR_DF_D3_rd = new System.Windows.Forms.RadioButton();
			this.UR_DF_D2_rd = new System.Windows.Forms.RadioButton();
			this.UR_SaveSet_bt = new System.Windows.Forms.Button();
			this.UR_DF_Uinfo_lbl = new System.Windows.Forms.Label();
			this.UR_UnitSet_lbl = new System.Windows.Forms.Label();
			this.UR_Uinfo_DF_dgv = new System.Windows.Forms.DataGridView();
			this.UR_DF_Uinfo_Col_00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.UR_DF_Uinfo_Col_01 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.UR_DF_Uinfo_Col_02 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.UR_GReg_Cremove_bt = new System.Windows.Forms.Button();
			this.UR_GReg_Erase_bt = new System.Windows.Forms.Button();
			this.UR_GReg_dgv = new System.Windows.Forms.DataGridView();
			this.UR_GReg_Col_00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.UR_GReg_Col_01 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.UR_GReg_Col_02 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.UR_UEdit_chk = new System.Windows.Forms.CheckBox();
			this.UR_UEdit_gb = new System.Windows.Forms.GroupBox();
			this.UR_UEdit_Clear_bt = new System.Windows.Forms.Button();
			this.UR_UEdit_ComPort_nud = new System.Windows.Forms.NumericUpDown();
			this.label7 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.UR_UEdit_ComPort_lst = new System.Windows.Forms.ListBox();
			this.UR_UEdit_ComPort_lbl = new System.Windows.Forms.Label();
			this.UR_UEdit_MaxCh_pnl = new System.Windows.Forms.Panel();
			this.UR_UEdit_MaxCh_lbl = new System.Windows.Forms.Label();
			this.UR_UEdit_MaxCh_2_rb = new System.Windows.Forms.RadioButton();
			this.UR_UEdit_MaxCh_3_rb = new System.Windows.Forms.RadioButton();
			this.UR_UEdit_MaxCh_1_rb = new System.Windows.Forms.RadioButton();
			this.UR_UEdit_Search_bt = new System.Windows.Forms.Button();
			this.UR_UEdit_DtFolder_lbl = new System.Windows.Forms.Label();
			this.UR_UEdit_Aread_chk = new System.Windows.Forms.CheckBox();
			this.UR_UEdit_Write_bt = new System.Windows.Forms.Button();
			this.UR_UEdit_Delete_bt = new System.Windows.Forms.Button();
			this.UR_UnitSet_dgv = new System.Windows.Forms.DataGridView();
			this.UR_UnitSet_Col_00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.UR_UnitSet_Col_01 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.UR_UnitSet_Col_02 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.UR_UnitSet_Col_03 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.UR_GReg_lbl = new System.Windows.Forms.Label();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.IO_Log_Upcnt_lbl = new System.Windows.Forms.Label();
			this.IO_StsBotCode_chk = new System.Windows.Forms.CheckBox();
			this.IO_Log_TotalV_lbl = new System.Windows.Forms.Label();
			this.IO_Scom_gb = new System.Windows.Forms.GroupBox();
			this.IO_Err_Send_bt = new System.Windows.Forms.Button();
			this.IO_Cls_Send_bt = new System.Windows.Forms.Button();
			this.IO_Scom_History_lbl = new System.Windows.Forms.Label();
			this.IO_Scom_Str_lbl = new System.Windows.Forms.Label();
			this.IO_Scom_Str_cmb = new System.Windows.Forms.ComboBox();
			this.IO_Scom_Send_bt = new System.Windows.Forms.Button();
			this.IO_Scom_History_lst = new System.Windows.Forms.ListBox();
			this.IO_Scom_Clear_bt = new System.Windows.Forms.Button();
			this.IO_Cpnl_gb = new System.Windows.Forms.GroupBox();
			this.IO_Cpnl_OdeV_lbl = new System.Windows.Forms.Label();
			this.IO_Cpnl_DFL_lbl = new System.Windows.Forms.Label();
			this.IO_Cpnl_DFV_lbl = new System.Windows.Forms.Label();
			this.IO_Cpnl_OdelL_lbl = new System.Windows.Forms.Label();
			this.IO_Cpnl_Act_gb = new System.Windows.Forms.GroupBox();
			this.IO_Cpnl_Act_Aoff_chk = new System.Windows.Forms.CheckBox();
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.IO_Cpnl_ActMin_nud = new System.Windows.Forms.NumericUpDown();
			this.IO_Cpnl_ActHour_nud = new System.Windows.Forms.NumericUpDown();
			this.IO_Cpnl_ActStart_bt = new System.Windows.Forms.Button();
			this.IO_Cpnl_ActStop_bt = new System.Windows.Forms.Button();
			this.IO_Cpnl_Set_gb = new System.Windows.Forms.GroupBox();
			this.IO_Cpnl_AlmClr_bt = new System.Windows.Forms.Button();
			this.IO_Cpnl_ValRead_bt = new System.Windows.Forms.Button();
			this.IO_Cpnl_SetVolt_lbl = new System.Windows.Forms.Label();
			this.IO_Cpnl_SetCurr_lbl = new System.Windows.Forms.Label();
			this.IO_Cpnl_SetCurr_bt = new System.Windows.Forms.Button();
			this.IO_Cpnl_SetCurr_txt = new System.Windows.Forms.TextBox();
			this.IO_Cpnl_SetOn_bt = new System.Windows.Forms.Button();
			this.IO_Cpnl_SetVolt_bt = new System.Windows.Forms.Button();
			this.IO_Cpnl_SetOut_lbl = new System.Windows.Forms.Label();
			this.IO_Cpnl_SetOff_bt = new System.Windows.Forms.Button();
			this.IO_Cpnl_SetVolt_txt = new System.Windows.Forms.TextBox();
			this.IO_Cpnl_Tmd_gb = new System.Windows.Forms.GroupBox();
			this.IO_Cpnl_TmdCont_bt = new System.Windows.Forms.Button();
			this.IO_Cpnl_TmdOff_bt = new System.Windows.Forms.Button();
			this.IO_Cpnl_Tmd_MsgC_lbl = new System.Windows.Forms.Label();
			this.IO_Cpnl_Tmd_Cycle_lbl = new System.Windows.Forms.Label();
			this.IO_Cpnl_Tmd_MsgS_lbl = new System.Windows.Forms.Label();
			this.IO_Cpnl_Tmd_Step_lbl = new System.Windows.Forms.Label();
			this.IO_Cpnl_Tmd_MsgM_lbl = new System.Windows.Forms.Label();
			this.IO_Cpnl_Tmd_Mode_lbl = new System.Windows.Forms.Label();
			this.IO_Cpnl_TmdChkV_lbl = new System.Windows.Forms.Label();
			this.IO_Cpnl_TmdCsv_bt = new System.Windows.Forms.Button();
			this.IO_Cpnl_TmChk_bt = new System.Windows.Forms.Button();
			this.IO_Cpnl_TmdNo_nud = new System.Windows.Forms.NumericUpDown();
			this.label1 = new System.Windows.Forms.Label();
			this.IO_Cpnl_TmdRun_bt = new System.Windows.Forms.Button();
			this.IO_Cpnl_TmdStop_bt = new System.Windows.Forms.Button();
			this.IO_Cpnl_IdnV_lbl = new System.Windows.Forms.Label();
			this.IO_Cpnl_Log_gb = new System.Windows.Forms.GroupBox();
			this.IO_Cpnl_LogStart_bt = new System.Windows.Forms.Button();
			this.IO_Cpnl_LogSamp_txt = new System.Windows.Forms.TextBox();
			this.IO_Cpnl_LogStop_bt = new System.Windows.Forms.Button();
			this.IO_Cpnl_LogSamp_lbl = new System.Windows.Forms.Label();
			this.IO_Cpnl_IdnL_lbl = new System.Windows.Forms.Label();
			this.IO_Log_TotalL_lbl = new System.Windows.Forms.Label();
			this.IO_StsBirCode_gb = new System.Windows.Forms.GroupBox();
			this.IO_StsBitCode_dgv = new System.Windows.Forms.DataGridView();
			this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.IO_Log_LastData_chk = new System.Windows.Forms.CheckBox();
			this.IO_Conect_gb = new System.Windows.Forms.GroupBox();
			this.IO_Con_Open_bt = new System.Windows.Forms.Button();
			this.IO_Con_Close_bt = new System.Windows.Forms.Button();
			this.IO_ImesV_lbl = new System.Windows.Forms.Label();
			this.IO_VmesV_lbl = new System.Windows.Forms.Label();
			this.IO_ImesL_lbl = new System.Windows.Forms.Label();
			this.IO_VmesL_lbl = new System.Windows.Forms.Label();
			this.IO_UnitSel_dgv = new System.Windows.Forms.DataGridView();
			this.IO_UnitSel_Col_00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.IO_UnitSel_Col_01 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.IO_UnitSel_Col_02 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.IO_UnitSel_Col_03 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.IO_UnitSel_Col_04 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.IO_UnitSel_Col_05 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.IO_StsList_lbl = new System.Windows.Forms.Label();
			this.IO_StsList_dgv = new System.Windows.Forms.DataGridView();
			this.IO_StsList_Col_00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.IO_StsList_Col_01 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.IO_Log_SampL_lbl = new System.Windows.Forms.Label();
			this.IO_Log_SampV_lbl = new System.Windows.Forms.Label();
			this.IO_Log_Data_lbl = new System.Windows.Forms.Label();
			this.IO_Log_Data_dgv = new System.Windows.Forms.DataGridView();
			this.IO_Log_Data_Col_00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.IO_Log_Data_Col_01 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.IO_Log_Data_Col_02 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.IO_Log_Data_Col_03 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.IO_Log_Data_Col_04 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.IO_UnitSel_lbl = new System.Windows.Forms.Label();
			this.tabPage3 = new System.Windows.Forms.TabPage();
			this.GO_TestMode_chk = new System.Windows.Forms.CheckBox();
			this.GO_Cont_AllUnit_chk = new System.Windows.Forms.CheckBox();
			this.GO_SelUnit_pnl = new System.Windows.Forms.Panel();
			this.GO_SelUnit_lbl = new System.Windows.Forms.Label();
			this.GO_SelCol_E_bt = new System.Windows.Forms.Button();
			this.GO_SelCol_A_bt = new System.Windows.Forms.Button();
			this.GO_SelCol_All_bt = new System.Windows.Forms.Button();
			this.GO_SelCol_B_bt = new System.Windows.Forms.Button();
			this.GO_SelCol_D_bt = new System.Windows.Forms.Button();
			this.GO_SelCol_C_bt = new System.Windows.Forms.Button();
			this.GO_Aoff_gb = new System.Windows.Forms.GroupBox();
			this.GO_Aoff_Set_bt = new System.Windows.Forms.Button();
			this.GO_Aoff_Cancel_bt = new System.Windows.Forms.Button();
			this.GO_SelCheck_lbl = new System.Windows.Forms.Label();
			this.GO_AllClr_bt = new System.Windows.Forms.Button();
			this.GO_SelUnchk_bt = new System.Windows.Forms.Button();
			this.GO_SelChk_bt = new System.Windows.Forms.Button();
			this.GO_GrpData_lbl = new System.Windows.Forms.Label();
			this.GO_Act_gb = new System.Windows.Forms.GroupBox();
			this.label5 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.GO_ActMin_nud = new System.Windows.Forms.NumericUpDown();
			this.GO_ActHour_nud = new System.Windows.Forms.NumericUpDown();
			this.GO_ActStart_bt = new System.Windows.Forms.Button();
			this.GO_ActStop_bt = new System.Windows.Forms.Button();
			this.GO_Conect_gb = new System.Windows.Forms.GroupBox();
			this.GO_Con_Open_bt = new System.Windows.Forms.Button();
			this.GO_Con_Close_bt = new System.Windows.Forms.Button();
			this.GO_Set_gb = new System.Windows.Forms.GroupBox();
			this.GO_Set_AlmClr_bt = new System.Windows.Forms.Button();
			this.GO_SetVolt_lbl = new System.Windows.Forms.Label();
			this.GO_SetCurr_lbl = new System.Windows.Forms.Label();
			this.GO_SetCurr_bt = new System.Windows.Forms.Button();
			this.GO_SetCurr_txt = new System.Windows.Forms.TextBox();
			this.GO_SetOn_bt = new System.Windows.Forms.Button();
			this.GO_SetVolt_bt = new System.Windows.Forms.Button();
			this.GO_SetOut_lbl = new System.Windows.Forms.Label();
			this.GO_SetOff_bt = new System.Windows.Forms.Button();
			this.GO_SetVolt_txt = new System.Windows.Forms.TextBox();
			this.GO_Log_gb = new System.Windows.Forms.GroupBox();
			this.GO_LogStop_bt = new System.Windows.Forms.Button();
			this.GO_LogSamp_bt = new System.Windows.Forms.Button();
			this.GO_LogStart_bt = new System.Windows.Forms.Button();
			this.GO_LogSamp_txt = new System.Windows.Forms.TextBox();
			this.GO_LogSamp_lbl = new System.Windows.Forms.Label();
			this.GO_Tmd_gb = new System.Windows.Forms.GroupBox();
			this.GO_TmdCont_bt = new System.Windows.Forms.Button();
			this.GO_TmdOff_bt = new System.Windows.Forms.Button();
			this.GO_TmdCsv_bt = new System.Windows.Forms.Button();
			this.GO_TmChk_bt = new System.Windows.Forms.Button();
			this.GO_TmdRun_bt = new System.Windows.Forms.Button();
			this.GO_TmdStop_bt = new System.Windows.Forms.Button();
			this.GO_Tmode_bt = new System.Windows.Forms.Button();
			this.GO_Tmode_lbl = new System.Windows.Forms.Label();
			this.GO_Tmode_dgv = new System.Windows.Forms.DataGridView();
			this.GO_Tmode_Col_00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.GO_Tmode_Col_01 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.GO_SelRowNo_dgv = new System.Windows.Forms.DataGridView();
			this.GO_SelUnit_Col_00 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.GO_SelUnit_Col_01 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.GO_SelUnit_Col_02 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.GO_SelUnit_Col_03 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.GO_SelUnit_Col_04 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.GO_Scom_gb = new System.Windows.Forms.GroupBox();
			this.GO_Err_Send_bt = new System.Windows.Forms.Button();
			this.GO_Cls_Send_bt = new System.Windows.Forms.Button();
			this.GO_Mcnt_History_lbl = new System.Windows.Forms.Label();
			this.GO_Scom_Str_lbl = new System.Windows.Forms.Label();
			this.GO_Scom_Str_cmb = new System.Windows.Forms.ComboBox();
			this.GO_Scom_Send_bt = new System.Windows.Forms.Button();
			this.GO_Scom_History_lst = new System.Windows.Forms.ListBox();
			this.GO_Scom_Clear_bt = new System.Windows.Forms.Button();
			this.GO_GrpSel_dgv = new System.Windows.Forms.DataGridView();
			this.GO_GrpSel_Col_00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.GO_GrpSel_Col_01 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.GO_GrpSel_Col_02 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.GO_GrpSel_lbl = new System.Windows.Forms.Label();
			this.GO_GrpData_dgv = new System.Windows.Forms.DataGridView();
			this.GO_GrpData_Col_00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.GO_GrpData_Col_01 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.GO_GrpData_Col_02 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.GO_GrpData_Col_03 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.GO_GrpData_Col_04 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.GO_GrpData_Col_05 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.GO_GrpData_Col_06 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.GO_GrpData_Col_07 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.GO_GrpData_Col_08 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.GO_GrpData_Col_09 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.GO_GrpData_Col_10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.GO_GrpData_Col_11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.GO_GrpData_Col_12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.tabPage4 = new System.Windows.Forms.TabPage();
			this.AU_UnitSts_DF1_lbl = new System.Windows.Forms.Label();
			this.AU_UnitSts_T1_lbl = new System.Windows.Forms.Label();
			this.AU_UnitSts_T_dgv = new System.Windows.Forms.DataGridView();
			this.AU_UnitSts_T1_Col_00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.AU_UnitSts_T1_Col_01 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.AU_UnitSts_T1_Col_02 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.AU_UnitSts_T1_Col_03 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.AU_UnitSts_T1_Col_04 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.AU_UnitSts_T1_Col_05 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.AU_UnitSts_T1_Col_06 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.AU_UnitSts_T1_Col_07 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.AU_UnitSts_T1_Col_08 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.AU_UnitSts_T1_Col_09 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.AU_UnitSts_T1_Col_10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.AU_UnitSts_T1_Col_11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.tabPage5 = new System.Windows.Forms.TabPage();
			this.WL_DispUpdate_lbl = new System.Windows.Forms.Label();
			this.WL_UpdateCnt_lbl = new System.Windows.Forms.Label();
			this.WL_NumData_lbl = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.WL_NumData_lst = new System.Windows.Forms.ListBox();
			this.WL_Sel_Mem_lbl = new System.Windows.Forms.Label();
			this.WL_Sel_Mem_gb = new System.Windows.Forms.GroupBox();
			this.WL_AllClr_bt = new System.Windows.Forms.Button();
			this.WL_Sel_Mem_0_rb = new System.Windows.Forms.RadioButton();
			this.WL_SelUnchk_bt = new System.Windows.Forms.Button();
			this.WL_Sel_Mem_2_rb = new System.Windows.Forms.RadioButton();
			this.WL_SelChk_bt = new System.Windows.Forms.Button();
			this.WL_Sel_Mem_1_rb = new System.Windows.Forms.RadioButton();
			this.WL_SelUnit_lbl = new System.Windows.Forms.Label();
			this.WL_Emphasis_gb = new System.Windows.Forms.GroupBox();
			this.WL_EmphasisColor_bt = new System.Windows.Forms.Button();
			this.label8 = new System.Windows.Forms.Label();
			this.WL_EmphasisNo_nud = new System.Windows.Forms.NumericUpDown();
			this.WL_OutRange_gb = new System.Windows.Forms.GroupBox();
			this.label9 = new System.Windows.Forms.Label();
			this.WL_OutRange_nud = new System.Windows.Forms.NumericUpDown();
			this.WL_SelUnit_dgv = new System.Windows.Forms.DataGridView();
			this.WL_SelUnit_Col_00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.WL_SelUnit_Col_01 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.WL_SelUnit_Col_02 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.WL_Sel_Single_chk = new System.Windows.Forms.CheckBox();
			this.WL_Crng_gb = new System.Windows.Forms.GroupBox();
			this.label11 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.WL_Crng_0_rb = new System.Windows.Forms.RadioButton();
			this.WL_Crng_3H_txt = new System.Windows.Forms.TextBox();
			this.WL_Crng_3L_txt = new System.Windows.Forms.TextBox();
			this.WL_Crng_2H_txt = new System.Windows.Forms.TextBox();
			this.WL_Crng_2L_txt = new System.Windows.Forms.TextBox();
			this.WL_Crng_1H_txt = new System.Windows.Forms.TextBox();
			this.WL_Crng_1L_txt = new System.Windows.Forms.TextBox();
			this.WL_Crng_3_rb = new System.Windows.Forms.RadioButton();
			this.WL_Crng_2_rb = new System.Windows.Forms.RadioButton();
			this.WL_Crng_1_rb = new System.Windows.Forms.RadioButton();
			this.WL_Vrng_gb = new System.Windows.Forms.GroupBox();
			this.label10 = new System.Windows.Forms.Label();
			this.label14 = new System.Windows.Forms.Label();
			this.label15 = new System.Windows.Forms.Label();
			this.WL_Vrng_0_rb = new System.Windows.Forms.RadioButton();
			this.WL_Vrng_3H_txt = new System.Windows.Forms.TextBox();
			this.WL_Vrng_3L_txt = new System.Windows.Forms.TextBox();
			this.WL_Vrng_2H_txt = new System.Windows.Forms.TextBox();
			this.WL_Vrng_2L_txt = new System.Windows.Forms.TextBox();
			this.WL_Vrng_1H_txt = new System.Windows.Forms.TextBox();
			this.WL_Vrng_1L_txt = new System.Windows.Forms.TextBox();
			this.WL_Vrng_3_rb = new System.Windows.Forms.RadioButton();
			this.WL_Vrng_2_rb = new System.Windows.Forms.RadioButton();
			this.WL_Vrng_1_rb = new System.Windows.Forms.RadioButton();
			this.WL_DispItem_gb = new System.Windows.Forms.GroupBox();
			this.WL_DispItem_2_rb = new System.Windows.Forms.RadioButton();
			this.WL_DispItem_1_rb = new System.Windows.Forms.RadioButton();
			this.WL_DispItem_0_rb = new System.Windows.Forms.RadioButton();
			this.WL_Graph_pbx = new System.Windows.Forms.PictureBox();
			this.tabPage6 = new System.Windows.Forms.TabPage();
			this.Dbug_View_gb = new System.Windows.Forms.GroupBox();
			this.CL_Deb_LogSet_bt = new System.Windows.Forms.Button();
			this.CL_Deb_TraceRcv_chk = new System.Windows.Forms.CheckBox();
			this.CL_Deb_LogSave_bt = new System.Windows.Forms.Button();
			this.CL_Deb_TraceClear_bt = new System.Windows.Forms.Button();
			this.CL_Deb_TraceMeas_chk = new System.Windows.Forms.CheckBox();
			this.CL_Deb_TraceCom_chk = new System.Windows.Forms.CheckBox();
			this.CL_Deb_TraceView_chk = new System.Windows.Forms.CheckBox();
			this.CL_DebManu_chk = new System.Windows.Forms.CheckBox();
			this.CL_Init_Waveform_bt = new System.Windows.Forms.Button();
			this.CL_DebTrace_lst = new System.Windows.Forms.ListBox();
			this.CL_ErrLog_lst = new System.Windows.Forms.ListBox();
			this.CL_Init_Set_lbl = new System.Windows.Forms.Label();
			this.CL_Init_Group_bt = new System.Windows.Forms.Button();
			this.CL_Init_Single_bt = new System.Windows.Forms.Button();
			this.CL_SysFldL_lbl = new System.Windows.Forms.Label();
			this.CL_SysFldV_lbl = new System.Windows.Forms.Label();
			this.CL_Language_cmb = new System.Windows.Forms.ComboBox();
			this.CL_Ver_lbl = new System.Windows.Forms.Label();
			this.CL_Language_lbl = new System.Windows.Forms.Label();
			this.label47 = new System.Windows.Forms.Label();
			this.CL_ErrLog_bt = new System.Windows.Forms.Button();
			this.CL_MassLog_bt = new System.Windows.Forms.Button();
			this.CL_ErrLog_lbl = new System.Windows.Forms.Label();
			this.CL_MessLog_lbl = new System.Windows.Forms.Label();
			this.CL_MassLog_lst = new System.Windows.Forms.ListBox();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.Bk_UnitCont_bkw = new System.ComponentModel.BackgroundWorker();
			this.Dbug_Msec_txt = new System.Windows.Forms.TextBox();
			this.Warning_Back_Lbl = new System.Windows.Forms.Label();
			this.UR_UEdit_DtB_nud = new User_NumeUpDown();
			this.UR_UEdit_DtA_nud = new User_NumeUpDown();
			this.tabControl1.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.UR_AllUnit_gb.SuspendLayout();
			this.UR_DtFolder_pnl.SuspendLayout();
			this.UR_DF_gb.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.UR_Uinfo_DF_dgv)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UR_GReg_dgv)).BeginInit();
			this.UR_UEdit_gb.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.UR_UEdit_ComPort_nud)).BeginInit();
			this.UR_UEdit_MaxCh_pnl.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.UR_UnitSet_dgv)).BeginInit();
			this.tabPage2.SuspendLayout();
			this.IO_Scom_gb.SuspendLayout();
			this.IO_Cpnl_gb.SuspendLayout();
			this.IO_Cpnl_Act_gb.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.IO_Cpnl_ActMin_nud)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.IO_Cpnl_ActHour_nud)).BeginInit();
			this.IO_Cpnl_Set_gb.SuspendLayout();
			this.IO_Cpnl_Tmd_gb.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.IO_Cpnl_TmdNo_nud)).BeginInit();
			this.IO_Cpnl_Log_gb.SuspendLayout();
			this.IO_StsBirCode_gb.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.IO_StsBitCode_dgv)).BeginInit();
			this.IO_Conect_gb.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.IO_UnitSel_dgv)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.IO_StsList_dgv)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.IO_Log_Data_dgv)).BeginInit();
			this.tabPage3.SuspendLayout();
			this.GO_SelUnit_pnl.SuspendLayout();
			this.GO_Aoff_gb.SuspendLayout();
			this.GO_Act_gb.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.GO_ActMin_nud)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.GO_ActHour_nud)).BeginInit();
			this.GO_Conect_gb.SuspendLayout();
			this.GO_Set_gb.SuspendLayout();
			this.GO_Log_gb.SuspendLayout();
			this.GO_Tmd_gb.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.GO_Tmode_dgv)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.GO_SelRowNo_dgv)).BeginInit();
			this.GO_Scom_gb.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.GO_GrpSel_dgv)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.GO_GrpData_dgv)).BeginInit();
			this.tabPage4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.AU_UnitSts_T_dgv)).BeginInit();
			this.tabPage5.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.WL_Sel_Mem_gb.SuspendLayout();
			this.WL_Emphasis_gb.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.WL_EmphasisNo_nud)).BeginInit();
			this.WL_OutRange_gb.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.WL_OutRange_nud)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.WL_SelUnit_dgv)).BeginInit();
			this.WL_Crng_gb.SuspendLayout();
			this.WL_Vrng_gb.SuspendLayout();
			this.WL_DispItem_gb.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.WL_Graph_pbx)).BeginInit();
			this.tabPage6.SuspendLayout();
			this.Dbug_View_gb.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UR_UEdit_DtB_nud)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UR_UEdit_DtA_nud)).BeginInit();
			this.SuspendLayout();
			// 
			// Warning_lbl
			// 
			this.Warning_lbl.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.Warning_lbl.ForeColor = System.Drawing.Color.MediumBlue;
			this.Warning_lbl.Location = new System.Drawing.Point(191, GO_FUNC_TMCSV);
			this.Warning_lbl.Name = "Warning_lbl";
			this.Warning_lbl.Size = new System.Drawing.Size(80, TESTMD_SET_NO);
			this.Warning_lbl.TabIndex = 17;
			this.Warning_lbl.Text = "Information";
			this.Warning_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// Warning_bt
			// 
			this.Warning_bt.ForeColor = System.Drawing.Color.MediumBlue;
			this.Warning_bt.Location = new System.Drawing.Point(760, 8);
			this.Warning_bt.Name = "Warning_bt";
			this.Warning_bt.Size = new System.Drawing.Size(55, TESTMD_LDWT_NXT);
			this.Warning_bt.TabIndex = 19;
			this.Warning_bt.Text = "Clear";
			this.Warning_bt.UseVisualStyleBackColor = true;
			this.Warning_bt.Click += new				 System.EventHandler(this.Warning_bt_Click);
			// 
			// Warning_cmb
			// 
			this.Warning_cmb.BackColor = System.Drawing.SystemColors.Window;
			this.Warning_cmb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Warning_cmb.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Warning_cmb.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.Warning_cmb.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.Warning_cmb.FormattingEnabled = true;
			this.Warning_cmb.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.Warning_cmb.ItemHeight = GO_FUNC_TMCNT;
			this.Warning_cmb.Location = new System.Drawing.Point(276, GO_FUNC_TMCSV);
			this.Warning_cmb.MaxDropDownItems = 16;
			this.Warning_cmb.Name = "Warning_cmb";
			this.Warning_cmb.Size = new System.Drawing.Size(472, TESTMD_SET_NO);
			this.Warning_cmb.TabIndex = 18;
			// 
			// End_App_bt
			// 
			this.End_App_bt.Location = new System.Drawing.Point(1056, 6);
			this.End_App_bt.Name = "End_App_bt";
			this.End_App_bt.Size = new System.Drawing.Size(63, TESTMD_ERROR);
			this.End_App_bt.TabIndex = TESTMD_SET_NO;
			this.End_App_bt.Text = "END";
			this.End_App_bt.UseVisualStyleBackColor = true;
			this.End_App_bt.Click += new			 System.EventHandler(this.End_App_bt_Click);
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.tabPage1);
			this.tabControl1.Controls.Add(this.tabPage2);
			this.tabControl1.Controls.Add(this.tabPage3);
			this.tabControl1.Controls.Add(this.tabPage4);
			this.tabControl1.Controls.Add(this.tabPage5);
			this.tabControl1.Controls.Add(this.tabPage6);
			this.tabControl1.ItemSize = new System.Drawing.Size(180, TESTMD_LOAD_INI);
			this.tabControl1.Location = new System.Drawing.Point(6, 39);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(1118, 608);
			this.tabControl1.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
			this.tabControl1.TabIndex = 16;
			this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
			// 
			// tabPage1
			// 
			this.tabPage1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(253)))));
			this.tabPage1.Controls.Add(this.UR_AllUnit_gb);
			this.tabPage1.Controls.Add(this.UR_DtFolder_lbl);
			this.tabPage1.Controls.Add(this.UR_DtFolder_pnl);
			this.tabPage1.Controls.Add(this.UR_GReg_Asc_chk);
			this.tabPage1.Controls.Add(this.UR_DF_gb);
			this.tabPage1.Controls.Add(this.UR_SaveSet_bt);
			this.tabPage1.Controls.Add(this.UR_DF_Uinfo_lbl);
			this.tabPage1.Controls.Add(this.UR_UnitSet_lbl);
			this.tabPage1.Controls.Add(this.UR_Uinfo_DF_dgv);
			this.tabPage1.Controls.Add(this.UR_GReg_Cremove_bt);
			this.tabPage1.Controls.Add(this.UR_GReg_Erase_bt);
			this.tabPage1.Controls.Add(this.UR_GReg_dgv);
			this.tabPage1.Controls.Add(this.UR_UEdit_chk);
			this.tabPage1.Controls.Add(this.UR_UEdit_gb);
			this.tabPage1.Controls.Add(this.UR_UnitSet_dgv);
			this.tabPage1.Controls.Add(this.UR_GReg_lbl);
			this.tabPage1.Location = new System.Drawing.Point(4, TESTMD_STANDBY);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage1.Size = new System.Drawing.Size(1110, 578);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "Unit  Registration";
			// 
			// UR_AllUnit_gb
			// 
			this.UR_AllUnit_gb.Controls.Add(this.UR_Con_Open_bt);
			this.UR_AllUnit_gb.Controls.Add(this.UR_Con_Close_bt);
			this.UR_AllUnit_gb.ForeColor = System.Drawing.Color.MediumBlue;
			this.UR_AllUnit_gb.Location = new System.Drawing.Point(948, GO_FUNC_TMRUN);
			this.UR_AllUnit_gb.Name = "UR_AllUnit_gb";
			this.UR_AllUnit_gb.Size = new System.Drawing.Size(156, 62);
			this.UR_AllUnit_gb.TabIndex = 2;
			this.UR_AllUnit_gb.TabStop = false;
			this.UR_AllUnit_gb.Text = "All units";
			// 
			// UR_Con_Open_bt
			// 
			this.UR_Con_Open_bt.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.UR_Con_Open_bt.ForeColor = System.Drawing.Color.Green;
			this.UR_Con_Open_bt.Location = new System.Drawing.Point(GO_FUNC_TMCNT, 17);
			this.UR_Con_Open_bt.Name = "UR_Con_Open_bt";
			this.UR_Con_Open_bt.Size = new System.Drawing.Size(65, TESTMD_SEND_MEM);
			this.UR_Con_Open_bt.TabIndex = 0;
			this.UR_Con_Open_bt.Text = "OPEN";
			this.UR_Con_Open_bt.UseVisualStyleBackColor = true;
			this.UR_Con_Open_bt.Click += new			 System.EventHandler(this.UR_Con_Open_bt_Click);
			// 
			// UR_Con_Close_bt
			// 
			this.UR_Con_Close_bt.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.UR_Con_Close_bt.ForeColor = System.Drawing.Color.Red;
			this.UR_Con_Close_bt.Location = new System.Drawing.Point(84, 18);
			this.UR_Con_Close_bt.Name = "UR_Con_Close_bt";
			this.UR_Con_Close_bt.Size = new System.Drawing.Size(65, TESTMD_SEND_MEM);
			this.UR_Con_Close_bt.TabIndex = 1;
			this.UR_Con_Close_bt.Text = "CLOSE";
			this.UR_Con_Close_bt.UseVisualStyleBackColor = true;
			this.UR_Con_Close_bt.Click += new			 System.EventHandler(this.UR_Con_Close_bt_Click);
			// 
			// UR_DtFolder_lbl
			// 
			this.UR_DtFolder_lbl.AutoSize = true;
			this.UR_DtFolder_lbl.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.UR_DtFolder_lbl.ForeColor = System.Drawing.Color.DarkGreen;
			this.UR_DtFolder_lbl.Location = new System.Drawing.Point(TESTMD_ON_PROG, GO_FUNC_TMRUN);
			this.UR_DtFolder_lbl.Name = "UR_DtFolder_lbl";
			this.UR_DtFolder_lbl.Size = new System.Drawing.Size(77, 15);
			this.UR_DtFolder_lbl.TabIndex = 0;
			this.UR_DtFolder_lbl.Text = "Data folder";
			// 
			// UR_DtFolder_pnl
			// 
			this.UR_DtFolder_pnl.Controls.Add(this.UR_DtFolder_1_txt);
			this.UR_DtFolder_pnl.Controls.Add(this.UR_DtFolder_3_bt);
			this.UR_DtFolder_pnl.Controls.Add(this.UR_DtFolder_2_txt);
			this.UR_DtFolder_pnl.Controls.Add(this.UR_DtFolder_2_bt);
			this.UR_DtFolder_pnl.Controls.Add(this.UR_DtFolder_3_txt);
			this.UR_DtFolder_pnl.Controls.Add(this.UR_DtFolder_1_bt);
			this.UR_DtFolder_pnl.Location = new System.Drawing.Point(112, 5);
			this.UR_DtFolder_pnl.Name = "UR_DtFolder_pnl";
			this.UR_DtFolder_pnl.Size = new System.Drawing.Size(831, 77);
			this.UR_DtFolder_pnl.TabIndex = 1;
			// 
			// UR_DtFolder_1_txt
			// 
			this.UR_DtFolder_1_txt.AllowDrop = true;
			this.UR_DtFolder_1_txt.BackColor = System.Drawing.SystemColors.Window;
			this.UR_DtFolder_1_txt.Location = new System.Drawing.Point(53, 5);
			this.UR_DtFolder_1_txt.MaxLength = 160;
			this.UR_DtFolder_1_txt.Name = "UR_DtFolder_1_txt";
			this.UR_DtFolder_1_txt.Size = new System.Drawing.Size(ST_SEND_WAIT, 20);
			this.UR_DtFolder_1_txt.TabIndex = 1;
			this.UR_DtFolder_1_txt.DragDrop += new System.Windows.Forms.DragEventHandler(this.UR_DtFolder_txt_DragDrop);
			this.UR_DtFolder_1_txt.DragEnter += new 			System.Windows.Forms.DragEventHandler(this.DragEnterAllEffect);
			this.UR_DtFolder_1_txt.Enter += new 			System.EventHandler(this.UR_DtFolder_txt_Enter);
			this.UR_DtFolder_1_txt.KeyDown += new 			System.Windows.Forms.KeyEventHandler(this.UR_DtFolder_txt_KeyDown);
			this.UR_DtFolder_1_txt.Leave += new 			System.EventHandler(this.UR_DtFolder_txt_Leave);
			// 
			// UR_DtFolder_3_bt
			// 
			this.UR_DtFolder_3_bt.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.UR_DtFolder_3_bt.ForeColor = System.Drawing.Color.DarkGreen;
			this.UR_DtFolder_3_bt.Location = new System.Drawing.Point(3, 51);
			this.UR_DtFolder_3_bt.Name = "UR_DtFolder_3_bt";
			this.UR_DtFolder_3_bt.Size = new System.Drawing.Size(44, TESTMD_LDWT_NXT);
			this.UR_DtFolder_3_bt.TabIndex = 4;
			this.UR_DtFolder_3_bt.Text = "D3";
			this.UR_DtFolder_3_bt.UseVisualStyleBackColor = true;
			this.UR_DtFolder_3_bt.Click += new			 System.EventHandler(this.UR_DtFolder_bt_Click);
			// 
			// UR_DtFolder_2_txt
			// 
			this.UR_DtFolder_2_txt.AllowDrop = true;
			this.UR_DtFolder_2_txt.Location = new System.Drawing.Point(53, 29);
			this.UR_DtFolder_2_txt.MaxLength = 160;
			this.UR_DtFolder_2_txt.Name = "UR_DtFolder_2_txt";
			this.UR_DtFolder_2_txt.Size = new System.Drawing.Size(ST_SEND_WAIT, 20);
			this.UR_DtFolder_2_txt.TabIndex = 3;
			this.UR_DtFolder_2_txt.DragDrop += new System.Windows.Forms.DragEventHandler(this.UR_DtFolder_txt_DragDrop);
			this.UR_DtFolder_2_txt.DragEnter += new 			System.Windows.Forms.DragEventHandler(this.DragEnterAllEffect);
			this.UR_DtFolder_2_txt.Enter += new 			System.EventHandler(this.UR_DtFolder_txt_Enter);
			this.UR_DtFolder_2_txt.KeyDown += new 			System.Windows.Forms.KeyEventHandler(this.UR_DtFolder_txt_KeyDown);
			this.UR_DtFolder_2_txt.Leave += new 			System.EventHandler(this.UR_DtFolder_txt_Leave);
			// 
			// UR_DtFolder_2_bt
			// 
			this.UR_DtFolder_2_bt.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.UR_DtFolder_2_bt.ForeColor = System.Drawing.Color.DarkGreen;
			this.UR_DtFolder_2_bt.Location = new System.Drawing.Point(3, TESTMD_START);
			this.UR_DtFolder_2_bt.Name = "UR_DtFolder_2_bt";
			this.UR_DtFolder_2_bt.Size = new System.Drawing.Size(44, TESTMD_LDWT_NXT);
			this.UR_DtFolder_2_bt.TabIndex = 2;
			this.UR_DtFolder_2_bt.Text = "D2";
			this.UR_DtFolder_2_bt.UseVisualStyleBackColor = true;
			this.UR_DtFolder_2_bt.Click += new			 System.EventHandler(this.UR_DtFolder_bt_Click);
			// 
			// UR_DtFolder_3_txt
			// 
			this.UR_DtFolder_3_txt.AllowDrop = true;
			this.UR_DtFolder_3_txt.Location = new System.Drawing.Point(53, 53);
			this.UR_DtFolder_3_txt.MaxLength = 160;
			this.UR_DtFolder_3_txt.Name = "UR_DtFolder_3_txt";
			this.UR_DtFolder_3_txt.Size = new System.Drawing.Size(ST_SEND_WAIT, 20);
			this.UR_DtFolder_3_txt.TabIndex = 5;
			this.UR_DtFolder_3_txt.DragDrop += new System.Windows.Forms.DragEventHandler(this.UR_DtFolder_txt_DragDrop);
			this.UR_DtFolder_3_txt.DragEnter += new 			System.Windows.Forms.DragEventHandler(this.DragEnterAllEffect);
			this.UR_DtFolder_3_txt.Enter += new 			System.EventHandler(this.UR_DtFolder_txt_Enter);
			this.UR_DtFolder_3_txt.KeyDown += new 			System.Windows.Forms.KeyEventHandler(this.UR_DtFolder_txt_KeyDown);
			this.UR_DtFolder_3_txt.Leave += new 			System.EventHandler(this.UR_DtFolder_txt_Leave);
			// 
			// UR_DtFolder_1_bt
			// 
			this.UR_DtFolder_1_bt.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.UR_DtFolder_1_bt.ForeColor = System.Drawing.Color.DarkGreen;
			this.UR_DtFolder_1_bt.Location = new System.Drawing.Point(3, 3);
			this.UR_DtFolder_1_bt.Name = "UR_DtFolder_1_bt";
			this.UR_DtFolder_1_bt.Size = new System.Drawing.Size(44, TESTMD_LDWT_NXT);
			this.UR_DtFolder_1_bt.TabIndex = 0;
			this.UR_DtFolder_1_bt.Text = "D1";
			this.UR_DtFolder_1_bt.UseVisualStyleBackColor = true;
			this.UR_DtFolder_1_bt.Click += new			 System.EventHandler(this.UR_DtFolder_bt_Click);
			// 
			// UR_GReg_Asc_chk
			// 
			this.UR_GReg_Asc_chk.AutoSize = true;
			this.UR_GReg_Asc_chk.ForeColor = System.Drawing.Color.DarkMagenta;
			this.UR_GReg_Asc_chk.Location = new System.Drawing.Point(421, 325);
			this.UR_GReg_Asc_chk.Name = "UR_GReg_Asc_chk";
			this.UR_GReg_Asc_chk.Size = new System.Drawing.Size(51, 17);
			this.UR_GReg_Asc_chk.TabIndex = GO_FUNC_TMRUN;
			this.UR_GReg_Asc_chk.Text = "ASC";
			this.UR_GReg_Asc_chk.UseVisualStyleBackColor = true;
			// 
			// UR_DF_gb
			// 
			this.UR_DF_gb.Controls.Add(this.UR_DF_Write_bt);
			this.UR_DF_gb.Controls.Add(this.UR_DF_D1_rd);
			this.UR_DF_gb.Controls.Add(this.UR_DF_D3_rd);
			this.UR_DF_gb.Controls.Add(this.UR_DF_D2_rd);
			this.UR_DF_gb.ForeColor = System.Drawing.Color.DarkGreen;
			this.UR_DF_gb.Location = new System.Drawing.Point(726, 315);
			this.UR_DF_gb.Name = "UR_DF_gb";
			this.UR_DF_gb.Size = new System.Drawing.Size(ST_CLOSE_LOG_SAVE, 52);
			this.UR_DF_gb.TabIndex = 8;
			this.UR_DF_gb.TabStop = false;
			this.UR_DF_gb.Text = "D.F. (Data Folder)";
			// 
			// UR_DF_Write_bt
			// 
			this.UR_DF_Write_bt.ForeColor = System.Drawing.Color.DarkGreen;
			this.UR_DF_Write_bt.Location = new System.Drawing.Point(182, 15);
			this.UR_DF_Write_bt.Name = "UR_DF_Write_bt";
			this.UR_DF_Write_bt.Size = new System.Drawing.Size(63, TESTMD_STANDBY);
			this.UR_DF_Write_bt.TabIndex = 3;
			this.UR_DF_Write_bt.Text = "Write";
			this.UR_DF_Write_bt.UseVisualStyleBackColor = true;
			this.UR_DF_Write_bt.Click += new			 System.EventHandler(this.UR_DF_Write_bt_Click);
			// 
			// UR_DF_D1_rd
			// 
			this.UR_DF_D1_rd.AutoSize = true;
			this.UR_DF_D1_rd.Checked = true;
			this.UR_DF_D1_rd.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.UR_DF_D1_rd.ForeColor = System.Drawing.Color.DarkGreen;
			this.UR_DF_D1_rd.Location = new System.Drawing.Point(TESTMD_LDWT_NXT, 18);
			this.UR_DF_D1_rd.Name = "UR_DF_D1_rd";
			this.UR_DF_D1_rd.Size = new System.Drawing.Size(42, 20);
			this.UR_DF_D1_rd.TabIndex = 0;
			this.UR_DF_D1_rd.TabStop = true;
			this.UR_DF_D1_rd.Text = "D1";
			this.UR_DF_D1_rd.UseVisualStyleBackColor = true;
			// 
			// UR_DF_D3_rd
			// 
			this.UR_DF_D3_rd.AutoSize = true;
			this.UR_DF_D3_rd.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.UR_DF_D3_rd.ForeColor = System.Drawing.Color.DarkGreen;
			this.UR_DF_D3_rd.Location = new System.Drawing.Point(124, 18);
			this.UR_DF_D3_rd.Name = "UR_DF_D3_rd";
			this.UR_DF_D3_rd.Size = new System.Drawing.Size(42, 20);
			this.UR_DF_D3_rd.TabIndex = 2;
			this.UR_DF_D3_rd.Text = "D3";
			this.UR_DF_D3_rd.UseVisualStyleBackColor = true;
			// 
			// UR_DF_D2_rd
			// 
			this.UR_DF_D2_rd.AutoSize = true;
			this.UR_DF_D2_rd.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.UR_DF_D2_rd.ForeColor = System.Drawing.Color.DarkGreen;
			this.UR_DF_D2_rd.Location = new System.Drawing.Point(74, 18);
			this.UR_DF_D2_rd.Name = "UR_DF_D2_rd";
			this.UR_DF_D2_rd.Size = new System.Drawing.Size(42, 20);
			this.UR_DF_D2_rd.TabIndex = 1;
			this.UR_DF_D2_rd.Text = "D2";
			this.UR_DF_D2_rd.UseVisualStyleBackColor = true;
			// 
			// UR_SaveSet_bt
			// 
			this.UR_SaveSet_bt.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.UR_SaveSet_bt.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.UR_SaveSet_bt.Location = new System.Drawing.Point(240, 96);
			this.UR_SaveSet_bt.Name = "UR_SaveSet_bt";
			this.UR_SaveSet_bt.Size = new System.Drawing.Size(112, 38);
			this.UR_SaveSet_bt.TabIndex = 7;
			this.UR_SaveSet_bt.Text = "Save settings";
			this.UR_SaveSet_bt.UseVisualStyleBackColor = true;
			this.UR_SaveSet_bt.Click += new			 System.EventHandler(this.UR_SaveSet_bt_Click);
			// 
			// UR_DF_Uinfo_lbl
			// 
			this.UR_DF_Uinfo_lbl.AutoSize = true;
			this.UR_DF_Uinfo_lbl.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.UR_DF_Uinfo_lbl.ForeColor = System.Drawing.Color.DarkGreen;
			this.UR_DF_Uinfo_lbl.Location = new System.Drawing.Point(726, 123);
			this.UR_DF_Uinfo_lbl.Name = "UR_DF_Uinfo_lbl";
			this.UR_DF_Uinfo_lbl.Size = new System.Drawing.Size(241, 15);
			this.UR_DF_Uinfo_lbl.TabIndex = 9;
			this.UR_DF_Uinfo_lbl.Text = "Select data folder / Unit Information";
			// 
			// UR_UnitSet_lbl
			// 
			this.UR_UnitSet_lbl.AutoSize = true;
			this.UR_UnitSet_lbl.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.UR_UnitSet_lbl.ForeColor = System.Drawing.Color.MediumBlue;
			this.UR_UnitSet_lbl.Location = new System.Drawing.Point(TESTMD_ON_PROG, 123);
			this.UR_UnitSet_lbl.Name = "UR_UnitSet_lbl";
			this.UR_UnitSet_lbl.Size = new System.Drawing.Size(81, 15);
			this.UR_UnitSet_lbl.TabIndex = 3;
			this.UR_UnitSet_lbl.Text = "Unit setting";
			// 
			// UR_Uinfo_DF_dgv
			// 
			this.UR_Uinfo_DF_dgv.AllowUserToAddRows = false;
			this.UR_Uinfo_DF_dgv.AllowUserToDeleteRows = false;
			this.UR_Uinfo_DF_dgv.AllowUserToResizeColumns = false;
			this.UR_Uinfo_DF_dgv.AllowUserToResizeRows = false;
			this.UR_Uinfo_DF_dgv.BackgroundColor = System.Drawing.Color.White;
			this.UR_Uinfo_DF_dgv.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle19.BackColor = System.Drawing.Color.WhiteSmoke;
			dataGridViewCellStyle19.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			dataGridViewCellStyle19.ForeColor = System.Drawing.Color.DarkGreen;
			dataGridViewCellStyle19.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle19.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle19.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.UR_Uinfo_DF_dgv.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle19;
			this.UR_Uinfo_DF_dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.UR_Uinfo_DF_dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.UR_DF_Uinfo_Col_00,
            this.UR_DF_Uinfo_Col_01,
            this.UR_DF_Uinfo_Col_02});
			this.UR_Uinfo_DF_dgv.EnableHeadersVisualStyles = false;
			this.UR_Uinfo_DF_dgv.ImeMode = System.Windows.Forms.ImeMode.Off;
			this.UR_Uinfo_DF_dgv.Location = new System.Drawing.Point(726, 144);
			this.UR_Uinfo_DF_dgv.Name = "UR_Uinfo_DF_dgv";
			this.UR_Uinfo_DF_dgv.ReadOnly = true;
			this.UR_Uinfo_DF_dgv.RowHeadersVisible = false;
			this.UR_Uinfo_DF_dgv.RowTemplate.Height = TESTMD_SET_NO;
			this.UR_Uinfo_DF_dgv.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.UR_Uinfo_DF_dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.UR_Uinfo_DF_dgv.Size = new System.Drawing.Size(350, 165);
			this.UR_Uinfo_DF_dgv.TabIndex = GO_FUNC_TMCSV;
			// 
			// UR_DF_Uinfo_Col_00
			// 
			dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle20.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			dataGridViewCellStyle20.ForeColor = System.Drawing.Color.MediumBlue;
			this.UR_DF_Uinfo_Col_00.DefaultCellStyle = dataGridViewCellStyle20;
			this.UR_DF_Uinfo_Col_00.HeaderText = "No";
			this.UR_DF_Uinfo_Col_00.Name = "UR_DF_Uinfo_Col_00";
			this.UR_DF_Uinfo_Col_00.ReadOnly = true;
			this.UR_DF_Uinfo_Col_00.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.UR_DF_Uinfo_Col_00.Width = 40;
			// 
			// UR_DF_Uinfo_Col_01
			// 
			dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle21.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle21.ForeColor = System.Drawing.Color.DarkGreen;
			this.UR_DF_Uinfo_Col_01.DefaultCellStyle = dataGridViewCellStyle21;
			this.UR_DF_Uinfo_Col_01.HeaderText = "D.F.";
			this.UR_DF_Uinfo_Col_01.Name = "UR_DF_Uinfo_Col_01";
			this.UR_DF_Uinfo_Col_01.ReadOnly = true;
			this.UR_DF_Uinfo_Col_01.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.UR_DF_Uinfo_Col_01.Width = TESTMD_SEND_END;
			// 
			// UR_DF_Uinfo_Col_02
			// 
			dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle23.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.UR_DF_Uinfo_Col_02.DefaultCellStyle = dataGridViewCellStyle23;
			this.UR_DF_Uinfo_Col_02.HeaderText = "Model , Serial , Version";
			this.UR_DF_Uinfo_Col_02.Name = "UR_DF_Uinfo_Col_02";
			this.UR_DF_Uinfo_Col_02.ReadOnly = true;
			this.UR_DF_Uinfo_Col_02.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.UR_DF_Uinfo_Col_02.Width = 270;
			// 
			// UR_GReg_Cremove_bt
			// 
			this.UR_GReg_Cremove_bt.ForeColor = System.Drawing.Color.DarkMagenta;
			this.UR_GReg_Cremove_bt.Location = new System.Drawing.Point(483, 315);
			this.UR_GReg_Cremove_bt.Name = "UR_GReg_Cremove_bt";
			this.UR_GReg_Cremove_bt.Size = new System.Drawing.Size(82, TESTMD_SEND_CSV);
			this.UR_GReg_Cremove_bt.TabIndex = GO_FUNC_TMCNT;
			this.UR_GReg_Cremove_bt.Text = "Crevice\r\nRemove";
			this.UR_GReg_Cremove_bt.UseVisualStyleBackColor = true;
			this.UR_GReg_Cremove_bt.Click += new			 System.EventHandler(this.UR_GReg_Cremove_bt_Click);
			// 
			// UR_GReg_Erase_bt
			// 
			this.UR_GReg_Erase_bt.ForeColor = System.Drawing.Color.DarkMagenta;
			this.UR_GReg_Erase_bt.Location = new System.Drawing.Point(581, 315);
			this.UR_GReg_Erase_bt.Name = "UR_GReg_Erase_bt";
			this.UR_GReg_Erase_bt.Size = new System.Drawing.Size(82, TESTMD_SEND_CSV);
			this.UR_GReg_Erase_bt.TabIndex = GO_FUNC_TMSP;
			this.UR_GReg_Erase_bt.Text = "Erase\r\nSelection";
			this.UR_GReg_Erase_bt.UseVisualStyleBackColor = true;
			this.UR_GReg_Erase_bt.Click += new			 System.EventHandler(this.UR_GReg_Erase_bt_Click);
			// 
			// UR_GReg_dgv
			// 
			this.UR_GReg_dgv.AllowUserToAddRows = false;
			this.UR_GReg_dgv.AllowUserToDeleteRows = false;
			this.UR_GReg_dgv.AllowUserToResizeColumns = false;
			this.UR_GReg_dgv.AllowUserToResizeRows = false;
			this.UR_GReg_dgv.BackgroundColor = System.Drawing.Color.White;
			this.UR_GReg_dgv.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle24.BackColor = System.Drawing.Color.WhiteSmoke;
			dataGridViewCellStyle24.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			dataGridViewCellStyle24.ForeColor = System.Drawing.Color.DarkMagenta;
			dataGridViewCellStyle24.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle24.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle24.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.UR_GReg_dgv.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle24;
			this.UR_GReg_dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			InitializeComponentPart2();
			InitializeComponentPart3();
			InitializeComponentPart4();
			InitializeComponentPart5();
			InitializeComponentPart6();
}
	}
	#endregion
}
