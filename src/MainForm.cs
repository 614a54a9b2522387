/*
 * Switches the main form's captions to the language picked in the language combo box.
 * Update_Language first copies the combo's selected index into the field s_Language. It then goes
 * through the six tab pages in order and gives each label, button, check box, group box and grid
 * column header a string from a two-dimensional table indexed as [item, language]. There is one
 * table per page, plus two tables of status-bit meanings that also fill the bit-code grid. At the
 * end the tab control's ItemSize is briefly changed and restored so the tab strip lays out the new
 * tab captions.
 */
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using System.Management;

namespace PSW_UsbLogging
{
    /// <summary>
    /// FormMainは、メインのフォームです。
    /// </summary>
    public partial class MainForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Reads the language choice and reapplies all captions from the tables. The selected index
        /// must be a valid language column in every table; with no selection it is -1 and the first
        /// table lookup throws IndexOutOfRangeException. The code also expects tabControl1 to have
        /// at least six pages and IO_StsBitCode_dgv to have at least 16 rows and 4 columns, or the
        /// indexers throw.
        /// </summary>
        private void Update_Language()
        {
            // Row counter for the status-bit grid loop further down.
            int w;
            // This is stored before any lookup because every table access below uses it as the
            // second index. Because it is a field and not a local, the chosen language stays in
            // effect after the method returns.
            s_Language = CL_Language_cmb.SelectedIndex;

            //====== 機器登録画面 ======

            // 機器登録タブ
            tabControl1.TabPages[0].Text = s_UnitReg_tab[0, s_Language];

            // ＵＳＢログデータ保存フォルダ
            UR_DtFolder_lbl.Text = s_UnitReg_tab[1, s_Language];

            // 機器リスト
            UR_UnitSet_lbl.Text = s_UnitReg_tab[2, s_Language];
            // Index 3 is used twice, and index 4 likewise below, so a unit-list column header and
            // the matching label in the unit edit area always show the same caption. Editing that
            // one table entry changes both controls.
            UR_UnitSet_Col_01.HeaderText = s_UnitReg_tab[3, s_Language];
            UR_UEdit_DtFolder_lbl.Text = s_UnitReg_tab[3, s_Language];
            UR_UnitSet_Col_02.HeaderText = s_UnitReg_tab[4, s_Language];
            UR_UEdit_MaxCh_lbl.Text = s_UnitReg_tab[4, s_Language];
            UR_UEdit_chk.Text = s_UnitReg_tab[5, s_Language];
            UR_UEdit_Aread_chk.Text = s_UnitReg_tab[6, s_Language];
            // Index 7 labels both write buttons: the one in the unit edit area and the one for the
            // initialization data.
            UR_UEdit_Write_bt.Text = s_UnitReg_tab[7, s_Language];
            UR_DF_Write_bt.Text = s_UnitReg_tab[7, s_Language];
            UR_UEdit_Delete_bt.Text = s_UnitReg_tab[8, s_Language];
            UR_SaveSet_bt.Text = s_UnitReg_tab[9, s_Language];

            // 初期化データの書き込み
            UR_DF_gb.Text = s_UnitReg_tab[10, s_Language];
            UR_DF_Uinfo_lbl.Text = s_UnitReg_tab[11, s_Language];
            UR_DF_Uinfo_Col_02.HeaderText = s_UnitReg_tab[12, s_Language];

            // グループの登録／削除
            UR_GReg_lbl.Text = s_UnitReg_tab[13, s_Language];
            UR_GReg_Cremove_bt.Text = s_UnitReg_tab[14, s_Language];
            UR_GReg_Erase_bt.Text = s_UnitReg_tab[15, s_Language];
            UR_GReg_Asc_chk.Text = s_UnitReg_tab[16, s_Language];

            // 現在の登録状況
            UR_AllUnit_gb.Text = s_UnitReg_tab[17, s_Language];
            UR_UEdit_Search_bt.Text = s_UnitReg_tab[18, s_Language];
            UR_UEdit_Clear_bt.Text = s_UnitReg_tab[19, s_Language];
            // Index 20 is shared by the COM port column of the unit list and the COM port label of
            // the edit area.
            UR_UnitSet_Col_03.HeaderText = s_UnitReg_tab[20, s_Language];
            UR_UEdit_ComPort_lbl.Text = s_UnitReg_tab[20, s_Language];

            //====== 個別操作画面 ======

            // 個別操作タブ
            tabControl1.TabPages[1].Text = s_SingleOpe_tab[0, s_Language];

            // 登録機器／チャンネル選択
            IO_UnitSel_lbl.Text = s_SingleOpe_tab[1, s_Language];

            // ステータスリスト
            IO_StsList_lbl.Text = s_SingleOpe_tab[2, s_Language];
            IO_StsBotCode_chk.Text = s_SingleOpe_tab[3, s_Language];
            IO_StsList_Col_01.HeaderText = s_SingleOpe_tab[4, s_Language];

            // 状態
            IO_Conect_gb.Text = s_SingleOpe_tab[5, s_Language];
            IO_VmesL_lbl.Text = s_SingleOpe_tab[6, s_Language];
            IO_ImesL_lbl.Text = s_SingleOpe_tab[7, s_Language];

            // 遠隔操作パネル
            IO_Cpnl_gb.Text = s_SingleOpe_tab[8, s_Language];
            IO_Cpnl_IdnL_lbl.Text = s_SingleOpe_tab[9, s_Language];
            IO_Cpnl_DFL_lbl.Text = s_SingleOpe_tab[10, s_Language];

            // 出力設定
            IO_Cpnl_Set_gb.Text = s_SingleOpe_tab[11, s_Language];
            IO_Cpnl_SetVolt_lbl.Text = s_SingleOpe_tab[12, s_Language];
            IO_Cpnl_SetCurr_lbl.Text = s_SingleOpe_tab[13, s_Language];
            IO_Cpnl_SetOut_lbl.Text = s_SingleOpe_tab[14, s_Language];
            IO_Cpnl_ValRead_bt.Text = s_SingleOpe_tab[15, s_Language];

            // ロギング
            IO_Cpnl_Log_gb.Text = s_SingleOpe_tab[16, s_Language];
            // Index 17 names both sampling labels, on the control panel and in the log area.
            IO_Cpnl_LogSamp_lbl.Text = s_SingleOpe_tab[17, s_Language];
            IO_Log_SampL_lbl.Text = s_SingleOpe_tab[17, s_Language];

            // ロギング以外
            IO_Cpnl_Act_gb.Text = s_SingleOpe_tab[18, s_Language];
            IO_Cpnl_ActStart_bt.Text = s_SingleOpe_tab[19, s_Language];
            // Index 20 is shared by the stop button and the test-mode-off button.
            IO_Cpnl_ActStop_bt.Text = s_SingleOpe_tab[20, s_Language];
            IO_Cpnl_TmdOff_bt.Text = s_SingleOpe_tab[20, s_Language];

            // A-OFF機能
            IO_Cpnl_Act_Aoff_chk.Text = s_SingleOpe_tab[21, s_Language];

            // テストモード
            IO_Cpnl_Tmd_gb.Text = s_SingleOpe_tab[22, s_Language];
            IO_Cpnl_TmdCsv_bt.Text = s_SingleOpe_tab[23, s_Language];
            IO_Cpnl_TmChk_bt.Text = s_SingleOpe_tab[24, s_Language];
            IO_Cpnl_Tmd_MsgM_lbl.Text = s_SingleOpe_tab[25, s_Language];
            IO_Cpnl_Tmd_MsgS_lbl.Text = s_SingleOpe_tab[26, s_Language];
            IO_Cpnl_Tmd_MsgC_lbl.Text = s_SingleOpe_tab[27, s_Language];

            // ファイル保存
            IO_Log_TotalL_lbl.Text = s_SingleOpe_tab[28, s_Language];
            IO_Cpnl_OdelL_lbl.Text = s_SingleOpe_tab[29, s_Language];

            // スタンド操作
            IO_Scom_gb.Text = s_SingleOpe_tab[30, s_Language];
            IO_Scom_Str_lbl.Text = s_SingleOpe_tab[31, s_Language];
            IO_Scom_Send_bt.Text = s_SingleOpe_tab[32, s_Language];
            IO_Scom_History_lbl.Text = s_SingleOpe_tab[33, s_Language];
            IO_Scom_Clear_bt.Text = s_SingleOpe_tab[34, s_Language];

            // ログデータ
            IO_Log_Data_lbl.Text = s_SingleOpe_tab[35, s_Language];
            IO_Log_LastData_chk.Text = s_SingleOpe_tab[36, s_Language];

            // ビットコードの意味
            IO_StsBirCode_gb.Text = s_SingleOpe_tab[37, s_Language];
            IO_Cpnl_AlmClr_bt.Text = s_SingleOpe_tab[38, s_Language];

            // Row 16 of each status-bit table holds a column heading, not a bit meaning. Each
            // table therefore needs at least 17 rows, and rows 0 to 15 are the bit texts used in
            // the loop.
            IO_StsBitCode_dgv.Columns[1].HeaderText = s_PswSts_Operation[16, s_Language];
            IO_StsBitCode_dgv.Columns[3].HeaderText = s_PswSts_Question[16, s_Language];

            // Each grid row shows two bits side by side, so 16 rows cover 32 bits. Columns 0 and 1
            // hold bits 0 to 15 from the operation table. Columns 2 and 3 hold bits 16 to 31 from
            // the question table.
            for (w = 0; w < 16; w++)
            {
                // Example: for w = 5, the row gets "5", operation text 5, "21" and question text
                // 5. The bit numbers are rewritten on every call, even though they do not depend
                // on the language.
                IO_StsBitCode_dgv[0, w].Value = w.ToString();
                IO_StsBitCode_dgv[1, w].Value = s_PswSts_Operation[w, s_Language];
                IO_StsBitCode_dgv[2, w].Value = (w + 16).ToString();
                IO_StsBitCode_dgv[3, w].Value = s_PswSts_Question[w, s_Language];
            }

            //====== 一括操作画面 ======

            // 一括操作タブ
            tabControl1.TabPages[2].Text = s_GrpOpe_tab[0, s_Language];

            // グループ選択
            GO_GrpSel_lbl.Text = s_GrpOpe_tab[1, s_Language];
            GO_GrpData_Col_01.HeaderText = s_GrpOpe_tab[2, s_Language];
            GO_GrpData_Col_02.HeaderText = s_GrpOpe_tab[3, s_Language];
            GO_GrpData_Col_03.HeaderText = s_GrpOpe_tab[4, s_Language];
            GO_GrpData_Col_04.HeaderText = s_GrpOpe_tab[5, s_Language];
            // Columns 05 and 06 get no caption here, so table entries 6 to 11 go to columns 07 to
            // 12, and the two skipped headers keep the text they already had.
            GO_GrpData_Col_07.HeaderText = s_GrpOpe_tab[6, s_Language];
            GO_GrpData_Col_08.HeaderText = s_GrpOpe_tab[7, s_Language];
            GO_GrpData_Col_09.HeaderText = s_GrpOpe_tab[8, s_Language];
            GO_GrpData_Col_10.HeaderText = s_GrpOpe_tab[9, s_Language];
            GO_GrpData_Col_11.HeaderText = s_GrpOpe_tab[10, s_Language];
            GO_GrpData_Col_12.HeaderText = s_GrpOpe_tab[11, s_Language];
            GO_GrpData_lbl.Text = s_GrpOpe_tab[12, s_Language];

            // テストモード使用
            GO_TestMode_chk.Text = s_GrpOpe_tab[13, s_Language];

            // ユニットごとの個別操作を継続
            GO_Cont_AllUnit_chk.Text = s_GrpOpe_tab[14, s_Language];

            // 連続遠隔操作対象 ユニット選択
            GO_SelUnit_lbl.Text = s_GrpOpe_tab[15, s_Language];
            GO_Tmode_lbl.Text = s_GrpOpe_tab[16, s_Language];
            GO_AllClr_bt.Text = s_GrpOpe_tab[17, s_Language];
            GO_SelChk_bt.Text = s_GrpOpe_tab[18, s_Language];
            GO_SelUnchk_bt.Text = s_GrpOpe_tab[19, s_Language];
            GO_SelCheck_lbl.Text = s_GrpOpe_tab[20, s_Language];

            // テストモード制御
            GO_Tmode_bt.Text = s_GrpOpe_tab[21, s_Language];

            // 状態
            GO_Conect_gb.Text = s_GrpOpe_tab[22, s_Language];

            // 出力設定
            GO_Set_gb.Text = s_GrpOpe_tab[23, s_Language];
            GO_SetVolt_lbl.Text = s_GrpOpe_tab[24, s_Language];
            GO_SetCurr_lbl.Text = s_GrpOpe_tab[25, s_Language];
            GO_SetOut_lbl.Text = s_GrpOpe_tab[26, s_Language];

            // ロギング
            GO_Log_gb.Text = s_GrpOpe_tab[27, s_Language];
            GO_LogSamp_lbl.Text = s_GrpOpe_tab[28, s_Language];
            GO_LogSamp_bt.Text = s_GrpOpe_tab[29, s_Language];

            // テストモード
            GO_Tmd_gb.Text = s_GrpOpe_tab[30, s_Language];
            GO_TmdCsv_bt.Text = s_GrpOpe_tab[31, s_Language];
            GO_TmChk_bt.Text = s_GrpOpe_tab[32, s_Language];
            GO_Act_gb.Text = s_GrpOpe_tab[33, s_Language];
            // Index 35 labels three buttons: test-mode off, stop and A-OFF cancel.
            GO_ActStart_bt.Text = s_GrpOpe_tab[34, s_Language];
            GO_TmdOff_bt.Text = s_GrpOpe_tab[35, s_Language];
            GO_ActStop_bt.Text = s_GrpOpe_tab[35, s_Language];
            GO_Aoff_Cancel_bt.Text = s_GrpOpe_tab[35, s_Language];
            GO_Aoff_gb.Text = s_GrpOpe_tab[36, s_Language];
            GO_Aoff_Set_bt.Text = s_GrpOpe_tab[37, s_Language];

            // スタンド操作
            GO_Scom_gb.Text = s_GrpOpe_tab[38, s_Language];
            GO_Scom_Str_lbl.Text = s_GrpOpe_tab[39, s_Language];
            GO_Scom_Send_bt.Text = s_GrpOpe_tab[40, s_Language];
            GO_Mcnt_History_lbl.Text = s_GrpOpe_tab[41, s_Language];
            GO_Scom_Clear_bt.Text = s_GrpOpe_tab[42, s_Language];

            // The last two entries of the group table, 43 and 44, do not follow the section order
            // above. They label the select-all-columns button and the alarm-clear button.
            GO_SelCol_All_bt.Text = s_GrpOpe_tab[43, s_Language];
            GO_Set_AlmClr_bt.Text = s_GrpOpe_tab[44, s_Language];

            //====== 状態監視画面 ======

            // 状態監視タブ
            tabControl1.TabPages[3].Text = s_AllUnit_tab[0, s_Language];

            AU_UnitSts_T1_lbl.Text = s_AllUnit_tab[1, s_Language];
            AU_UnitSts_T1_Col_01.HeaderText = s_AllUnit_tab[2, s_Language];
            AU_UnitSts_T1_Col_02.HeaderText = s_AllUnit_tab[3, s_Language];
            AU_UnitSts_T1_Col_03.HeaderText = s_AllUnit_tab[4, s_Language];
            AU_UnitSts_T1_Col_04.HeaderText = s_AllUnit_tab[5, s_Language];
            // As on the group page, columns 05 and 06 are skipped, so entries 6 to 10 go to
            // columns 07 to 11.
            AU_UnitSts_T1_Col_07.HeaderText = s_AllUnit_tab[6, s_Language];
            AU_UnitSts_T1_Col_08.HeaderText = s_AllUnit_tab[7, s_Language];
            AU_UnitSts_T1_Col_09.HeaderText = s_AllUnit_tab[8, s_Language];
            AU_UnitSts_T1_Col_10.HeaderText = s_AllUnit_tab[9, s_Language];
            AU_UnitSts_T1_Col_11.HeaderText = s_AllUnit_tab[10, s_Language];
            AU_UnitSts_DF1_lbl.Text = s_AllUnit_tab[11, s_Language];

            //====== 波形表示画面 ======

            // 波形表示タブ
            tabControl1.TabPages[4].Text = s_LogWave_tab[0, s_Language];

            WL_Sel_Single_chk.Text = s_LogWave_tab[1, s_Language];
            WL_DispUpdate_lbl.Text = s_LogWave_tab[2, s_Language];
            WL_SelUnit_lbl.Text = s_LogWave_tab[3, s_Language];
            WL_SelUnit_Col_02.HeaderText = s_LogWave_tab[4, s_Language];

            WL_NumData_lbl.Text = s_LogWave_tab[5, s_Language];
            WL_Sel_Mem_lbl.Text = s_LogWave_tab[6, s_Language];
            WL_SelChk_bt.Text = s_LogWave_tab[7, s_Language];
            WL_SelUnchk_bt.Text = s_LogWave_tab[8, s_Language];
            WL_AllClr_bt.Text = s_LogWave_tab[9, s_Language];

            WL_DispItem_gb.Text = s_LogWave_tab[10, s_Language];
            WL_DispItem_0_rb.Text = s_LogWave_tab[11, s_Language];
            WL_DispItem_1_rb.Text = s_LogWave_tab[12, s_Language];
            WL_DispItem_2_rb.Text = s_LogWave_tab[13, s_Language];

            WL_Vrng_gb.Text = s_LogWave_tab[14, s_Language];
            WL_Crng_gb.Text = s_LogWave_tab[15, s_Language];
            // Index 16 captions the first radio button of both the voltage range group and the
            // current range group.
            WL_Vrng_0_rb.Text = s_LogWave_tab[16, s_Language];
            WL_Crng_0_rb.Text = s_LogWave_tab[16, s_Language];
            WL_OutRange_gb.Text = s_LogWave_tab[17, s_Language];

            WL_Emphasis_gb.Text = s_LogWave_tab[18, s_Language];
            WL_EmphasisColor_bt.Text = s_LogWave_tab[19, s_Language];

            //====== 連続記録画面 ======

            // 連続記録タブ
            tabControl1.TabPages[5].Text = s_ContLog_tab[0, s_Language];

            CL_SysFldL_lbl.Text = s_ContLog_tab[1, s_Language];
            CL_MessLog_lbl.Text = s_ContLog_tab[2, s_Language];
            CL_ErrLog_lbl.Text = s_ContLog_tab[3, s_Language];
            // Index 4 is the caption for three buttons: the message log button, the error log
            // button and the warning button.
            CL_MassLog_bt.Text = s_ContLog_tab[4, s_Language];
            CL_ErrLog_bt.Text = s_ContLog_tab[4, s_Language];
            Warning_bt.Text = s_ContLog_tab[4, s_Language];

            CL_Init_Set_lbl.Text = s_ContLog_tab[5, s_Language];
            CL_Init_Single_bt.Text = s_ContLog_tab[6, s_Language];
            CL_Init_Group_bt.Text = s_ContLog_tab[7, s_Language];

            Warning_lbl.Text = s_ContLog_tab[8, s_Language];
            CL_Init_Waveform_bt.Text = s_ContLog_tab[9, s_Language];

            // The final width stays unchanged, but the first assignment is a real change of
            // ItemSize. That makes the tab control recompute its tab strip, so the new page
            // captions from the tab Text assignments are drawn. Assigning the same size only once
            // would not be a change.
            int w1 = tabControl1.ItemSize.Width;
            tabControl1.ItemSize = new Size(w1 - 1, tabControl1.ItemSize.Height);
            tabControl1.ItemSize = new Size(w1, tabControl1.ItemSize.Height);
        }
	}
}
