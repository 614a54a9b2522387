/*
 * Wraps a serial port that sends ASCII command strings and polls for replies. Each If_ReadScan
 * call drains the bytes waiting at the port. Text is split on LF into a 12-slot ring that callers
 * check with Chk_IfStr and empty with Get_IfReceiveStr. A block that starts with '#' goes to a
 * byte-level state machine instead, which collects its payload into g_LogBdat and sets s_LogDset
 * when it ends. Both the parser state and any unfinished line persist between calls, so a line or
 * block may span several reads. Large outgoing buffers are placed in s_SendBuf488 and pushed by
 * calling SendByte_CdcBuff488 repeatedly.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO.Ports;


namespace PSW_UsbLogging
{
    class SerialCdcPort
    {
        /// <summary>
        /// The one port object is reused for every open and close, so the settings made in the
        /// constructor carry over to each later Open_ComPort.
        /// </summary>
        SerialPort m_ComPort = new SerialPort();

        /// <summary>
        /// Ring capacity: one slot is always left empty to tell full from empty, so at most 11
        /// lines can wait unread.
        /// </summary>
        private const int    RING_RCV_NUM    = 12;
        /// <summary>
        /// Holds the text received after the last LF until its LF arrives in a later read.
        /// </summary>
        private       string s_Rcv_Work       = "";
        private       int    s_Rcv_Wp         = 0;              //書込み位置(Scan側)
        private       int    s_Rcv_Rp         = 0;              //読出し位置(Main側)
        /// <summary>
        /// Slots are reused in place and never cleared; only the two positions decide which entries
        /// are live.
        /// </summary>
        private       string[] s_Rcv_Buf      = new string[RING_RCV_NUM];

        //----------
        public int s_WorkPos488;                                //ワークデータｺﾝﾄﾛｰﾙﾎﾟｲﾝﾀ（クラス外用）
        /// <summary>
        /// Replaced wholesale by ReadByte_SocketData with an array exactly as long as the bytes
        /// that were available.
        /// </summary>
        public byte[] s_WorkBuf488;                             //ワークデータﾊﾞｯﾌｧ(N-byte)
        public int s_SendPos488;                                //送信データｺﾝﾄﾛｰﾙﾎﾟｲﾝﾀ
        /// <summary>
        /// Assigned from outside; SendByte_CdcBuff488 sends from s_SendPos488 onward and sets it
        /// back to null once everything has gone out.
        /// </summary>
        public byte[] s_SendBuf488;                             //送信データﾊﾞｯﾌｧ(N-byte)
        public byte[] s_ReadByteData;                           //リードデータバッファ

        //----------
        private const int        LOG_STS_NOME   = 0;
        private const int        LOG_STS_HEAD   = 1;
        private const int        LOG_STS_NUM    = 2;
        private const int        LOG_STS_SIZE   = 3;
        private const int        LOG_STS_DATA   = 4;
        private const int        LOG_STS_LF     = 5;
        private       int        s_LogState     = LOG_STS_NOME;
        /// <summary>
        /// Number of size digits still to read, taken from the digit that follows '#'.
        /// </summary>
        private       int        s_LogHead      = 0;
        private       int        s_LogSize      = 0;
        private       string     s_LogHstr      = "";            // LogファイルのサイズHead数値を記憶

        /// <summary>
        /// Set once the trailing byte of a block is consumed; only Flush_ReadBuf clears it again.
        /// </summary>
        public        bool       s_LogDset      = false;    //LogFileﾃﾞｰﾀ取得完了
        public        int        g_LogGetCh     = 0;        //LogGet要求のCH(2)
        public        List<Byte> g_LogBdat      = new List<Byte>();


        //==============================================================================================
        //コンストラクタ
        //----------------------------------------------------------------------------------------------
        public SerialCdcPort()
        {
            //----------------------
            Flush_ReadBuf(false);
            m_ComPort.BaudRate  = 115200;                       //ｺﾝﾎﾟｰﾈﾝﾄはどんな設定値でもOK（受信エラー防止暫定策）
            m_ComPort.Parity    = Parity.None;
            m_ComPort.DataBits  = 8;
            m_ComPort.StopBits  = StopBits.One;
            // Reads and writes that stall for more than 500 ms throw, and the callers below catch
            // that as a failure.
            m_ComPort.ReadTimeout  = 500;
            m_ComPort.WriteTimeout = 500;
        }

        //==============================================================================================
        //接続処理  Com通信のOpen処理
        //　nstr: COMﾎﾟｰﾄ番号
        //　リターンは接続OKか否か
        //----------------------------------------------------------------------------------------------
        public bool Open_ComPort(string nstr)
        {
            // Leftover lines, a half-parsed block or a pending send from an earlier connection are
            // dropped before the new port opens.
            Flush_ReadBuf(false);
            Clear_SendBuf488();
            
            try
            {
                // The caller passes only the number, e.g. "3" becomes "COM3".
                m_ComPort.PortName = "COM" + nstr;
                m_ComPort.Open();  

                return true;
            }
            catch
            {
                // Leaves the port closed so that a later Open_ComPort can change PortName.
                m_ComPort.Close();
                return false;
            }
        }

        //==============================================================================================
        //接続処理  新たに接続するのでLocal状態に復帰させる。
        //　cstr: コマンドに付加する文字列
        //----------------------------------------------------------------------------------------------
        public bool Remote_Release(string cstr)
        {
           // Commands are sent only when the port is open; Send_IfData closes it if a write fails,
           // so the return value reflects the state after both sends.
           if (m_ComPort.IsOpen)
           {
              Send_IfData("*CLS\n"); 
              Send_IfData(":SYST:COMM:RLST LOC" + cstr + "\n");  //REMOTE => LOCAL に戻す
           }
           return m_ComPort.IsOpen;
        }

        //==============================================================================================
        //切断処理  Com通信のClose処理
        //----------------------------------------------------------------------------------------------
        public void If_Close()
        {
            m_ComPort.Close();
            Clear_SendBuf488();
            s_LogState = LOG_STS_NOME;
        }

        //==============================================================================================
        //PC -> SocketPort
        //　ﾒｯｾｰｼﾞを送信する。
        //----------------------------------------------------------------------------------------------
        public bool Send_IfData(string msg)
        {
            // An empty message or a closed port sends nothing but still returns true; false means
            // only that the write itself threw.
            if (0 < msg.Length)
            {
                if (m_ComPort.IsOpen)
                {
                    var send_data = System.Text.Encoding.ASCII.GetBytes(msg);
                    try
                    {
                        m_ComPort.Write(send_data, 0, send_data.GetLength(0));
                    }
                    catch
                    {
                        // A failed write tears down the whole connection, which also drops any
                        // chunked send and any block being parsed.
                        If_Close();
                        return false;
                    }
                }
            }
            return true;
        }

        //==============================================================================================
        //PC -> SocketPort
        //　指定されたﾊﾞｯﾌｧをそのまま送信する
        //----------------------------------------------------------------------------------------------
        public bool SendByte_CdcData(ref byte[] buf)
        {
            // The port is not checked first: writing to a closed port throws, and that comes back
            // as false, but the port is not closed here.
            if (0 < buf.Length)
            {
                try
                {
                    m_ComPort.Write(buf, 0, buf.GetLength(0));
                }
                catch
                {
                    return false;
                }
            }
            return true;
        }

        //==============================================================================================
        //送信ﾊﾞｯﾌｧのｸﾘｱ
        //----------------------------------------------------------------------------------------------
        public void Clear_SendBuf488()
        {
            s_SendPos488 = 0;
            s_SendBuf488 = null;
        }

        //==============================================================================================
        //PC -> SocketPort
        //　SendBufferを最大1000ﾊﾞｲﾄ分ずつ送信する
        //　データが送り終わった場合はDeleteする。
        //   ComPort接続のとき、Ring方式対応しておらず、WriteCountで送出が完了しているか判断する。
        //----------------------------------------------------------------------------------------------
        public bool SendByte_CdcBuff488()
        {
            // Meant to be called repeatedly; each call sends at most one chunk and reports whether
            // the port is still usable.
            if (!m_ComPort.IsOpen)
            {
                return false;
            }
            
            try
            {
                // Waits until the driver has sent the previous chunk, so no more than one chunk is
                // ever queued.
                if (0 < m_ComPort.BytesToWrite)
                {
                    return true;                                //送信処理完了まで処理を戻す
                }

                // Example: a 2500-byte buffer goes out as 1000, 1000 and 500 bytes on three calls,
                // and a fourth call finds 0 left and sets the buffer to null.
                int snd = s_SendBuf488.Length - s_SendPos488;
                if (snd == 0)
                {
                    Clear_SendBuf488();
                    return true;
                }
                if (1000 < snd)                                 //1回の送信上限
                {
                    snd = 1000;
                }
                m_ComPort.Write(s_SendBuf488, s_SendPos488, snd);
                s_SendPos488 += snd;

                return true;
            }
            catch
            {
                // Any exception, including one from a null s_SendBuf488, drops the pending buffer.
                Clear_SendBuf488();
                return false;
            }
       }

        //==============================================================================================
        //FIFO類 のﾘｾｯﾄ
        //----------------------------------------------------------------------------------------------
        public void Flush_ReadBuf(bool mode)
        {
            s_Rcv_Work        = "";
            s_Rcv_Wp          = 0;                              //書込み位置(Scan側)
            s_Rcv_Rp          = 0;                              //読出し位置(Main側)

            // Resetting the parser here means a block cut off in mid-transfer is abandoned rather
            // than resumed.
            s_LogState = LOG_STS_NOME;
            s_LogDset  = false;
            g_LogBdat.Clear();

            if (!mode)
            {
                return;
            }

            if (!m_ComPort.IsOpen)
            {
                return;
            }

            // Only reached when the port is open, because DiscardInBuffer requires an open port.
            m_ComPort.DiscardInBuffer();
        }

        //==============================================================================================
        //受信監視loop
        //　 PC ＜－ SocketPort
        //----------------------------------------------------------------------------------------------
        public bool If_ReadScan()
        {
            if (!m_ComPort.IsOpen)
            {
                // A closed port counts as "nothing received" rather than as an error.
                return true;                                    //正常終了
            }

            try
            {
                int cnt;
                cnt = m_ComPort.BytesToRead;
                if (cnt < 1)
                {
                    return true;                                //正常終了
                }

                // Reads exactly the bytes available now; anything arriving later is handled on the
                // next call.
                byte[] work_buffer = new byte[cnt];
                m_ComPort.Read(work_buffer, 0, cnt);            //Dataを取り出してSet先へ

                int msp = 0;
                // A block left unfinished by an earlier read is resumed first, starting at byte 0
                // of this chunk.
                if (0 < s_LogState)
                {
                    while (msp < cnt && s_LogState != LOG_STS_NOME)    //Logﾃﾞｰﾀ完了までを繰り返し
                    {
                        msp = LogDataManage(msp, cnt, ref work_buffer);
                    }
                }
                else
                {
                    // ASCII decoding gives one char per byte (bytes above 0x7F become '?'), so
                    // char indexes here equal byte offsets in work_buffer.
                    string work_data = System.Text.Encoding.ASCII.GetString(work_buffer);      //文字列に変換

                    // Only the first '#' in the chunk is noticed; text before it is handled as
                    // lines and everything from it onward is handled as a block.
                    int logs = work_data.IndexOf('#');           // Log ﾃﾞｰﾀﾌｧｲﾙのﾌﾞﾛｯｸ位置を確認
                    if (0 <= logs)
                    {
                        s_LogState = LOG_STS_HEAD;
                        // Limits line parsing to the bytes before '#'. Example: "OK\n#15hello\n"
                        // stores "OK" in the ring, then parses the block from offset 3.
                        cnt        = logs;
                    }

                    msp = TextData_Manage(msp, cnt, ref work_data);  //Read-dataﾃﾞｰﾀ整形処理

                    if (0 <= logs)
                    {
                        msp = logs;
                        cnt = work_buffer.Length;
                        // Stops at the end of the chunk or when the block finishes; if the chunk
                        // ends first, the state persists for the next call.
                        while (msp < cnt && s_LogState != LOG_STS_NOME)
                        {
                            msp = LogDataManage(msp, cnt, ref work_buffer);
                        }
                    }
                }

                // Any bytes left after a finished block are parsed as text again, continuing
                // whatever partial line s_Rcv_Work holds.
                if (s_LogState == LOG_STS_NOME)
                {
                    if (msp < cnt)
                    {
                        string work_data = System.Text.Encoding.ASCII.GetString(work_buffer, msp, cnt - msp);      //文字列に変換
                        msp = 0;
                        cnt = work_data.Length;
                        TextData_Manage(msp, cnt, ref work_data);
                    }
                }

                return true;                                    //正常終了
            }
            catch
            {
                // Failures include read errors and an Int32.Parse failure on non-digit size
                // characters; the parser state is left as it was.
                return false;                                   //失敗
            }
        }

        //==============================================================================================
        //Read_Dataの整形
        //　\nを探索して解析、洗い出したﾃﾞｰﾀのﾘﾝｸﾞ格納を行う
        //  戻り値は、Retry検索の戻りﾎﾟｲﾝﾀ
        //----------------------------------------------------------------------------------------------
        private int TextData_Manage(int msp , int cnt , ref string work)
        {
            // Returns the position after the last LF it consumed; when the range ends without an
            // LF, the remainder goes into s_Rcv_Work and it returns cnt.
            while(msp < cnt)                                    //受信ﾃﾞｰﾀのあるだけ処理を繰り返し
            {
                // Only '\n' ends a line, so a preceding '\r' stays in the stored string.
                int p1 = work.IndexOf('\n', msp, cnt - msp);    //ROOPの戻り（再検索）と途中で止まったときの処理への対応
                if (p1 < 0)
                {
                    s_Rcv_Work += work.Substring(msp, cnt - msp);
                    msp = cnt;
                }
                else
                {
                    int len = p1 - msp;
                    if (0 < len)
                    {
                        // Joins this fragment to text carried over from earlier reads. Example:
                        // s_Rcv_Work "AB" plus "C\n" stores "ABC".
                        s_Rcv_Work += work.Substring(msp, len);
                    }

                    // Consecutive LFs produce no empty entries, because a zero-length line is
                    // never stored.
                    if (0 < s_Rcv_Work.Length)
                    {
                        // The return value is ignored, so a line that arrives while the ring holds
                        // 11 unread lines is discarded.
                        Set_RcvStr(s_Rcv_Work);                   //（末端の\nが絡んだﾃﾞｰﾀは排除する）
                    }
                    s_Rcv_Work = "";                            //work初期化
                    msp = p1 + 1;                               //ﾎﾟｲﾝﾀを次へ進めておく
                }
            }
            return msp;                                         //LFが無い場合、残りのバッファ位置を返す
        }

        //==============================================================================================
        //LogDataの整形
        //  #インデックスのﾌﾞﾛｯｸ処理にてLogﾃﾞｰﾀの解析、格納を行う
        //  戻り値は、次の検索ﾎﾟｲﾝﾀ
        //----------------------------------------------------------------------------------------------
        private int LogDataManage(int msp, int cnt, ref byte[] buf)
        {
            switch (s_LogState)
            {
            case LOG_STS_HEAD:                                  //#(0x23)を検出したByte
                s_LogState = LOG_STS_NUM;
                return msp + 1;
            case LOG_STS_NUM:
                // Turns the ASCII digit into its value, e.g. '5' (0x35) gives 5 size digits to
                // read.
                s_LogHead = buf[msp] - 0x30;
                s_LogHstr = "";
                // The payload list is cleared only when a new block header is parsed, so the
                // previous block stays readable until then.
                g_LogBdat.Clear();
                s_LogState = LOG_STS_SIZE;
                return msp + 1;
            case LOG_STS_SIZE:
                s_LogHstr += System.Text.Encoding.ASCII.GetString(buf, msp, 1);  //文字列に変換
                // Size digits accumulate one per call, and may span several reads, until N have
                // arrived. Example: "#3012" gives s_LogHstr "012" and a size of 12.
                if (s_LogHead <= s_LogHstr.Length)
                {
                    s_LogSize = Int32.Parse(s_LogHstr);
                    s_LogState= LOG_STS_DATA;
                }
                return msp + 1;
            case LOG_STS_DATA:                                  //データをLogDaｔaﾘｽﾄに格納
                // Copies up to the declared size; bytes past the end of the block are left for the
                // next state.
                while (g_LogBdat.Count < s_LogSize && msp < cnt)    //要求されたﾃﾞｰﾀｻｲｽﾞに達するまで
                {
                    g_LogBdat.Add(buf[msp]);
                    ++msp;
                }
                if (s_LogSize <= g_LogBdat.Count)
                {
                    s_LogState = LOG_STS_LF;
                }
                return msp;
            // The trailing byte is consumed without checking its value.
            case LOG_STS_LF:
                s_LogDset = true;
                s_LogState = LOG_STS_NOME;                      //復帰
                return msp + 1;
            default:
                s_LogState = LOG_STS_NOME;                      //復帰
                // Returning cnt ends the loop in If_ReadScan and skips the rest of the chunk.
                return cnt;
            }
        }

        //==============================================================================================
        //受信ﾊﾞｯﾌｧにﾃﾞｰﾀが有無をﾁｪｯｸ
        //----------------------------------------------------------------------------------------------
        public bool Chk_IfStr()
        {
            // The ring is non-empty whenever the two positions differ; equal positions mean
            // nothing is waiting.
            return (s_Rcv_Rp != s_Rcv_Wp);
        }

        //==============================================================================================
        //上位にData渡し
        //----------------------------------------------------------------------------------------------
        public string Get_IfReceiveStr()
        {
            // Returns "" when nothing is waiting, which cannot be confused with a real line
            // because empty lines are never stored.
            if (s_Rcv_Rp == s_Rcv_Wp)
            {
                return "";
            }

            int retp = s_Rcv_Rp;                                //戻りﾎﾟｲﾝﾀの取得

            // Advances the read position and wraps it from 11 back to 0 before the stored string
            // is returned.
            if (RING_RCV_NUM <= ++s_Rcv_Rp)                     //ﾎﾟｲﾝﾀを次へ設定
            {
                s_Rcv_Rp = 0;
            }

            return s_Rcv_Buf[retp];
        }

        //==============================================================================================
        //内部FIFOにﾃﾞｰﾀを設定
        //----------------------------------------------------------------------------------------------
        private bool Set_RcvStr(string msg)
        {
            // Works out the next write position without committing it, so that a full ring is left
            // unchanged.
            int wrp = s_Rcv_Wp;                                 //仮ﾎﾟｲﾝﾀへｺﾋﾟｰ
            if (RING_RCV_NUM <= (++wrp))
            {
                wrp = 0;
            }
            
            // Full when advancing would land on the read position. Example: Wp 11 and Rp 0 makes
            // wrp 0, so the ring is full.
            if (wrp == s_Rcv_Rp)                                //受信ﾌｪﾔｰから抜けていないか？
            {
                return false;
            }

            // Stores the string first and moves the write position afterwards, so a reader
            // comparing positions never sees an empty slot.
            s_Rcv_Buf[s_Rcv_Wp] = msg;                          //書き込み先にﾃﾞｰﾀを格納
            s_Rcv_Wp            = wrp;                          //ﾎﾟｲﾝﾀを先送り

            return true;
        }

        //==============================================================================================
        //ReadByteﾃﾞｰﾀ取得
        //----------------------------------------------------------------------------------------------
        private int ReadByte_SocketData()
        {
            if (!m_ComPort.IsOpen)
            {
                // Returns -1 for a closed port, 0 when no bytes are waiting (s_WorkBuf488 is left
                // unchanged), and otherwise the number of bytes read.
                return -1;
            }

            int data_n = m_ComPort.BytesToRead;
            if (0 < data_n)
            {
                s_WorkBuf488 = null;                            //ﾜｰｸをﾌﾘｰｽﾍﾟｰｽへ解放
                s_WorkBuf488 = new byte[data_n];                //完成したData格納ｴﾘｱをｾｯﾄ
                m_ComPort.Read(s_WorkBuf488, 0, data_n);        //Dataを取り出してSet先へ
            }

            return data_n;
        }
    }
}
