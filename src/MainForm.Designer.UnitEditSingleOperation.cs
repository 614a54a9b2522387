using System;
using System.Drawing;
using System.Windows.Forms;

namespace PSW_UsbLogging
{
	public partial class MainForm : System.Windows.Forms.Form
	{
		#region InitializeComponentPart2()

		/// <summary>
		/// Unit Registration edit box and grids, and the Single Operation page.
		/// </summary>
		private void InitializeComponentPart2()
		{
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle30 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle31 = new System.Windows.Forms.DataGridViewCellStyle();

			#region 部品の配置

			// UR_GReg_dgv
			this.UR_GReg_dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.UR_GReg_Col_00,
			this.UR_GReg_Col_01,
			this.UR_GReg_Col_02});
			dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle25.BackColor = SystemColors.Window;
			dataGridViewCellStyle25.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(128)));
			dataGridViewCellStyle25.ForeColor = Color.DarkMagenta;
			dataGridViewCellStyle25.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle25.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle25.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.UR_GReg_dgv.DefaultCellStyle = dataGridViewCellStyle25;
			this.UR_GReg_dgv.EnableHeadersVisualStyles = false;
			this.UR_GReg_dgv.ImeMode = System.Windows.Forms.ImeMode.Off;
			this.UR_GReg_dgv.Location = new System.Drawing.Point(421, 144);
			this.UR_GReg_dgv.Name = "UR_GReg_dgv";
			this.UR_GReg_dgv.RowHeadersVisible = false;
			this.UR_GReg_dgv.RowTemplate.Height = 21;
			this.UR_GReg_dgv.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.UR_GReg_dgv.Size = new System.Drawing.Size(243, 151);
			this.UR_GReg_dgv.TabIndex = 15;
			this.UR_GReg_dgv.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.UR_GReg_dgv_CellEndEdit);
			this.UR_GReg_dgv.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.UR_GReg_dgv_EditingControlShowing);

			// UR_GReg_Col_00
			this.UR_GReg_Col_00.HeaderText = "G1";
			this.UR_GReg_Col_00.Name = "UR_GReg_Col_00";
			this.UR_GReg_Col_00.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.UR_GReg_Col_00.Width = 80;

			// UR_GReg_Col_01
			this.UR_GReg_Col_01.HeaderText = "G2";
			this.UR_GReg_Col_01.Name = "UR_GReg_Col_01";
			this.UR_GReg_Col_01.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.UR_GReg_Col_01.Width = 80;

			// UR_GReg_Col_02
			this.UR_GReg_Col_02.HeaderText = "G3";
			this.UR_GReg_Col_02.Name = "UR_GReg_Col_02";
			this.UR_GReg_Col_02.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.UR_GReg_Col_02.Width = 80;

			// UR_UEdit_chk
			this.UR_UEdit_chk.AutoSize = true;
			this.UR_UEdit_chk.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(128)));
			this.UR_UEdit_chk.ForeColor = Color.MediumBlue;
			this.UR_UEdit_chk.Location = new System.Drawing.Point(25, 312);
			this.UR_UEdit_chk.Name = "UR_UEdit_chk";
			this.UR_UEdit_chk.Size = new System.Drawing.Size(180, 19);
			this.UR_UEdit_chk.TabIndex = 5;
			this.UR_UEdit_chk.Text = "Units / Data folder Edit";
			this.UR_UEdit_chk.UseVisualStyleBackColor = true;
			this.UR_UEdit_chk.CheckedChanged += new System.EventHandler(this.UR_UEdit_chk_CheckedChanged);

			// UR_UEdit_gb
			this.UR_UEdit_gb.Controls.Add(this.UR_UEdit_Clear_bt);
			this.UR_UEdit_gb.Controls.Add(this.UR_UEdit_ComPort_nud);
			this.UR_UEdit_gb.Controls.Add(this.label7);
			this.UR_UEdit_gb.Controls.Add(this.label6);
			this.UR_UEdit_gb.Controls.Add(this.UR_UEdit_ComPort_lst);
			this.UR_UEdit_gb.Controls.Add(this.UR_UEdit_ComPort_lbl);
			this.UR_UEdit_gb.Controls.Add(this.UR_UEdit_MaxCh_pnl);
			this.UR_UEdit_gb.Controls.Add(this.UR_UEdit_Search_bt);
			this.UR_UEdit_gb.Controls.Add(this.UR_UEdit_DtFolder_lbl);
			this.UR_UEdit_gb.Controls.Add(this.UR_UEdit_Aread_chk);
			this.UR_UEdit_gb.Controls.Add(this.UR_UEdit_Write_bt);
			this.UR_UEdit_gb.Controls.Add(this.UR_UEdit_Delete_bt);
			this.UR_UEdit_gb.Controls.Add(this.UR_UEdit_DtB_nud);
			this.UR_UEdit_gb.Controls.Add(this.UR_UEdit_DtA_nud);
			this.UR_UEdit_gb.ForeColor = Color.MediumBlue;
			this.UR_UEdit_gb.Location = new System.Drawing.Point(25, 334);
			this.UR_UEdit_gb.Name = "UR_UEdit_gb";
			this.UR_UEdit_gb.Size = new System.Drawing.Size(380, 210);
			this.UR_UEdit_gb.TabIndex = 6;
			this.UR_UEdit_gb.TabStop = false;

			// UR_UEdit_Clear_bt
			this.UR_UEdit_Clear_bt.ForeColor = Color.MediumBlue;
			this.UR_UEdit_Clear_bt.Location = new System.Drawing.Point(290, 150);
			this.UR_UEdit_Clear_bt.Name = "UR_UEdit_Clear_bt";
			this.UR_UEdit_Clear_bt.Size = new System.Drawing.Size(78, 26);
			this.UR_UEdit_Clear_bt.TabIndex = 24;
			this.UR_UEdit_Clear_bt.Text = "Clear";
			this.UR_UEdit_Clear_bt.UseVisualStyleBackColor = true;
			this.UR_UEdit_Clear_bt.Click += new System.EventHandler(this.UR_UEdit_Clear_bt_Click);

			// UR_UEdit_ComPort_nud
			this.UR_UEdit_ComPort_nud.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(128)));
			this.UR_UEdit_ComPort_nud.ImeMode = System.Windows.Forms.ImeMode.Off;
			this.UR_UEdit_ComPort_nud.Location = new System.Drawing.Point(153, 85);
			this.UR_UEdit_ComPort_nud.Maximum = new decimal(new int[] {256, 0, 0, 0});
			this.UR_UEdit_ComPort_nud.Minimum = new decimal(new int[] {1, 0, 0, 0});
			this.UR_UEdit_ComPort_nud.Name = "UR_UEdit_ComPort_nud";
			this.UR_UEdit_ComPort_nud.Size = new System.Drawing.Size(50, 20);
			this.UR_UEdit_ComPort_nud.TabIndex = 21;
			this.UR_UEdit_ComPort_nud.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.UR_UEdit_ComPort_nud.Value = new decimal(new int[] {1, 0, 0, 0});
			this.UR_UEdit_ComPort_nud.Leave += new System.EventHandler(this.NumUpDown_TextChk_Leave);

			// label7
			this.label7.ForeColor = Color.MediumBlue;
			this.label7.Location = new System.Drawing.Point(211, 53);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(14, 20);
			this.label7.TabIndex = 18;
			this.label7.Text = "_";
			this.label7.TextAlign = ContentAlignment.MiddleCenter;

			// label6
			this.label6.ForeColor = Color.MediumBlue;
			this.label6.Location = new System.Drawing.Point(103, 85);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(48, 20);
			this.label6.TabIndex = 20;
			this.label6.Text = "COM";
			this.label6.TextAlign = ContentAlignment.MiddleRight;

			// UR_UEdit_ComPort_lst
			this.UR_UEdit_ComPort_lst.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(128)));
			this.UR_UEdit_ComPort_lst.FormattingEnabled = true;
			this.UR_UEdit_ComPort_lst.Location = new System.Drawing.Point(10, 118);
			this.UR_UEdit_ComPort_lst.Name = "UR_UEdit_ComPort_lst";
			this.UR_UEdit_ComPort_lst.Size = new System.Drawing.Size(257, 82);
			this.UR_UEdit_ComPort_lst.TabIndex = 22;
			this.UR_UEdit_ComPort_lst.SelectedIndexChanged += new System.EventHandler(this.UR_UEdit_ComPort_lst_SelectedIndexChanged);

			// UR_UEdit_ComPort_lbl
			this.UR_UEdit_ComPort_lbl.AutoSize = true;
			this.UR_UEdit_ComPort_lbl.ForeColor = Color.MediumBlue;
			this.UR_UEdit_ComPort_lbl.Location = new System.Drawing.Point(10, 88);
			this.UR_UEdit_ComPort_lbl.Name = "UR_UEdit_ComPort_lbl";
			this.UR_UEdit_ComPort_lbl.Size = new System.Drawing.Size(60, 13);
			this.UR_UEdit_ComPort_lbl.TabIndex = 19;
			this.UR_UEdit_ComPort_lbl.Text = "COM Port";

			// UR_UEdit_MaxCh_pnl
			this.UR_UEdit_MaxCh_pnl.Controls.Add(this.UR_UEdit_MaxCh_lbl);
			this.UR_UEdit_MaxCh_pnl.Controls.Add(this.UR_UEdit_MaxCh_2_rb);
			this.UR_UEdit_MaxCh_pnl.Controls.Add(this.UR_UEdit_MaxCh_3_rb);
			this.UR_UEdit_MaxCh_pnl.Controls.Add(this.UR_UEdit_MaxCh_1_rb);
			this.UR_UEdit_MaxCh_pnl.Location = new System.Drawing.Point(6, 16);
			this.UR_UEdit_MaxCh_pnl.Name = "UR_UEdit_MaxCh_pnl";
			this.UR_UEdit_MaxCh_pnl.Size = new System.Drawing.Size(276, 28);
			this.UR_UEdit_MaxCh_pnl.TabIndex = 14;

			// UR_UEdit_MaxCh_lbl
			this.UR_UEdit_MaxCh_lbl.AutoSize = true;
			this.UR_UEdit_MaxCh_lbl.ForeColor = Color.MediumBlue;
			this.UR_UEdit_MaxCh_lbl.Location = new System.Drawing.Point(4, 7);
			this.UR_UEdit_MaxCh_lbl.Name = "UR_UEdit_MaxCh_lbl";
			this.UR_UEdit_MaxCh_lbl.Size = new System.Drawing.Size(50, 13);
			this.UR_UEdit_MaxCh_lbl.TabIndex = 0;
			this.UR_UEdit_MaxCh_lbl.Text = "Max CH";

			// UR_UEdit_MaxCh_2_rb
			this.UR_UEdit_MaxCh_2_rb.AutoSize = true;
			this.UR_UEdit_MaxCh_2_rb.ForeColor = Color.MediumBlue;
			this.UR_UEdit_MaxCh_2_rb.Location = new System.Drawing.Point(187, 5);
			this.UR_UEdit_MaxCh_2_rb.Name = "UR_UEdit_MaxCh_2_rb";
			this.UR_UEdit_MaxCh_2_rb.Size = new System.Drawing.Size(31, 17);
			this.UR_UEdit_MaxCh_2_rb.TabIndex = 2;
			this.UR_UEdit_MaxCh_2_rb.Text = "2";
			this.UR_UEdit_MaxCh_2_rb.UseVisualStyleBackColor = true;

			// UR_UEdit_MaxCh_3_rb
			this.UR_UEdit_MaxCh_3_rb.AutoSize = true;
			this.UR_UEdit_MaxCh_3_rb.ForeColor = Color.MediumBlue;
			this.UR_UEdit_MaxCh_3_rb.Location = new System.Drawing.Point(227, 5);
			this.UR_UEdit_MaxCh_3_rb.Name = "UR_UEdit_MaxCh_3_rb";
			this.UR_UEdit_MaxCh_3_rb.Size = new System.Drawing.Size(31, 17);
			this.UR_UEdit_MaxCh_3_rb.TabIndex = 3;
			this.UR_UEdit_MaxCh_3_rb.Text = "3";
			this.UR_UEdit_MaxCh_3_rb.UseVisualStyleBackColor = true;

			// UR_UEdit_MaxCh_1_rb
			this.UR_UEdit_MaxCh_1_rb.AutoSize = true;
			this.UR_UEdit_MaxCh_1_rb.Checked = true;
			this.UR_UEdit_MaxCh_1_rb.ForeColor = Color.MediumBlue;
			this.UR_UEdit_MaxCh_1_rb.Location = new System.Drawing.Point(147, 5);
			this.UR_UEdit_MaxCh_1_rb.Name = "UR_UEdit_MaxCh_1_rb";
			this.UR_UEdit_MaxCh_1_rb.Size = new System.Drawing.Size(31, 17);
			this.UR_UEdit_MaxCh_1_rb.TabIndex = 1;
			this.UR_UEdit_MaxCh_1_rb.TabStop = true;
			this.UR_UEdit_MaxCh_1_rb.Text = "1";
			this.UR_UEdit_MaxCh_1_rb.UseVisualStyleBackColor = true;

			// UR_UEdit_Search_bt
			this.UR_UEdit_Search_bt.ForeColor = Color.MediumBlue;
			this.UR_UEdit_Search_bt.Location = new System.Drawing.Point(290, 118);
			this.UR_UEdit_Search_bt.Name = "UR_UEdit_Search_bt";
			this.UR_UEdit_Search_bt.Size = new System.Drawing.Size(78, 26);
			this.UR_UEdit_Search_bt.TabIndex = 23;
			this.UR_UEdit_Search_bt.Text = "Search";
			this.UR_UEdit_Search_bt.UseVisualStyleBackColor = true;
			this.UR_UEdit_Search_bt.Click += new System.EventHandler(this.UR_UEdit_Search_bt_Click);

			// UR_UEdit_DtFolder_lbl
			this.UR_UEdit_DtFolder_lbl.AutoSize = true;
			this.UR_UEdit_DtFolder_lbl.ForeColor = Color.MediumBlue;
			this.UR_UEdit_DtFolder_lbl.Location = new System.Drawing.Point(10, 56);
			this.UR_UEdit_DtFolder_lbl.Name = "UR_UEdit_DtFolder_lbl";
			this.UR_UEdit_DtFolder_lbl.Size = new System.Drawing.Size(72, 13);
			this.UR_UEdit_DtFolder_lbl.TabIndex = 15;
			this.UR_UEdit_DtFolder_lbl.Text = "Unit Folder";

			// UR_UEdit_Aread_chk
			this.UR_UEdit_Aread_chk.AutoSize = true;
			this.UR_UEdit_Aread_chk.ForeColor = Color.MediumBlue;
			this.UR_UEdit_Aread_chk.Location = new System.Drawing.Point(290, 21);
			this.UR_UEdit_Aread_chk.Name = "UR_UEdit_Aread_chk";
			this.UR_UEdit_Aread_chk.Size = new System.Drawing.Size(80, 17);
			this.UR_UEdit_Aread_chk.TabIndex = 25;
			this.UR_UEdit_Aread_chk.Text = "Auto Read";
			this.UR_UEdit_Aread_chk.UseVisualStyleBackColor = true;

			// UR_UEdit_Write_bt
			this.UR_UEdit_Write_bt.ForeColor = Color.MediumBlue;
			this.UR_UEdit_Write_bt.Location = new System.Drawing.Point(290, 48);
			this.UR_UEdit_Write_bt.Name = "UR_UEdit_Write_bt";
			this.UR_UEdit_Write_bt.Size = new System.Drawing.Size(78, 26);
			this.UR_UEdit_Write_bt.TabIndex = 26;
			this.UR_UEdit_Write_bt.Text = "Write";
			this.UR_UEdit_Write_bt.UseVisualStyleBackColor = true;
			this.UR_UEdit_Write_bt.Click += new System.EventHandler(this.UR_UEdit_Write_bt_Click);

			// UR_UEdit_Delete_bt
			this.UR_UEdit_Delete_bt.ForeColor = Color.MediumBlue;
			this.UR_UEdit_Delete_bt.Location = new System.Drawing.Point(290, 80);
			this.UR_UEdit_Delete_bt.Name = "UR_UEdit_Delete_bt";
			this.UR_UEdit_Delete_bt.Size = new System.Drawing.Size(78, 26);
			this.UR_UEdit_Delete_bt.TabIndex = 27;
			this.UR_UEdit_Delete_bt.Text = "Delete";
			this.UR_UEdit_Delete_bt.UseVisualStyleBackColor = true;
			this.UR_UEdit_Delete_bt.Click += new System.EventHandler(this.UR_UEdit_Delete_bt_Click);

			// UR_UnitSet_dgv
			this.UR_UnitSet_dgv.AllowUserToAddRows = false;
			this.UR_UnitSet_dgv.AllowUserToDeleteRows = false;
			this.UR_UnitSet_dgv.AllowUserToResizeColumns = false;
			this.UR_UnitSet_dgv.AllowUserToResizeRows = false;
			this.UR_UnitSet_dgv.BackgroundColor = Color.White;
			this.UR_UnitSet_dgv.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle26.BackColor = Color.WhiteSmoke;
			dataGridViewCellStyle26.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(128)));
			dataGridViewCellStyle26.ForeColor = Color.MediumBlue;
			dataGridViewCellStyle26.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle26.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle26.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.UR_UnitSet_dgv.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle26;
			this.UR_UnitSet_dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.UR_UnitSet_dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.UR_UnitSet_Col_00,
			this.UR_UnitSet_Col_01,
			this.UR_UnitSet_Col_02,
			this.UR_UnitSet_Col_03});
			this.UR_UnitSet_dgv.EnableHeadersVisualStyles = false;
			this.UR_UnitSet_dgv.ImeMode = System.Windows.Forms.ImeMode.Off;
			this.UR_UnitSet_dgv.Location = new System.Drawing.Point(25, 144);
			this.UR_UnitSet_dgv.MultiSelect = false;
			this.UR_UnitSet_dgv.Name = "UR_UnitSet_dgv";
			this.UR_UnitSet_dgv.ReadOnly = true;
			this.UR_UnitSet_dgv.RowHeadersVisible = false;
			this.UR_UnitSet_dgv.RowTemplate.Height = 21;
			this.UR_UnitSet_dgv.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.UR_UnitSet_dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.UR_UnitSet_dgv.Size = new System.Drawing.Size(303, 151);
			this.UR_UnitSet_dgv.TabIndex = 4;
			this.UR_UnitSet_dgv.Click += new System.EventHandler(this.UR_UnitSet_dgv_Click);
			this.UR_UnitSet_dgv.KeyUp += new System.Windows.Forms.KeyEventHandler(this.UR_UnitSet_dgv_KeyUp);

			// UR_UnitSet_Col_00
			dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle27.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(128)));
			dataGridViewCellStyle27.ForeColor = Color.MediumBlue;
			this.UR_UnitSet_Col_00.DefaultCellStyle = dataGridViewCellStyle27;
			this.UR_UnitSet_Col_00.HeaderText = "No";
			this.UR_UnitSet_Col_00.Name = "UR_UnitSet_Col_00";
			this.UR_UnitSet_Col_00.ReadOnly = true;
			this.UR_UnitSet_Col_00.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.UR_UnitSet_Col_00.Width = 40;

			// UR_UnitSet_Col_01
			dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle28.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(128)));
			this.UR_UnitSet_Col_01.DefaultCellStyle = dataGridViewCellStyle28;
			this.UR_UnitSet_Col_01.HeaderText = "Unit Folder";
			this.UR_UnitSet_Col_01.Name = "UR_UnitSet_Col_01";
			this.UR_UnitSet_Col_01.ReadOnly = true;
			this.UR_UnitSet_Col_01.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.UR_UnitSet_Col_01.Width = 120;

			// UR_UnitSet_Col_02
			dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle29.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(128)));
			this.UR_UnitSet_Col_02.DefaultCellStyle = dataGridViewCellStyle29;
			this.UR_UnitSet_Col_02.HeaderText = "Max CH";
			this.UR_UnitSet_Col_02.Name = "UR_UnitSet_Col_02";
			this.UR_UnitSet_Col_02.ReadOnly = true;
			this.UR_UnitSet_Col_02.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.UR_UnitSet_Col_02.Width = 60;

			// UR_UnitSet_Col_03
			dataGridViewCellStyle30.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle30.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(128)));
			this.UR_UnitSet_Col_03.DefaultCellStyle = dataGridViewCellStyle30;
			this.UR_UnitSet_Col_03.HeaderText = "COM Port";
			this.UR_UnitSet_Col_03.Name = "UR_UnitSet_Col_03";
			this.UR_UnitSet_Col_03.ReadOnly = true;
			this.UR_UnitSet_Col_03.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.UR_UnitSet_Col_03.Width = 80;

			// UR_GReg_lbl
			this.UR_GReg_lbl.AutoSize = true;
			this.UR_GReg_lbl.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(128)));
			this.UR_GReg_lbl.ForeColor = Color.DarkMagenta;
			this.UR_GReg_lbl.Location = new System.Drawing.Point(421, 123);
			this.UR_GReg_lbl.Name = "UR_GReg_lbl";
			this.UR_GReg_lbl.Size = new System.Drawing.Size(253, 15);
			this.UR_GReg_lbl.TabIndex = 11;
			this.UR_GReg_lbl.Text = "Group Settings (Multiple selections)";

			// tabPage2
			this.tabPage2.BackColor = Color.FromArgb(255, 255, 253);
			this.tabPage2.Controls.Add(this.IO_Log_Upcnt_lbl);
			this.tabPage2.Controls.Add(this.IO_StsBotCode_chk);
			this.tabPage2.Controls.Add(this.IO_Log_TotalV_lbl);
			this.tabPage2.Controls.Add(this.IO_Scom_gb);
			this.tabPage2.Controls.Add(this.IO_Cpnl_gb);
			this.tabPage2.Controls.Add(this.IO_Log_TotalL_lbl);
			this.tabPage2.Controls.Add(this.IO_StsBirCode_gb);
			this.tabPage2.Controls.Add(this.IO_Log_LastData_chk);
			this.tabPage2.Controls.Add(this.IO_Conect_gb);
			this.tabPage2.Controls.Add(this.IO_ImesV_lbl);
			this.tabPage2.Controls.Add(this.IO_VmesV_lbl);
			this.tabPage2.Controls.Add(this.IO_ImesL_lbl);
			this.tabPage2.Controls.Add(this.IO_VmesL_lbl);
			this.tabPage2.Controls.Add(this.IO_UnitSel_dgv);
			this.tabPage2.Controls.Add(this.IO_StsList_lbl);
			this.tabPage2.Controls.Add(this.IO_StsList_dgv);
			this.tabPage2.Controls.Add(this.IO_Log_SampL_lbl);
			this.tabPage2.Controls.Add(this.IO_Log_SampV_lbl);
			this.tabPage2.Controls.Add(this.IO_Log_Data_lbl);
			this.tabPage2.Controls.Add(this.IO_Log_Data_dgv);
			this.tabPage2.Controls.Add(this.IO_UnitSel_lbl);
			this.tabPage2.Location = new System.Drawing.Point(4, 26);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage2.Size = new System.Drawing.Size(1110, 578);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = "Single  Operation";

			// IO_Log_Upcnt_lbl
			this.IO_Log_Upcnt_lbl.BackColor = Color.FromArgb(225, 255, 255);
			this.IO_Log_Upcnt_lbl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.IO_Log_Upcnt_lbl.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(128)));
			this.IO_Log_Upcnt_lbl.ForeColor = Color.Purple;
			this.IO_Log_Upcnt_lbl.Location = new System.Drawing.Point(750, 30);
			this.IO_Log_Upcnt_lbl.Name = "IO_Log_Upcnt_lbl";
			this.IO_Log_Upcnt_lbl.Size = new System.Drawing.Size(30, 18);
			this.IO_Log_Upcnt_lbl.TabIndex = 14;
			this.IO_Log_Upcnt_lbl.TextAlign = ContentAlignment.MiddleCenter;

			// IO_StsBotCode_chk
			this.IO_StsBotCode_chk.AutoSize = true;
			this.IO_StsBotCode_chk.ForeColor = Color.MediumBlue;
			this.IO_StsBotCode_chk.Location = new System.Drawing.Point(596, 9);
			this.IO_StsBotCode_chk.Name = "IO_StsBotCode_chk";
			this.IO_StsBotCode_chk.Size = new System.Drawing.Size(70, 17);
			this.IO_StsBotCode_chk.TabIndex = 4;
			this.IO_StsBotCode_chk.Text = "Bit code";
			this.IO_StsBotCode_chk.UseVisualStyleBackColor = true;
			this.IO_StsBotCode_chk.CheckedChanged += new System.EventHandler(this.IO_StsBotCode_chk_CheckedChanged);

			// IO_Log_TotalV_lbl
			this.IO_Log_TotalV_lbl.BackColor = Color.White;
			this.IO_Log_TotalV_lbl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.IO_Log_TotalV_lbl.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(128)));
			this.IO_Log_TotalV_lbl.ForeColor = Color.Purple;
			this.IO_Log_TotalV_lbl.Location = new System.Drawing.Point(834, 30);
			this.IO_Log_TotalV_lbl.Name = "IO_Log_TotalV_lbl";
			this.IO_Log_TotalV_lbl.Size = new System.Drawing.Size(96, 18);
			this.IO_Log_TotalV_lbl.TabIndex = 16;
			this.IO_Log_TotalV_lbl.TextAlign = ContentAlignment.MiddleCenter;

			// IO_Scom_gb
			this.IO_Scom_gb.Controls.Add(this.IO_Err_Send_bt);
			this.IO_Scom_gb.Controls.Add(this.IO_Cls_Send_bt);
			this.IO_Scom_gb.Controls.Add(this.IO_Scom_History_lbl);
			this.IO_Scom_gb.Controls.Add(this.IO_Scom_Str_lbl);
			this.IO_Scom_gb.Controls.Add(this.IO_Scom_Str_cmb);
			this.IO_Scom_gb.Controls.Add(this.IO_Scom_Send_bt);
			this.IO_Scom_gb.Controls.Add(this.IO_Scom_History_lst);
			this.IO_Scom_gb.Controls.Add(this.IO_Scom_Clear_bt);
			this.IO_Scom_gb.ForeColor = Color.MediumBlue;
			this.IO_Scom_gb.Location = new System.Drawing.Point(31, 414);
			this.IO_Scom_gb.Name = "IO_Scom_gb";
			this.IO_Scom_gb.Size = new System.Drawing.Size(620, 150);
			this.IO_Scom_gb.TabIndex = 11;
			this.IO_Scom_gb.TabStop = false;
			this.IO_Scom_gb.Text = "Sending Commands";

			// IO_Err_Send_bt
			this.IO_Err_Send_bt.Font = new System.Drawing.Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
			this.IO_Err_Send_bt.ForeColor = Color.MediumBlue;
			this.IO_Err_Send_bt.Location = new System.Drawing.Point(522, 17);
			this.IO_Err_Send_bt.Name = "IO_Err_Send_bt";
			this.IO_Err_Send_bt.Size = new System.Drawing.Size(88, 26);
			this.IO_Err_Send_bt.TabIndex = 4;
			this.IO_Err_Send_bt.Text = ":SYST:ERR?";
			this.IO_Err_Send_bt.UseVisualStyleBackColor = true;
			this.IO_Err_Send_bt.Click += new System.EventHandler(this.IO_Err_Send_bt_Click);

			// IO_Cls_Send_bt
			this.IO_Cls_Send_bt.Font = new System.Drawing.Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
			this.IO_Cls_Send_bt.ForeColor = Color.MediumBlue;
			this.IO_Cls_Send_bt.Location = new System.Drawing.Point(446, 17);
			this.IO_Cls_Send_bt.Name = "IO_Cls_Send_bt";
			this.IO_Cls_Send_bt.Size = new System.Drawing.Size(70, 26);
			this.IO_Cls_Send_bt.TabIndex = 3;
			this.IO_Cls_Send_bt.Text = "*CLS";
			this.IO_Cls_Send_bt.UseVisualStyleBackColor = true;
			this.IO_Cls_Send_bt.Click += new System.EventHandler(this.IO_Cls_Send_bt_Click);

			// IO_Scom_History_lbl
			this.IO_Scom_History_lbl.AutoSize = true;
			this.IO_Scom_History_lbl.ForeColor = Color.MediumBlue;
			this.IO_Scom_History_lbl.Location = new System.Drawing.Point(10, 55);
			this.IO_Scom_History_lbl.Name = "IO_Scom_History_lbl";
			this.IO_Scom_History_lbl.Size = new System.Drawing.Size(47, 13);
			this.IO_Scom_History_lbl.TabIndex = 5;
			this.IO_Scom_History_lbl.Text = "History";

			// IO_Scom_Str_lbl
			this.IO_Scom_Str_lbl.AutoSize = true;
			this.IO_Scom_Str_lbl.ForeColor = Color.MediumBlue;
			this.IO_Scom_Str_lbl.Location = new System.Drawing.Point(10, 24);
			this.IO_Scom_Str_lbl.Name = "IO_Scom_Str_lbl";
			this.IO_Scom_Str_lbl.Size = new System.Drawing.Size(62, 13);
			this.IO_Scom_Str_lbl.TabIndex = 0;
			this.IO_Scom_Str_lbl.Text = "Command";

			// IO_Scom_Str_cmb
			this.IO_Scom_Str_cmb.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(128)));
			this.IO_Scom_Str_cmb.FormattingEnabled = true;
			this.IO_Scom_Str_cmb.ImeMode = System.Windows.Forms.ImeMode.Off;
			this.IO_Scom_Str_cmb.Location = new System.Drawing.Point(80, 20);
			this.IO_Scom_Str_cmb.Name = "IO_Scom_Str_cmb";
			this.IO_Scom_Str_cmb.Size = new System.Drawing.Size(280, 21);
			this.IO_Scom_Str_cmb.TabIndex = 1;
			this.IO_Scom_Str_cmb.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.IO_Scom_Str_cmb_KeyPress);

			// IO_Scom_Send_bt
			this.IO_Scom_Send_bt.Font = new System.Drawing.Font("Arial Narrow", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((System.Byte)(0)));
			this.IO_Scom_Send_bt.ForeColor = Color.MediumBlue;
			this.IO_Scom_Send_bt.Location = new System.Drawing.Point(366, 17);
			this.IO_Scom_Send_bt.Name = "IO_Scom_Send_bt";
			this.IO_Scom_Send_bt.Size = new System.Drawing.Size(70, 26);
			this.IO_Scom_Send_bt.TabIndex = 2;
			this.IO_Scom_Send_bt.Text = "SEND";
			this.IO_Scom_Send_bt.UseVisualStyleBackColor = true;
			this.IO_Scom_Send_bt.Click += new System.EventHandler(this.IO_Scom_Send_bt_Click);

			// IO_Scom_History_lst
			this.IO_Scom_History_lst.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(128)));
			this.IO_Scom_History_lst.FormattingEnabled = true;
			this.IO_Scom_History_lst.Location = new System.Drawing.Point(80, 52);
			this.IO_Scom_History_lst.Name = "IO_Scom_History_lst";
			this.IO_Scom_History_lst.Size = new System.Drawing.Size(450, 88);
			this.IO_Scom_History_lst.TabIndex = 6;

			// IO_Scom_Clear_bt
			this.IO_Scom_Clear_bt.Font = new System.Drawing.Font("Arial Narrow", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((System.Byte)(0)));
			this.IO_Scom_Clear_bt.ForeColor = Color.MediumBlue;
			this.IO_Scom_Clear_bt.Location = new System.Drawing.Point(540, 52);
			this.IO_Scom_Clear_bt.Name = "IO_Scom_Clear_bt";
			this.IO_Scom_Clear_bt.Size = new System.Drawing.Size(70, 26);
			this.IO_Scom_Clear_bt.TabIndex = 7;
			this.IO_Scom_Clear_bt.Text = "CLEAR";
			this.IO_Scom_Clear_bt.UseVisualStyleBackColor = true;
			this.IO_Scom_Clear_bt.Click += new System.EventHandler(this.IO_Scom_Clear_bt_Click);

			// IO_Cpnl_gb
			this.IO_Cpnl_gb.Controls.Add(this.IO_Cpnl_OdeV_lbl);
			this.IO_Cpnl_gb.Controls.Add(this.IO_Cpnl_DFL_lbl);
			this.IO_Cpnl_gb.Controls.Add(this.IO_Cpnl_DFV_lbl);
			this.IO_Cpnl_gb.Controls.Add(this.IO_Cpnl_OdelL_lbl);
			this.IO_Cpnl_gb.Controls.Add(this.IO_Cpnl_Act_gb);
			this.IO_Cpnl_gb.Controls.Add(this.IO_Cpnl_Set_gb);
			this.IO_Cpnl_gb.Controls.Add(this.IO_Cpnl_Tmd_gb);
			this.IO_Cpnl_gb.Controls.Add(this.IO_Cpnl_IdnV_lbl);
			this.IO_Cpnl_gb.Controls.Add(this.IO_Cpnl_Log_gb);
			this.IO_Cpnl_gb.Controls.Add(this.IO_Cpnl_IdnL_lbl);
			this.IO_Cpnl_gb.ForeColor = Color.MediumBlue;
			this.IO_Cpnl_gb.Location = new System.Drawing.Point(31, 162);
			this.IO_Cpnl_gb.Name = "IO_Cpnl_gb";
			this.IO_Cpnl_gb.Size = new System.Drawing.Size(620, 246);
			this.IO_Cpnl_gb.TabIndex = 10;
			this.IO_Cpnl_gb.TabStop = false;
			this.IO_Cpnl_gb.Text = "Control Panel";

			// IO_Cpnl_OdeV_lbl
			this.IO_Cpnl_OdeV_lbl.BackColor = Color.FromArgb(255, 255, 215);
			this.IO_Cpnl_OdeV_lbl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.IO_Cpnl_OdeV_lbl.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(128)));
			this.IO_Cpnl_OdeV_lbl.ForeColor = Color.SaddleBrown;
			this.IO_Cpnl_OdeV_lbl.Location = new System.Drawing.Point(106, 210);
			this.IO_Cpnl_OdeV_lbl.Name = "IO_Cpnl_OdeV_lbl";
			this.IO_Cpnl_OdeV_lbl.Size = new System.Drawing.Size(90, 20);
			this.IO_Cpnl_OdeV_lbl.TabIndex = 9;
			this.IO_Cpnl_OdeV_lbl.TextAlign = ContentAlignment.MiddleCenter;

			// IO_Cpnl_DFL_lbl
			this.IO_Cpnl_DFL_lbl.ForeColor = Color.DarkGreen;
			this.IO_Cpnl_DFL_lbl.Location = new System.Drawing.Point(502, 12);
			this.IO_Cpnl_DFL_lbl.Name = "IO_Cpnl_DFL_lbl";
			this.IO_Cpnl_DFL_lbl.Size = new System.Drawing.Size(64, 30);
			this.IO_Cpnl_DFL_lbl.TabIndex = 2;
			this.IO_Cpnl_DFL_lbl.Text = "Data\nfolder";
			this.IO_Cpnl_DFL_lbl.TextAlign = ContentAlignment.MiddleRight;

			// IO_Cpnl_DFV_lbl
			this.IO_Cpnl_DFV_lbl.BackColor = Color.FromArgb(225, 255, 255);
			this.IO_Cpnl_DFV_lbl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.IO_Cpnl_DFV_lbl.Font = new System.Drawing.Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
			this.IO_Cpnl_DFV_lbl.ForeColor = Color.DarkGreen;
			this.IO_Cpnl_DFV_lbl.Location = new System.Drawing.Point(570, 17);
			this.IO_Cpnl_DFV_lbl.Name = "IO_Cpnl_DFV_lbl";
			this.IO_Cpnl_DFV_lbl.Size = new System.Drawing.Size(40, 20);
			this.IO_Cpnl_DFV_lbl.TabIndex = 3;
			this.IO_Cpnl_DFV_lbl.TextAlign = ContentAlignment.MiddleCenter;

			// IO_Cpnl_OdelL_lbl
			this.IO_Cpnl_OdelL_lbl.ForeColor = Color.SaddleBrown;
			this.IO_Cpnl_OdelL_lbl.Location = new System.Drawing.Point(10, 212);
			this.IO_Cpnl_OdelL_lbl.Name = "IO_Cpnl_OdelL_lbl";
			this.IO_Cpnl_OdelL_lbl.Size = new System.Drawing.Size(92, 16);
			this.IO_Cpnl_OdelL_lbl.TabIndex = 8;
			this.IO_Cpnl_OdelL_lbl.Text = "Off timer";
			this.IO_Cpnl_OdelL_lbl.TextAlign = ContentAlignment.MiddleRight;

			// IO_Cpnl_Act_gb
			this.IO_Cpnl_Act_gb.Controls.Add(this.IO_Cpnl_Act_Aoff_chk);
			this.IO_Cpnl_Act_gb.Controls.Add(this.label3);
			this.IO_Cpnl_Act_gb.Controls.Add(this.label2);
			this.IO_Cpnl_Act_gb.Controls.Add(this.IO_Cpnl_ActMin_nud);
			this.IO_Cpnl_Act_gb.Controls.Add(this.IO_Cpnl_ActHour_nud);
			this.IO_Cpnl_Act_gb.Controls.Add(this.IO_Cpnl_ActStart_bt);
			this.IO_Cpnl_Act_gb.Controls.Add(this.IO_Cpnl_ActStop_bt);
			this.IO_Cpnl_Act_gb.ForeColor = Color.SaddleBrown;
			this.IO_Cpnl_Act_gb.Location = new System.Drawing.Point(256, 132);
			this.IO_Cpnl_Act_gb.Name = "IO_Cpnl_Act_gb";
			this.IO_Cpnl_Act_gb.Size = new System.Drawing.Size(169, 106);
			this.IO_Cpnl_Act_gb.TabIndex = 6;
			this.IO_Cpnl_Act_gb.TabStop = false;
			this.IO_Cpnl_Act_gb.Text = "App-controlled off timer";

			// IO_Cpnl_Act_Aoff_chk
			this.IO_Cpnl_Act_Aoff_chk.AutoSize = true;
			this.IO_Cpnl_Act_Aoff_chk.ForeColor = Color.SaddleBrown;
			this.IO_Cpnl_Act_Aoff_chk.Location = new System.Drawing.Point(16, 80);
			this.IO_Cpnl_Act_Aoff_chk.Name = "IO_Cpnl_Act_Aoff_chk";
			this.IO_Cpnl_Act_Aoff_chk.Size = new System.Drawing.Size(125, 17);
			this.IO_Cpnl_Act_Aoff_chk.TabIndex = 6;
			this.IO_Cpnl_Act_Aoff_chk.Text = "Auto Logging stop";
			this.IO_Cpnl_Act_Aoff_chk.UseVisualStyleBackColor = true;
			this.IO_Cpnl_Act_Aoff_chk.CheckedChanged += new System.EventHandler(this.IO_Cpnl_Act_Aoff_chk_CheckedChanged);

			// label3
			this.label3.AutoSize = true;
			this.label3.ForeColor = Color.SaddleBrown;
			this.label3.Location = new System.Drawing.Point(69, 23);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(14, 13);
			this.label3.TabIndex = 1;
			this.label3.Text = "h";

			// label2
			this.label2.AutoSize = true;
			this.label2.ForeColor = Color.SaddleBrown;
			this.label2.Location = new System.Drawing.Point(150, 23);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(16, 13);
			this.label2.TabIndex = 3;
			this.label2.Text = "m";

			// IO_Cpnl_ActMin_nud
			this.IO_Cpnl_ActMin_nud.ImeMode = System.Windows.Forms.ImeMode.Off;
			this.IO_Cpnl_ActMin_nud.Location = new System.Drawing.Point(96, 20);
			this.IO_Cpnl_ActMin_nud.Maximum = new decimal(new int[] {59, 0, 0, 0});
			this.IO_Cpnl_ActMin_nud.Name = "IO_Cpnl_ActMin_nud";
			this.IO_Cpnl_ActMin_nud.Size = new System.Drawing.Size(50, 20);
			this.IO_Cpnl_ActMin_nud.TabIndex = 2;
			this.IO_Cpnl_ActMin_nud.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.IO_Cpnl_ActMin_nud.Leave += new System.EventHandler(this.IO_Cpnl_ActMin_nud_Leave);

			// IO_Cpnl_ActHour_nud
			this.IO_Cpnl_ActHour_nud.ImeMode = System.Windows.Forms.ImeMode.Off;
			this.IO_Cpnl_ActHour_nud.Location = new System.Drawing.Point(16, 20);
			this.IO_Cpnl_ActHour_nud.Maximum = new decimal(new int[] {99, 0, 0, 0});
			this.IO_Cpnl_ActHour_nud.Name = "IO_Cpnl_ActHour_nud";
			this.IO_Cpnl_ActHour_nud.Size = new System.Drawing.Size(50, 20);
			this.IO_Cpnl_ActHour_nud.TabIndex = 0;
			this.IO_Cpnl_ActHour_nud.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.IO_Cpnl_ActHour_nud.Leave += new System.EventHandler(this.IO_Cpnl_ActHour_nud_Leave);

			// IO_Cpnl_ActStart_bt
			this.IO_Cpnl_ActStart_bt.Font = new System.Drawing.Font("Arial Narrow", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((System.Byte)(0)));
			this.IO_Cpnl_ActStart_bt.ForeColor = Color.SaddleBrown;
			this.IO_Cpnl_ActStart_bt.Location = new System.Drawing.Point(16, 46);
			this.IO_Cpnl_ActStart_bt.Name = "IO_Cpnl_ActStart_bt";
			this.IO_Cpnl_ActStart_bt.Size = new System.Drawing.Size(65, 28);
			this.IO_Cpnl_ActStart_bt.TabIndex = 4;
			this.IO_Cpnl_ActStart_bt.Text = "START";
			this.IO_Cpnl_ActStart_bt.UseVisualStyleBackColor = true;
			this.IO_Cpnl_ActStart_bt.Click += new System.EventHandler(this.IO_Cpnl_ActStart_bt_Click);

			// IO_Cpnl_ActStop_bt
			this.IO_Cpnl_ActStop_bt.Font = new System.Drawing.Font("Arial Narrow", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((System.Byte)(0)));
			this.IO_Cpnl_ActStop_bt.ForeColor = Color.SaddleBrown;
			this.IO_Cpnl_ActStop_bt.Location = new System.Drawing.Point(91, 46);
			this.IO_Cpnl_ActStop_bt.Name = "IO_Cpnl_ActStop_bt";
			this.IO_Cpnl_ActStop_bt.Size = new System.Drawing.Size(65, 28);
			this.IO_Cpnl_ActStop_bt.TabIndex = 5;
			this.IO_Cpnl_ActStop_bt.Text = "CANCEL";
			this.IO_Cpnl_ActStop_bt.UseVisualStyleBackColor = true;
			this.IO_Cpnl_ActStop_bt.Click += new System.EventHandler(this.IO_Cpnl_ActStop_bt_Click);

			// IO_Cpnl_Set_gb
			this.IO_Cpnl_Set_gb.Controls.Add(this.IO_Cpnl_AlmClr_bt);
			this.IO_Cpnl_Set_gb.Controls.Add(this.IO_Cpnl_ValRead_bt);
			this.IO_Cpnl_Set_gb.Controls.Add(this.IO_Cpnl_SetVolt_lbl);
			this.IO_Cpnl_Set_gb.Controls.Add(this.IO_Cpnl_SetCurr_lbl);
			this.IO_Cpnl_Set_gb.Controls.Add(this.IO_Cpnl_SetCurr_bt);
			this.IO_Cpnl_Set_gb.Controls.Add(this.IO_Cpnl_SetCurr_txt);
			this.IO_Cpnl_Set_gb.Controls.Add(this.IO_Cpnl_SetOn_bt);
			this.IO_Cpnl_Set_gb.Controls.Add(this.IO_Cpnl_SetVolt_bt);
			this.IO_Cpnl_Set_gb.Controls.Add(this.IO_Cpnl_SetOut_lbl);
			this.IO_Cpnl_Set_gb.Controls.Add(this.IO_Cpnl_SetOff_bt);
			this.IO_Cpnl_Set_gb.Controls.Add(this.IO_Cpnl_SetVolt_txt);
			this.IO_Cpnl_Set_gb.ForeColor = Color.MediumBlue;
			this.IO_Cpnl_Set_gb.Location = new System.Drawing.Point(10, 46);
			this.IO_Cpnl_Set_gb.Name = "IO_Cpnl_Set_gb";
			this.IO_Cpnl_Set_gb.Size = new System.Drawing.Size(240, 148);
			this.IO_Cpnl_Set_gb.TabIndex = 4;
			this.IO_Cpnl_Set_gb.TabStop = false;
			this.IO_Cpnl_Set_gb.Text = "Setting";

			// IO_Cpnl_AlmClr_bt
			this.IO_Cpnl_AlmClr_bt.ForeColor = Color.Red;
			this.IO_Cpnl_AlmClr_bt.Location = new System.Drawing.Point(124, 114);
			this.IO_Cpnl_AlmClr_bt.Name = "IO_Cpnl_AlmClr_bt";
			this.IO_Cpnl_AlmClr_bt.Size = new System.Drawing.Size(108, 26);
			this.IO_Cpnl_AlmClr_bt.TabIndex = 10;
			this.IO_Cpnl_AlmClr_bt.Text = "Alarm clear";
			this.IO_Cpnl_AlmClr_bt.UseVisualStyleBackColor = true;
			this.IO_Cpnl_AlmClr_bt.Click += new System.EventHandler(this.IO_Cpnl_AlmClr_bt_Click);

			// IO_Cpnl_ValRead_bt
			this.IO_Cpnl_ValRead_bt.ForeColor = Color.MediumBlue;
			this.IO_Cpnl_ValRead_bt.Location = new System.Drawing.Point(8, 114);
			this.IO_Cpnl_ValRead_bt.Name = "IO_Cpnl_ValRead_bt";
			this.IO_Cpnl_ValRead_bt.Size = new System.Drawing.Size(110, 26);
			this.IO_Cpnl_ValRead_bt.TabIndex = 9;
			this.IO_Cpnl_ValRead_bt.Text = "Value Readout";
			this.IO_Cpnl_ValRead_bt.UseVisualStyleBackColor = true;
			this.IO_Cpnl_ValRead_bt.Click += new System.EventHandler(this.IO_Cpnl_ValRead_bt_Click);

			// IO_Cpnl_SetVolt_lbl
			this.IO_Cpnl_SetVolt_lbl.ForeColor = Color.MediumBlue;
			this.IO_Cpnl_SetVolt_lbl.Location = new System.Drawing.Point(4, 22);
			this.IO_Cpnl_SetVolt_lbl.Name = "IO_Cpnl_SetVolt_lbl";
			this.IO_Cpnl_SetVolt_lbl.Size = new System.Drawing.Size(88, 16);
			this.IO_Cpnl_SetVolt_lbl.TabIndex = 0;
			this.IO_Cpnl_SetVolt_lbl.Text = "Voltage [V]";
			this.IO_Cpnl_SetVolt_lbl.TextAlign = ContentAlignment.MiddleRight;

			// IO_Cpnl_SetCurr_lbl
			this.IO_Cpnl_SetCurr_lbl.ForeColor = Color.MediumBlue;
			this.IO_Cpnl_SetCurr_lbl.Location = new System.Drawing.Point(4, 52);
			this.IO_Cpnl_SetCurr_lbl.Name = "IO_Cpnl_SetCurr_lbl";
			this.IO_Cpnl_SetCurr_lbl.Size = new System.Drawing.Size(88, 16);
			this.IO_Cpnl_SetCurr_lbl.TabIndex = 3;
			this.IO_Cpnl_SetCurr_lbl.Text = "Current [A]";
			this.IO_Cpnl_SetCurr_lbl.TextAlign = ContentAlignment.MiddleRight;

			// IO_Cpnl_SetCurr_bt
			this.IO_Cpnl_SetCurr_bt.Font = new System.Drawing.Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
			this.IO_Cpnl_SetCurr_bt.ForeColor = Color.MediumBlue;
			this.IO_Cpnl_SetCurr_bt.Location = new System.Drawing.Point(172, 47);
			this.IO_Cpnl_SetCurr_bt.Name = "IO_Cpnl_SetCurr_bt";
			this.IO_Cpnl_SetCurr_bt.Size = new System.Drawing.Size(60, 26);
			this.IO_Cpnl_SetCurr_bt.TabIndex = 5;
			this.IO_Cpnl_SetCurr_bt.Text = "SET";
			this.IO_Cpnl_SetCurr_bt.UseVisualStyleBackColor = true;
			this.IO_Cpnl_SetCurr_bt.Click += new System.EventHandler(this.IO_Cpnl_SetCurr_bt_Click);

			// IO_Cpnl_SetCurr_txt
			this.IO_Cpnl_SetCurr_txt.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(128)));
			this.IO_Cpnl_SetCurr_txt.ImeMode = System.Windows.Forms.ImeMode.Off;
			this.IO_Cpnl_SetCurr_txt.Location = new System.Drawing.Point(96, 50);
			this.IO_Cpnl_SetCurr_txt.Name = "IO_Cpnl_SetCurr_txt";
			this.IO_Cpnl_SetCurr_txt.Size = new System.Drawing.Size(70, 20);
			this.IO_Cpnl_SetCurr_txt.TabIndex = 4;
			this.IO_Cpnl_SetCurr_txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.IO_Cpnl_SetCurr_txt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.IO_Cpnl_SetCurr_txt_KeyPress);
			this.IO_Cpnl_SetCurr_txt.Leave += new System.EventHandler(this.IO_Cpnl_SetCurr_txt_Leave);

			// IO_Cpnl_SetOn_bt
			this.IO_Cpnl_SetOn_bt.Font = new System.Drawing.Font("Arial Narrow", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((System.Byte)(0)));
			this.IO_Cpnl_SetOn_bt.ForeColor = Color.Green;
			this.IO_Cpnl_SetOn_bt.Location = new System.Drawing.Point(96, 80);
			this.IO_Cpnl_SetOn_bt.Name = "IO_Cpnl_SetOn_bt";
			this.IO_Cpnl_SetOn_bt.Size = new System.Drawing.Size(65, 28);
			this.IO_Cpnl_SetOn_bt.TabIndex = 7;
			this.IO_Cpnl_SetOn_bt.Text = "ON";
			this.IO_Cpnl_SetOn_bt.UseVisualStyleBackColor = true;
			this.IO_Cpnl_SetOn_bt.Click += new System.EventHandler(this.IO_Cpnl_SetOn_bt_Click);

			// IO_Cpnl_SetVolt_bt
			this.IO_Cpnl_SetVolt_bt.Font = new System.Drawing.Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
			this.IO_Cpnl_SetVolt_bt.ForeColor = Color.MediumBlue;
			this.IO_Cpnl_SetVolt_bt.Location = new System.Drawing.Point(172, 17);
			this.IO_Cpnl_SetVolt_bt.Name = "IO_Cpnl_SetVolt_bt";
			this.IO_Cpnl_SetVolt_bt.Size = new System.Drawing.Size(60, 26);
			this.IO_Cpnl_SetVolt_bt.TabIndex = 2;
			this.IO_Cpnl_SetVolt_bt.Text = "SET";
			this.IO_Cpnl_SetVolt_bt.UseVisualStyleBackColor = true;
			this.IO_Cpnl_SetVolt_bt.Click += new System.EventHandler(this.IO_Cpnl_SetVolt_bt_Click);

			// IO_Cpnl_SetOut_lbl
			this.IO_Cpnl_SetOut_lbl.ForeColor = Color.MediumBlue;
			this.IO_Cpnl_SetOut_lbl.Location = new System.Drawing.Point(4, 86);
			this.IO_Cpnl_SetOut_lbl.Name = "IO_Cpnl_SetOut_lbl";
			this.IO_Cpnl_SetOut_lbl.Size = new System.Drawing.Size(88, 16);
			this.IO_Cpnl_SetOut_lbl.TabIndex = 6;
			this.IO_Cpnl_SetOut_lbl.Text = "Output";
			this.IO_Cpnl_SetOut_lbl.TextAlign = ContentAlignment.MiddleRight;

			// IO_Cpnl_SetOff_bt
			this.IO_Cpnl_SetOff_bt.Font = new System.Drawing.Font("Arial Narrow", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((System.Byte)(0)));
			this.IO_Cpnl_SetOff_bt.ForeColor = Color.Red;
			this.IO_Cpnl_SetOff_bt.Location = new System.Drawing.Point(167, 80);
			this.IO_Cpnl_SetOff_bt.Name = "IO_Cpnl_SetOff_bt";
			this.IO_Cpnl_SetOff_bt.Size = new System.Drawing.Size(65, 28);
			this.IO_Cpnl_SetOff_bt.TabIndex = 8;
			this.IO_Cpnl_SetOff_bt.Text = "OFF";
			this.IO_Cpnl_SetOff_bt.UseVisualStyleBackColor = true;
			this.IO_Cpnl_SetOff_bt.Click += new System.EventHandler(this.IO_Cpnl_SetOff_bt_Click);

			// IO_Cpnl_SetVolt_txt
			this.IO_Cpnl_SetVolt_txt.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(128)));
			this.IO_Cpnl_SetVolt_txt.ImeMode = System.Windows.Forms.ImeMode.Off;
			this.IO_Cpnl_SetVolt_txt.Location = new System.Drawing.Point(96, 20);
			this.IO_Cpnl_SetVolt_txt.Name = "IO_Cpnl_SetVolt_txt";
			this.IO_Cpnl_SetVolt_txt.Size = new System.Drawing.Size(70, 20);
			this.IO_Cpnl_SetVolt_txt.TabIndex = 1;
			this.IO_Cpnl_SetVolt_txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.IO_Cpnl_SetVolt_txt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.IO_Cpnl_SetVolt_txt_KeyPress);
			this.IO_Cpnl_SetVolt_txt.Leave += new System.EventHandler(this.IO_Cpnl_SetVolt_txt_Leave);

			// IO_Cpnl_Tmd_gb
			this.IO_Cpnl_Tmd_gb.Controls.Add(this.IO_Cpnl_TmdCont_bt);
			this.IO_Cpnl_Tmd_gb.Controls.Add(this.IO_Cpnl_TmdOff_bt);
			this.IO_Cpnl_Tmd_gb.Controls.Add(this.IO_Cpnl_Tmd_MsgC_lbl);
			this.IO_Cpnl_Tmd_gb.Controls.Add(this.IO_Cpnl_Tmd_Cycle_lbl);
			this.IO_Cpnl_Tmd_gb.Controls.Add(this.IO_Cpnl_Tmd_MsgS_lbl);
			this.IO_Cpnl_Tmd_gb.Controls.Add(this.IO_Cpnl_Tmd_Step_lbl);
			this.IO_Cpnl_Tmd_gb.Controls.Add(this.IO_Cpnl_Tmd_MsgM_lbl);
			this.IO_Cpnl_Tmd_gb.Controls.Add(this.IO_Cpnl_Tmd_Mode_lbl);
			this.IO_Cpnl_Tmd_gb.Controls.Add(this.IO_Cpnl_TmdChkV_lbl);
			this.IO_Cpnl_Tmd_gb.Controls.Add(this.IO_Cpnl_TmdCsv_bt);
			this.IO_Cpnl_Tmd_gb.Controls.Add(this.IO_Cpnl_TmChk_bt);
			this.IO_Cpnl_Tmd_gb.Controls.Add(this.IO_Cpnl_TmdNo_nud);
			this.IO_Cpnl_Tmd_gb.Controls.Add(this.label1);
			this.IO_Cpnl_Tmd_gb.Controls.Add(this.IO_Cpnl_TmdRun_bt);
			this.IO_Cpnl_Tmd_gb.Controls.Add(this.IO_Cpnl_TmdStop_bt);
			this.IO_Cpnl_Tmd_gb.ForeColor = Color.Green;
			this.IO_Cpnl_Tmd_gb.Location = new System.Drawing.Point(431, 46);
			this.IO_Cpnl_Tmd_gb.Name = "IO_Cpnl_Tmd_gb";
			this.IO_Cpnl_Tmd_gb.Size = new System.Drawing.Size(182, 192);
			this.IO_Cpnl_Tmd_gb.TabIndex = 7;
			this.IO_Cpnl_Tmd_gb.TabStop = false;
			this.IO_Cpnl_Tmd_gb.Text = "Test Mode";

			// IO_Cpnl_TmdCont_bt
			this.IO_Cpnl_TmdCont_bt.Font = new System.Drawing.Font("Arial Narrow", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((System.Byte)(0)));
			this.IO_Cpnl_TmdCont_bt.ForeColor = Color.Green;
			this.IO_Cpnl_TmdCont_bt.Location = new System.Drawing.Point(35, 83);
			this.IO_Cpnl_TmdCont_bt.Name = "IO_Cpnl_TmdCont_bt";
			this.IO_Cpnl_TmdCont_bt.Size = new System.Drawing.Size(65, 28);
			this.IO_Cpnl_TmdCont_bt.TabIndex = 14;
			this.IO_Cpnl_TmdCont_bt.Text = "CONT";
			this.IO_Cpnl_TmdCont_bt.UseVisualStyleBackColor = true;
			this.IO_Cpnl_TmdCont_bt.Visible = false;
			this.IO_Cpnl_TmdCont_bt.Click += new System.EventHandler(this.IO_Cpnl_TmdCont_bt_Click);

			// IO_Cpnl_TmdOff_bt
			this.IO_Cpnl_TmdOff_bt.Font = new System.Drawing.Font("Arial Narrow", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((System.Byte)(0)));
			this.IO_Cpnl_TmdOff_bt.ForeColor = Color.Green;
			this.IO_Cpnl_TmdOff_bt.Location = new System.Drawing.Point(104, 51);
			this.IO_Cpnl_TmdOff_bt.Name = "IO_Cpnl_TmdOff_bt";
			this.IO_Cpnl_TmdOff_bt.Size = new System.Drawing.Size(70, 28);
			this.IO_Cpnl_TmdOff_bt.TabIndex = 5;
			this.IO_Cpnl_TmdOff_bt.Text = "CANCEL";
			this.IO_Cpnl_TmdOff_bt.UseVisualStyleBackColor = true;
			this.IO_Cpnl_TmdOff_bt.Click += new System.EventHandler(this.IO_Cpnl_TmdOff_bt_Click);

			// IO_Cpnl_Tmd_MsgC_lbl
			this.IO_Cpnl_Tmd_MsgC_lbl.AutoSize = true;
			this.IO_Cpnl_Tmd_MsgC_lbl.ForeColor = Color.Green;
			this.IO_Cpnl_Tmd_MsgC_lbl.Location = new System.Drawing.Point(32, 168);
			this.IO_Cpnl_Tmd_MsgC_lbl.Name = "IO_Cpnl_Tmd_MsgC_lbl";
			this.IO_Cpnl_Tmd_MsgC_lbl.Size = new System.Drawing.Size(37, 13);
			this.IO_Cpnl_Tmd_MsgC_lbl.TabIndex = 12;
			this.IO_Cpnl_Tmd_MsgC_lbl.Text = "Cycle";

			// IO_Cpnl_Tmd_Cycle_lbl
			this.IO_Cpnl_Tmd_Cycle_lbl.BackColor = Color.FromArgb(255, 255, 215);
			this.IO_Cpnl_Tmd_Cycle_lbl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.IO_Cpnl_Tmd_Cycle_lbl.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(128)));
			this.IO_Cpnl_Tmd_Cycle_lbl.ForeColor = Color.Purple;
			this.IO_Cpnl_Tmd_Cycle_lbl.Location = new System.Drawing.Point(89, 165);
			this.IO_Cpnl_Tmd_Cycle_lbl.Name = "IO_Cpnl_Tmd_Cycle_lbl";
			this.IO_Cpnl_Tmd_Cycle_lbl.Size = new System.Drawing.Size(85, 18);
			this.IO_Cpnl_Tmd_Cycle_lbl.TabIndex = 13;
			this.IO_Cpnl_Tmd_Cycle_lbl.TextAlign = ContentAlignment.MiddleCenter;

			// IO_Cpnl_Tmd_MsgS_lbl
			this.IO_Cpnl_Tmd_MsgS_lbl.AutoSize = true;
			this.IO_Cpnl_Tmd_MsgS_lbl.ForeColor = Color.Green;
			this.IO_Cpnl_Tmd_MsgS_lbl.Location = new System.Drawing.Point(32, 145);
			this.IO_Cpnl_Tmd_MsgS_lbl.Name = "IO_Cpnl_Tmd_MsgS_lbl";
			this.IO_Cpnl_Tmd_MsgS_lbl.Size = new System.Drawing.Size(32, 13);
			this.IO_Cpnl_Tmd_MsgS_lbl.TabIndex = 10;
			this.IO_Cpnl_Tmd_MsgS_lbl.Text = "Step";

			// IO_Log_LastData_chk (configured in InitializeComponentPart3)
			this.IO_Log_LastData_chk.CheckedChanged += new System.EventHandler(this.IO_Log_LastData_chk_CheckedChanged);
			#endregion
		}

		#endregion
	}
}
