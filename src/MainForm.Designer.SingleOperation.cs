/*
 * Sets position, size, font, colour, text and event handlers for the single-unit and
 * group-operation controls on the main form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PSW_UsbLogging
{
	public partial class MainForm : System.Windows.Forms.Form
	{
		#region InitializeComponentPart3()

		/// <summary>
		/// Every control field used here must already be constructed, since this method only
		/// assigns properties and never creates one.
		/// </summary>
		private void InitializeComponentPart3()
		{
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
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

			#region 部品の配置

			// IO_Cpnl_Tmd_Step_lbl
			this.IO_Cpnl_Tmd_Step_lbl.BackColor = Color.FromArgb(255, 255, 215);
			this.IO_Cpnl_Tmd_Step_lbl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.IO_Cpnl_Tmd_Step_lbl.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(128)));
			this.IO_Cpnl_Tmd_Step_lbl.ForeColor = Color.Purple;
			this.IO_Cpnl_Tmd_Step_lbl.Location = new System.Drawing.Point(89, 142);
			this.IO_Cpnl_Tmd_Step_lbl.Name = "IO_Cpnl_Tmd_Step_lbl";
			this.IO_Cpnl_Tmd_Step_lbl.Size = new System.Drawing.Size(85, 18);
			this.IO_Cpnl_Tmd_Step_lbl.TabIndex = 11;
			this.IO_Cpnl_Tmd_Step_lbl.TextAlign = ContentAlignment.MiddleCenter;

			// IO_Cpnl_Tmd_MsgM_lbl
			this.IO_Cpnl_Tmd_MsgM_lbl.AutoSize = true;
			this.IO_Cpnl_Tmd_MsgM_lbl.ForeColor = Color.Green;
			this.IO_Cpnl_Tmd_MsgM_lbl.Location = new System.Drawing.Point(32, 122);
			this.IO_Cpnl_Tmd_MsgM_lbl.Name = "IO_Cpnl_Tmd_MsgM_lbl";
			this.IO_Cpnl_Tmd_MsgM_lbl.Size = new System.Drawing.Size(44, 13);
			this.IO_Cpnl_Tmd_MsgM_lbl.TabIndex = 8;
			this.IO_Cpnl_Tmd_MsgM_lbl.Text = "Status";

			// IO_Cpnl_Tmd_Mode_lbl
			this.IO_Cpnl_Tmd_Mode_lbl.BackColor = Color.FromArgb(255, 255, 215);
			this.IO_Cpnl_Tmd_Mode_lbl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.IO_Cpnl_Tmd_Mode_lbl.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(128)));
			this.IO_Cpnl_Tmd_Mode_lbl.ForeColor = Color.Purple;
			this.IO_Cpnl_Tmd_Mode_lbl.Location = new System.Drawing.Point(89, 119);
			this.IO_Cpnl_Tmd_Mode_lbl.Name = "IO_Cpnl_Tmd_Mode_lbl";
			this.IO_Cpnl_Tmd_Mode_lbl.Size = new System.Drawing.Size(85, 18);
			this.IO_Cpnl_Tmd_Mode_lbl.TabIndex = 9;
			this.IO_Cpnl_Tmd_Mode_lbl.TextAlign = ContentAlignment.MiddleCenter;

			// IO_Cpnl_TmdChkV_lbl
			this.IO_Cpnl_TmdChkV_lbl.BackColor = Color.FromArgb(255, 255, 215);
			this.IO_Cpnl_TmdChkV_lbl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.IO_Cpnl_TmdChkV_lbl.Font = new System.Drawing.Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((System.Byte)(0)));
			this.IO_Cpnl_TmdChkV_lbl.ForeColor = Color.Brown;
			this.IO_Cpnl_TmdChkV_lbl.Location = new System.Drawing.Point(6, 53);
			this.IO_Cpnl_TmdChkV_lbl.Name = "IO_Cpnl_TmdChkV_lbl";
			this.IO_Cpnl_TmdChkV_lbl.Size = new System.Drawing.Size(26, 20);
			this.IO_Cpnl_TmdChkV_lbl.TabIndex = 3;
			this.IO_Cpnl_TmdChkV_lbl.TextAlign = ContentAlignment.TopCenter;

			// IO_Cpnl_TmdCsv_bt
			this.IO_Cpnl_TmdCsv_bt.Font = new System.Drawing.Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
			this.IO_Cpnl_TmdCsv_bt.ForeColor = Color.DarkGreen;
			this.IO_Cpnl_TmdCsv_bt.Location = new System.Drawing.Point(94, 15);
			this.IO_Cpnl_TmdCsv_bt.Name = "IO_Cpnl_TmdCsv_bt";
			this.IO_Cpnl_TmdCsv_bt.Size = new System.Drawing.Size(80, 28);
			this.IO_Cpnl_TmdCsv_bt.TabIndex = 2;
			this.IO_Cpnl_TmdCsv_bt.Text = "csv Upload";
			this.IO_Cpnl_TmdCsv_bt.UseVisualStyleBackColor = true;
			this.IO_Cpnl_TmdCsv_bt.Click += new System.EventHandler(this.IO_Cpnl_TmdCsv_bt_Click);

			// IO_Cpnl_TmChk_bt
			this.IO_Cpnl_TmChk_bt.Font = new System.Drawing.Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
			this.IO_Cpnl_TmChk_bt.ForeColor = Color.Brown;
			this.IO_Cpnl_TmChk_bt.Location = new System.Drawing.Point(35, 51);
			this.IO_Cpnl_TmChk_bt.Name = "IO_Cpnl_TmChk_bt";
			this.IO_Cpnl_TmChk_bt.Size = new System.Drawing.Size(65, 28);
			this.IO_Cpnl_TmChk_bt.TabIndex = 4;
			this.IO_Cpnl_TmChk_bt.Text = "Check";
			this.IO_Cpnl_TmChk_bt.UseVisualStyleBackColor = true;
			this.IO_Cpnl_TmChk_bt.Click += new System.EventHandler(this.IO_Cpnl_TmChk_bt_Click);

			// IO_Cpnl_TmdNo_nud
			this.IO_Cpnl_TmdNo_nud.ImeMode = System.Windows.Forms.ImeMode.Off;
			this.IO_Cpnl_TmdNo_nud.Location = new System.Drawing.Point(44, 21);
			this.IO_Cpnl_TmdNo_nud.Maximum = new decimal(new int[] {10, 0, 0, 0});
			this.IO_Cpnl_TmdNo_nud.Minimum = new decimal(new int[] {1, 0, 0, 0});
			this.IO_Cpnl_TmdNo_nud.Name = "IO_Cpnl_TmdNo_nud";
			this.IO_Cpnl_TmdNo_nud.Size = new System.Drawing.Size(42, 20);
			this.IO_Cpnl_TmdNo_nud.TabIndex = 1;
			this.IO_Cpnl_TmdNo_nud.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.IO_Cpnl_TmdNo_nud.Value = new decimal(new int[] {1, 0, 0, 0});
			this.IO_Cpnl_TmdNo_nud.ValueChanged += new System.EventHandler(this.IO_Cpnl_TmdNo_nud_ValueChanged);
			this.IO_Cpnl_TmdNo_nud.Leave += new System.EventHandler(this.NumUpDown_TextChk_Leave);

			// label1
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(128)));
			this.label1.ForeColor = Color.Green;
			this.label1.Location = new System.Drawing.Point(15, 25);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(22, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "No";

			// IO_Cpnl_TmdRun_bt
			this.IO_Cpnl_TmdRun_bt.Font = new System.Drawing.Font("Arial Narrow", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((System.Byte)(0)));
			this.IO_Cpnl_TmdRun_bt.ForeColor = Color.Green;
			this.IO_Cpnl_TmdRun_bt.Location = new System.Drawing.Point(35, 83);
			this.IO_Cpnl_TmdRun_bt.Name = "IO_Cpnl_TmdRun_bt";
			this.IO_Cpnl_TmdRun_bt.Size = new System.Drawing.Size(65, 28);
			this.IO_Cpnl_TmdRun_bt.TabIndex = 6;
			this.IO_Cpnl_TmdRun_bt.Text = "RUN";
			this.IO_Cpnl_TmdRun_bt.UseVisualStyleBackColor = true;
			this.IO_Cpnl_TmdRun_bt.Click += new System.EventHandler(this.IO_Cpnl_TmdRun_bt_Click);

			// IO_Cpnl_TmdStop_bt
			this.IO_Cpnl_TmdStop_bt.Font = new System.Drawing.Font("Arial Narrow", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((System.Byte)(0)));
			this.IO_Cpnl_TmdStop_bt.ForeColor = Color.Green;
			this.IO_Cpnl_TmdStop_bt.Location = new System.Drawing.Point(104, 83);
			this.IO_Cpnl_TmdStop_bt.Name = "IO_Cpnl_TmdStop_bt";
			this.IO_Cpnl_TmdStop_bt.Size = new System.Drawing.Size(70, 28);
			this.IO_Cpnl_TmdStop_bt.TabIndex = 7;
			this.IO_Cpnl_TmdStop_bt.Text = "STOP";
			this.IO_Cpnl_TmdStop_bt.UseVisualStyleBackColor = true;
			this.IO_Cpnl_TmdStop_bt.Click += new System.EventHandler(this.IO_Cpnl_TmdStop_bt_Click);

			// IO_Cpnl_IdnV_lbl
			this.IO_Cpnl_IdnV_lbl.BackColor = Color.FromArgb(225, 255, 255);
			this.IO_Cpnl_IdnV_lbl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.IO_Cpnl_IdnV_lbl.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(128)));
			this.IO_Cpnl_IdnV_lbl.ForeColor = SystemColors.ControlText;
			this.IO_Cpnl_IdnV_lbl.Location = new System.Drawing.Point(162, 17);
			this.IO_Cpnl_IdnV_lbl.Name = "IO_Cpnl_IdnV_lbl";
			this.IO_Cpnl_IdnV_lbl.Size = new System.Drawing.Size(338, 20);
			this.IO_Cpnl_IdnV_lbl.TabIndex = 1;
			this.IO_Cpnl_IdnV_lbl.TextAlign = ContentAlignment.MiddleLeft;

			// IO_Cpnl_Log_gb
			this.IO_Cpnl_Log_gb.Controls.Add(this.IO_Cpnl_LogStart_bt);
			this.IO_Cpnl_Log_gb.Controls.Add(this.IO_Cpnl_LogSamp_txt);
			this.IO_Cpnl_Log_gb.Controls.Add(this.IO_Cpnl_LogStop_bt);
			this.IO_Cpnl_Log_gb.Controls.Add(this.IO_Cpnl_LogSamp_lbl);
			this.IO_Cpnl_Log_gb.ForeColor = Color.Purple;
			this.IO_Cpnl_Log_gb.Location = new System.Drawing.Point(256, 46);
			this.IO_Cpnl_Log_gb.Name = "IO_Cpnl_Log_gb";
			this.IO_Cpnl_Log_gb.Size = new System.Drawing.Size(169, 80);
			this.IO_Cpnl_Log_gb.TabIndex = 5;
			this.IO_Cpnl_Log_gb.TabStop = false;
			this.IO_Cpnl_Log_gb.Text = "Logging Control";

			// IO_Cpnl_LogStart_bt
			this.IO_Cpnl_LogStart_bt.Font = new System.Drawing.Font("Arial Narrow", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((System.Byte)(0)));
			this.IO_Cpnl_LogStart_bt.ForeColor = Color.Purple;
			this.IO_Cpnl_LogStart_bt.Location = new System.Drawing.Point(16, 45);
			this.IO_Cpnl_LogStart_bt.Name = "IO_Cpnl_LogStart_bt";
			this.IO_Cpnl_LogStart_bt.Size = new System.Drawing.Size(65, 28);
			this.IO_Cpnl_LogStart_bt.TabIndex = 2;
			this.IO_Cpnl_LogStart_bt.Text = "START";
			this.IO_Cpnl_LogStart_bt.UseVisualStyleBackColor = true;
			this.IO_Cpnl_LogStart_bt.Click += new System.EventHandler(this.IO_Cpnl_LogStart_bt_Click);

			// IO_Cpnl_LogSamp_txt
			this.IO_Cpnl_LogSamp_txt.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(128)));
			this.IO_Cpnl_LogSamp_txt.ImeMode = System.Windows.Forms.ImeMode.Off;
			this.IO_Cpnl_LogSamp_txt.Location = new System.Drawing.Point(103, 18);
			this.IO_Cpnl_LogSamp_txt.MaxLength = 6;
			this.IO_Cpnl_LogSamp_txt.Name = "IO_Cpnl_LogSamp_txt";
			this.IO_Cpnl_LogSamp_txt.Size = new System.Drawing.Size(54, 20);
			this.IO_Cpnl_LogSamp_txt.TabIndex = 1;
			this.IO_Cpnl_LogSamp_txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.IO_Cpnl_LogSamp_txt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.IO_Cpnl_LogSamp_txt_KeyPress);
			this.IO_Cpnl_LogSamp_txt.Leave += new System.EventHandler(this.IO_Cpnl_LogSamp_txt_Leave);

			// IO_Cpnl_LogStop_bt
			this.IO_Cpnl_LogStop_bt.Font = new System.Drawing.Font("Arial Narrow", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((System.Byte)(0)));
			this.IO_Cpnl_LogStop_bt.ForeColor = Color.Purple;
			this.IO_Cpnl_LogStop_bt.Location = new System.Drawing.Point(91, 45);
			this.IO_Cpnl_LogStop_bt.Name = "IO_Cpnl_LogStop_bt";
			this.IO_Cpnl_LogStop_bt.Size = new System.Drawing.Size(65, 28);
			this.IO_Cpnl_LogStop_bt.TabIndex = 3;
			this.IO_Cpnl_LogStop_bt.Text = "STOP";
			this.IO_Cpnl_LogStop_bt.UseVisualStyleBackColor = true;
			this.IO_Cpnl_LogStop_bt.Click += new System.EventHandler(this.IO_Cpnl_LogStop_bt_Click);

			// IO_Cpnl_LogSamp_lbl
			this.IO_Cpnl_LogSamp_lbl.AutoSize = true;
			this.IO_Cpnl_LogSamp_lbl.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(128)));
			this.IO_Cpnl_LogSamp_lbl.ForeColor = Color.Purple;
			this.IO_Cpnl_LogSamp_lbl.Location = new System.Drawing.Point(10, 22);
			this.IO_Cpnl_LogSamp_lbl.Name = "IO_Cpnl_LogSamp_lbl";
			this.IO_Cpnl_LogSamp_lbl.Size = new System.Drawing.Size(74, 13);
			this.IO_Cpnl_LogSamp_lbl.TabIndex = 0;
			this.IO_Cpnl_LogSamp_lbl.Text = "Sampling [s]";

			// IO_Cpnl_IdnL_lbl
			this.IO_Cpnl_IdnL_lbl.AutoSize = true;
			this.IO_Cpnl_IdnL_lbl.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(128)));
			this.IO_Cpnl_IdnL_lbl.ForeColor = Color.MediumBlue;
			this.IO_Cpnl_IdnL_lbl.Location = new System.Drawing.Point(10, 21);
			this.IO_Cpnl_IdnL_lbl.Name = "IO_Cpnl_IdnL_lbl";
			this.IO_Cpnl_IdnL_lbl.Size = new System.Drawing.Size(140, 13);
			this.IO_Cpnl_IdnL_lbl.TabIndex = 0;
			this.IO_Cpnl_IdnL_lbl.Text = "Model , Serilal , Version";

			// IO_Log_TotalL_lbl
			this.IO_Log_TotalL_lbl.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(128)));
			this.IO_Log_TotalL_lbl.ForeColor = Color.Purple;
			this.IO_Log_TotalL_lbl.Location = new System.Drawing.Point(792, 30);
			this.IO_Log_TotalL_lbl.Name = "IO_Log_TotalL_lbl";
			this.IO_Log_TotalL_lbl.Size = new System.Drawing.Size(40, 18);
			this.IO_Log_TotalL_lbl.TabIndex = 15;
			this.IO_Log_TotalL_lbl.Text = "Total";
			this.IO_Log_TotalL_lbl.TextAlign = ContentAlignment.MiddleRight;

			// IO_StsBirCode_gb
			this.IO_StsBirCode_gb.Controls.Add(this.IO_StsBitCode_dgv);
			this.IO_StsBirCode_gb.ForeColor = Color.MediumBlue;
			this.IO_StsBirCode_gb.Location = new System.Drawing.Point(653, 196);
			this.IO_StsBirCode_gb.Name = "IO_StsBirCode_gb";
			this.IO_StsBirCode_gb.Size = new System.Drawing.Size(383, 88);
			this.IO_StsBirCode_gb.TabIndex = 20;
			this.IO_StsBirCode_gb.TabStop = false;
			this.IO_StsBirCode_gb.Text = "Status bit code ";
			this.IO_StsBirCode_gb.Visible = false;

			// IO_StsBitCode_dgv
			this.IO_StsBitCode_dgv.AllowUserToAddRows = false;
			this.IO_StsBitCode_dgv.AllowUserToDeleteRows = false;
			this.IO_StsBitCode_dgv.AllowUserToResizeColumns = false;
			this.IO_StsBitCode_dgv.AllowUserToResizeRows = false;
			this.IO_StsBitCode_dgv.BackgroundColor = Color.White;
			this.IO_StsBitCode_dgv.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle1.BackColor = Color.WhiteSmoke;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(128)));
			dataGridViewCellStyle1.ForeColor = Color.MediumBlue;
			dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.IO_StsBitCode_dgv.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.IO_StsBitCode_dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.IO_StsBitCode_dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.Column1,
			this.Column2,
			this.Column3,
			this.Column4});
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = Color.White;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(128)));
			dataGridViewCellStyle2.ForeColor = Color.MediumBlue;
			dataGridViewCellStyle2.SelectionBackColor = Color.White;
			dataGridViewCellStyle2.SelectionForeColor = Color.FromArgb(92, 92, 92);
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.IO_StsBitCode_dgv.DefaultCellStyle = dataGridViewCellStyle2;
			this.IO_StsBitCode_dgv.Enabled = false;
			this.IO_StsBitCode_dgv.EnableHeadersVisualStyles = false;
			this.IO_StsBitCode_dgv.Location = new System.Drawing.Point(14, 21);
			this.IO_StsBitCode_dgv.MultiSelect = false;
			this.IO_StsBitCode_dgv.Name = "IO_StsBitCode_dgv";
			this.IO_StsBitCode_dgv.RowHeadersVisible = false;
			this.IO_StsBitCode_dgv.RowTemplate.Height = 21;
			this.IO_StsBitCode_dgv.Size = new System.Drawing.Size(468, 54);
			this.IO_StsBitCode_dgv.TabIndex = 0;

			// Column1
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle3.BackColor = Color.White;
			dataGridViewCellStyle3.ForeColor = Color.FromArgb(92, 92, 92);
			dataGridViewCellStyle3.SelectionBackColor = Color.White;
			dataGridViewCellStyle3.SelectionForeColor = Color.FromArgb(92, 92, 92);
			this.Column1.DefaultCellStyle = dataGridViewCellStyle3;
			this.Column1.HeaderText = "Bit";
			this.Column1.Name = "Column1";
			this.Column1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.Column1.Width = 30;

			// Column2
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle4.BackColor = Color.White;
			dataGridViewCellStyle4.ForeColor = Color.FromArgb(92, 92, 92);
			dataGridViewCellStyle4.SelectionBackColor = Color.White;
			dataGridViewCellStyle4.SelectionForeColor = Color.FromArgb(92, 92, 92);
			this.Column2.DefaultCellStyle = dataGridViewCellStyle4;
			this.Column2.HeaderText = "  Operation status";
			this.Column2.Name = "Column2";
			this.Column2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.Column2.Width = 183;

			// Column3
			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle5.BackColor = Color.White;
			dataGridViewCellStyle5.ForeColor = Color.FromArgb(92, 92, 92);
			dataGridViewCellStyle5.SelectionBackColor = Color.White;
			dataGridViewCellStyle5.SelectionForeColor = Color.FromArgb(92, 92, 92);
			this.Column3.DefaultCellStyle = dataGridViewCellStyle5;
			this.Column3.HeaderText = "Bit";
			this.Column3.Name = "Column3";
			this.Column3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.Column3.Width = 30;

			// Column4
			dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle6.BackColor = Color.White;
			dataGridViewCellStyle6.ForeColor = Color.FromArgb(92, 92, 92);
			dataGridViewCellStyle6.SelectionBackColor = Color.White;
			dataGridViewCellStyle6.SelectionForeColor = Color.FromArgb(92, 92, 92);
			this.Column4.DefaultCellStyle = dataGridViewCellStyle6;
			this.Column4.HeaderText = "  Question status";
			this.Column4.Name = "Column4";
			this.Column4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.Column4.Width = 183;

			// IO_Log_LastData_chk
			this.IO_Log_LastData_chk.AutoSize = true;
			this.IO_Log_LastData_chk.ForeColor = Color.Purple;
			this.IO_Log_LastData_chk.Location = new System.Drawing.Point(750, 9);
			this.IO_Log_LastData_chk.Name = "IO_Log_LastData_chk";
			this.IO_Log_LastData_chk.Size = new System.Drawing.Size(77, 17);
			this.IO_Log_LastData_chk.TabIndex = 12;
			this.IO_Log_LastData_chk.Text = "Last data";
			this.IO_Log_LastData_chk.UseVisualStyleBackColor = true;
			this.IO_Log_LastData_chk.Click += new System.EventHandler(this.IO_Log_LastData_chk_Click);

			// IO_Conect_gb
			this.IO_Conect_gb.Controls.Add(this.IO_Con_Open_bt);
			this.IO_Conect_gb.Controls.Add(this.IO_Con_Close_bt);
			this.IO_Conect_gb.ForeColor = Color.MediumBlue;
			this.IO_Conect_gb.Location = new System.Drawing.Point(239, 10);
			this.IO_Conect_gb.Name = "IO_Conect_gb";
			this.IO_Conect_gb.Size = new System.Drawing.Size(156, 59);
			this.IO_Conect_gb.TabIndex = 5;
			this.IO_Conect_gb.TabStop = false;
			this.IO_Conect_gb.Text = "Conect";

			// IO_Con_Open_bt
			this.IO_Con_Open_bt.Font = new System.Drawing.Font("Arial Narrow", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((System.Byte)(0)));
			this.IO_Con_Open_bt.ForeColor = Color.Green;
			this.IO_Con_Open_bt.Location = new System.Drawing.Point(13, 17);
			this.IO_Con_Open_bt.Name = "IO_Con_Open_bt";
			this.IO_Con_Open_bt.Size = new System.Drawing.Size(65, 32);
			this.IO_Con_Open_bt.TabIndex = 0;
			this.IO_Con_Open_bt.Text = "OPEN";
			this.IO_Con_Open_bt.UseVisualStyleBackColor = true;
			this.IO_Con_Open_bt.Click += new System.EventHandler(this.IO_Con_Open_bt_Click);

			// IO_Con_Close_bt
			this.IO_Con_Close_bt.Enabled = false;
			this.IO_Con_Close_bt.Font = new System.Drawing.Font("Arial Narrow", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((System.Byte)(0)));
			this.IO_Con_Close_bt.ForeColor = Color.Red;
			this.IO_Con_Close_bt.Location = new System.Drawing.Point(84, 18);
			this.IO_Con_Close_bt.Name = "IO_Con_Close_bt";
			this.IO_Con_Close_bt.Size = new System.Drawing.Size(65, 32);
			this.IO_Con_Close_bt.TabIndex = 1;
			this.IO_Con_Close_bt.Text = "CLOSE";
			this.IO_Con_Close_bt.UseVisualStyleBackColor = true;
			this.IO_Con_Close_bt.Click += new System.EventHandler(this.IO_Con_Close_bt_Click);

			// IO_ImesV_lbl
			this.IO_ImesV_lbl.BackColor = Color.Honeydew;
			this.IO_ImesV_lbl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.IO_ImesV_lbl.Font = new System.Drawing.Font("Arial", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((System.Byte)(0)));
			this.IO_ImesV_lbl.ForeColor = Color.FromArgb(0, 112, 0);
			this.IO_ImesV_lbl.Location = new System.Drawing.Point(301, 126);
			this.IO_ImesV_lbl.Name = "IO_ImesV_lbl";
			this.IO_ImesV_lbl.Size = new System.Drawing.Size(94, 29);
			this.IO_ImesV_lbl.TabIndex = 9;
			this.IO_ImesV_lbl.TextAlign = ContentAlignment.MiddleCenter;

			// IO_VmesV_lbl
			this.IO_VmesV_lbl.BackColor = Color.Honeydew;
			this.IO_VmesV_lbl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.IO_VmesV_lbl.Font = new System.Drawing.Font("Arial", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((System.Byte)(0)));
			this.IO_VmesV_lbl.ForeColor = Color.FromArgb(0, 112, 0);
			this.IO_VmesV_lbl.Location = new System.Drawing.Point(193, 126);
			this.IO_VmesV_lbl.Name = "IO_VmesV_lbl";
			this.IO_VmesV_lbl.Size = new System.Drawing.Size(94, 29);
			this.IO_VmesV_lbl.TabIndex = 7;
			this.IO_VmesV_lbl.TextAlign = ContentAlignment.MiddleCenter;

			// IO_ImesL_lbl
			this.IO_ImesL_lbl.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(128)));
			this.IO_ImesL_lbl.ForeColor = Color.MediumBlue;
			this.IO_ImesL_lbl.Location = new System.Drawing.Point(301, 107);
			this.IO_ImesL_lbl.Name = "IO_ImesL_lbl";
			this.IO_ImesL_lbl.Size = new System.Drawing.Size(94, 16);
			this.IO_ImesL_lbl.TabIndex = 8;
			this.IO_ImesL_lbl.Text = "I meas [A]";
			this.IO_ImesL_lbl.TextAlign = ContentAlignment.MiddleCenter;

			// IO_VmesL_lbl
			this.IO_VmesL_lbl.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(128)));
			this.IO_VmesL_lbl.ForeColor = Color.MediumBlue;
			this.IO_VmesL_lbl.Location = new System.Drawing.Point(193, 107);
			this.IO_VmesL_lbl.Name = "IO_VmesL_lbl";
			this.IO_VmesL_lbl.Size = new System.Drawing.Size(94, 16);
			this.IO_VmesL_lbl.TabIndex = 6;
			this.IO_VmesL_lbl.Text = "V meas [V]";
			this.IO_VmesL_lbl.TextAlign = ContentAlignment.MiddleCenter;

			// IO_UnitSel_dgv
			this.IO_UnitSel_dgv.AllowUserToAddRows = false;
			this.IO_UnitSel_dgv.AllowUserToDeleteRows = false;
			this.IO_UnitSel_dgv.AllowUserToResizeColumns = false;
			this.IO_UnitSel_dgv.AllowUserToResizeRows = false;
			this.IO_UnitSel_dgv.BackgroundColor = Color.White;
			this.IO_UnitSel_dgv.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.IO_UnitSel_dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.IO_UnitSel_dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.IO_UnitSel_Col_00,
			this.IO_UnitSel_Col_01,
			this.IO_UnitSel_Col_02,
			this.IO_UnitSel_Col_03,
			this.IO_UnitSel_Col_04,
			this.IO_UnitSel_Col_05});
			dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle7.BackColor = Color.White;
			dataGridViewCellStyle7.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(128)));
			dataGridViewCellStyle7.ForeColor = SystemColors.ControlText;
			dataGridViewCellStyle7.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle7.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.IO_UnitSel_dgv.DefaultCellStyle = dataGridViewCellStyle7;
			this.IO_UnitSel_dgv.Location = new System.Drawing.Point(31, 30);
			this.IO_UnitSel_dgv.MultiSelect = false;
			this.IO_UnitSel_dgv.Name = "IO_UnitSel_dgv";
			this.IO_UnitSel_dgv.ReadOnly = true;
			this.IO_UnitSel_dgv.RowHeadersVisible = false;
			this.IO_UnitSel_dgv.RowTemplate.Height = 21;
			this.IO_UnitSel_dgv.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.IO_UnitSel_dgv.Size = new System.Drawing.Size(187, 33);
			this.IO_UnitSel_dgv.TabIndex = 1;
			this.IO_UnitSel_dgv.Click += new System.EventHandler(this.IO_UnitSel_dgv_Click);
			this.IO_UnitSel_dgv.KeyUp += new System.Windows.Forms.KeyEventHandler(this.IO_UnitSel_dgv_KeyUp);
			this.IO_UnitSel_Col_00.HeaderText = "1";
			this.IO_UnitSel_Col_00.Name = "IO_UnitSel_Col_00";
			this.IO_UnitSel_Col_00.ReadOnly = true;
			this.IO_UnitSel_Col_00.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.IO_UnitSel_Col_00.Width = 30;
			this.IO_UnitSel_Col_01.HeaderText = "2";
			this.IO_UnitSel_Col_01.Name = "IO_UnitSel_Col_01";
			this.IO_UnitSel_Col_01.ReadOnly = true;
			this.IO_UnitSel_Col_01.Width = 30;
			this.IO_UnitSel_Col_02.HeaderText = "3";
			this.IO_UnitSel_Col_02.Name = "IO_UnitSel_Col_02";
			this.IO_UnitSel_Col_02.ReadOnly = true;
			this.IO_UnitSel_Col_02.Width = 30;
			this.IO_UnitSel_Col_03.HeaderText = "4";
			this.IO_UnitSel_Col_03.Name = "IO_UnitSel_Col_03";
			this.IO_UnitSel_Col_03.ReadOnly = true;
			this.IO_UnitSel_Col_03.Width = 30;
			this.IO_UnitSel_Col_04.HeaderText = "5";
			this.IO_UnitSel_Col_04.Name = "IO_UnitSel_Col_04";
			this.IO_UnitSel_Col_04.ReadOnly = true;
			this.IO_UnitSel_Col_04.Width = 30;
			this.IO_UnitSel_Col_05.HeaderText = "6";
			this.IO_UnitSel_Col_05.Name = "IO_UnitSel_Col_05";
			this.IO_UnitSel_Col_05.ReadOnly = true;
			this.IO_UnitSel_Col_05.Width = 30;

			// IO_StsList_lbl
			this.IO_StsList_lbl.AutoSize = true;
			this.IO_StsList_lbl.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(128)));
			this.IO_StsList_lbl.ForeColor = Color.MediumBlue;
			this.IO_StsList_lbl.Location = new System.Drawing.Point(409, 10);
			this.IO_StsList_lbl.Name = "IO_StsList_lbl";
			this.IO_StsList_lbl.Size = new System.Drawing.Size(131, 15);
			this.IO_StsList_lbl.TabIndex = 2;
			this.IO_StsList_lbl.Text = "Status list (Hex bit)";

			// IO_StsList_dgv
			this.IO_StsList_dgv.AllowUserToAddRows = false;
			this.IO_StsList_dgv.AllowUserToDeleteRows = false;
			this.IO_StsList_dgv.AllowUserToResizeColumns = false;
			this.IO_StsList_dgv.AllowUserToResizeRows = false;
			this.IO_StsList_dgv.BackgroundColor = Color.White;
			this.IO_StsList_dgv.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle8.BackColor = Color.WhiteSmoke;
			dataGridViewCellStyle8.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(128)));
			dataGridViewCellStyle8.ForeColor = Color.MediumBlue;
			dataGridViewCellStyle8.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle8.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.IO_StsList_dgv.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
			this.IO_StsList_dgv.ColumnHeadersHeight = 21;
			this.IO_StsList_dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.IO_StsList_dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.IO_StsList_Col_00,
			this.IO_StsList_Col_01});
			dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle9.BackColor = SystemColors.Window;
			dataGridViewCellStyle9.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(128)));
			dataGridViewCellStyle9.ForeColor = SystemColors.ControlText;
			dataGridViewCellStyle9.SelectionBackColor = SystemColors.Window;
			dataGridViewCellStyle9.SelectionForeColor = SystemColors.ControlText;
			dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.IO_StsList_dgv.DefaultCellStyle = dataGridViewCellStyle9;
			this.IO_StsList_dgv.Enabled = false;
			this.IO_StsList_dgv.EnableHeadersVisualStyles = false;
			this.IO_StsList_dgv.Location = new System.Drawing.Point(409, 30);
			this.IO_StsList_dgv.MultiSelect = false;
			this.IO_StsList_dgv.Name = "IO_StsList_dgv";
			this.IO_StsList_dgv.ReadOnly = true;
			this.IO_StsList_dgv.RowHeadersVisible = false;
			this.IO_StsList_dgv.RowTemplate.Height = 21;
			this.IO_StsList_dgv.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.IO_StsList_dgv.Size = new System.Drawing.Size(234, 127);
			this.IO_StsList_dgv.TabIndex = 3;

			// IO_StsList_Col_00
			dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.IO_StsList_Col_00.DefaultCellStyle = dataGridViewCellStyle10;
			this.IO_StsList_Col_00.HeaderText = "Bit";
			this.IO_StsList_Col_00.Name = "IO_StsList_Col_00";
			this.IO_StsList_Col_00.ReadOnly = true;
			this.IO_StsList_Col_00.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.IO_StsList_Col_00.Width = 35;

			// IO_StsList_Col_01
			dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle11.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(128)));
			dataGridViewCellStyle11.ForeColor = Color.Green;
			dataGridViewCellStyle11.SelectionForeColor = Color.Green;
			this.IO_StsList_Col_01.DefaultCellStyle = dataGridViewCellStyle11;
			this.IO_StsList_Col_01.HeaderText = "Status";
			this.IO_StsList_Col_01.Name = "IO_StsList_Col_01";
			this.IO_StsList_Col_01.ReadOnly = true;
			this.IO_StsList_Col_01.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.IO_StsList_Col_01.Width = 185;

			// IO_Log_SampL_lbl
			this.IO_Log_SampL_lbl.ForeColor = Color.Purple;
			this.IO_Log_SampL_lbl.Location = new System.Drawing.Point(936, 30);
			this.IO_Log_SampL_lbl.Name = "IO_Log_SampL_lbl";
			this.IO_Log_SampL_lbl.Size = new System.Drawing.Size(96, 18);
			this.IO_Log_SampL_lbl.TabIndex = 17;
			this.IO_Log_SampL_lbl.Text = "Sampling [s]";
			this.IO_Log_SampL_lbl.TextAlign = ContentAlignment.MiddleRight;

			// IO_Log_SampV_lbl
			this.IO_Log_SampV_lbl.BackColor = Color.FromArgb(255, 255, 215);
			this.IO_Log_SampV_lbl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.IO_Log_SampV_lbl.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(128)));
			this.IO_Log_SampV_lbl.ForeColor = Color.Purple;
			this.IO_Log_SampV_lbl.Location = new System.Drawing.Point(1033, 30);
			this.IO_Log_SampV_lbl.Name = "IO_Log_SampV_lbl";
			this.IO_Log_SampV_lbl.Size = new System.Drawing.Size(51, 18);
			this.IO_Log_SampV_lbl.TabIndex = 18;
			this.IO_Log_SampV_lbl.TextAlign = ContentAlignment.MiddleCenter;

			// IO_Log_Data_lbl
			this.IO_Log_Data_lbl.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(128)));
			this.IO_Log_Data_lbl.ForeColor = Color.Purple;
			this.IO_Log_Data_lbl.Location = new System.Drawing.Point(661, 30);
			this.IO_Log_Data_lbl.Name = "IO_Log_Data_lbl";
			this.IO_Log_Data_lbl.Size = new System.Drawing.Size(84, 18);
			this.IO_Log_Data_lbl.TabIndex = 13;
			this.IO_Log_Data_lbl.Text = "Loging data";

			// IO_Log_Data_dgv
			this.IO_Log_Data_dgv.AllowUserToAddRows = false;
			this.IO_Log_Data_dgv.AllowUserToDeleteRows = false;
			this.IO_Log_Data_dgv.AllowUserToResizeColumns = false;
			this.IO_Log_Data_dgv.AllowUserToResizeRows = false;
			this.IO_Log_Data_dgv.BackgroundColor = Color.White;
			this.IO_Log_Data_dgv.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle12.BackColor = Color.WhiteSmoke;
			dataGridViewCellStyle12.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(128)));
			dataGridViewCellStyle12.ForeColor = Color.Purple;
			dataGridViewCellStyle12.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle12.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.IO_Log_Data_dgv.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle12;
			this.IO_Log_Data_dgv.ColumnHeadersHeight = 30;
			this.IO_Log_Data_dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.IO_Log_Data_dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.IO_Log_Data_Col_00,
			this.IO_Log_Data_Col_01,
			this.IO_Log_Data_Col_02,
			this.IO_Log_Data_Col_03,
			this.IO_Log_Data_Col_04});
			dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle13.BackColor = SystemColors.Window;
			dataGridViewCellStyle13.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(128)));
			dataGridViewCellStyle13.ForeColor = SystemColors.ControlText;
			dataGridViewCellStyle13.SelectionBackColor = Color.White;
			dataGridViewCellStyle13.SelectionForeColor = SystemColors.ControlText;
			dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.IO_Log_Data_dgv.DefaultCellStyle = dataGridViewCellStyle13;
			this.IO_Log_Data_dgv.EnableHeadersVisualStyles = false;
			this.IO_Log_Data_dgv.ImeMode = System.Windows.Forms.ImeMode.Off;
			this.IO_Log_Data_dgv.Location = new System.Drawing.Point(664, 52);
			this.IO_Log_Data_dgv.MultiSelect = false;
			this.IO_Log_Data_dgv.Name = "IO_Log_Data_dgv";
			this.IO_Log_Data_dgv.ReadOnly = true;
			this.IO_Log_Data_dgv.RowHeadersVisible = false;
			this.IO_Log_Data_dgv.RowTemplate.Height = 21;
			this.IO_Log_Data_dgv.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.IO_Log_Data_dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.IO_Log_Data_dgv.Size = new System.Drawing.Size(433, 513);
			this.IO_Log_Data_dgv.TabIndex = 19;

			// IO_Log_Data_Col_00
			dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle14.BackColor = Color.FloralWhite;
			dataGridViewCellStyle14.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(128)));
			dataGridViewCellStyle14.ForeColor = Color.Purple;
			dataGridViewCellStyle14.SelectionBackColor = Color.FloralWhite;
			dataGridViewCellStyle14.SelectionForeColor = Color.Purple;
			this.IO_Log_Data_Col_00.DefaultCellStyle = dataGridViewCellStyle14;
			this.IO_Log_Data_Col_00.HeaderText = "Number";
			this.IO_Log_Data_Col_00.Name = "IO_Log_Data_Col_00";
			this.IO_Log_Data_Col_00.ReadOnly = true;
			this.IO_Log_Data_Col_00.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.IO_Log_Data_Col_00.Width = 120;

			// IO_Log_Data_Col_01
			dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle15.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(128)));
			this.IO_Log_Data_Col_01.DefaultCellStyle = dataGridViewCellStyle15;
			this.IO_Log_Data_Col_01.HeaderText = "No";
			this.IO_Log_Data_Col_01.Name = "IO_Log_Data_Col_01";
			this.IO_Log_Data_Col_01.ReadOnly = true;
			this.IO_Log_Data_Col_01.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.IO_Log_Data_Col_01.Width = 40;

			// IO_Log_Data_Col_02
			dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle16.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(128)));
			this.IO_Log_Data_Col_02.DefaultCellStyle = dataGridViewCellStyle16;
			this.IO_Log_Data_Col_02.HeaderText = "V meas [V]";
			this.IO_Log_Data_Col_02.Name = "IO_Log_Data_Col_02";
			this.IO_Log_Data_Col_02.ReadOnly = true;
			this.IO_Log_Data_Col_02.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.IO_Log_Data_Col_02.Width = 80;

			// IO_Log_Data_Col_03
			dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle17.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(128)));
			this.IO_Log_Data_Col_03.DefaultCellStyle = dataGridViewCellStyle17;
			this.IO_Log_Data_Col_03.HeaderText = "I meas [A]";
			this.IO_Log_Data_Col_03.Name = "IO_Log_Data_Col_03";
			this.IO_Log_Data_Col_03.ReadOnly = true;
			this.IO_Log_Data_Col_03.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.IO_Log_Data_Col_03.Width = 80;

			// IO_Log_Data_Col_04
			dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle18.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(128)));
			this.IO_Log_Data_Col_04.DefaultCellStyle = dataGridViewCellStyle18;
			this.IO_Log_Data_Col_04.HeaderText = "State (Hex)";
			this.IO_Log_Data_Col_04.Name = "IO_Log_Data_Col_04";
			this.IO_Log_Data_Col_04.ReadOnly = true;
			this.IO_Log_Data_Col_04.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.IO_Log_Data_Col_04.Width = 95;

			// IO_UnitSel_lbl
			this.IO_UnitSel_lbl.AutoSize = true;
			this.IO_UnitSel_lbl.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(128)));
			this.IO_UnitSel_lbl.ForeColor = Color.MediumBlue;
			this.IO_UnitSel_lbl.Location = new System.Drawing.Point(31, 10);
			this.IO_UnitSel_lbl.Name = "IO_UnitSel_lbl";
			this.IO_UnitSel_lbl.Size = new System.Drawing.Size(77, 15);
			this.IO_UnitSel_lbl.TabIndex = 0;
			this.IO_UnitSel_lbl.Text = "Unit select";
			// 
			// 件グループ操作
			// 
			this.tabPage3.BackColor = System.Drawing.Color.FromArgb(255, 255, 253);
			this.tabPage3.Controls.Add(this.GO_TestMode_chk);
			this.tabPage3.Controls.Add(this.GO_Cont_AllUnit_chk);
			this.tabPage3.Controls.Add(this.GO_SelUnit_pnl);
			this.tabPage3.Controls.Add(this.GO_Aoff_gb);
			this.tabPage3.Controls.Add(this.GO_SelCheck_lbl);
			this.tabPage3.Controls.Add(this.GO_AllClr_bt);
			this.tabPage3.Controls.Add(this.GO_SelUnchk_bt);
			this.tabPage3.Controls.Add(this.GO_SelChk_bt);
			this.tabPage3.Controls.Add(this.GO_GrpData_lbl);
			this.tabPage3.Controls.Add(this.GO_Act_gb);
			this.tabPage3.Controls.Add(this.GO_Conect_gb);
			this.tabPage3.Controls.Add(this.GO_Set_gb);
			this.tabPage3.Controls.Add(this.GO_Log_gb);
			this.tabPage3.Controls.Add(this.GO_Tmd_gb);
			this.tabPage3.Controls.Add(this.GO_Tmode_bt);
			this.tabPage3.Controls.Add(this.GO_Tmode_lbl);
			this.tabPage3.Controls.Add(this.GO_Tmode_dgv);
			this.tabPage3.Controls.Add(this.GO_SelRowNo_dgv);
			this.tabPage3.Controls.Add(this.GO_Scom_gb);
			this.tabPage3.Controls.Add(this.GO_GrpSel_dgv);
			this.tabPage3.Controls.Add(this.GO_GrpSel_lbl);
			this.tabPage3.Controls.Add(this.GO_GrpData_dgv);
			this.tabPage3.Location = new System.Drawing.Point(4, 26);
			this.tabPage3.Name = "tabPage3";
			this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage3.Size = new System.Drawing.Size(1110, 578);
			this.tabPage3.TabIndex = 2;
			this.tabPage3.Text = "Group  Operations";

			// GO_TestMode_chk
			this.GO_TestMode_chk.AutoSize = true;
			this.GO_TestMode_chk.ForeColor = Color.MediumVioletRed;
			this.GO_TestMode_chk.Location = new System.Drawing.Point(501, 36);
			this.GO_TestMode_chk.Name = "GO_TestMode_chk";
			this.GO_TestMode_chk.Size = new System.Drawing.Size(86, 17);
			this.GO_TestMode_chk.TabIndex = 3;
			this.GO_TestMode_chk.Text = "Test Mode";
			this.GO_TestMode_chk.UseVisualStyleBackColor = true;
			this.GO_TestMode_chk.CheckedChanged += new System.EventHandler(this.GO_TestMode_chk_CheckedChanged);

			// GO_Cont_AllUnit_chk
			this.GO_Cont_AllUnit_chk.AutoSize = true;
			this.GO_Cont_AllUnit_chk.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(128)));
			this.GO_Cont_AllUnit_chk.ForeColor = Color.Maroon;
			this.GO_Cont_AllUnit_chk.Location = new System.Drawing.Point(501, 10);
			this.GO_Cont_AllUnit_chk.Name = "GO_Cont_AllUnit_chk";
			this.GO_Cont_AllUnit_chk.Size = new System.Drawing.Size(131, 19);
			this.GO_Cont_AllUnit_chk.TabIndex = 4;
			this.GO_Cont_AllUnit_chk.Text = "Operate all units";
			this.GO_Cont_AllUnit_chk.UseVisualStyleBackColor = true;
			this.GO_Cont_AllUnit_chk.CheckedChanged += new System.EventHandler(this.GO_Cont_AllUnit_chk_CheckedChanged);

			// GO_SelUnit_pnl
			this.GO_SelUnit_pnl.Controls.Add(this.GO_SelUnit_lbl);
			this.GO_SelUnit_pnl.Controls.Add(this.GO_SelCol_E_bt);
			this.GO_SelUnit_pnl.Controls.Add(this.GO_SelCol_A_bt);
			this.GO_SelUnit_pnl.Controls.Add(this.GO_SelCol_All_bt);
			this.GO_SelUnit_pnl.Controls.Add(this.GO_SelCol_B_bt);
			this.GO_SelUnit_pnl.Controls.Add(this.GO_SelCol_D_bt);
			this.GO_SelUnit_pnl.Controls.Add(this.GO_SelCol_C_bt);
			this.GO_SelUnit_pnl.Location = new System.Drawing.Point(635, 6);
			this.GO_SelUnit_pnl.Name = "GO_SelUnit_pnl";
			this.GO_SelUnit_pnl.Size = new System.Drawing.Size(134, 50);
			this.GO_SelUnit_pnl.TabIndex = 5;

			// GO_SelUnit_lbl
			this.GO_SelUnit_lbl.AutoSize = true;
			this.GO_SelUnit_lbl.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(128)));
			this.GO_SelUnit_lbl.ForeColor = Color.MediumBlue;
			this.GO_SelUnit_lbl.Location = new System.Drawing.Point(3, 4);
			this.GO_SelUnit_lbl.Name = "GO_SelUnit_lbl";
			this.GO_SelUnit_lbl.Size = new System.Drawing.Size(40, 15);
			this.GO_SelUnit_lbl.TabIndex = 0;
			this.GO_SelUnit_lbl.Text = "Selct";

			// GO_SelCol_E_bt
			this.GO_SelCol_E_bt.BackColor = Color.FromArgb(255, 192, 160);
			this.GO_SelCol_E_bt.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((System.Byte)(128)));
			this.GO_SelCol_E_bt.ForeColor = Color.MediumBlue;
			this.GO_SelCol_E_bt.Location = new System.Drawing.Point(107, 25);
			this.GO_SelCol_E_bt.Name = "GO_SelCol_E_bt";
			this.GO_SelCol_E_bt.Size = new System.Drawing.Size(26, 24);
			this.GO_SelCol_E_bt.TabIndex = 6;
			this.GO_SelCol_E_bt.Text = "E";
			this.GO_SelCol_E_bt.UseVisualStyleBackColor = false;
			this.GO_SelCol_E_bt.Click += new System.EventHandler(this.GO_SelCol_bt_Click);

			// GO_SelCol_A_bt
			this.GO_SelCol_A_bt.BackColor = Color.FromArgb(255, 192, 160);
			this.GO_SelCol_A_bt.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((System.Byte)(128)));
			this.GO_SelCol_A_bt.ForeColor = Color.MediumBlue;
			this.GO_SelCol_A_bt.Location = new System.Drawing.Point(3, 25);
			this.GO_SelCol_A_bt.Name = "GO_SelCol_A_bt";
			this.GO_SelCol_A_bt.Size = new System.Drawing.Size(26, 24);
			this.GO_SelCol_A_bt.TabIndex = 2;
			this.GO_SelCol_A_bt.Text = "A";
			this.GO_SelCol_A_bt.UseVisualStyleBackColor = false;
			this.GO_SelCol_A_bt.Click += new System.EventHandler(this.GO_SelCol_bt_Click);

			// GO_SelCol_All_bt
			this.GO_SelCol_All_bt.BackColor = Color.FromArgb(255, 224, 192);
			this.GO_SelCol_All_bt.ForeColor = Color.MediumBlue;
			this.GO_SelCol_All_bt.Location = new System.Drawing.Point(55, 1);
			this.GO_SelCol_All_bt.Name = "GO_SelCol_All_bt";
			this.GO_SelCol_All_bt.Size = new System.Drawing.Size(76, 24);
			this.GO_SelCol_All_bt.TabIndex = 1;
			this.GO_SelCol_All_bt.Text = "ALL";
			this.GO_SelCol_All_bt.UseVisualStyleBackColor = false;
			this.GO_SelCol_All_bt.Click += new System.EventHandler(this.GO_SelCol_bt_Click);

			// GO_SelCol_B_bt
			this.GO_SelCol_B_bt.BackColor = Color.FromArgb(255, 192, 160);
			this.GO_SelCol_B_bt.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((System.Byte)(128)));
			this.GO_SelCol_B_bt.ForeColor = Color.MediumBlue;
			this.GO_SelCol_B_bt.Location = new System.Drawing.Point(29, 25);
			this.GO_SelCol_B_bt.Name = "GO_SelCol_B_bt";
			this.GO_SelCol_B_bt.Size = new System.Drawing.Size(26, 24);
			this.GO_SelCol_B_bt.TabIndex = 3;
			this.GO_SelCol_B_bt.Text = "B";
			this.GO_SelCol_B_bt.UseVisualStyleBackColor = false;
			this.GO_SelCol_B_bt.Click += new System.EventHandler(this.GO_SelCol_bt_Click);

			// GO_SelCol_D_bt
			this.GO_SelCol_D_bt.BackColor = Color.FromArgb(255, 192, 160);
			this.GO_SelCol_D_bt.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((System.Byte)(128)));
			this.GO_SelCol_D_bt.ForeColor = Color.MediumBlue;
			this.GO_SelCol_D_bt.Location = new System.Drawing.Point(81, 25);
			this.GO_SelCol_D_bt.Name = "GO_SelCol_D_bt";
			this.GO_SelCol_D_bt.Size = new System.Drawing.Size(26, 24);
			this.GO_SelCol_D_bt.TabIndex = 5;
			this.GO_SelCol_D_bt.Text = "D";
			this.GO_SelCol_D_bt.UseVisualStyleBackColor = false;
			this.GO_SelCol_D_bt.Click += new System.EventHandler(this.GO_SelCol_bt_Click);

			// GO_SelCol_C_bt
			this.GO_SelCol_C_bt.BackColor = Color.FromArgb(255, 192, 160);
			this.GO_SelCol_C_bt.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((System.Byte)(128)));
			this.GO_SelCol_C_bt.ForeColor = Color.MediumBlue;
			this.GO_SelCol_C_bt.Location = new System.Drawing.Point(55, 25);
			this.GO_SelCol_C_bt.Name = "GO_SelCol_C_bt";
			this.GO_SelCol_C_bt.Size = new System.Drawing.Size(26, 24);
			this.GO_SelCol_C_bt.TabIndex = 4;
			this.GO_SelCol_C_bt.Text = "C";
			this.GO_SelCol_C_bt.UseVisualStyleBackColor = false;
			this.GO_SelCol_C_bt.Click += new System.EventHandler(this.GO_SelCol_bt_Click);

			// GO_Aoff_gb
			this.GO_Aoff_gb.Controls.Add(this.GO_Aoff_Set_bt);
			this.GO_Aoff_gb.Controls.Add(this.GO_Aoff_Cancel_bt);
			this.GO_Aoff_gb.ForeColor = Color.SaddleBrown;
			this.GO_Aoff_gb.Location = new System.Drawing.Point(885, 512);
			this.GO_Aoff_gb.Name = "GO_Aoff_gb";
			this.GO_Aoff_gb.Size = new System.Drawing.Size(215, 55);
			this.GO_Aoff_gb.TabIndex = 20;
			this.GO_Aoff_gb.TabStop = false;
			this.GO_Aoff_gb.Text = "Auto Logging off";

			// GO_Aoff_Set_bt
			this.GO_Aoff_Set_bt.Font = new System.Drawing.Font("Arial Narrow", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((System.Byte)(0)));
			this.GO_Aoff_Set_bt.ForeColor = Color.SaddleBrown;
			this.GO_Aoff_Set_bt.Location = new System.Drawing.Point(47, 19);
			this.GO_Aoff_Set_bt.Name = "GO_Aoff_Set_bt";
			this.GO_Aoff_Set_bt.Size = new System.Drawing.Size(70, 28);
			this.GO_Aoff_Set_bt.TabIndex = 0;
			this.GO_Aoff_Set_bt.Text = "SET";
			this.GO_Aoff_Set_bt.UseVisualStyleBackColor = true;
			this.GO_Aoff_Set_bt.Click += new System.EventHandler(this.GO_Aoff_Set_bt_Click);

			// GO_Aoff_Cancel_bt
			this.GO_Aoff_Cancel_bt.Font = new System.Drawing.Font("Arial Narrow", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((System.Byte)(0)));
			this.GO_Aoff_Cancel_bt.ForeColor = Color.SaddleBrown;
			this.GO_Aoff_Cancel_bt.Location = new System.Drawing.Point(136, 19);
			this.GO_Aoff_Cancel_bt.Name = "GO_Aoff_Cancel_bt";
			this.GO_Aoff_Cancel_bt.Size = new System.Drawing.Size(70, 28);
			this.GO_Aoff_Cancel_bt.TabIndex = 1;
			this.GO_Aoff_Cancel_bt.Text = "CANCEL";
			this.GO_Aoff_Cancel_bt.UseVisualStyleBackColor = true;
			this.GO_Aoff_Cancel_bt.Click += new System.EventHandler(this.GO_Aoff_Cancel_bt_Click);

			// GO_SelCheck_lbl
			this.GO_SelCheck_lbl.ForeColor = Color.MediumBlue;
			this.GO_SelCheck_lbl.Location = new System.Drawing.Point(637, 267);
			this.GO_SelCheck_lbl.Name = "GO_SelCheck_lbl";
			this.GO_SelCheck_lbl.Size = new System.Drawing.Size(128, 14);
			this.GO_SelCheck_lbl.TabIndex = 14;
			this.GO_SelCheck_lbl.Text = "(Multiple choices)";
			this.GO_SelCheck_lbl.TextAlign = ContentAlignment.TopCenter;

			// GO_AllClr_bt
			this.GO_AllClr_bt.ForeColor = Color.MediumBlue;
			this.GO_AllClr_bt.Location = new System.Drawing.Point(562, 236);
			#endregion
		}

		#endregion
	}
}
