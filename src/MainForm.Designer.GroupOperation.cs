using System;
using System.Drawing;
using System.Windows.Forms;

namespace PSW_UsbLogging
{
	public partial class MainForm : System.Windows.Forms.Form
	{
		#region InitializeComponentPart4()

		/// <summary>
		/// Group Operations: from the rest of GO_AllClr_bt to GO_GrpData_Col_06.
		/// </summary>
		private void InitializeComponentPart4()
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

			this.GO_AllClr_bt.Name = "GO_AllClr_bt";
			this.GO_AllClr_bt.Size = new System.Drawing.Size(70, 24);
			this.GO_AllClr_bt.TabIndex = 12;
			this.GO_AllClr_bt.Text = "All Clear";
			this.GO_AllClr_bt.UseVisualStyleBackColor = true;
			this.GO_AllClr_bt.Click += new System.EventHandler(this.GO_AllClr_bt_Click);

			// GO_SelUnchk_bt
			this.GO_SelUnchk_bt.ForeColor = Color.MediumBlue;
			this.GO_SelUnchk_bt.Location = new System.Drawing.Point(562, 198);
			this.GO_SelUnchk_bt.Name = "GO_SelUnchk_bt";
			this.GO_SelUnchk_bt.Size = new System.Drawing.Size(70, 24);
			this.GO_SelUnchk_bt.TabIndex = 11;
			this.GO_SelUnchk_bt.Text = "Uncheck";
			this.GO_SelUnchk_bt.UseVisualStyleBackColor = true;
			this.GO_SelUnchk_bt.Click += new System.EventHandler(this.GO_SelUnchk_bt_Click);

			// GO_SelChk_bt
			this.GO_SelChk_bt.ForeColor = Color.MediumBlue;
			this.GO_SelChk_bt.Location = new System.Drawing.Point(562, 160);
			this.GO_SelChk_bt.Name = "GO_SelChk_bt";
			this.GO_SelChk_bt.Size = new System.Drawing.Size(70, 24);
			this.GO_SelChk_bt.TabIndex = 10;
			this.GO_SelChk_bt.Text = "Check";
			this.GO_SelChk_bt.UseVisualStyleBackColor = true;
			this.GO_SelChk_bt.Click += new System.EventHandler(this.GO_SelChk_bt_Click);

			// GO_GrpData_lbl
			this.GO_GrpData_lbl.AutoSize = true;
			this.GO_GrpData_lbl.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(128)));
			this.GO_GrpData_lbl.ForeColor = Color.DarkGreen;
			this.GO_GrpData_lbl.Location = new System.Drawing.Point(368, 289);
			this.GO_GrpData_lbl.Name = "GO_GrpData_lbl";
			this.GO_GrpData_lbl.Size = new System.Drawing.Size(115, 13);
			this.GO_GrpData_lbl.TabIndex = 13;
			this.GO_GrpData_lbl.Text = "D.F. (Data Folder)";

			// GO_Act_gb
			this.GO_Act_gb.Controls.Add(this.label5);
			this.GO_Act_gb.Controls.Add(this.label4);
			this.GO_Act_gb.Controls.Add(this.GO_ActMin_nud);
			this.GO_Act_gb.Controls.Add(this.GO_ActHour_nud);
			this.GO_Act_gb.Controls.Add(this.GO_ActStart_bt);
			this.GO_Act_gb.Controls.Add(this.GO_ActStop_bt);
			this.GO_Act_gb.ForeColor = Color.SaddleBrown;
			this.GO_Act_gb.Location = new System.Drawing.Point(276, 156);
			this.GO_Act_gb.Name = "GO_Act_gb";
			this.GO_Act_gb.Size = new System.Drawing.Size(255, 90);
			this.GO_Act_gb.TabIndex = 8;
			this.GO_Act_gb.TabStop = false;
			this.GO_Act_gb.Text = "App-controlled off timer";

			// label5
			this.label5.AutoSize = true;
			this.label5.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(128)));
			this.label5.ForeColor = Color.SaddleBrown;
			this.label5.Location = new System.Drawing.Point(150, 27);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(17, 13);
			this.label5.TabIndex = 3;
			this.label5.Text = "m";

			// label4
			this.label4.AutoSize = true;
			this.label4.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(128)));
			this.label4.ForeColor = Color.SaddleBrown;
			this.label4.Location = new System.Drawing.Point(70, 27);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(14, 13);
			this.label4.TabIndex = 1;
			this.label4.Text = "h";

			// GO_ActMin_nud
			this.GO_ActMin_nud.ImeMode = System.Windows.Forms.ImeMode.Off;
			this.GO_ActMin_nud.Location = new System.Drawing.Point(96, 24);
			this.GO_ActMin_nud.Maximum = new decimal(new int[] {59, 0, 0, 0});
			this.GO_ActMin_nud.Name = "GO_ActMin_nud";
			this.GO_ActMin_nud.Size = new System.Drawing.Size(50, 20);
			this.GO_ActMin_nud.TabIndex = 2;
			this.GO_ActMin_nud.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.GO_ActMin_nud.Leave += new System.EventHandler(this.GO_ActMin_nud_Leave);

			// GO_ActHour_nud
			this.GO_ActHour_nud.ImeMode = System.Windows.Forms.ImeMode.Off;
			this.GO_ActHour_nud.Location = new System.Drawing.Point(16, 24);
			this.GO_ActHour_nud.Maximum = new decimal(new int[] {99, 0, 0, 0});
			this.GO_ActHour_nud.Name = "GO_ActHour_nud";
			this.GO_ActHour_nud.Size = new System.Drawing.Size(50, 20);
			this.GO_ActHour_nud.TabIndex = 0;
			this.GO_ActHour_nud.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.GO_ActHour_nud.Leave += new System.EventHandler(this.GO_ActHour_nud_Leave);

			// GO_ActStart_bt
			this.GO_ActStart_bt.Font = new System.Drawing.Font("Arial Narrow", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((System.Byte)(0)));
			this.GO_ActStart_bt.ForeColor = Color.SaddleBrown;
			this.GO_ActStart_bt.Location = new System.Drawing.Point(16, 52);
			this.GO_ActStart_bt.Name = "GO_ActStart_bt";
			this.GO_ActStart_bt.Size = new System.Drawing.Size(75, 28);
			this.GO_ActStart_bt.TabIndex = 4;
			this.GO_ActStart_bt.Text = "START";
			this.GO_ActStart_bt.UseVisualStyleBackColor = true;
			this.GO_ActStart_bt.Click += new System.EventHandler(this.GO_ActStart_bt_Click);

			// GO_ActStop_bt
			this.GO_ActStop_bt.Font = new System.Drawing.Font("Arial Narrow", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((System.Byte)(0)));
			this.GO_ActStop_bt.ForeColor = Color.SaddleBrown;
			this.GO_ActStop_bt.Location = new System.Drawing.Point(96, 52);
			this.GO_ActStop_bt.Name = "GO_ActStop_bt";
			this.GO_ActStop_bt.Size = new System.Drawing.Size(75, 28);
			this.GO_ActStop_bt.TabIndex = 5;
			this.GO_ActStop_bt.Text = "CANCEL";
			this.GO_ActStop_bt.UseVisualStyleBackColor = true;
			this.GO_ActStop_bt.Click += new System.EventHandler(this.GO_ActStop_bt_Click);

			// GO_Conect_gb
			this.GO_Conect_gb.Controls.Add(this.GO_Con_Open_bt);
			this.GO_Conect_gb.Controls.Add(this.GO_Con_Close_bt);
			this.GO_Conect_gb.ForeColor = Color.MediumBlue;
			this.GO_Conect_gb.Location = new System.Drawing.Point(276, 2);
			this.GO_Conect_gb.Name = "GO_Conect_gb";
			this.GO_Conect_gb.Size = new System.Drawing.Size(156, 60);
			this.GO_Conect_gb.TabIndex = 2;
			this.GO_Conect_gb.TabStop = false;
			this.GO_Conect_gb.Text = "Conect";

			// GO_Con_Open_bt
			this.GO_Con_Open_bt.Font = new System.Drawing.Font("Arial Narrow", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((System.Byte)(0)));
			this.GO_Con_Open_bt.ForeColor = Color.Green;
			this.GO_Con_Open_bt.Location = new System.Drawing.Point(13, 18);
			this.GO_Con_Open_bt.Name = "GO_Con_Open_bt";
			this.GO_Con_Open_bt.Size = new System.Drawing.Size(65, 32);
			this.GO_Con_Open_bt.TabIndex = 0;
			this.GO_Con_Open_bt.Text = "OPEN";
			this.GO_Con_Open_bt.UseVisualStyleBackColor = true;
			this.GO_Con_Open_bt.Click += new System.EventHandler(this.GO_Con_Open_bt_Click);

			// GO_Con_Close_bt
			this.GO_Con_Close_bt.Font = new System.Drawing.Font("Arial Narrow", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((System.Byte)(0)));
			this.GO_Con_Close_bt.ForeColor = Color.Red;
			this.GO_Con_Close_bt.Location = new System.Drawing.Point(84, 18);
			this.GO_Con_Close_bt.Name = "GO_Con_Close_bt";
			this.GO_Con_Close_bt.Size = new System.Drawing.Size(65, 32);
			this.GO_Con_Close_bt.TabIndex = 1;
			this.GO_Con_Close_bt.Text = "CLOSE";
			this.GO_Con_Close_bt.UseVisualStyleBackColor = true;
			this.GO_Con_Close_bt.Click += new System.EventHandler(this.GO_Con_Close_bt_Click);

			// GO_Set_gb
			this.GO_Set_gb.Controls.Add(this.GO_Set_AlmClr_bt);
			this.GO_Set_gb.Controls.Add(this.GO_SetVolt_lbl);
			this.GO_Set_gb.Controls.Add(this.GO_SetCurr_lbl);
			this.GO_Set_gb.Controls.Add(this.GO_SetCurr_bt);
			this.GO_Set_gb.Controls.Add(this.GO_SetCurr_txt);
			this.GO_Set_gb.Controls.Add(this.GO_SetOn_bt);
			this.GO_Set_gb.Controls.Add(this.GO_SetVolt_bt);
			this.GO_Set_gb.Controls.Add(this.GO_SetOut_lbl);
			this.GO_Set_gb.Controls.Add(this.GO_SetOff_bt);
			this.GO_Set_gb.Controls.Add(this.GO_SetVolt_txt);
			this.GO_Set_gb.ForeColor = Color.MediumBlue;
			this.GO_Set_gb.Location = new System.Drawing.Point(8, 66);
			this.GO_Set_gb.Name = "GO_Set_gb";
			this.GO_Set_gb.Size = new System.Drawing.Size(260, 152);
			this.GO_Set_gb.TabIndex = 6;
			this.GO_Set_gb.TabStop = false;
			this.GO_Set_gb.Text = "Setting";

			// GO_Set_AlmClr_bt
			this.GO_Set_AlmClr_bt.ForeColor = Color.Red;
			this.GO_Set_AlmClr_bt.Location = new System.Drawing.Point(110, 116);
			this.GO_Set_AlmClr_bt.Name = "GO_Set_AlmClr_bt";
			this.GO_Set_AlmClr_bt.Size = new System.Drawing.Size(130, 26);
			this.GO_Set_AlmClr_bt.TabIndex = 9;
			this.GO_Set_AlmClr_bt.Text = "Alarm clear";
			this.GO_Set_AlmClr_bt.UseVisualStyleBackColor = true;
			this.GO_Set_AlmClr_bt.Click += new System.EventHandler(this.GO_Set_AlmClr_bt_Click);

			// GO_SetVolt_lbl
			this.GO_SetVolt_lbl.AutoSize = true;
			this.GO_SetVolt_lbl.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(128)));
			this.GO_SetVolt_lbl.ForeColor = Color.MediumBlue;
			this.GO_SetVolt_lbl.Location = new System.Drawing.Point(12, 26);
			this.GO_SetVolt_lbl.Name = "GO_SetVolt_lbl";
			this.GO_SetVolt_lbl.Size = new System.Drawing.Size(73, 13);
			this.GO_SetVolt_lbl.TabIndex = 0;
			this.GO_SetVolt_lbl.Text = "Voltage [V]";

			// GO_SetCurr_lbl
			this.GO_SetCurr_lbl.AutoSize = true;
			this.GO_SetCurr_lbl.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(128)));
			this.GO_SetCurr_lbl.ForeColor = Color.MediumBlue;
			this.GO_SetCurr_lbl.Location = new System.Drawing.Point(12, 56);
			this.GO_SetCurr_lbl.Name = "GO_SetCurr_lbl";
			this.GO_SetCurr_lbl.Size = new System.Drawing.Size(73, 13);
			this.GO_SetCurr_lbl.TabIndex = 3;
			this.GO_SetCurr_lbl.Text = "Current [A]";

			// GO_SetCurr_bt
			this.GO_SetCurr_bt.Font = new System.Drawing.Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
			this.GO_SetCurr_bt.ForeColor = Color.MediumBlue;
			this.GO_SetCurr_bt.Location = new System.Drawing.Point(182, 50);
			this.GO_SetCurr_bt.Name = "GO_SetCurr_bt";
			this.GO_SetCurr_bt.Size = new System.Drawing.Size(58, 26);
			this.GO_SetCurr_bt.TabIndex = 5;
			this.GO_SetCurr_bt.Text = "SET";
			this.GO_SetCurr_bt.UseVisualStyleBackColor = true;
			this.GO_SetCurr_bt.Click += new System.EventHandler(this.GO_SetCurr_bt_Click);

			// GO_SetCurr_txt
			this.GO_SetCurr_txt.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(128)));
			this.GO_SetCurr_txt.ImeMode = System.Windows.Forms.ImeMode.Off;
			this.GO_SetCurr_txt.Location = new System.Drawing.Point(110, 53);
			this.GO_SetCurr_txt.Name = "GO_SetCurr_txt";
			this.GO_SetCurr_txt.Size = new System.Drawing.Size(66, 20);
			this.GO_SetCurr_txt.TabIndex = 4;
			this.GO_SetCurr_txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.GO_SetCurr_txt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.GO_SetCurr_txt_KeyPress);
			this.GO_SetCurr_txt.Leave += new System.EventHandler(this.GO_SetCurr_txt_Leave);

			// GO_SetOn_bt
			this.GO_SetOn_bt.Font = new System.Drawing.Font("Arial Narrow", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((System.Byte)(0)));
			this.GO_SetOn_bt.ForeColor = Color.Green;
			this.GO_SetOn_bt.Location = new System.Drawing.Point(110, 82);
			this.GO_SetOn_bt.Name = "GO_SetOn_bt";
			this.GO_SetOn_bt.Size = new System.Drawing.Size(62, 28);
			this.GO_SetOn_bt.TabIndex = 7;
			this.GO_SetOn_bt.Text = "ON";
			this.GO_SetOn_bt.UseVisualStyleBackColor = true;
			this.GO_SetOn_bt.Click += new System.EventHandler(this.GO_SetOn_bt_Click);

			// GO_SetVolt_bt
			this.GO_SetVolt_bt.Font = new System.Drawing.Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
			this.GO_SetVolt_bt.ForeColor = Color.MediumBlue;
			this.GO_SetVolt_bt.Location = new System.Drawing.Point(182, 20);
			this.GO_SetVolt_bt.Name = "GO_SetVolt_bt";
			this.GO_SetVolt_bt.Size = new System.Drawing.Size(58, 26);
			this.GO_SetVolt_bt.TabIndex = 2;
			this.GO_SetVolt_bt.Text = "SET";
			this.GO_SetVolt_bt.UseVisualStyleBackColor = true;
			this.GO_SetVolt_bt.Click += new System.EventHandler(this.GO_SetVolt_bt_Click);

			// GO_SetOut_lbl
			this.GO_SetOut_lbl.AutoSize = true;
			this.GO_SetOut_lbl.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(128)));
			this.GO_SetOut_lbl.ForeColor = Color.MediumBlue;
			this.GO_SetOut_lbl.Location = new System.Drawing.Point(12, 89);
			this.GO_SetOut_lbl.Name = "GO_SetOut_lbl";
			this.GO_SetOut_lbl.Size = new System.Drawing.Size(46, 13);
			this.GO_SetOut_lbl.TabIndex = 6;
			this.GO_SetOut_lbl.Text = "Output";

			// GO_SetOff_bt
			this.GO_SetOff_bt.Font = new System.Drawing.Font("Arial Narrow", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((System.Byte)(0)));
			this.GO_SetOff_bt.ForeColor = Color.Red;
			this.GO_SetOff_bt.Location = new System.Drawing.Point(178, 82);
			this.GO_SetOff_bt.Name = "GO_SetOff_bt";
			this.GO_SetOff_bt.Size = new System.Drawing.Size(62, 28);
			this.GO_SetOff_bt.TabIndex = 8;
			this.GO_SetOff_bt.Text = "OFF";
			this.GO_SetOff_bt.UseVisualStyleBackColor = true;
			this.GO_SetOff_bt.Click += new System.EventHandler(this.GO_SetOff_bt_Click);

			// GO_SetVolt_txt
			this.GO_SetVolt_txt.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(128)));
			this.GO_SetVolt_txt.ImeMode = System.Windows.Forms.ImeMode.Off;
			this.GO_SetVolt_txt.Location = new System.Drawing.Point(110, 23);
			this.GO_SetVolt_txt.Name = "GO_SetVolt_txt";
			this.GO_SetVolt_txt.Size = new System.Drawing.Size(66, 20);
			this.GO_SetVolt_txt.TabIndex = 1;
			this.GO_SetVolt_txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.GO_SetVolt_txt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.GO_SetVolt_txt_KeyPress);
			this.GO_SetVolt_txt.Leave += new System.EventHandler(this.GO_SetVolt_txt_Leave);

			// GO_Log_gb
			this.GO_Log_gb.Controls.Add(this.GO_LogStop_bt);
			this.GO_Log_gb.Controls.Add(this.GO_LogSamp_bt);
			this.GO_Log_gb.Controls.Add(this.GO_LogStart_bt);
			this.GO_Log_gb.Controls.Add(this.GO_LogSamp_txt);
			this.GO_Log_gb.Controls.Add(this.GO_LogSamp_lbl);
			this.GO_Log_gb.ForeColor = Color.Purple;
			this.GO_Log_gb.Location = new System.Drawing.Point(276, 66);
			this.GO_Log_gb.Name = "GO_Log_gb";
			this.GO_Log_gb.Size = new System.Drawing.Size(255, 84);
			this.GO_Log_gb.TabIndex = 7;
			this.GO_Log_gb.TabStop = false;
			this.GO_Log_gb.Text = "Logging Control";

			// GO_LogStop_bt
			this.GO_LogStop_bt.Font = new System.Drawing.Font("Arial Narrow", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((System.Byte)(0)));
			this.GO_LogStop_bt.ForeColor = Color.Purple;
			this.GO_LogStop_bt.Location = new System.Drawing.Point(96, 46);
			this.GO_LogStop_bt.Name = "GO_LogStop_bt";
			this.GO_LogStop_bt.Size = new System.Drawing.Size(75, 28);
			this.GO_LogStop_bt.TabIndex = 4;
			this.GO_LogStop_bt.Text = "STOP";
			this.GO_LogStop_bt.UseVisualStyleBackColor = true;
			this.GO_LogStop_bt.Click += new System.EventHandler(this.GO_LogStop_bt_Click);

			// GO_LogSamp_bt
			this.GO_LogSamp_bt.Font = new System.Drawing.Font("Arial Narrow", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((System.Byte)(0)));
			this.GO_LogSamp_bt.ForeColor = Color.Purple;
			this.GO_LogSamp_bt.Location = new System.Drawing.Point(183, 15);
			this.GO_LogSamp_bt.Name = "GO_LogSamp_bt";
			this.GO_LogSamp_bt.Size = new System.Drawing.Size(62, 26);
			this.GO_LogSamp_bt.TabIndex = 2;
			this.GO_LogSamp_bt.Text = "PANEL";
			this.GO_LogSamp_bt.UseVisualStyleBackColor = true;
			this.GO_LogSamp_bt.Click += new System.EventHandler(this.GO_LogSamp_bt_Click);

			// GO_LogStart_bt
			this.GO_LogStart_bt.Font = new System.Drawing.Font("Arial Narrow", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((System.Byte)(0)));
			this.GO_LogStart_bt.ForeColor = Color.Purple;
			this.GO_LogStart_bt.Location = new System.Drawing.Point(16, 46);
			this.GO_LogStart_bt.Name = "GO_LogStart_bt";
			this.GO_LogStart_bt.Size = new System.Drawing.Size(75, 28);
			this.GO_LogStart_bt.TabIndex = 3;
			this.GO_LogStart_bt.Text = "START";
			this.GO_LogStart_bt.UseVisualStyleBackColor = true;
			this.GO_LogStart_bt.Click += new System.EventHandler(this.GO_LogStart_bt_Click);

			// GO_LogSamp_txt
			this.GO_LogSamp_txt.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(128)));
			this.GO_LogSamp_txt.ImeMode = System.Windows.Forms.ImeMode.Off;
			this.GO_LogSamp_txt.Location = new System.Drawing.Point(123, 18);
			this.GO_LogSamp_txt.MaxLength = 6;
			this.GO_LogSamp_txt.Name = "GO_LogSamp_txt";
			this.GO_LogSamp_txt.Size = new System.Drawing.Size(54, 20);
			this.GO_LogSamp_txt.TabIndex = 1;
			this.GO_LogSamp_txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.GO_LogSamp_txt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.GO_LogSamp_txt_KeyPress);
			this.GO_LogSamp_txt.Leave += new System.EventHandler(this.GO_LogSamp_txt_Leave);

			// GO_LogSamp_lbl
			this.GO_LogSamp_lbl.AutoSize = true;
			this.GO_LogSamp_lbl.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(128)));
			this.GO_LogSamp_lbl.ForeColor = Color.Purple;
			this.GO_LogSamp_lbl.Location = new System.Drawing.Point(10, 22);
			this.GO_LogSamp_lbl.Name = "GO_LogSamp_lbl";
			this.GO_LogSamp_lbl.Size = new System.Drawing.Size(74, 13);
			this.GO_LogSamp_lbl.TabIndex = 0;
			this.GO_LogSamp_lbl.Text = "Sampling [s]";

			// GO_Tmd_gb
			this.GO_Tmd_gb.Controls.Add(this.GO_TmdCont_bt);
			this.GO_Tmd_gb.Controls.Add(this.GO_TmdOff_bt);
			this.GO_Tmd_gb.Controls.Add(this.GO_TmdCsv_bt);
			this.GO_Tmd_gb.Controls.Add(this.GO_TmChk_bt);
			this.GO_Tmd_gb.Controls.Add(this.GO_TmdRun_bt);
			this.GO_Tmd_gb.Controls.Add(this.GO_TmdStop_bt);
			this.GO_Tmd_gb.ForeColor = Color.Green;
			this.GO_Tmd_gb.Location = new System.Drawing.Point(8, 482);
			this.GO_Tmd_gb.Name = "GO_Tmd_gb";
			this.GO_Tmd_gb.Size = new System.Drawing.Size(485, 60);
			this.GO_Tmd_gb.TabIndex = 19;
			this.GO_Tmd_gb.TabStop = false;
			this.GO_Tmd_gb.Text = "Test Mode";

			// GO_TmdCont_bt
			this.GO_TmdCont_bt.Font = new System.Drawing.Font("Arial Narrow", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((System.Byte)(0)));
			this.GO_TmdCont_bt.ForeColor = Color.Green;
			this.GO_TmdCont_bt.Location = new System.Drawing.Point(325, 20);
			this.GO_TmdCont_bt.Name = "GO_TmdCont_bt";
			this.GO_TmdCont_bt.Size = new System.Drawing.Size(65, 28);
			this.GO_TmdCont_bt.TabIndex = 4;
			this.GO_TmdCont_bt.Text = "CONT";
			this.GO_TmdCont_bt.UseVisualStyleBackColor = true;
			this.GO_TmdCont_bt.Click += new System.EventHandler(this.GO_TmdCont_bt_Click);

			// GO_TmdOff_bt
			this.GO_TmdOff_bt.Font = new System.Drawing.Font("Arial Narrow", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((System.Byte)(0)));
			this.GO_TmdOff_bt.ForeColor = Color.Green;
			this.GO_TmdOff_bt.Location = new System.Drawing.Point(400, 20);
			this.GO_TmdOff_bt.Name = "GO_TmdOff_bt";
			this.GO_TmdOff_bt.Size = new System.Drawing.Size(75, 28);
			this.GO_TmdOff_bt.TabIndex = 5;
			this.GO_TmdOff_bt.Text = "CANCEL";
			this.GO_TmdOff_bt.UseVisualStyleBackColor = true;
			this.GO_TmdOff_bt.Click += new System.EventHandler(this.GO_TmdOff_bt_Click);

			// GO_TmdCsv_bt
			this.GO_TmdCsv_bt.Font = new System.Drawing.Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
			this.GO_TmdCsv_bt.ForeColor = Color.DarkGreen;
			this.GO_TmdCsv_bt.Location = new System.Drawing.Point(10, 20);
			this.GO_TmdCsv_bt.Name = "GO_TmdCsv_bt";
			this.GO_TmdCsv_bt.Size = new System.Drawing.Size(90, 28);
			this.GO_TmdCsv_bt.TabIndex = 0;
			this.GO_TmdCsv_bt.Text = "csv Upload";
			this.GO_TmdCsv_bt.UseVisualStyleBackColor = true;
			this.GO_TmdCsv_bt.Click += new System.EventHandler(this.GO_TmdCsv_bt_Click);

			// GO_TmChk_bt
			this.GO_TmChk_bt.Font = new System.Drawing.Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
			this.GO_TmChk_bt.ForeColor = Color.Brown;
			this.GO_TmChk_bt.Location = new System.Drawing.Point(105, 20);
			this.GO_TmChk_bt.Name = "GO_TmChk_bt";
			this.GO_TmChk_bt.Size = new System.Drawing.Size(65, 28);
			this.GO_TmChk_bt.TabIndex = 1;
			this.GO_TmChk_bt.Text = "Check";
			this.GO_TmChk_bt.UseVisualStyleBackColor = true;
			this.GO_TmChk_bt.Click += new System.EventHandler(this.GO_TmChk_bt_Click);

			// GO_TmdRun_bt
			this.GO_TmdRun_bt.Font = new System.Drawing.Font("Arial Narrow", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((System.Byte)(0)));
			this.GO_TmdRun_bt.ForeColor = Color.Green;
			this.GO_TmdRun_bt.Location = new System.Drawing.Point(180, 20);
			this.GO_TmdRun_bt.Name = "GO_TmdRun_bt";
			this.GO_TmdRun_bt.Size = new System.Drawing.Size(65, 28);
			this.GO_TmdRun_bt.TabIndex = 2;
			this.GO_TmdRun_bt.Text = "RUN";
			this.GO_TmdRun_bt.UseVisualStyleBackColor = true;
			this.GO_TmdRun_bt.Click += new System.EventHandler(this.GO_TmdRun_bt_Click);

			// GO_TmdStop_bt
			this.GO_TmdStop_bt.Font = new System.Drawing.Font("Arial Narrow", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((System.Byte)(0)));
			this.GO_TmdStop_bt.ForeColor = Color.Green;
			this.GO_TmdStop_bt.Location = new System.Drawing.Point(250, 20);
			this.GO_TmdStop_bt.Name = "GO_TmdStop_bt";
			this.GO_TmdStop_bt.Size = new System.Drawing.Size(70, 28);
			this.GO_TmdStop_bt.TabIndex = 3;
			this.GO_TmdStop_bt.Text = "STOP";
			this.GO_TmdStop_bt.UseVisualStyleBackColor = true;
			this.GO_TmdStop_bt.Click += new System.EventHandler(this.GO_TmdStop_bt_Click);

			// GO_Tmode_bt
			this.GO_Tmode_bt.ForeColor = Color.MediumVioletRed;
			this.GO_Tmode_bt.Location = new System.Drawing.Point(645, 478);
			this.GO_Tmode_bt.Name = "GO_Tmode_bt";
			this.GO_Tmode_bt.Size = new System.Drawing.Size(95, 24);
			this.GO_Tmode_bt.TabIndex = 18;
			this.GO_Tmode_bt.Text = "All match";
			this.GO_Tmode_bt.UseVisualStyleBackColor = true;
			this.GO_Tmode_bt.Click += new System.EventHandler(this.GO_Tmode_bt_Click);

			// GO_Tmode_lbl
			this.GO_Tmode_lbl.AutoSize = true;
			this.GO_Tmode_lbl.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(128)));
			this.GO_Tmode_lbl.ForeColor = Color.MediumVioletRed;
			this.GO_Tmode_lbl.Location = new System.Drawing.Point(645, 287);
			this.GO_Tmode_lbl.Name = "GO_Tmode_lbl";
			this.GO_Tmode_lbl.Size = new System.Drawing.Size(73, 15);
			this.GO_Tmode_lbl.TabIndex = 16;
			this.GO_Tmode_lbl.Text = "Test Mode";

			// GO_Tmode_dgv
			this.GO_Tmode_dgv.AllowUserToAddRows = false;
			this.GO_Tmode_dgv.AllowUserToDeleteRows = false;
			this.GO_Tmode_dgv.AllowUserToResizeColumns = false;
			this.GO_Tmode_dgv.AllowUserToResizeRows = false;
			this.GO_Tmode_dgv.BackgroundColor = Color.White;
			this.GO_Tmode_dgv.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle1.BackColor = SystemColors.Control;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(128)));
			dataGridViewCellStyle1.ForeColor = Color.MediumVioletRed;
			dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.GO_Tmode_dgv.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.GO_Tmode_dgv.ColumnHeadersHeight = 32;
			this.GO_Tmode_dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.GO_Tmode_dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.GO_Tmode_Col_00,
			this.GO_Tmode_Col_01});
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle2.BackColor = Color.White;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(128)));
			dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
			dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.GO_Tmode_dgv.DefaultCellStyle = dataGridViewCellStyle2;
			this.GO_Tmode_dgv.EnableHeadersVisualStyles = false;
			this.GO_Tmode_dgv.ImeMode = System.Windows.Forms.ImeMode.Off;
			this.GO_Tmode_dgv.Location = new System.Drawing.Point(645, 306);
			this.GO_Tmode_dgv.MultiSelect = false;
			this.GO_Tmode_dgv.Name = "GO_Tmode_dgv";
			this.GO_Tmode_dgv.RowHeadersVisible = false;
			this.GO_Tmode_dgv.RowTemplate.Height = 22;
			this.GO_Tmode_dgv.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.GO_Tmode_dgv.Size = new System.Drawing.Size(95, 166);
			this.GO_Tmode_dgv.TabIndex = 17;
			this.GO_Tmode_dgv.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.GO_Tmode_dgv_CellBeginEdit);
			this.GO_Tmode_dgv.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.GO_Tmode_dgv_CellEndEdit);
			this.GO_Tmode_dgv.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.GO_Tmode_dgv_EditingControlShowing);
			this.GO_Tmode_dgv.Click += new System.EventHandler(this.GO_Tmode_dgv_Click);
			this.GO_Tmode_dgv.KeyUp += new System.Windows.Forms.KeyEventHandler(this.GO_Tmode_dgv_KeyUp);

			// GO_Tmode_Col_00
			dataGridViewCellStyle3.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((System.Byte)(128)));
			dataGridViewCellStyle3.ForeColor = Color.MediumVioletRed;
			this.GO_Tmode_Col_00.DefaultCellStyle = dataGridViewCellStyle3;
			this.GO_Tmode_Col_00.HeaderText = "No";
			this.GO_Tmode_Col_00.Name = "GO_Tmode_Col_00";
			this.GO_Tmode_Col_00.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.GO_Tmode_Col_00.Width = 40;

			// GO_Tmode_Col_01
			dataGridViewCellStyle4.BackColor = Color.FromArgb(255, 255, 215);
			dataGridViewCellStyle4.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(128)));
			dataGridViewCellStyle4.ForeColor = Color.Purple;
			dataGridViewCellStyle4.SelectionBackColor = Color.FromArgb(255, 255, 215);
			dataGridViewCellStyle4.SelectionForeColor = Color.Purple;
			this.GO_Tmode_Col_01.DefaultCellStyle = dataGridViewCellStyle4;
			this.GO_Tmode_Col_01.HeaderText = "Check";
			this.GO_Tmode_Col_01.Name = "GO_Tmode_Col_01";
			this.GO_Tmode_Col_01.ReadOnly = true;
			this.GO_Tmode_Col_01.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.GO_Tmode_Col_01.Width = 52;

			// GO_SelRowNo_dgv
			this.GO_SelRowNo_dgv.AllowUserToAddRows = false;
			this.GO_SelRowNo_dgv.AllowUserToDeleteRows = false;
			this.GO_SelRowNo_dgv.AllowUserToResizeColumns = false;
			this.GO_SelRowNo_dgv.AllowUserToResizeRows = false;
			this.GO_SelRowNo_dgv.BackgroundColor = Color.White;
			this.GO_SelRowNo_dgv.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle5.BackColor = Color.FromArgb(255, 192, 160);
			dataGridViewCellStyle5.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((System.Byte)(128)));
			dataGridViewCellStyle5.ForeColor = Color.MediumBlue;
			dataGridViewCellStyle5.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle5.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.GO_SelRowNo_dgv.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
			this.GO_SelRowNo_dgv.ColumnHeadersHeight = 23;
			this.GO_SelRowNo_dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.GO_SelRowNo_dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.GO_SelUnit_Col_00,
			this.GO_SelUnit_Col_01,
			this.GO_SelUnit_Col_02,
			this.GO_SelUnit_Col_03,
			this.GO_SelUnit_Col_04});
			dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle6.BackColor = Color.White;
			dataGridViewCellStyle6.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(128)));
			dataGridViewCellStyle6.ForeColor = SystemColors.ControlText;
			dataGridViewCellStyle6.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle6.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.GO_SelRowNo_dgv.DefaultCellStyle = dataGridViewCellStyle6;
			this.GO_SelRowNo_dgv.EnableHeadersVisualStyles = false;
			this.GO_SelRowNo_dgv.Location = new System.Drawing.Point(637, 108);
			this.GO_SelRowNo_dgv.Name = "GO_SelRowNo_dgv";
			this.GO_SelRowNo_dgv.RowHeadersVisible = false;
			this.GO_SelRowNo_dgv.RowTemplate.Height = 22;
			this.GO_SelRowNo_dgv.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.GO_SelRowNo_dgv.Size = new System.Drawing.Size(133, 157);
			this.GO_SelRowNo_dgv.TabIndex = 9;
			this.GO_SelRowNo_dgv.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.GO_SelRowNo_dgv_CellValueChanged);
			this.GO_SelRowNo_dgv.CurrentCellDirtyStateChanged += new System.EventHandler(this.GO_SelRowNo_dgv_CurrentCellDirtyStateChanged);

			// GO_SelUnit_Col_00
			this.GO_SelUnit_Col_00.HeaderText = "A";
			this.GO_SelUnit_Col_00.Name = "GO_SelUnit_Col_00";
			this.GO_SelUnit_Col_00.Width = 26;

			// GO_SelUnit_Col_01
			this.GO_SelUnit_Col_01.HeaderText = "B";
			this.GO_SelUnit_Col_01.Name = "GO_SelUnit_Col_01";
			this.GO_SelUnit_Col_01.Width = 26;

			// GO_SelUnit_Col_02
			this.GO_SelUnit_Col_02.HeaderText = "C";
			this.GO_SelUnit_Col_02.Name = "GO_SelUnit_Col_02";
			this.GO_SelUnit_Col_02.Width = 26;

			// GO_SelUnit_Col_03
			this.GO_SelUnit_Col_03.HeaderText = "D";
			this.GO_SelUnit_Col_03.Name = "GO_SelUnit_Col_03";
			this.GO_SelUnit_Col_03.Width = 26;

			// GO_SelUnit_Col_04
			this.GO_SelUnit_Col_04.HeaderText = "E";
			this.GO_SelUnit_Col_04.Name = "GO_SelUnit_Col_04";
			this.GO_SelUnit_Col_04.Width = 26;

			// GO_Scom_gb
			this.GO_Scom_gb.Controls.Add(this.GO_Err_Send_bt);
			this.GO_Scom_gb.Controls.Add(this.GO_Cls_Send_bt);
			this.GO_Scom_gb.Controls.Add(this.GO_Mcnt_History_lbl);
			this.GO_Scom_gb.Controls.Add(this.GO_Scom_Str_lbl);
			this.GO_Scom_gb.Controls.Add(this.GO_Scom_Str_cmb);
			this.GO_Scom_gb.Controls.Add(this.GO_Scom_Send_bt);
			this.GO_Scom_gb.Controls.Add(this.GO_Scom_History_lst);
			this.GO_Scom_gb.Controls.Add(this.GO_Scom_Clear_bt);
			this.GO_Scom_gb.ForeColor = Color.MediumBlue;
			this.GO_Scom_gb.Location = new System.Drawing.Point(780, 6);
			this.GO_Scom_gb.Name = "GO_Scom_gb";
			this.GO_Scom_gb.Size = new System.Drawing.Size(320, 500);
			this.GO_Scom_gb.TabIndex = 21;
			this.GO_Scom_gb.TabStop = false;
			this.GO_Scom_gb.Text = "Sending Commands";

			// GO_Err_Send_bt
			this.GO_Err_Send_bt.Font = new System.Drawing.Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
			this.GO_Err_Send_bt.ForeColor = Color.MediumBlue;
			this.GO_Err_Send_bt.Location = new System.Drawing.Point(10, 70);
			this.GO_Err_Send_bt.Name = "GO_Err_Send_bt";
			this.GO_Err_Send_bt.Size = new System.Drawing.Size(100, 26);
			this.GO_Err_Send_bt.TabIndex = 3;
			this.GO_Err_Send_bt.Text = ":SYST:ERR?";
			this.GO_Err_Send_bt.UseVisualStyleBackColor = true;
			this.GO_Err_Send_bt.Click += new System.EventHandler(this.GO_Err_Send_bt_Click);

			// GO_Cls_Send_bt
			this.GO_Cls_Send_bt.Font = new System.Drawing.Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
			this.GO_Cls_Send_bt.ForeColor = Color.MediumBlue;
			this.GO_Cls_Send_bt.Location = new System.Drawing.Point(116, 70);
			this.GO_Cls_Send_bt.Name = "GO_Cls_Send_bt";
			this.GO_Cls_Send_bt.Size = new System.Drawing.Size(60, 26);
			this.GO_Cls_Send_bt.TabIndex = 4;
			this.GO_Cls_Send_bt.Text = "*CLS";
			this.GO_Cls_Send_bt.UseVisualStyleBackColor = true;
			this.GO_Cls_Send_bt.Click += new System.EventHandler(this.GO_Cls_Send_bt_Click);

			// GO_Mcnt_History_lbl
			this.GO_Mcnt_History_lbl.AutoSize = true;
			this.GO_Mcnt_History_lbl.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(128)));
			this.GO_Mcnt_History_lbl.ForeColor = Color.MediumBlue;
			this.GO_Mcnt_History_lbl.Location = new System.Drawing.Point(10, 110);
			this.GO_Mcnt_History_lbl.Name = "GO_Mcnt_History_lbl";
			this.GO_Mcnt_History_lbl.Size = new System.Drawing.Size(46, 13);
			this.GO_Mcnt_History_lbl.TabIndex = 5;
			this.GO_Mcnt_History_lbl.Text = "History";

			// GO_Scom_Str_lbl
			this.GO_Scom_Str_lbl.AutoSize = true;
			this.GO_Scom_Str_lbl.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(128)));
			this.GO_Scom_Str_lbl.ForeColor = Color.MediumBlue;
			this.GO_Scom_Str_lbl.Location = new System.Drawing.Point(10, 22);
			this.GO_Scom_Str_lbl.Name = "GO_Scom_Str_lbl";
			this.GO_Scom_Str_lbl.Size = new System.Drawing.Size(58, 13);
			this.GO_Scom_Str_lbl.TabIndex = 0;
			this.GO_Scom_Str_lbl.Text = "Command";

			// GO_Scom_Str_cmb
			this.GO_Scom_Str_cmb.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(128)));
			this.GO_Scom_Str_cmb.FormattingEnabled = true;
			this.GO_Scom_Str_cmb.ImeMode = System.Windows.Forms.ImeMode.Off;
			this.GO_Scom_Str_cmb.Location = new System.Drawing.Point(10, 40);
			this.GO_Scom_Str_cmb.Name = "GO_Scom_Str_cmb";
			this.GO_Scom_Str_cmb.Size = new System.Drawing.Size(220, 21);
			this.GO_Scom_Str_cmb.TabIndex = 1;
			this.GO_Scom_Str_cmb.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.GO_Scom_Str_cmb_KeyPress);

			// GO_Scom_Send_bt
			this.GO_Scom_Send_bt.Font = new System.Drawing.Font("Arial Narrow", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((System.Byte)(0)));
			this.GO_Scom_Send_bt.ForeColor = Color.MediumBlue;
			this.GO_Scom_Send_bt.Location = new System.Drawing.Point(240, 36);
			this.GO_Scom_Send_bt.Name = "GO_Scom_Send_bt";
			this.GO_Scom_Send_bt.Size = new System.Drawing.Size(70, 28);
			this.GO_Scom_Send_bt.TabIndex = 2;
			this.GO_Scom_Send_bt.Text = "SEND";
			this.GO_Scom_Send_bt.UseVisualStyleBackColor = true;
			this.GO_Scom_Send_bt.Click += new System.EventHandler(this.GO_Scom_Send_bt_Click);

			// GO_Scom_History_lst
			this.GO_Scom_History_lst.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(128)));
			this.GO_Scom_History_lst.FormattingEnabled = true;
			this.GO_Scom_History_lst.Location = new System.Drawing.Point(10, 130);
			this.GO_Scom_History_lst.Name = "GO_Scom_History_lst";
			this.GO_Scom_History_lst.Size = new System.Drawing.Size(300, 356);
			this.GO_Scom_History_lst.TabIndex = 7;

			// GO_Scom_Clear_bt
			this.GO_Scom_Clear_bt.Font = new System.Drawing.Font("Arial Narrow", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((System.Byte)(0)));
			this.GO_Scom_Clear_bt.ForeColor = Color.MediumBlue;
			this.GO_Scom_Clear_bt.Location = new System.Drawing.Point(240, 100);
			this.GO_Scom_Clear_bt.Name = "GO_Scom_Clear_bt";
			this.GO_Scom_Clear_bt.Size = new System.Drawing.Size(70, 26);
			this.GO_Scom_Clear_bt.TabIndex = 6;
			this.GO_Scom_Clear_bt.Text = "CLEAR";
			this.GO_Scom_Clear_bt.UseVisualStyleBackColor = true;
			this.GO_Scom_Clear_bt.Click += new System.EventHandler(this.GO_Scom_Clear_bt_Click);

			// GO_GrpSel_dgv
			this.GO_GrpSel_dgv.AllowUserToAddRows = false;
			this.GO_GrpSel_dgv.AllowUserToDeleteRows = false;
			this.GO_GrpSel_dgv.AllowUserToResizeColumns = false;
			this.GO_GrpSel_dgv.AllowUserToResizeRows = false;
			this.GO_GrpSel_dgv.BackgroundColor = Color.White;
			this.GO_GrpSel_dgv.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.GO_GrpSel_dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.GO_GrpSel_dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.GO_GrpSel_Col_00,
			this.GO_GrpSel_Col_01,
			this.GO_GrpSel_Col_02});
			dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle7.BackColor = Color.White;
			dataGridViewCellStyle7.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((System.Byte)(128)));
			dataGridViewCellStyle7.ForeColor = Color.MediumBlue;
			dataGridViewCellStyle7.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle7.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.GO_GrpSel_dgv.DefaultCellStyle = dataGridViewCellStyle7;
			this.GO_GrpSel_dgv.Location = new System.Drawing.Point(84, 8);
			this.GO_GrpSel_dgv.MultiSelect = false;
			this.GO_GrpSel_dgv.Name = "GO_GrpSel_dgv";
			this.GO_GrpSel_dgv.ReadOnly = true;
			this.GO_GrpSel_dgv.RowHeadersVisible = false;
			this.GO_GrpSel_dgv.RowTemplate.Height = 24;
			this.GO_GrpSel_dgv.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.GO_GrpSel_dgv.Size = new System.Drawing.Size(153, 29);
			this.GO_GrpSel_dgv.TabIndex = 1;
			this.GO_GrpSel_dgv.Click += new System.EventHandler(this.GO_GrpSel_dgv_Click);
			this.GO_GrpSel_dgv.KeyUp += new System.Windows.Forms.KeyEventHandler(this.GO_GrpSel_dgv_KeyUp);

			// GO_GrpSel_Col_00
			this.GO_GrpSel_Col_00.HeaderText = "G1";
			this.GO_GrpSel_Col_00.Name = "GO_GrpSel_Col_00";
			this.GO_GrpSel_Col_00.ReadOnly = true;
			this.GO_GrpSel_Col_00.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.GO_GrpSel_Col_00.Width = 50;

			// GO_GrpSel_Col_01
			this.GO_GrpSel_Col_01.HeaderText = "G2";
			this.GO_GrpSel_Col_01.Name = "GO_GrpSel_Col_01";
			this.GO_GrpSel_Col_01.ReadOnly = true;
			this.GO_GrpSel_Col_01.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.GO_GrpSel_Col_01.Width = 50;

			// GO_GrpSel_Col_02
			this.GO_GrpSel_Col_02.HeaderText = "G3";
			this.GO_GrpSel_Col_02.Name = "GO_GrpSel_Col_02";
			this.GO_GrpSel_Col_02.ReadOnly = true;
			this.GO_GrpSel_Col_02.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.GO_GrpSel_Col_02.Width = 50;

			// GO_GrpSel_lbl
			this.GO_GrpSel_lbl.AutoSize = true;
			this.GO_GrpSel_lbl.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(128)));
			this.GO_GrpSel_lbl.ForeColor = Color.MediumBlue;
			this.GO_GrpSel_lbl.Location = new System.Drawing.Point(8, 14);
			this.GO_GrpSel_lbl.Name = "GO_GrpSel_lbl";
			this.GO_GrpSel_lbl.Size = new System.Drawing.Size(44, 15);
			this.GO_GrpSel_lbl.TabIndex = 0;
			this.GO_GrpSel_lbl.Text = "Group";

			// GO_GrpData_dgv
			this.GO_GrpData_dgv.AllowUserToAddRows = false;
			this.GO_GrpData_dgv.AllowUserToDeleteRows = false;
			this.GO_GrpData_dgv.AllowUserToResizeColumns = false;
			this.GO_GrpData_dgv.AllowUserToResizeRows = false;
			this.GO_GrpData_dgv.BackgroundColor = Color.White;
			this.GO_GrpData_dgv.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle8.BackColor = SystemColors.Control;
			dataGridViewCellStyle8.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(128)));
			dataGridViewCellStyle8.ForeColor = Color.MediumBlue;
			dataGridViewCellStyle8.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle8.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.GO_GrpData_dgv.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
			this.GO_GrpData_dgv.ColumnHeadersHeight = 32;
			this.GO_GrpData_dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.GO_GrpData_dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.GO_GrpData_Col_00,
			this.GO_GrpData_Col_01,
			this.GO_GrpData_Col_02,
			this.GO_GrpData_Col_03,
			this.GO_GrpData_Col_04,
			this.GO_GrpData_Col_05,
			this.GO_GrpData_Col_06,
			this.GO_GrpData_Col_07,
			this.GO_GrpData_Col_08,
			this.GO_GrpData_Col_09,
			this.GO_GrpData_Col_10,
			this.GO_GrpData_Col_11,
			this.GO_GrpData_Col_12});
			dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle9.BackColor = Color.White;
			dataGridViewCellStyle9.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(128)));
			dataGridViewCellStyle9.ForeColor = SystemColors.ControlText;
			dataGridViewCellStyle9.SelectionBackColor = Color.White;
			dataGridViewCellStyle9.SelectionForeColor = SystemColors.ControlText;
			dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.GO_GrpData_dgv.DefaultCellStyle = dataGridViewCellStyle9;
			this.GO_GrpData_dgv.Enabled = false;
			this.GO_GrpData_dgv.EnableHeadersVisualStyles = false;
			this.GO_GrpData_dgv.ImeMode = System.Windows.Forms.ImeMode.Off;
			this.GO_GrpData_dgv.Location = new System.Drawing.Point(8, 306);
			this.GO_GrpData_dgv.MultiSelect = false;
			this.GO_GrpData_dgv.Name = "GO_GrpData_dgv";
			this.GO_GrpData_dgv.ReadOnly = true;
			this.GO_GrpData_dgv.RowHeadersVisible = false;
			this.GO_GrpData_dgv.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			this.GO_GrpData_dgv.RowTemplate.Height = 22;
			this.GO_GrpData_dgv.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.GO_GrpData_dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
			this.GO_GrpData_dgv.Size = new System.Drawing.Size(628, 166);
			this.GO_GrpData_dgv.TabIndex = 15;

			// GO_GrpData_Col_00
			dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle10.BackColor = Color.White;
			dataGridViewCellStyle10.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(128)));
			dataGridViewCellStyle10.ForeColor = Color.MediumBlue;
			dataGridViewCellStyle10.SelectionBackColor = Color.White;
			dataGridViewCellStyle10.SelectionForeColor = Color.MediumBlue;
			this.GO_GrpData_Col_00.DefaultCellStyle = dataGridViewCellStyle10;
			this.GO_GrpData_Col_00.HeaderText = "No";
			this.GO_GrpData_Col_00.Name = "GO_GrpData_Col_00";
			this.GO_GrpData_Col_00.ReadOnly = true;
			this.GO_GrpData_Col_00.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.GO_GrpData_Col_00.Width = 30;

			// GO_GrpData_Col_01
			dataGridViewCellStyle11.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(128)));
			this.GO_GrpData_Col_01.DefaultCellStyle = dataGridViewCellStyle11;
			this.GO_GrpData_Col_01.HeaderText = "Model";
			this.GO_GrpData_Col_01.Name = "GO_GrpData_Col_01";
			this.GO_GrpData_Col_01.ReadOnly = true;
			this.GO_GrpData_Col_01.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.GO_GrpData_Col_01.Width = 110;

			// GO_GrpData_Col_02
			dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle12.BackColor = Color.Honeydew;
			dataGridViewCellStyle12.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((System.Byte)(128)));
			dataGridViewCellStyle12.ForeColor = Color.Green;
			dataGridViewCellStyle12.SelectionBackColor = Color.Honeydew;
			dataGridViewCellStyle12.SelectionForeColor = Color.Green;
			this.GO_GrpData_Col_02.DefaultCellStyle = dataGridViewCellStyle12;
			this.GO_GrpData_Col_02.HeaderText = "Status";
			this.GO_GrpData_Col_02.Name = "GO_GrpData_Col_02";
			this.GO_GrpData_Col_02.ReadOnly = true;
			this.GO_GrpData_Col_02.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.GO_GrpData_Col_02.Width = 78;

			// GO_GrpData_Col_03
			dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle13.BackColor = Color.Honeydew;
			dataGridViewCellStyle13.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((System.Byte)(128)));
			dataGridViewCellStyle13.ForeColor = Color.Green;
			dataGridViewCellStyle13.SelectionBackColor = Color.Honeydew;
			dataGridViewCellStyle13.SelectionForeColor = Color.Green;
			this.GO_GrpData_Col_03.DefaultCellStyle = dataGridViewCellStyle13;
			this.GO_GrpData_Col_03.HeaderText = "V meas\n[V]";
			this.GO_GrpData_Col_03.Name = "GO_GrpData_Col_03";
			this.GO_GrpData_Col_03.ReadOnly = true;
			this.GO_GrpData_Col_03.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.GO_GrpData_Col_03.Width = 70;

			// GO_GrpData_Col_04
			dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle14.BackColor = Color.Honeydew;
			dataGridViewCellStyle14.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((System.Byte)(128)));
			dataGridViewCellStyle14.ForeColor = Color.Green;
			dataGridViewCellStyle14.SelectionBackColor = Color.Honeydew;
			dataGridViewCellStyle14.SelectionForeColor = Color.Green;
			this.GO_GrpData_Col_04.DefaultCellStyle = dataGridViewCellStyle14;
			this.GO_GrpData_Col_04.HeaderText = "I meas\n[A]";
			this.GO_GrpData_Col_04.Name = "GO_GrpData_Col_04";
			this.GO_GrpData_Col_04.ReadOnly = true;
			this.GO_GrpData_Col_04.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.GO_GrpData_Col_04.Width = 70;

			// GO_GrpData_Col_05
			dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle15.BackColor = Color.White;
			dataGridViewCellStyle15.Font = new System.Drawing.Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
			dataGridViewCellStyle15.ForeColor = Color.DarkGreen;
			dataGridViewCellStyle15.SelectionBackColor = Color.White;
			dataGridViewCellStyle15.SelectionForeColor = Color.DarkGreen;
			this.GO_GrpData_Col_05.DefaultCellStyle = dataGridViewCellStyle15;
			this.GO_GrpData_Col_05.HeaderText = "D.F.";
			this.GO_GrpData_Col_05.Name = "GO_GrpData_Col_05";
			this.GO_GrpData_Col_05.ReadOnly = true;
			this.GO_GrpData_Col_05.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.GO_GrpData_Col_05.Width = 40;

			// GO_GrpData_Col_06
			dataGridViewCellStyle16.BackColor = Color.FromArgb(224, 224, 224);
			dataGridViewCellStyle16.SelectionBackColor = Color.FromArgb(224, 224, 224);
			this.GO_GrpData_Col_06.DefaultCellStyle = dataGridViewCellStyle16;
			this.GO_GrpData_Col_06.HeaderText = "";
			this.GO_GrpData_Col_06.Name = "GO_GrpData_Col_06";
			this.GO_GrpData_Col_06.ReadOnly = true;
			this.GO_GrpData_Col_06.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.GO_GrpData_Col_06.Width = 5;
		}

		#endregion
	}
}
