using System.Windows.Forms;
using System.Drawing;


namespace PSW_UsbLogging
{
	partial class MainForm
	{
		/// <summary>
		/// 部品の定義
		/// </summary>
		private void InitializeComponentPart5()
		{
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
			dataGridViewCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			dataGridViewCellStyle.ForeColor = System.Drawing.Color.Purple;
			dataGridViewCellStyle.SelectionForeColor = System.Drawing.Color.Purple;
			this.GO_GrpData_Col_07.DefaultCellStyle = dataGridViewCellStyle;
			this.GO_GrpData_Col_07.HeaderText = "Sampling [s]";
			this.GO_GrpData_Col_07.Name = "GO_GrpData_Col_07";
			this.GO_GrpData_Col_07.ReadOnly = true;
			this.GO_GrpData_Col_07.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.GO_GrpData_Col_07.Width = 72;
			// 
			// GO_GrpData_Col_08
			// 
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Purple;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Purple;
			this.GO_GrpData_Col_08.DefaultCellStyle = dataGridViewCellStyle2;
			this.GO_GrpData_Col_08.HeaderText = "Number of Loggings";
			this.GO_GrpData_Col_08.Name = "GO_GrpData_Col_08";
			this.GO_GrpData_Col_08.ReadOnly = true;
			this.GO_GrpData_Col_08.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.GO_GrpData_Col_08.Width = 76;
			// 
			// GO_GrpData_Col_09
			// 
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle3.ForeColor = System.Drawing.Color.SaddleBrown;
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.SaddleBrown;
			this.GO_GrpData_Col_09.DefaultCellStyle = dataGridViewCellStyle3;
			this.GO_GrpData_Col_09.HeaderText = "Off timer [h:mm:ss]";
			this.GO_GrpData_Col_09.Name = "GO_GrpData_Col_09";
			this.GO_GrpData_Col_09.ReadOnly = true;
			this.GO_GrpData_Col_09.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.GO_GrpData_Col_09.Width = 74;
			// 
			// GO_GrpData_Col_10
			// 
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle4.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			dataGridViewCellStyle4.ForeColor = System.Drawing.Color.MediumVioletRed;
			dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.MediumVioletRed;
			this.GO_GrpData_Col_10.DefaultCellStyle = dataGridViewCellStyle4;
			this.GO_GrpData_Col_10.HeaderText = "Test";
			this.GO_GrpData_Col_10.Name = "GO_GrpData_Col_10";
			this.GO_GrpData_Col_10.ReadOnly = true;
			this.GO_GrpData_Col_10.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.GO_GrpData_Col_10.Visible = false;
			this.GO_GrpData_Col_10.Width = 70;
			// 
			// GO_GrpData_Col_11
			// 
			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle5.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			dataGridViewCellStyle5.ForeColor = System.Drawing.Color.MediumVioletRed;
			dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.MediumVioletRed;
			this.GO_GrpData_Col_11.DefaultCellStyle = dataGridViewCellStyle5;
			this.GO_GrpData_Col_11.HeaderText = "Step";
			this.GO_GrpData_Col_11.Name = "GO_GrpData_Col_11";
			this.GO_GrpData_Col_11.ReadOnly = true;
			this.GO_GrpData_Col_11.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.GO_GrpData_Col_11.Visible = false;
			this.GO_GrpData_Col_11.Width = 70;
			// 
			// GO_GrpData_Col_12
			// 
			dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle6.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			dataGridViewCellStyle6.ForeColor = System.Drawing.Color.MediumVioletRed;
			dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.MediumVioletRed;
			this.GO_GrpData_Col_12.DefaultCellStyle = dataGridViewCellStyle6;
			this.GO_GrpData_Col_12.HeaderText = "Cycle";
			this.GO_GrpData_Col_12.Name = "GO_GrpData_Col_12";
			this.GO_GrpData_Col_12.ReadOnly = true;
			this.GO_GrpData_Col_12.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.GO_GrpData_Col_12.Visible = false;
			this.GO_GrpData_Col_12.Width = 82;
			// 
			// tabPage4
			// 
			this.tabPage4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(253)))));
			this.tabPage4.Controls.Add(this.AU_UnitSts_DF1_lbl);
			this.tabPage4.Controls.Add(this.AU_UnitSts_T1_lbl);
			this.tabPage4.Controls.Add(this.AU_UnitSts_T_dgv);
			this.tabPage4.Location = new System.Drawing.Point(4, 22);
			this.tabPage4.Name = "tabPage4";
			this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage4.Size = new System.Drawing.Size(1110, 578);
			this.tabPage4.TabIndex = 3;
			this.tabPage4.Text = "Units Monitoring";
			// 
			// AU_UnitSts_DF1_lbl
			// 
			this.AU_UnitSts_DF1_lbl.AutoSize = true;
			this.AU_UnitSts_DF1_lbl.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.AU_UnitSts_DF1_lbl.ForeColor = System.Drawing.Color.DarkGreen;
			this.AU_UnitSts_DF1_lbl.Location = new System.Drawing.Point(369, 40);
			this.AU_UnitSts_DF1_lbl.Name = "AU_UnitSts_DF1_lbl";
			this.AU_UnitSts_DF1_lbl.Size = new System.Drawing.Size(115, 13);
			this.AU_UnitSts_DF1_lbl.TabIndex = 3;
			this.AU_UnitSts_DF1_lbl.Text = "(D.F. = Data Folder)";
			// 
			// AU_UnitSts_T1_lbl
			// 
			this.AU_UnitSts_T1_lbl.AutoSize = true;
			this.AU_UnitSts_T1_lbl.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.AU_UnitSts_T1_lbl.ForeColor = System.Drawing.Color.MediumBlue;
			this.AU_UnitSts_T1_lbl.Location = new System.Drawing.Point(8, 38);
			this.AU_UnitSts_T1_lbl.Name = "AU_UnitSts_T1_lbl";
			this.AU_UnitSts_T1_lbl.Size = new System.Drawing.Size(77, 15);
			this.AU_UnitSts_T1_lbl.TabIndex = 1;
			this.AU_UnitSts_T1_lbl.Text = "Unit status";
			// 
			// AU_UnitSts_T_dgv
			// 
			this.AU_UnitSts_T_dgv.AllowUserToAddRows = false;
			this.AU_UnitSts_T_dgv.AllowUserToDeleteRows = false;
			this.AU_UnitSts_T_dgv.AllowUserToResizeColumns = false;
			this.AU_UnitSts_T_dgv.AllowUserToResizeRows = false;
			this.AU_UnitSts_T_dgv.BackgroundColor = System.Drawing.Color.White;
			this.AU_UnitSts_T_dgv.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle7.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			dataGridViewCellStyle7.ForeColor = System.Drawing.Color.MediumBlue;
			dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.AU_UnitSts_T_dgv.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
			this.AU_UnitSts_T_dgv.ColumnHeadersHeight = 32;
			this.AU_UnitSts_T_dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.AU_UnitSts_T_dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.AU_UnitSts_T1_Col_00,
            this.AU_UnitSts_T1_Col_01,
            this.AU_UnitSts_T1_Col_02,
            this.AU_UnitSts_T1_Col_03,
            this.AU_UnitSts_T1_Col_04,
            this.AU_UnitSts_T1_Col_05,
            this.AU_UnitSts_T1_Col_06,
            this.AU_UnitSts_T1_Col_07,
            this.AU_UnitSts_T1_Col_08,
            this.Column5,
            this.AU_UnitSts_T1_Col_09,
            this.AU_UnitSts_T1_Col_10,
            this.AU_UnitSts_T1_Col_11});
			dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle8.BackColor = System.Drawing.Color.White;
			dataGridViewCellStyle8.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.White;
			dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.AU_UnitSts_T_dgv.DefaultCellStyle = dataGridViewCellStyle8;
			this.AU_UnitSts_T_dgv.Enabled = false;
			this.AU_UnitSts_T_dgv.EnableHeadersVisualStyles = false;
			this.AU_UnitSts_T_dgv.ImeMode = System.Windows.Forms.ImeMode.Off;
			this.AU_UnitSts_T_dgv.Location = new System.Drawing.Point(8, 56);
			this.AU_UnitSts_T_dgv.MultiSelect = false;
			this.AU_UnitSts_T_dgv.Name = "AU_UnitSts_T_dgv";
			this.AU_UnitSts_T_dgv.ReadOnly = true;
			this.AU_UnitSts_T_dgv.RowHeadersVisible = false;
			this.AU_UnitSts_T_dgv.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			this.AU_UnitSts_T_dgv.RowTemplate.Height = 21;
			this.AU_UnitSts_T_dgv.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.AU_UnitSts_T_dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
			this.AU_UnitSts_T_dgv.Size = new System.Drawing.Size(636, 216);
			this.AU_UnitSts_T_dgv.TabIndex = 2;
			// 
			// AU_UnitSts_T1_Col_00
			// 
			dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle9.BackColor = System.Drawing.Color.White;
			dataGridViewCellStyle9.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			dataGridViewCellStyle9.ForeColor = System.Drawing.Color.MediumBlue;
			dataGridViewCellStyle9.SelectionBackColor = System.Drawing.Color.White;
			dataGridViewCellStyle9.SelectionForeColor = System.Drawing.Color.MediumBlue;
			this.AU_UnitSts_T1_Col_00.DefaultCellStyle = dataGridViewCellStyle9;
			this.AU_UnitSts_T1_Col_00.HeaderText = "No";
			this.AU_UnitSts_T1_Col_00.Name = "AU_UnitSts_T1_Col_00";
			this.AU_UnitSts_T1_Col_00.ReadOnly = true;
			this.AU_UnitSts_T1_Col_00.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.AU_UnitSts_T1_Col_00.Width = 30;
			// 
			// AU_UnitSts_T1_Col_01
			// 
			dataGridViewCellStyle10.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.AU_UnitSts_T1_Col_01.DefaultCellStyle = dataGridViewCellStyle10;
			this.AU_UnitSts_T1_Col_01.HeaderText = "Model";
			this.AU_UnitSts_T1_Col_01.Name = "AU_UnitSts_T1_Col_01";
			this.AU_UnitSts_T1_Col_01.ReadOnly = true;
			this.AU_UnitSts_T1_Col_01.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.AU_UnitSts_T1_Col_01.Width = 115;
			// 
			// AU_UnitSts_T1_Col_02
			// 
			dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle11.BackColor = System.Drawing.Color.Honeydew;
			dataGridViewCellStyle11.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			dataGridViewCellStyle11.ForeColor = System.Drawing.Color.Green;
			dataGridViewCellStyle11.SelectionBackColor = System.Drawing.Color.Honeydew;
			dataGridViewCellStyle11.SelectionForeColor = System.Drawing.Color.Green;
			this.AU_UnitSts_T1_Col_02.DefaultCellStyle = dataGridViewCellStyle11;
			this.AU_UnitSts_T1_Col_02.HeaderText = "Status";
			this.AU_UnitSts_T1_Col_02.Name = "AU_UnitSts_T1_Col_02";
			this.AU_UnitSts_T1_Col_02.ReadOnly = true;
			this.AU_UnitSts_T1_Col_02.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.AU_UnitSts_T1_Col_02.Width = 65;
			// 
			// AU_UnitSts_T1_Col_03
			// 
			dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle12.BackColor = System.Drawing.Color.Honeydew;
			dataGridViewCellStyle12.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			dataGridViewCellStyle12.ForeColor = System.Drawing.Color.Green;
			dataGridViewCellStyle12.SelectionBackColor = System.Drawing.Color.Honeydew;
			dataGridViewCellStyle12.SelectionForeColor = System.Drawing.Color.Green;
			this.AU_UnitSts_T1_Col_03.DefaultCellStyle = dataGridViewCellStyle12;
			this.AU_UnitSts_T1_Col_03.HeaderText = "V meas [V]";
			this.AU_UnitSts_T1_Col_03.Name = "AU_UnitSts_T1_Col_03";
			this.AU_UnitSts_T1_Col_03.ReadOnly = true;
			this.AU_UnitSts_T1_Col_03.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.AU_UnitSts_T1_Col_03.Width = 72;
			// 
			// AU_UnitSts_T1_Col_04
			// 
			dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle13.BackColor = System.Drawing.Color.Honeydew;
			dataGridViewCellStyle13.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			dataGridViewCellStyle13.ForeColor = System.Drawing.Color.Green;
			dataGridViewCellStyle13.SelectionBackColor = System.Drawing.Color.Honeydew;
			dataGridViewCellStyle13.SelectionForeColor = System.Drawing.Color.Green;
			this.AU_UnitSts_T1_Col_04.DefaultCellStyle = dataGridViewCellStyle13;
			this.AU_UnitSts_T1_Col_04.HeaderText = "I meas  [A]";
			this.AU_UnitSts_T1_Col_04.Name = "AU_UnitSts_T1_Col_04";
			this.AU_UnitSts_T1_Col_04.ReadOnly = true;
			this.AU_UnitSts_T1_Col_04.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.AU_UnitSts_T1_Col_04.Width = 72;
			// 
			// AU_UnitSts_T1_Col_05
			// 
			dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle14.BackColor = System.Drawing.Color.White;
			dataGridViewCellStyle14.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle14.ForeColor = System.Drawing.Color.DarkGreen;
			dataGridViewCellStyle14.SelectionBackColor = System.Drawing.Color.White;
			dataGridViewCellStyle14.SelectionForeColor = System.Drawing.Color.DarkGreen;
			this.AU_UnitSts_T1_Col_05.DefaultCellStyle = dataGridViewCellStyle14;
			this.AU_UnitSts_T1_Col_05.HeaderText = "D.F.";
			this.AU_UnitSts_T1_Col_05.Name = "AU_UnitSts_T1_Col_05";
			this.AU_UnitSts_T1_Col_05.ReadOnly = true;
			this.AU_UnitSts_T1_Col_05.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.AU_UnitSts_T1_Col_05.Width = 60;
			// 
			// AU_UnitSts_T1_Col_06
			// 
			dataGridViewCellStyle15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			dataGridViewCellStyle15.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.AU_UnitSts_T1_Col_06.DefaultCellStyle = dataGridViewCellStyle15;
			this.AU_UnitSts_T1_Col_06.HeaderText = "";
			this.AU_UnitSts_T1_Col_06.Name = "AU_UnitSts_T1_Col_06";
			this.AU_UnitSts_T1_Col_06.ReadOnly = true;
			this.AU_UnitSts_T1_Col_06.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.AU_UnitSts_T1_Col_06.Width = 5;
			// 
			// AU_UnitSts_T1_Col_07
			// 
			dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle16.ForeColor = System.Drawing.Color.Purple;
			dataGridViewCellStyle16.SelectionForeColor = System.Drawing.Color.Purple;
			this.AU_UnitSts_T1_Col_07.DefaultCellStyle = dataGridViewCellStyle16;
			this.AU_UnitSts_T1_Col_07.HeaderText = "Number of Loggings";
			this.AU_UnitSts_T1_Col_07.Name = "AU_UnitSts_T1_Col_07";
			this.AU_UnitSts_T1_Col_07.ReadOnly = true;
			this.AU_UnitSts_T1_Col_07.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.AU_UnitSts_T1_Col_07.Width = 76;
			// 
			// AU_UnitSts_T1_Col_08
			// 
			dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle17.ForeColor = System.Drawing.Color.SaddleBrown;
			dataGridViewCellStyle17.SelectionForeColor = System.Drawing.Color.SaddleBrown;
			this.AU_UnitSts_T1_Col_08.DefaultCellStyle = dataGridViewCellStyle17;
			this.AU_UnitSts_T1_Col_08.HeaderText = "Off timer [h:mm:ss]";
			this.AU_UnitSts_T1_Col_08.Name = "AU_UnitSts_T1_Col_08";
			this.AU_UnitSts_T1_Col_08.ReadOnly = true;
			this.AU_UnitSts_T1_Col_08.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.AU_UnitSts_T1_Col_08.Width = 74;
			// 
			// Column5
			// 
			dataGridViewCellStyle18.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			dataGridViewCellStyle18.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.Column5.DefaultCellStyle = dataGridViewCellStyle18;
			this.Column5.HeaderText = "";
			this.Column5.Name = "Column5";
			this.Column5.ReadOnly = true;
			this.Column5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.Column5.Width = 5;
			// 
			// AU_UnitSts_T1_Col_09
			// 
			dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle19.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			dataGridViewCellStyle19.ForeColor = System.Drawing.Color.MediumVioletRed;
			dataGridViewCellStyle19.SelectionForeColor = System.Drawing.Color.MediumVioletRed;
			this.AU_UnitSts_T1_Col_09.DefaultCellStyle = dataGridViewCellStyle19;
			this.AU_UnitSts_T1_Col_09.HeaderText = "TEST";
			this.AU_UnitSts_T1_Col_09.Name = "AU_UnitSts_T1_Col_09";
			this.AU_UnitSts_T1_Col_09.ReadOnly = true;
			this.AU_UnitSts_T1_Col_09.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.AU_UnitSts_T1_Col_09.Width = 70;
			// 
			// AU_UnitSts_T1_Col_10
			// 
			dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle20.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			dataGridViewCellStyle20.ForeColor = System.Drawing.Color.MediumVioletRed;
			dataGridViewCellStyle20.SelectionForeColor = System.Drawing.Color.MediumVioletRed;
			this.AU_UnitSts_T1_Col_10.DefaultCellStyle = dataGridViewCellStyle20;
			this.AU_UnitSts_T1_Col_10.HeaderText = "Step";
			this.AU_UnitSts_T1_Col_10.Name = "AU_UnitSts_T1_Col_10";
			this.AU_UnitSts_T1_Col_10.ReadOnly = true;
			this.AU_UnitSts_T1_Col_10.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.AU_UnitSts_T1_Col_10.Width = 70;
			// 
			// AU_UnitSts_T1_Col_11
			// 
			dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle21.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			dataGridViewCellStyle21.ForeColor = System.Drawing.Color.MediumVioletRed;
			dataGridViewCellStyle21.SelectionForeColor = System.Drawing.Color.MediumVioletRed;
			this.AU_UnitSts_T1_Col_11.DefaultCellStyle = dataGridViewCellStyle21;
			this.AU_UnitSts_T1_Col_11.HeaderText = "Cycle";
			this.AU_UnitSts_T1_Col_11.Name = "AU_UnitSts_T1_Col_11";
			this.AU_UnitSts_T1_Col_11.ReadOnly = true;
			this.AU_UnitSts_T1_Col_11.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.AU_UnitSts_T1_Col_11.Width = 82;
			// 
			// tabPage5
			// 
			this.tabPage5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(253)))));
			this.tabPage5.Controls.Add(this.WL_DispUpdate_lbl);
			this.tabPage5.Controls.Add(this.WL_UpdateCnt_lbl);
			this.tabPage5.Controls.Add(this.WL_NumData_lbl);
			this.tabPage5.Controls.Add(this.groupBox1);
			this.tabPage5.Controls.Add(this.WL_Sel_Mem_lbl);
			this.tabPage5.Controls.Add(this.WL_Sel_Mem_gb);
			this.tabPage5.Controls.Add(this.WL_SelUnit_lbl);
			this.tabPage5.Controls.Add(this.WL_Emphasis_gb);
			this.tabPage5.Controls.Add(this.WL_OutRange_gb);
			this.tabPage5.Controls.Add(this.WL_SelUnit_dgv);
			this.tabPage5.Controls.Add(this.WL_Sel_Single_chk);
			this.tabPage5.Controls.Add(this.WL_Crng_gb);
			this.tabPage5.Controls.Add(this.WL_Vrng_gb);
			this.tabPage5.Controls.Add(this.WL_DispItem_gb);
			this.tabPage5.Controls.Add(this.WL_Graph_pbx);
			this.tabPage5.Location = new System.Drawing.Point(4, 22);
			this.tabPage5.Name = "tabPage5";
			this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage5.Size = new System.Drawing.Size(1110, 578);
			this.tabPage5.TabIndex = 5;
			this.tabPage5.Text = "Log Waveform";
			// 
			// WL_DispUpdate_lbl
			// 
			this.WL_DispUpdate_lbl.ForeColor = System.Drawing.Color.MediumBlue;
			this.WL_DispUpdate_lbl.Location = new System.Drawing.Point(467, 8);
			this.WL_DispUpdate_lbl.Name = "WL_DispUpdate_lbl";
			this.WL_DispUpdate_lbl.Size = new System.Drawing.Size(86, 13);
			this.WL_DispUpdate_lbl.TabIndex = 21;
			this.WL_DispUpdate_lbl.Text = "Display update";
			this.WL_DispUpdate_lbl.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// WL_UpdateCnt_lbl
			// 
			this.WL_UpdateCnt_lbl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.WL_UpdateCnt_lbl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.WL_UpdateCnt_lbl.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.WL_UpdateCnt_lbl.ForeColor = System.Drawing.Color.Purple;
			this.WL_UpdateCnt_lbl.Location = new System.Drawing.Point(556, 5);
			this.WL_UpdateCnt_lbl.Name = "WL_UpdateCnt_lbl";
			this.WL_UpdateCnt_lbl.Size = new System.Drawing.Size(20, 18);
			this.WL_UpdateCnt_lbl.TabIndex = 20;
			this.WL_UpdateCnt_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// WL_NumData_lbl
			// 
			this.WL_NumData_lbl.ForeColor = System.Drawing.Color.MediumBlue;
			this.WL_NumData_lbl.Location = new System.Drawing.Point(289, 30);
			this.WL_NumData_lbl.Name = "WL_NumData_lbl";
			this.WL_NumData_lbl.Size = new System.Drawing.Size(80, 34);
			this.WL_NumData_lbl.TabIndex = 17;
			this.WL_NumData_lbl.Text = "Number of data displays";
			this.WL_NumData_lbl.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.WL_NumData_lst);
			this.groupBox1.Location = new System.Drawing.Point(281, 57);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(100, 119);
			this.groupBox1.TabIndex = 19;
			this.groupBox1.TabStop = false;
			// 
			// WL_NumData_lst
			// 
			this.WL_NumData_lst.FormattingEnabled = true;
			this.WL_NumData_lst.Items.AddRange(new object[] {
            " 100",
            " 200",
            " 300",
            " 400",
            " 500",
            " 600",
            "1000"});
			this.WL_NumData_lst.Location = new System.Drawing.Point(20, 15);
			this.WL_NumData_lst.Name = "WL_NumData_lst";
			this.WL_NumData_lst.Size = new System.Drawing.Size(47, 95);
			this.WL_NumData_lst.TabIndex = 5;
			this.WL_NumData_lst.SelectedIndexChanged += new System.EventHandler(this.WL_NumData_lst_SelectedIndexChanged);
			// 
			// WL_Sel_Mem_lbl
			// 
			this.WL_Sel_Mem_lbl.ForeColor = System.Drawing.Color.MediumBlue;
			this.WL_Sel_Mem_lbl.Location = new System.Drawing.Point(20, 30);
			this.WL_Sel_Mem_lbl.Name = "WL_Sel_Mem_lbl";
			this.WL_Sel_Mem_lbl.Size = new System.Drawing.Size(64, 34);
			this.WL_Sel_Mem_lbl.TabIndex = 7;
			this.WL_Sel_Mem_lbl.Text = "Selection\r\nMemory";
			this.WL_Sel_Mem_lbl.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// WL_Sel_Mem_gb
			// 
			this.WL_Sel_Mem_gb.Controls.Add(this.WL_AllClr_bt);
			this.WL_Sel_Mem_gb.Controls.Add(this.WL_Sel_Mem_0_rb);
			this.WL_Sel_Mem_gb.Controls.Add(this.WL_SelUnchk_bt);
			this.WL_Sel_Mem_gb.Controls.Add(this.WL_Sel_Mem_2_rb);
			this.WL_Sel_Mem_gb.Controls.Add(this.WL_SelChk_bt);
			this.WL_Sel_Mem_gb.Controls.Add(this.WL_Sel_Mem_1_rb);
			this.WL_Sel_Mem_gb.ForeColor = System.Drawing.Color.MediumBlue;
			this.WL_Sel_Mem_gb.Location = new System.Drawing.Point(12, 57);
			this.WL_Sel_Mem_gb.Name = "WL_Sel_Mem_gb";
			this.WL_Sel_Mem_gb.Size = new System.Drawing.Size(98, 204);
			this.WL_Sel_Mem_gb.TabIndex = 8;
			this.WL_Sel_Mem_gb.TabStop = false;
			// 
			// WL_AllClr_bt
			// 
			this.WL_AllClr_bt.ForeColor = System.Drawing.Color.MediumBlue;
			this.WL_AllClr_bt.Location = new System.Drawing.Point(9, 170);
			this.WL_AllClr_bt.Name = "WL_AllClr_bt";
			this.WL_AllClr_bt.Size = new System.Drawing.Size(80, 22);
			this.WL_AllClr_bt.TabIndex = 9;
			this.WL_AllClr_bt.Text = "All Clear";
			this.WL_AllClr_bt.UseVisualStyleBackColor = true;
			this.WL_AllClr_bt.Click += new System.EventHandler(this.WL_AllClr_bt_Click);
			// 
			// WL_Sel_Mem_0_rb
			// 
			this.WL_Sel_Mem_0_rb.AutoSize = true;
			this.WL_Sel_Mem_0_rb.Checked = true;
			this.WL_Sel_Mem_0_rb.Location = new System.Drawing.Point(31, 19);
			this.WL_Sel_Mem_0_rb.Name = "WL_Sel_Mem_0_rb";
			this.WL_Sel_Mem_0_rb.Size = new System.Drawing.Size(31, 17);
			this.WL_Sel_Mem_0_rb.TabIndex = 1;
			this.WL_Sel_Mem_0_rb.TabStop = true;
			this.WL_Sel_Mem_0_rb.Text = "A";
			this.WL_Sel_Mem_0_rb.UseVisualStyleBackColor = true;
			this.WL_Sel_Mem_0_rb.Click += new System.EventHandler(this.WL_Sel_Mem_rb_Click);
			// 
			// WL_SelUnchk_bt
			// 
			this.WL_SelUnchk_bt.ForeColor = System.Drawing.Color.MediumBlue;
			this.WL_SelUnchk_bt.Location = new System.Drawing.Point(9, 130);
			this.WL_SelUnchk_bt.Name = "WL_SelUnchk_bt";
			this.WL_SelUnchk_bt.Size = new System.Drawing.Size(80, 22);
			this.WL_SelUnchk_bt.TabIndex = 8;
			this.WL_SelUnchk_bt.Text = "Uncheck";
			this.WL_SelUnchk_bt.UseVisualStyleBackColor = true;
			this.WL_SelUnchk_bt.Click += new System.EventHandler(this.WL_SelUnchk_bt_Click);
			// 
			// WL_Sel_Mem_2_rb
			// 
			this.WL_Sel_Mem_2_rb.AutoSize = true;
			this.WL_Sel_Mem_2_rb.Location = new System.Drawing.Point(31, 63);
			this.WL_Sel_Mem_2_rb.Name = "WL_Sel_Mem_2_rb";
			this.WL_Sel_Mem_2_rb.Size = new System.Drawing.Size(31, 17);
			this.WL_Sel_Mem_2_rb.TabIndex = 3;
			this.WL_Sel_Mem_2_rb.Text = "C";
			this.WL_Sel_Mem_2_rb.UseVisualStyleBackColor = true;
			this.WL_Sel_Mem_2_rb.Click += new System.EventHandler(this.WL_Sel_Mem_rb_Click);
			// 
			// WL_SelChk_bt
			// 
			this.WL_SelChk_bt.ForeColor = System.Drawing.Color.MediumBlue;
			this.WL_SelChk_bt.Location = new System.Drawing.Point(9, 96);
			this.WL_SelChk_bt.Name = "WL_SelChk_bt";
			this.WL_SelChk_bt.Size = new System.Drawing.Size(80, 22);
			this.WL_SelChk_bt.TabIndex = 7;
			this.WL_SelChk_bt.Text = "Check";
			this.WL_SelChk_bt.UseVisualStyleBackColor = true;
			this.WL_SelChk_bt.Click += new System.EventHandler(this.WL_SelChk_bt_Click);
			// 
			// WL_Sel_Mem_1_rb
			// 
			this.WL_Sel_Mem_1_rb.AutoSize = true;
			this.WL_Sel_Mem_1_rb.Location = new System.Drawing.Point(31, 41);
			this.WL_Sel_Mem_1_rb.Name = "WL_Sel_Mem_1_rb";
			this.WL_Sel_Mem_1_rb.Size = new System.Drawing.Size(31, 17);
			this.WL_Sel_Mem_1_rb.TabIndex = 2;
			this.WL_Sel_Mem_1_rb.Text = "B";
			this.WL_Sel_Mem_1_rb.UseVisualStyleBackColor = true;
			this.WL_Sel_Mem_1_rb.Click += new System.EventHandler(this.WL_Sel_Mem_rb_Click);
			// 
			// WL_SelUnit_lbl
			// 
			this.WL_SelUnit_lbl.AutoSize = true;
			this.WL_SelUnit_lbl.ForeColor = System.Drawing.Color.MediumBlue;
			this.WL_SelUnit_lbl.Location = new System.Drawing.Point(134, 46);
			this.WL_SelUnit_lbl.Name = "WL_SelUnit_lbl";
			this.WL_SelUnit_lbl.Size = new System.Drawing.Size(86, 13);
			this.WL_SelUnit_lbl.TabIndex = 10;
			this.WL_SelUnit_lbl.Text = "Unit selection";
			// 
			// WL_Emphasis_gb
			// 
			this.WL_Emphasis_gb.Controls.Add(this.WL_EmphasisColor_bt);
			this.WL_Emphasis_gb.Controls.Add(this.label8);
			this.WL_Emphasis_gb.Controls.Add(this.WL_EmphasisNo_nud);
			this.WL_Emphasis_gb.ForeColor = System.Drawing.Color.MediumBlue;
			this.WL_Emphasis_gb.Location = new System.Drawing.Point(281, 248);
			this.WL_Emphasis_gb.Name = "WL_Emphasis_gb";
			this.WL_Emphasis_gb.Size = new System.Drawing.Size(180, 68);
			this.WL_Emphasis_gb.TabIndex = 15;
			this.WL_Emphasis_gb.TabStop = false;
			this.WL_Emphasis_gb.Text = "Emphasis number setting";
			// 
			// WL_EmphasisColor_bt
			// 
			this.WL_EmphasisColor_bt.ForeColor = System.Drawing.Color.MediumBlue;
			this.WL_EmphasisColor_bt.Location = new System.Drawing.Point(103, 19);
			this.WL_EmphasisColor_bt.Name = "WL_EmphasisColor_bt";
			this.WL_EmphasisColor_bt.Size = new System.Drawing.Size(68, 32);
			this.WL_EmphasisColor_bt.TabIndex = 2;
			this.WL_EmphasisColor_bt.Text = "Color settings";
			this.WL_EmphasisColor_bt.UseVisualStyleBackColor = true;
			this.WL_EmphasisColor_bt.Click += new System.EventHandler(this.WL_EmphasisColor_bt_Click);
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.ForeColor = System.Drawing.Color.MediumBlue;
			this.label8.Location = new System.Drawing.Point(12, 30);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(20, 13);
			this.label8.TabIndex = 0;
			this.label8.Text = "No";
			// 
			// WL_EmphasisNo_nud
			// 
			this.WL_EmphasisNo_nud.Location = new System.Drawing.Point(39, 22);
			this.WL_EmphasisNo_nud.Maximum = new decimal(new int[] {
            9,
            0,
            0,
            0});
			this.WL_EmphasisNo_nud.Name = "WL_EmphasisNo_nud";
			this.WL_EmphasisNo_nud.Size = new System.Drawing.Size(50, 20);
			this.WL_EmphasisNo_nud.TabIndex = 1;
			this.WL_EmphasisNo_nud.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.WL_EmphasisNo_nud.ValueChanged += new System.EventHandler(this.WL_EmphasisNo_nud_ValueChanged);
			// 
			// WL_OutRange_gb
			// 
			this.WL_OutRange_gb.Controls.Add(this.label9);
			this.WL_OutRange_gb.Controls.Add(this.WL_OutRange_nud);
			this.WL_OutRange_gb.ForeColor = System.Drawing.Color.MediumBlue;
			this.WL_OutRange_gb.Location = new System.Drawing.Point(281, 188);
			this.WL_OutRange_gb.Name = "WL_OutRange_gb";
			this.WL_OutRange_gb.Size = new System.Drawing.Size(180, 58);
			this.WL_OutRange_gb.TabIndex = 13;
			this.WL_OutRange_gb.TabStop = false;
			this.WL_OutRange_gb.Text = "Out of range start position";
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(97, 30);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(54, 13);
			this.label9.TabIndex = 1;
			this.label9.Text = "* (-100)";
			this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// WL_OutRange_nud
			// 
			this.WL_OutRange_nud.Location = new System.Drawing.Point(39, 22);
			this.WL_OutRange_nud.Maximum = new decimal(new int[] {
            9,
            0,
            0,
            0});
			this.WL_OutRange_nud.Name = "WL_OutRange_nud";
			this.WL_OutRange_nud.Size = new System.Drawing.Size(50, 20);
			this.WL_OutRange_nud.TabIndex = 0;
			this.WL_OutRange_nud.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.WL_OutRange_nud.ValueChanged += new System.EventHandler(this.WL_OutRange_nud_ValueChanged);
			// 
			// WL_SelUnit_dgv
			// 
			this.WL_SelUnit_dgv.AllowUserToAddRows = false;
			this.WL_SelUnit_dgv.AllowUserToDeleteRows = false;
			this.WL_SelUnit_dgv.AllowUserToResizeColumns = false;
			this.WL_SelUnit_dgv.AllowUserToResizeRows = false;
			this.WL_SelUnit_dgv.BackgroundColor = System.Drawing.Color.White;
			this.WL_SelUnit_dgv.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle22.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle22.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			dataGridViewCellStyle22.ForeColor = System.Drawing.Color.MediumBlue;
			dataGridViewCellStyle22.SelectionBackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle22.SelectionForeColor = System.Drawing.Color.MediumBlue;
			dataGridViewCellStyle22.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.WL_SelUnit_dgv.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle22;
			this.WL_SelUnit_dgv.ColumnHeadersHeight = 32;
			this.WL_SelUnit_dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.WL_SelUnit_dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.WL_SelUnit_Col_00,
            this.WL_SelUnit_Col_01,
            this.WL_SelUnit_Col_02});
			this.WL_SelUnit_dgv.EnableHeadersVisualStyles = false;
			this.WL_SelUnit_dgv.ImeMode = System.Windows.Forms.ImeMode.Off;
			this.WL_SelUnit_dgv.Location = new System.Drawing.Point(134, 63);
			this.WL_SelUnit_dgv.Name = "WL_SelUnit_dgv";
			this.WL_SelUnit_dgv.RowHeadersVisible = false;
			this.WL_SelUnit_dgv.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			this.WL_SelUnit_dgv.RowTemplate.Height = 21;
			this.WL_SelUnit_dgv.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.WL_SelUnit_dgv.Size = new System.Drawing.Size(123, 151);
			this.WL_SelUnit_dgv.TabIndex = 12;
			this.WL_SelUnit_dgv.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.WL_SelUnit_dgv_CellEndEdit);
			this.WL_SelUnit_dgv.CurrentCellDirtyStateChanged += new System.EventHandler(this.WL_SelUnit_dgv_CurrentCellDirtyStateChanged);
			// 
			// WL_SelUnit_Col_00
			// 
			dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle23.BackColor = System.Drawing.Color.White;
			dataGridViewCellStyle23.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			dataGridViewCellStyle23.ForeColor = System.Drawing.Color.MediumBlue;
			dataGridViewCellStyle23.SelectionBackColor = System.Drawing.Color.White;
			dataGridViewCellStyle23.SelectionForeColor = System.Drawing.Color.MediumBlue;
			this.WL_SelUnit_Col_00.DefaultCellStyle = dataGridViewCellStyle23;
			this.WL_SelUnit_Col_00.HeaderText = "No";
			this.WL_SelUnit_Col_00.Name = "WL_SelUnit_Col_00";
			this.WL_SelUnit_Col_00.ReadOnly = true;
			this.WL_SelUnit_Col_00.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.WL_SelUnit_Col_00.Width = 28;
			// 
			// WL_SelUnit_Col_01
			// 
			this.WL_SelUnit_Col_01.HeaderText = "";
			this.WL_SelUnit_Col_01.Name = "WL_SelUnit_Col_01";
			this.WL_SelUnit_Col_01.Width = 28;
			// 
			// WL_SelUnit_Col_02
			// 
			dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle24.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(215)))));
			dataGridViewCellStyle24.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			dataGridViewCellStyle24.ForeColor = System.Drawing.Color.Black;
			dataGridViewCellStyle24.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(215)))));
			dataGridViewCellStyle24.SelectionForeColor = System.Drawing.Color.Black;
			this.WL_SelUnit_Col_02.DefaultCellStyle = dataGridViewCellStyle24;
			this.WL_SelUnit_Col_02.HeaderText = "Time [s/div]";
			this.WL_SelUnit_Col_02.Name = "WL_SelUnit_Col_02";
			this.WL_SelUnit_Col_02.ReadOnly = true;
			this.WL_SelUnit_Col_02.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.WL_SelUnit_Col_02.Width = 60;
			this.WL_SelUnit_dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.ColumnHeaderSelect;
			// 
			// WL_Sel_Single_chk
			// 
			this.WL_Sel_Single_chk.AutoSize = true;
			this.WL_Sel_Single_chk.ForeColor = System.Drawing.Color.MediumBlue;
			this.WL_Sel_Single_chk.Location = new System.Drawing.Point(134, 16);
			this.WL_Sel_Single_chk.Name = "WL_Sel_Single_chk";
			this.WL_Sel_Single_chk.Size = new System.Drawing.Size(116, 17);
			this.WL_Sel_Single_chk.TabIndex = 16;
			this.WL_Sel_Single_chk.Text = "Single selection";
			this.WL_Sel_Single_chk.UseVisualStyleBackColor = true;
			this.WL_Sel_Single_chk.CheckedChanged += new System.EventHandler(this.WL_Sel_Single_chk_CheckedChanged);
			// 
			// WL_Crng_gb
			// 
			this.WL_Crng_gb.Controls.Add(this.label11);
			this.WL_Crng_gb.Controls.Add(this.label12);
			this.WL_Crng_gb.Controls.Add(this.label13);
			this.WL_Crng_gb.Controls.Add(this.WL_Crng_0_rb);
			this.WL_Crng_gb.Controls.Add(this.WL_Crng_3H_txt);
			this.WL_Crng_gb.Controls.Add(this.WL_Crng_3L_txt);
			this.WL_Crng_gb.Controls.Add(this.WL_Crng_2H_txt);
			this.WL_Crng_gb.Controls.Add(this.WL_Crng_2L_txt);
			this.WL_Crng_gb.Controls.Add(this.WL_Crng_1H_txt);
			this.WL_Crng_gb.Controls.Add(this.WL_Crng_1L_txt);
			this.WL_Crng_gb.Controls.Add(this.WL_Crng_3_rb);
			this.WL_Crng_gb.Controls.Add(this.WL_Crng_2_rb);
			this.WL_Crng_gb.Controls.Add(this.WL_Crng_1_rb);
			this.WL_Crng_gb.ForeColor = System.Drawing.Color.MediumBlue;
			this.WL_Crng_gb.Location = new System.Drawing.Point(241, 444);
			this.WL_Crng_gb.Name = "WL_Crng_gb";
			this.WL_Crng_gb.Size = new System.Drawing.Size(220, 126);
			this.WL_Crng_gb.TabIndex = 18;
			this.WL_Crng_gb.TabStop = false;
			this.WL_Crng_gb.Text = "Current Range [A]";
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label11.ForeColor = System.Drawing.Color.MediumBlue;
			this.label11.Location = new System.Drawing.Point(118, 100);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(13, 15);
			this.label11.TabIndex = 11;
			this.label11.Text = "~";
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label12.ForeColor = System.Drawing.Color.MediumBlue;
			this.label12.Location = new System.Drawing.Point(118, 75);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(13, 15);
			this.label12.TabIndex = 7;
			this.label12.Text = "~";
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label13.ForeColor = System.Drawing.Color.MediumBlue;
			this.label13.Location = new System.Drawing.Point(118, 50);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(13, 15);
			this.label13.TabIndex = 3;
			this.label13.Text = "~";
			// 
			// WL_Crng_0_rb
			// 
			this.WL_Crng_0_rb.AutoSize = true;
			this.WL_Crng_0_rb.Checked = true;
			this.WL_Crng_0_rb.Location = new System.Drawing.Point(16, 20);
			this.WL_Crng_0_rb.Name = "WL_Crng_0_rb";
			this.WL_Crng_0_rb.Size = new System.Drawing.Size(90, 17);
			this.WL_Crng_0_rb.TabIndex = 0;
			this.WL_Crng_0_rb.TabStop = true;
			this.WL_Crng_0_rb.Text = "Auto Range";
			this.WL_Crng_0_rb.UseVisualStyleBackColor = true;
			this.WL_Crng_0_rb.Click += new System.EventHandler(this.WL_Crng_rb_Click);
			// 
			// WL_Crng_3H_txt
			// 
			this.WL_Crng_3H_txt.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.WL_Crng_3H_txt.ImeMode = System.Windows.Forms.ImeMode.Off;
			this.WL_Crng_3H_txt.Location = new System.Drawing.Point(139, 95);
			this.WL_Crng_3H_txt.MaxLength = 9;
			this.WL_Crng_3H_txt.Name = "WL_Crng_3H_txt";
			this.WL_Crng_3H_txt.Size = new System.Drawing.Size(70, 20);
			this.WL_Crng_3H_txt.TabIndex = 12;
			this.WL_Crng_3H_txt.Text = "0.01";
			this.WL_Crng_3H_txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.WL_Crng_3H_txt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.WL_VCrng_txt_KeyPress);
			this.WL_Crng_3H_txt.Leave += new System.EventHandler(this.WL_VCrng_txt_Leave);
			// 
			// WL_Crng_3L_txt
			// 
			this.WL_Crng_3L_txt.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.WL_Crng_3L_txt.ImeMode = System.Windows.Forms.ImeMode.Off;
			this.WL_Crng_3L_txt.Location = new System.Drawing.Point(40, 95);
			this.WL_Crng_3L_txt.MaxLength = 9;
			this.WL_Crng_3L_txt.Name = "WL_Crng_3L_txt";
			this.WL_Crng_3L_txt.Size = new System.Drawing.Size(70, 20);
			this.WL_Crng_3L_txt.TabIndex = 10;
			this.WL_Crng_3L_txt.Text = "0.00";
			this.WL_Crng_3L_txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.WL_Crng_3L_txt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.WL_VCrng_txt_KeyPress);
			this.WL_Crng_3L_txt.Leave += new System.EventHandler(this.WL_VCrng_txt_Leave);
			// 
			// WL_Crng_2H_txt
			// 
			this.WL_Crng_2H_txt.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.WL_Crng_2H_txt.ImeMode = System.Windows.Forms.ImeMode.Off;
			this.WL_Crng_2H_txt.Location = new System.Drawing.Point(139, 70);
			this.WL_Crng_2H_txt.MaxLength = 9;
			this.WL_Crng_2H_txt.Name = "WL_Crng_2H_txt";
			this.WL_Crng_2H_txt.Size = new System.Drawing.Size(70, 20);
			this.WL_Crng_2H_txt.TabIndex = 8;
			this.WL_Crng_2H_txt.Text = "0.01";
			this.WL_Crng_2H_txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.WL_Crng_2H_txt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.WL_VCrng_txt_KeyPress);
			this.WL_Crng_2H_txt.Leave += new System.EventHandler(this.WL_VCrng_txt_Leave);
			// 
			// WL_Crng_2L_txt
			// 
			this.WL_Crng_2L_txt.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.WL_Crng_2L_txt.ImeMode = System.Windows.Forms.ImeMode.Off;
			this.WL_Crng_2L_txt.Location = new System.Drawing.Point(40, 70);
			this.WL_Crng_2L_txt.MaxLength = 9;
			this.WL_Crng_2L_txt.Name = "WL_Crng_2L_txt";
			this.WL_Crng_2L_txt.Size = new System.Drawing.Size(70, 20);
			this.WL_Crng_2L_txt.TabIndex = 6;
			this.WL_Crng_2L_txt.Text = "0.00";
			this.WL_Crng_2L_txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.WL_Crng_2L_txt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.WL_VCrng_txt_KeyPress);
			this.WL_Crng_2L_txt.Leave += new System.EventHandler(this.WL_VCrng_txt_Leave);
			// 
			// WL_Crng_1H_txt
			// 
			this.WL_Crng_1H_txt.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.WL_Crng_1H_txt.ImeMode = System.Windows.Forms.ImeMode.Off;
			this.WL_Crng_1H_txt.Location = new System.Drawing.Point(139, 45);
			this.WL_Crng_1H_txt.MaxLength = 9;
			this.WL_Crng_1H_txt.Name = "WL_Crng_1H_txt";
			this.WL_Crng_1H_txt.Size = new System.Drawing.Size(70, 20);
			this.WL_Crng_1H_txt.TabIndex = 4;
			this.WL_Crng_1H_txt.Text = "0.01";
			this.WL_Crng_1H_txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.WL_Crng_1H_txt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.WL_VCrng_txt_KeyPress);
			this.WL_Crng_1H_txt.Leave += new System.EventHandler(this.WL_VCrng_txt_Leave);
			// 
			// WL_Crng_1L_txt
			// 
			this.WL_Crng_1L_txt.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.WL_Crng_1L_txt.ImeMode = System.Windows.Forms.ImeMode.Off;
			this.WL_Crng_1L_txt.Location = new System.Drawing.Point(40, 45);
			this.WL_Crng_1L_txt.MaxLength = 9;
			this.WL_Crng_1L_txt.Name = "WL_Crng_1L_txt";
			this.WL_Crng_1L_txt.Size = new System.Drawing.Size(70, 20);
			this.WL_Crng_1L_txt.TabIndex = 2;
			this.WL_Crng_1L_txt.Text = "0.00";
			this.WL_Crng_1L_txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.WL_Crng_1L_txt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.WL_VCrng_txt_KeyPress);
			this.WL_Crng_1L_txt.Leave += new System.EventHandler(this.WL_VCrng_txt_Leave);
			// 
			// WL_Crng_3_rb
			// 
			this.WL_Crng_3_rb.AutoSize = true;
			this.WL_Crng_3_rb.Location = new System.Drawing.Point(16, 97);
			this.WL_Crng_3_rb.Name = "WL_Crng_3_rb";
			this.WL_Crng_3_rb.Size = new System.Drawing.Size(29, 17);
			this.WL_Crng_3_rb.TabIndex = 9;
			this.WL_Crng_3_rb.Text = " ";
			this.WL_Crng_3_rb.UseVisualStyleBackColor = true;
			this.WL_Crng_3_rb.Click += new System.EventHandler(this.WL_Crng_rb_Click);
			// 
			// WL_Crng_2_rb
			// 
			this.WL_Crng_2_rb.AutoSize = true;
			this.WL_Crng_2_rb.Location = new System.Drawing.Point(16, 72);
			this.WL_Crng_2_rb.Name = "WL_Crng_2_rb";
			this.WL_Crng_2_rb.Size = new System.Drawing.Size(29, 17);
			this.WL_Crng_2_rb.TabIndex = 5;
			this.WL_Crng_2_rb.Text = " ";
			this.WL_Crng_2_rb.UseVisualStyleBackColor = true;
			this.WL_Crng_2_rb.Click += new System.EventHandler(this.WL_Crng_rb_Click);
			// 
			// WL_Crng_1_rb
			// 
			this.WL_Crng_1_rb.AutoSize = true;
			this.WL_Crng_1_rb.Location = new System.Drawing.Point(16, 47);
			this.WL_Crng_1_rb.Name = "WL_Crng_1_rb";
			this.WL_Crng_1_rb.Size = new System.Drawing.Size(29, 17);
			this.WL_Crng_1_rb.TabIndex = 1;
			this.WL_Crng_1_rb.Text = " ";
			this.WL_Crng_1_rb.UseVisualStyleBackColor = true;
			this.WL_Crng_1_rb.Click += new System.EventHandler(this.WL_Crng_rb_Click);
			// 
			// WL_Vrng_gb
			// 
			this.WL_Vrng_gb.Controls.Add(this.label10);
			this.WL_Vrng_gb.Controls.Add(this.label14);
			this.WL_Vrng_gb.Controls.Add(this.label15);
			this.WL_Vrng_gb.Controls.Add(this.WL_Vrng_0_rb);
			this.WL_Vrng_gb.Controls.Add(this.WL_Vrng_3H_txt);
			this.WL_Vrng_gb.Controls.Add(this.WL_Vrng_3L_txt);
			this.WL_Vrng_gb.Controls.Add(this.WL_Vrng_2H_txt);
			this.WL_Vrng_gb.Controls.Add(this.WL_Vrng_2L_txt);
			this.WL_Vrng_gb.Controls.Add(this.WL_Vrng_1H_txt);
			this.WL_Vrng_gb.Controls.Add(this.WL_Vrng_1L_txt);
			this.WL_Vrng_gb.Controls.Add(this.WL_Vrng_3_rb);
			this.WL_Vrng_gb.Controls.Add(this.WL_Vrng_2_rb);
			this.WL_Vrng_gb.Controls.Add(this.WL_Vrng_1_rb);
			this.WL_Vrng_gb.ForeColor = System.Drawing.Color.MediumBlue;
			this.WL_Vrng_gb.Location = new System.Drawing.Point(12, 444);
			this.WL_Vrng_gb.Name = "WL_Vrng_gb";
			this.WL_Vrng_gb.Size = new System.Drawing.Size(220, 126);
			this.WL_Vrng_gb.TabIndex = 16;
			this.WL_Vrng_gb.TabStop = false;
			this.WL_Vrng_gb.Text = "Voltage Range [V]";
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label10.ForeColor = System.Drawing.Color.MediumBlue;
			this.label10.Location = new System.Drawing.Point(118, 100);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(13, 15);
			this.label10.TabIndex = 11;
			this.label10.Text = "~";
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label14.ForeColor = System.Drawing.Color.MediumBlue;
			this.label14.Location = new System.Drawing.Point(118, 75);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(13, 15);
			this.label14.TabIndex = 7;
			this.label14.Text = "~";
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label15.ForeColor = System.Drawing.Color.MediumBlue;
			this.label15.Location = new System.Drawing.Point(118, 50);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(13, 15);
			this.label15.TabIndex = 3;
			this.label15.Text = "~";
			// 
			// WL_Vrng_0_rb
			// 
			this.WL_Vrng_0_rb.AutoSize = true;
			this.WL_Vrng_0_rb.Checked = true;
			this.WL_Vrng_0_rb.Location = new System.Drawing.Point(17, 20);
			this.WL_Vrng_0_rb.Name = "WL_Vrng_0_rb";
			this.WL_Vrng_0_rb.Size = new System.Drawing.Size(90, 17);
			this.WL_Vrng_0_rb.TabIndex = 0;
			this.WL_Vrng_0_rb.TabStop = true;
			this.WL_Vrng_0_rb.Text = "Auto Range";
			this.WL_Vrng_0_rb.UseVisualStyleBackColor = true;
			this.WL_Vrng_0_rb.Click += new System.EventHandler(this.WL_Vrng_rb_Click);
			// 
			// WL_Vrng_3H_txt
			// 
			this.WL_Vrng_3H_txt.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.WL_Vrng_3H_txt.ImeMode = System.Windows.Forms.ImeMode.Off;
			this.WL_Vrng_3H_txt.Location = new System.Drawing.Point(139, 95);
			this.WL_Vrng_3H_txt.MaxLength = 9;
			this.WL_Vrng_3H_txt.Name = "WL_Vrng_3H_txt";
			this.WL_Vrng_3H_txt.Size = new System.Drawing.Size(70, 20);
			this.WL_Vrng_3H_txt.TabIndex = 12;
			this.WL_Vrng_3H_txt.Text = "0.01";
			this.WL_Vrng_3H_txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.WL_Vrng_3H_txt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.WL_VCrng_txt_KeyPress);
			this.WL_Vrng_3H_txt.Leave += new System.EventHandler(this.WL_VCrng_txt_Leave);
			// 
			// WL_Vrng_3L_txt
			// 
			this.WL_Vrng_3L_txt.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.WL_Vrng_3L_txt.ImeMode = System.Windows.Forms.ImeMode.Off;
			this.WL_Vrng_3L_txt.Location = new System.Drawing.Point(40, 95);
			this.WL_Vrng_3L_txt.MaxLength = 9;
			this.WL_Vrng_3L_txt.Name = "WL_Vrng_3L_txt";
		}
	}
}
