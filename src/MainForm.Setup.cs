/*
 * Builds the main form's starting state and brings it up. The constructor allocates the per-unit
 * work arrays (six unit slots, four test groups) and bilingual label tables in which each row
 * pairs an English text with a Japanese one, then creates the controls and calls SetupInit.
 * SetupInit fills the unit slots, derives file paths from the system folder, initialises each
 * screen's tables, picks a default language from the thread culture, loads stored settings,
 * registrations and logs, and refreshes every view once s_BootInit is cleared. MainForm_Load then
 * starts the unit-control background worker, or records to the manual debug list instead, sizes
 * the warning combo box items and starts timer1.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Management;
using System.Security.Permissions;

namespace PSW_UsbLogging
{
	public partial class MainForm : Form
	{
		// 製品名（フォームのキャプション、設定ファイルの先頭行）
		private const string SOFTWARE_NAME = "PSW_UsbLogging";

		// コンボボックスの項目高さ設定
		private const int CB_SETITEMHEIGHT = 0x0153;
		/// <summary>
		/// Native SendMessage from user32, used in MainForm_Load to send CB_SETITEMHEIGHT (Win32
		/// message 0x0153) to Warning_cmb with wParam 0 and lParam 20, setting its item height to
		/// 20 pixels.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("user32.dll")]
		private static extern IntPtr SendMessage(IntPtr hWnd, int msg, int wParam, int lParam);

		/// <summary>
		/// Full path returned by Get_SystemFolder in SetupInit; the TST and csv paths below are
		/// both built from it, so they are empty strings until SetupInit runs.
		/// </summary>
		private string   s_SysFolder;
		/// <summary>
		/// System folder plus "\\tstfile.stg"; for a system folder D it becomes "D\tstfile.stg".
		/// </summary>
		private string   s_TstFpath;
		/// <summary>
		/// System folder with a trailing backslash, so that a file or folder name can be appended
		/// directly to it.
		/// </summary>
		private string   s_CsvFpath;
		private double   s_SizeCoff;
		/// <summary>
		/// One data object per unit slot, created in SetupInit with its own index; entry N here and
		/// entry N in s_Psw_If belong to the same unit.
		/// </summary>
		private PswData_cls[]   s_PswDat;
		/// <summary>
		/// Serial port objects, one per unit slot and indexed like s_PswDat; the array holds nulls
		/// until SetupInit fills it.
		/// </summary>
		private SerialCdcPort[] s_Psw_If;
		private System.Diagnostics.Stopwatch s_Stw_SpWait;
		private Color    s_ColorBk_Log;
		private int      s_Language;
		/// <summary>
		/// True only while SetupInit runs: it is set on entry and cleared just before the display
		/// setup calls at its end.
		/// </summary>
		private bool     s_BootInit;
		/// <summary>
		/// Selects manual communication debug: SetupInit loads settings file 4 and skips the stored
		/// unit registrations and logs, and MainForm_Load records only to the manual list without
		/// starting the background worker.
		/// </summary>
		private bool     s_DebManual;
		/// <summary>
		/// Fixed 2000-entry buffer paired with s_Cnt_ComBuf below, which has the same length.
		/// </summary>
		private int   [] s_Cnt_AccBuf;
		private string[] s_Cnt_ComBuf;
		/// <summary>
		/// Language tables: each row holds the English text in column 0 and the Japanese text in
		/// column 1, filled in the constructor.
		/// </summary>
		private string[,] s_Run_Msg;
		private string[,] s_UnitReg_tab;
		private string[,] s_SingleOpe_tab;
		private string[,] s_GrpOpe_tab;
		private string[,] s_AllUnit_tab;
		private string[,] s_LogWave_tab;
		private string[,] s_ContLog_tab;
		/// <summary>
		/// Labels for the sixteen operation status rows, followed by a heading row in the last
		/// position.
		/// </summary>
		private string[,] s_PswSts_Operation;
		/// <summary>
		/// Labels for the sixteen question status rows, laid out in the same way as the operation
		/// table.
		/// </summary>
		private string[,] s_PswSts_Question;
		private System.Diagnostics.Stopwatch d_Deb_Timer;
		private long     d_Deb_MaxMsec;


		/// <summary>
		/// Every array and string field is created here, before InitializeComponent and SetupInit
		/// run, because SetupInit and the table initialisers it calls work on these fields.
		/// </summary>
		public MainForm()
		{
			// The path fields start empty; their real values are set in SetupInit, after the
			// controls exist.
			s_SysFolder  = "";
			s_TstFpath   = "";
			s_CsvFpath   = "";
			s_SizeCoff   = 1.0;
			// Both unit arrays hold six slots; SetupInit's loop uses s_PswDat.Length as its bound,
			// so the two arrays must stay the same size.
			s_PswDat     = new PswData_cls[6];
			s_Psw_If     = new SerialCdcPort[6];
			s_Stw_SpWait = new System.Diagnostics.Stopwatch();

			// Three-argument FromArgb takes red, green and blue, here 255, 235 and 255, with full
			// opacity.
			s_ColorBk_Log = Color.FromArgb( 0xff, 0xeb, 0xff );

			// Three data folder entries, each with a code and a matching enabled flag at the same
			// index.
			s_UR_DtFolder_Code = new int [3];
			s_UR_DtFolder_Enb  = new bool[3];

			// Strings used by the single-operation screen start empty rather than null.
			d_IO_UnitSel_Code      = new int [6];
			d_IO_IdnV_str          = "";
			d_IO_DFV_str           = "";
			d_IO_VmesV_str         = "";
			d_IO_ImesV_str         = "";
			d_IO_Cpnl_TmdChkV_str  = "";
			d_IO_Cpnl_Tmd_Mode_str = "";
			d_IO_Cpnl_Tmd_Step_str = "";
			d_IO_Cpnl_Tmd_Cycle_str= "";
			d_IO_Cpnl_OdeV_str     = "";
			d_IO_Log_TotalV_str    = "";
			d_IO_Log_SampV_str     = "";
			d_IO_Log_Upcnt_str     = "";

			// Per-unit arrays for the group, monitoring and waveform screens, all sized to the
			// same six unit slots.
			d_GO_GrpNo_Code  = new int [6];

			d_AU_UnitNo_Code = new int [6];

			d_WL_UnitSel_Code = new int [6];
			d_WL_UnitSel_Time = new string [6];

			// Per-unit waveform memory; the [6,3] text arrays keep three low and three high range
			// texts for each of the six units.
			s_WL_Mem_UnitBit  =  new long   [6];
			s_WL_Mem_NumData  =  new int    [6];
			s_WL_Mem_ItemRd   =  new int    [6];
			s_WL_Mem_OutRange =  new int    [6];
			s_WL_Mem_Emphasis =  new int    [6];
			s_WL_Mem_VrngRd   =  new int    [6];
			s_WL_Mem_VrngLtxt =  new string [6,3];
			s_WL_Mem_VrngHtxt =  new string [6,3];
			s_WL_Mem_CrngRd   =  new int    [6];
			s_WL_Mem_CrngLtxt =  new string [6,3];
			s_WL_Mem_CrngHtxt =  new string [6,3];

			// Per-unit maximum log count, one entry for each of the six slots.
			s_Log_MaxNum   = new long[6];

			// Both buffers hold 2000 entries and are created together, so one index refers to the
			// same position in each.
			s_Cnt_AccBuf = new int    [2000];
			s_Cnt_ComBuf = new string [2000];

			// Per-unit process status, wait stopwatches and csv and test-load timers, one entry
			// each for the six slots; the stopwatch arrays hold nulls until they are filled.
			b_ProcStatus = new int[6];
			b_Stw_BkWait = new System.Diagnostics.Stopwatch();

			b_UnitWait    = new System.Diagnostics.Stopwatch[6];
			b_EventTimer  = new System.Diagnostics.Stopwatch[6];
			b_CsvTimer    = new long[6];
			b_TestLoadTimer = new long[6];

			// Test group bookkeeping sized to four groups: an id, a wait value and an error flag
			// for each group.
			b_TestGrpId   = new int [4];
			b_TestGrpWait = new long[4];
			b_TestGrpErr  = new bool[4];

			// 256-entry buffers for log messages and trace messages.
			b_LogMsg_Buf = new string [256];

			d_Deb_Timer = new System.Diagnostics.Stopwatch();
			b_TrcMsg_Buf = new string [256];

			// #### 言語テーブル定義 ####

			// ### メッセージログテーブル ###
			string[,] MSG_JP = new string [,]{
				{SOFTWARE_NAME,SOFTWARE_NAME},									// Text 1
				{"\r\n\r\n    Is it OK?",    "\r\n\r\n\u3000\u3000宜しいですか？"},	// Text 2
				{"Open the folder."  ,  "フォルダを開きます。"},						// TEXT 3
				{"Query : Timeout -> Disconnect","受信：タイムアウト -> 切断"},
				{"Sending : Failure.",        "送信：異常"},
				{"Model verification failure." ,"機種確認失敗"},
				{"Failed to obtain rated value." ,"設定定格値 取得失敗"},

				{"Test Program : None , SQN = ","テストプログラム：無し , SQN = "},
				{"Test mode : Switching failed (Program error?)","テストモード：切り替え失敗(プログラム異常？)"},
				{"Operate : Test mode stopped","操作：テストモード停止"},
				{"Operate : Test Run , SQN = ","操作：テスト実行 , SQN = "},
				{"Failure in sending TST file."  ,  "TSTファイルの送信失敗"},
				{"Failure in sending csv file." , "csvファイルの送信失敗"},

				{"Operate : Output = ","操作：出力 = "},
				{"Data folder disabled","データフォルダ無効"},
				{"Data folder creation failure","データフォルダ作成失敗"},
				{"Test mode : Run finished","テストモード：実行終了"},
				{"Test mode off.","テストモード解除"},
				{"Application.Exit was called.","Application.Exitによる終了"},
				{"The form you own is closed and exited.","所有するフォームが閉じられて終了"},
				{"MDI parent form closed and exited.","MDIの親フォームが閉じられて終了"},

				{"Exited by task manager.","タスクマネージャによる終了"},
				{"Exited to OS shutdown.","OSのシャットダウンによる終了"},
				{"Termination due to a request from an unknown app.","未知のアプリからの要求による終了"},
				{"There is a unit executing logging.\r\nLogging will be stopped, and the app will be closed.","ロギング実行中のユニットがあります。\r\nロギングを停止してアプリを終了します。"},
				{"Operate : Logging  Start.","操作：ロギング  開始"},
				{"Operate : Logging  Startup failed.","操作：ロギング  起動失敗"},
				{"Operate : Logging  Stop.","操作：ロギング  停止"},
				{"It is an operation by off timer.","オフタイマによる操作"},
				{"There is a unit executing logging.\r\nStopping logging and disconnecting.", "ロギング実行中のユニットがあります。\r\nロギングを停止して切断します。"},

				{"### Alart ### " , "### 警告 ### "},
				{"Test mode : Ended due to exceeding the maximum wait time.)" ,  "テストモード：最大待機時間経過で終了"},

				{"The unit folder is not set.","ユニットフォルダが未設定です。"},
				{"Changed USB settings (F22=3). Restart PSW.","USBの設定を変更(F22=3)、PSWを再起動して下さい。"},
				{"Sending : Failure. -> Disconnect","送信：異常 -> 切断"},
				{"Logging will be stopped.","ロギングを停止します。"},
				{"No logging function.","ロギング機能無し"},
				{"Operate :Test mode continues.","操作：テストモード継続"},
				{"Test mode : Pause","テストモード：一時停止"},
				{"   (Output OFF)","   (出力 OFF)"},
				{"","" },
			};

			// ### ユニット登録テーブル ###
			string[,] URT_JP = new string [,] {
				{"Unit  Registration",   "ユニット 登録"},	// テキスト
				{"Data folder"       ,   "データフォルダ"},	// テキスト
				{"Unit Settings"     ,   "ユニット設定"},	// テキスト
				{"Unit Folder"       ,   "ユニットフォルダ"},	// テキスト
				{"Max CH"            ,   "最大 CH"},			// テキスト
				{"Units / Data folder Edit", "ユニット / データフォルダ 編集"},  // テキスト
				{"Auto Read"         ,   "自動 読込"},			// テキスト
				{"Write"             ,   "書 込"},				// テキスト
				{"Delete"            ,   "削 除"},				// テキスト
				{"Save settings"     ,   "設定値保存"},			// テキスト
				{"D.F. (Data Folder)",   "D.F. (データフォルダ)"},  // テキスト
				{"Select data folder / Unit Information (Multiple selections)", "データフォルダ選択 / ユニット情報 (複数選択)"},  // テキスト
				{"Model ,  Serial ,  Version", "型名 , シリアル , バージョン"},  // テキスト
				{"Group Settings (Multiple selections)", "グループ設定 (複数選択)"},  // テキスト
				{"Crevice\nRemove"   ,   "隙間削除"},			// テキスト
				{"Erase\nSelection"  ,   "選択範囲\n消去"},		// テキスト
				{"ASC"               ,   "昇順"},				// テキスト
				{"All units"         ,   "全ユニット"},			// テキスト
				{"Search"            ,   "検 索"},				// テキスト
				{"Clear"             ,   "消 去"},				// テキスト
				{"COM Port"          ,   "COM ポート"},			// テキスト

				{""                  ,   ""}							// END
			};

			// ### 単一 操作テーブル ###
			string[,] SGO_JP = new string [,]{
				{"Single  Operation",    	  "単一 操作"},		// テキスト
				{"Unit select",    		  "ユニット選択"},	// テキスト
				{"Status list (Hex bit)",   "ステータスリスト (Hex bit)"},  // テキスト
				{"Bit code",    		  "Bit コード"},		// テキスト
				{"Status",    			  "ステータス"},		// テキスト
				{"Conect",   			  "接続"},				// テキスト
				{"V meas [V]",   		  "測定電圧 [V]"},		// テキスト
				{"I meas [A]",   		  "測定電流 [A]"},		// テキスト
				{"Control Panel",   		  "コントロールパネル"},  // テキスト
				{"Model,  Serial,  Version",  "型名, シリアル, バージョン"},  // テキスト

				{"Data\nfolder",  		  	  "データ\nフォルダ"},	// テキスト
				{"Setting",		  			  "設定"},				// テキスト
				{"Voltage [V]",   			  "電圧 [V]"},			// テキスト
				{"Current [A]",   			  "電流 [A]"},			// テキスト
				{"Output",   				  "出 力"},				// テキスト
				{"Value Readout",   		  "値の読込"},			// テキスト
				{"Logging Control",   		  "ロギング制御"},		// テキスト
				{"Sampling [s]",  				  "サンプリング [s]"},	// テキスト
				{"App-controlled off timer",  	  "アプリ制御のオフタイマー"},  // テキスト
				{"START",   			  	  "開 始"},				// テキスト
				{"CANCEL",   				  "解 除"},				// テキスト
				{"Auto Logging stop",  		  "自動ロギング停止"},	// テキスト
				{"Test Mode", 			      "テストモード"},		// テキスト
				{"csv Upload", 			      "csv 転送"},			// テキスト

				{"Check", 			  	      "確 認"},				// テキスト
				{"Status",   		  	      "状 態"},			// テキスト
				{"Step",   		   			  "ステップ"},			// テキスト
				{"Cycle",   		   		  "繰返し"},			// テキスト
				{"Total",   	  			  "総数"},				// テキスト
				{"Off timer",   	  	      "オフタイマー"},		// テキスト
				{"Sending Commands",   	      "コマンド送信"},		// テキスト
				{"Command",   			  	  "コマンド"},			// テキスト
				{"SEND",  			   	    	  "送 信"},			// テキスト
				{"History",   			   	  "履 歴"},				// テキスト

				{"CLEAR",  			   	    	  "消 去"},			// テキスト
				{"Loging data","ログデータ"},													// テキスト
				{"Last data"  ,"最新データ"},													// テキスト
				{"Status bit code",   	      "ステータス Bit コード"},  // テキスト
				{"Alarm clear",   	      	  "アラーム解除"},		// テキスト
				{"",""},

			};

			// ### グループ 操作テーブル ###
			string[,] GGO_JP = new string [,]{
				{"Group  Operations",     		"グループ 操作"},  		// テキスト
				{"Group",    		      		"グループ"},	// テキスト
				{"Model",    		      		"型 名"},		// テキスト
				{"Status",   		      		"ステータス"},			// テキスト

				{"V meas\n[V]",   		      	"測定電圧\n[V]"},		// テキスト
				{"I meas\n[A]",   		      	"測定電流\n[A]"},		// テキスト
				{"Sampling\n[s]",   		"サンプリング\n[s]"},		// テキスト
				{"Number of\nLoggings",  		"ログ記録数"},			// テキスト
				{"Off timer\n[h:mm:ss]",   		"オフタイマー\n[h:mm:ss]"},  // テキスト
				{"Status",   		  	      	"状 態"},			// テキスト
				{"Step",   		   			  	"ステップ"},				// テキスト
				{"Cycle",   		  		    "繰返し"},				// テキスト

				{"D.F. (Data Folder)",  		"D.F. (データフォルダ)"},	// テキスト
				{"Test mode display",   		"テストモード 表示"},  // テキスト
				{"Operate all units",   		"全ユニット操作"},  	// テキスト

				{"Selct",  			  	     	"選択"},				// テキスト
				{"Test Mode", 			     	"テストモード"},				// テキスト
				{"All Clear",   			 	"全 解除"},			// テキスト
				{"Check", 			  	     	"設 定"},				// テキスト
				{"Uncheck",   		  	     	"解 除"},			// テキスト
				{"(Multiple selections)",  	    "(複数選択)"},		// テキスト
				{"All match",   	   			"全一致"},			// テキスト
				{"Conect",   	  				"接続"},				// テキスト
				{"Setting",   	  	    		"設定"},				// テキスト
				{"Voltage [V]",    		    	"電圧 [V]"},			// テキスト

				{"Current [A]",   	      		"電流 [A]"},			// テキスト
				{"Output",   			      	"出 力"},				// テキスト
				{"Logging Control",   	      	"ロギング制御"},		// テキスト
				{"Sampling [s]",  		     	"サンプリング [s]"},				// テキスト
				{"PANEL",   				   	"パネル"},			// テキスト
				{"Test Mode",  			     	"テストモード"},			// テキスト

				{"csv Upload" , "csv 転送"},		// テキスト
				{"Check" ,"確 認"},	// テキスト
				{"App-controlled off timer" , "アプリ制御のオフタイマー" },		// テキスト
				{"START" , "開 始"},	// テキスト
				{"CANCEL" , "解 除" },	// テキスト
				{"Auto Logging stop" , "自動ロギング停止"},	// テキスト
				{"SET" ,"設 定" },		// テキスト
				{"Sending Commands" , "コマンド送信"},			// テキスト
				{"Command" ,"コマンド" },	// テキスト
				{"SEND" , "送 信"},		// テキスト

				{"History" ,"履 歴" },	// テキスト
				{"CLEAR" ,"消 去" },	// テキスト
				{"ALL" ,"全て" },		// テキスト
				{"Alarm clear" ,"アラーム解除"},	// テキスト

				{"", ""}
			};

			// ### ユニット監視テーブル ###
			string[,] AUT_JP = new string [,]{
				{"Units Monitoring",    		 	"ユニット 監視"},		// テキスト
				{"Unit status",    		 			"ユニット ステータス"},		// テキスト
				{"Model"   ,    		      		"型 名"},		// テキスト
				{"Status"  ,   		      			"ステータス"},		// テキスト

				{"V meas\n[V]"  ,   		      	"測定電圧\n[V]"},		// テキスト
				{"I meas\n[A]",   		      		"測定電流\n[A]"},		// テキスト

				{"Number of\nLoggings",  			"ログ記録数" },			// テキスト
				{"Off timer\n[h:mm:ss]",   			"オフタイマー\n[h:mm:ss]"},  // テキスト
				{"Status",   		  	      		"状 態"},			// テキスト
				{"Step"  ,   		   			  	"ステップ"},				// テキスト
				{"Cycle"  ,   		  		    	"繰返し" },					// テキスト

				{"D.F. (Data Folder)", 	 		  	"D.F. (データフォルダ)"},	// テキスト
				{"Test mode display",   			"テストモード 表示"},  // テキスト
				{"",  			 					""},

			};

			// ### グラフ テーブル ###
			string[,] LWT_JP = new string [,]{
				{"Log Waveform",   		  	  	"ログ 波形"},				// テキスト
				{"Single selection",   		  	"単一 選択"},			// テキスト
				{"Display update",   		  	"表示更新"},				// テキスト
				{"Unit selection",  		  	"ユニット選択"},				// テキスト
				{"Time [s/div]",  			  	"時間 [s/div]"},				// テキスト

				{"Number of data displays",   	"データ表示数"},			// テキスト
				{"Selection\r\nMemory",   	  	"選択メモリ"},				// テキスト
				{"Check",  				  	  	"設 定"},				// テキスト
				{"Uncheck",   			   	  	"解 除"},				// テキスト
				{"All Clear",   			   	"全 解除"},			// テキスト
				{"Display items",   			"表示項目"},				// テキスト
				{"Voltage + Current",  		    "電圧 + 電流"},		// テキスト
				{"Voltage",   			  	  	"電 圧"},				// テキスト
				{"Current",   			  	  	"電 流"},			// テキスト
				{"Voltage Range [V]",   			  	"電圧範囲 [V]"},				// テキスト

				{"Current Range [A]",  		  	"電流範囲 [A]"},				// テキスト
				{"Auto Range",   				"自動レンジ"},				// テキスト
				{"Out of range start position",  "範囲外の開始位置"},	// テキスト
				{"Emphasis number setting",   		"強調 No 設定"},			// テキスト
				{"Color settings",   		  	"色 設定"},					// テキスト

				{"", ""}
			};

			// ### 言語 設定テーブル ###
			string[,] CLT_JP = new string [,]{
				{"Control log",     		      	"制御 ログ"},				// テキスト
				{"Sysytem Folder",      		"システムフォルダ"},				// テキスト
				{"Message Log",     			"メッセージ ログ"},				// テキスト
				{"Error log",      					"エラー ログ"},				// テキスト
				{"Clear",   						"消 去"},					// テキスト
				{"Initial Settings",   			  	"初期設定"},				// テキスト
				{"Single",     						"単\u3000一"},				// テキスト
				{"Group",     			  	    	"グループ"},				// テキスト
				{"Information", 				 	"情 報"},					// テキスト
				{"Waveform",     				    "波 形"},				// テキスト

				{"", ""}
			};

			// ### Operation Status テーブル ###
			string[,] POS_JP = new string [,]{
				{"CAL  (Calibration mode)",     "CAL  (校正モード)"},			// テキスト
				{"LOCK (Lock state)",      		"LOCK (ロック状態)"},			// テキスト
				{"  ---","  ---"},												// テキスト
				{"OUTP (Output ON)",      		"OUTP (出力 ON)"},				// テキスト
				{"RMT  (Remote)",     			"RMT  (リモート)"},			// テキスト
				{"WTG  (Waiting for trigger)",  "WTG  (トリガー待ち)"},			// テキスト
				{"  ---","  ---"},												// テキスト
				{"  ---","  ---"},												// テキスト
				{"CV   (Constant voltage mode)",   		"CV   (定電圧モード)"},  // テキスト
				{"CP   (Constant power mode)",     		"CP   (定電力モード)"},  // テキスト
				{"CC   (Constant current mode)",    	"CC   (定電流モード)"},  // テキスト
				{"OND  (Output ON Delay)",     			"OND  (出力ON  遅延)"},	// テキスト
				{"OFD  (Output OFF Delay)",    			"OFD  (出力OFF 遅延)"},	// テキスト
				{"  ---",  "  ---"},											// テキスト
				{"PR   (Program mode)",     			"PR   (テストモード)"},	// テキスト
				{"  ---",  "  ---"},											// テキスト
				{"  Operation status", 			  	  	"  Operation ステータス"},		// テキスト
			};

			// ### Question Status テーブル ###
			string[,] PQS_JP = new string [,]{
				{"OVP  (Over-Voltage)",     	"OVP  (過電圧保護)"},		// テキスト
				{"OCP  (Over-Current)",      	"OCP  (過電流保護)"},		// テキスト
				{"  ---","  ---"},											// テキスト
				{"POW  (AC Power OFF)",      	"POW  (AC入力オフ)"},		// テキスト
				{"OTP  (Over-Temperature)",     "OTP  (過熱保護)"},			// テキスト
				{"WDOG (Watchdog)",  			"WDOG  (ウォッチドッグ)"},	// テキスト
				{"  ---","  ---"},											// テキスト
				{"  ---","  ---"},											// テキスト
				{"VL   (Voltage Limit)",   		"VL   (過電圧リミット)"},	// テキスト
				{"CL   (Current Limit)",   		"CL   (過電流リミット)"},	// テキスト
				{"  ---","  ---"},											// テキスト
				{"SD   (Shutdown Alarm)",    	"SD   (シャットダウンアラーム)"},		// テキスト
				{"PL   (Power Limit)",     		"PL   (過電力リミット)"},			// テキスト
				{"  ---",  "  ---"},												// テキスト
				{"UVP  (Under-Voltage)",     	"UVP  (低電圧保護)"},		// テキスト
				{"  ---",  "  ---"},											// テキスト
				{"  Question status", 		   	"  Question ステータス"},		// テキスト
			};

			// The tables are assigned before SetupInit runs, so they are already in place when
			// SetupInit calls Update_Language and the screen initialisers.
			s_Run_Msg       = MSG_JP;
			s_UnitReg_tab   = URT_JP;
			s_SingleOpe_tab = SGO_JP;
			s_GrpOpe_tab    = GGO_JP;
			s_AllUnit_tab   = AUT_JP;
			s_LogWave_tab   = LWT_JP;
			s_ContLog_tab   = CLT_JP;
			// Unlike the other tables, the two status tables end in a heading row instead of an
			// empty pair: sixteen label rows come first, with placeholders ("  ---") where no
			// label is given.
			s_PswSts_Operation = POS_JP;
			s_PswSts_Question  = PQS_JP;


			// Controls must exist before SetupInit, because it sets CL_Language_cmb, Warning_cmb
			// and the log lists directly.
			InitializeComponent();
			SetupInit();

		}

	// ##############################
	// ### Setup 初期化 アプリ起動 ###
	// ##############################

		private void SetupInit()
		{
			// 起動直後フラグ
			s_BootInit = true;

			// ユニット作業領域初期化
			for (int id=0; id < s_PswDat.Length; id++){
				// Each slot gets a data object created with its own index and a fresh serial port
				// object, so no slot is left null after this loop.
				s_PswDat[id] = new PswData_cls(id);
				s_Psw_If[id] = new SerialCdcPort();
			}

			// システムフォルダのフルパスを取得する( C:\Program Files ...\Documents )
			s_SysFolder = Get_SystemFolder();
			// TSTファイルのフルパスを取得する    ( C:\Program Files ...\Documents\tstfile.stg )
			s_TstFpath = s_SysFolder + "\\tstfile.stg";
			// csvファイルのルートを取得する	   ( C:\Program Files ...\Documents\hoge )
			s_CsvFpath = s_SysFolder + "\\";

			// テーブル初期化
			UR_Init_Table();
			// Each screen initialises its own tables; all of them run before any settings file is
			// loaded.
			IO_Init_Table();
			GO_Init_Table();
			AU_Init_Table();
			WL_Init_Table();
			CL_Init_Table();
			
			// Background-control values are initialised after the screen tables and before
			// settings are loaded.
			Bk_Init_Value();
			
			// Language 設定(App.config が無い初期値での設定)
			System.Globalization.CultureInfo culture = System.Threading.Thread.CurrentThread.CurrentCulture;
			// Default language chosen only from the thread culture: "ja-JP" gives index 1, the
			// Japanese column of the tables, and any other culture gives 0, the English column. A
			// later settings load can change it.
			CL_Language_cmb.SelectedIndex  = ((culture.Name == "ja-JP") ? 1 : 0);

			if (s_DebManual)
			{
				// 通信デバッグ
				ApiEnd_Load(4);
			}
			else
			{
				// Outside manual debug mode the stored settings (file 0) are loaded. The debug
				// branch loads the debug copy (file 4) instead and skips loading unit registrations
				// and logs.
				ApiEnd_Load(0);

				// ファイルから読込　ユニット登録情報読込(読込とインデックス作成)
				UnitReg_Load();

				// ファイルから読込　メッセージログ
				LogFile_Load(1,CL_MassLog_lst);
				// File 1 fills the message log list and file 2 fills the error log list.
				LogFile_Load(2,CL_ErrLog_lst);
			}

			// COM ポート 文字数可変により、最大表示数を"15" に変更
			Warning_cmb.MaxDropDownItems = 15;

			// 言語表示を行う
			Update_Language();


			// This runs after Update_Language, so the manual debug data is applied to the display
			// in its final language.
			if (s_DebManual){
				// 通信デバッグ: 手動起動ファイルを取得したこととする。
				Deb_Set_ManualData();
			}

			// The boot flag is cleared before the display setup calls, so that those refreshes run
			// as normal updates and not as part of startup.
			s_BootInit = false;
			UR_Setup_Display();
			// The single and group views open on the unit and group numbers currently held in
			// s_IO_SelUnit_no and s_GO_SelGrp_no.
			IO_Fast_UnitView( s_IO_SelUnit_no );
			GO_Fast_UnitView( s_GO_SelGrp_no );
			AU_Update_Display();
			WL_Setup_Display();
		}	// Setup_Init



		/// <summary>
		/// MainFormフォームがロードされるときに発生したイベントを処理する。
		/// </summary>
		/// <param name="sender">イベントの発生源であるコントロールを格納しているオブジェクト。</param>
		/// <param name="e">イベント データを格納しているイベント データ クラスのインスタンス。</param>
		void MainForm_Load(object sender, EventArgs e)
		{
			// In manual debug mode no background worker is started and no startup log entry is
			// written.
			if (s_DebManual) {
				// 通信デバッグ：手動だけに記録
				Set_Add_Manual();
			}
			else {
				// Starts unit control on a worker thread with argument 0. Load runs once per form,
				// so the worker is not already busy here; RunWorkerAsync throws if the worker is
				// already running.
				Bk_UnitCont_bkw.RunWorkerAsync(0);	// === Unit Control ===

				// 起動時ログ
				Set_LogMessage(LM_LOG, Get_AppStart_Msg());
			}

			// コンボボックスの高さ設定
			SendMessage(Warning_cmb.Handle, CB_SETITEMHEIGHT, 0, 20);
			Warning_cmb.ItemHeight = 20;	// Mono は CB_SETITEMHEIGHT を無視し、行の高さ 13 では文字を描かない

			// The periodic timer is enabled last, after the worker has started and the combo box
			// has been sized.
			timer1.Enabled = true;
		}

	}
}
