/*
 * Drives SerialCdcPort against a Unit started for each test on its own COM number. Each test opens
 * the port by number and writes commands with Send_IfData or the chunked SendByte_CdcBuff488. It
 * then polls If_ReadScan through Scan until a reply line or a log block is flagged. Replies are
 * read with Get_IfReceiveStr and blocks from g_LogBdat. The port is closed inside the using block,
 * before the Unit is disposed.
 */
using System;
using System.IO;
using System.Text;
using System.Threading;
using PswDevice;
using Xunit;

namespace PSW_UsbLogging {
    // SerialCdcPort against the power supply stand-in (stubs/PswDevice): Unit.Start links COM<n> in
    // the working folder, where the port opens "COM" + n. Each test takes its own number.
    public class SerialCdcPortTests {
        static readonly string Here = Directory.GetCurrentDirectory();

        // Scans until a reply line (log: a whole log block) is in, for at most 1000 ms.
        static bool Scan(SerialCdcPort p, bool log = false) {
            // 100 rounds with a 10 ms sleep give the 1000 ms bound. Every round must also report a
            // successful read, so a read failure fails the test at once instead of running into
            // the timeout.
            for(int i = 0; i < 100; i++) {
                Assert.True(p.If_ReadScan());
                // Scan never resets s_LogDset, so a caller waiting for a second block must clear
                // it first.
                if(log ? p.s_LogDset : p.Chk_IfStr()) return true;
                Thread.Sleep(10);
            }
            return false;
        }

        [Fact]
        public void Query_ReplyLineComesBack() {
            using(Unit.Start(Here, 81, "PSW-M720")) {
                var p = new SerialCdcPort();
                Assert.True(p.Open_ComPort("81"));
                // The first line only sets channel 2, so only the second line, with its two
                // queries joined by ';', produces a reply, and its answers come back joined the
                // same way.
                Assert.True(p.Send_IfData(":VOLT 7,(@2);:CURR 1.5,(@2)\n:VOLT? (@2);:CURR? (@2)\n"));
                Assert.True(Scan(p));
                Assert.Equal("7.000;1.500", p.Get_IfReceiveStr());
                p.If_Close();
            }
        }

        [Fact]
        public void LogFetch_BlockLandsAndTheNextLineIsText() {
            using(Unit.Start(Here, 82, "PSW-1")) {
                var p = new SerialCdcPort();
                Assert.True(p.Open_ComPort("82"));
                // Logging is started, and the 300 ms pause lets records gather before they are
                // fetched.
                p.Send_IfData(":SENS:DLOG:PER 0.05;:SENS:DLOG:STAT 2\n");
                Thread.Sleep(300);
                // The fetch answers with a block and the state query with a text line after it, so
                // the block is awaited first.
                p.Send_IfData("FETC:DLOG?\n:SENS:DLOG:STAT?\n");
                Assert.True(Scan(p, true));
                byte[] b = p.g_LogBdat.ToArray();
                // The int at offset 14 is read as the record count n, and the block must then be
                // 18 bytes plus 12 per record. For example, n = 4 gives 66 bytes.
                int n = BitConverter.ToInt32(b, 14);
                Assert.True(0 < n);
                Assert.Equal(18 + 12 * n, b.Length);
                Assert.Equal(50, BitConverter.ToInt32(b, 10));
                // The state query sent after the fetch still arrives as its own text line.
                Assert.True(Scan(p));
                Assert.Equal("2", p.Get_IfReceiveStr());
                // Text before the block on its line waits for the line's end; none of the block joins it.
                p.s_LogDset = false;
                // The state reply of this line and the reply of the next query must end up as the
                // single text line "2;2", with no block bytes in it.
                p.Send_IfData(":SENS:DLOG:STAT?;FETC:DLOG?\n");
                Assert.True(Scan(p, true));
                p.Send_IfData(":SENS:DLOG:STAT?\n");
                Assert.True(Scan(p));
                Assert.Equal("2;2", p.Get_IfReceiveStr());
                p.If_Close();
            }
        }

        [Fact]
        public void Upload_BlockOverSeveralChunksIsStored() {
            using(Unit.Start(Here, 83, "PSW-1")) {
                var p = new SerialCdcPort();
                Assert.True(p.Open_ComPort("83"));
                // 200 copies of a 13-byte record make a four-digit length, which fits the #4
                // prefix of the definite-length block.
                string data = new StringBuilder().Insert(0, "1,5.0,1.0,10\n", 200).ToString();  // 2600 bytes
                p.s_SendBuf488 = Encoding.ASCII.GetBytes(":MEM:DATA:CSV \"7\",#4" + data.Length + data + "\n");
                // Calls go on until SendByte_CdcBuff488 has emptied s_SendBuf488 to null, at most
                // 100 of them 10 ms apart, and each one must succeed.
                for(int i = 0; p.s_SendBuf488 != null && i < 100; i++) {
                    Assert.True(p.SendByte_CdcBuff488());
                    Thread.Sleep(10);
                }
                Assert.Null(p.s_SendBuf488);
                p.Send_IfData(":MEM:STAT? \"7\"\n");
                Assert.True(Scan(p));
                Assert.Equal("3", p.Get_IfReceiveStr());
                p.If_Close();
            }
        }

        [Fact]
        public void Open_NoDeviceOnTheNumber_False() {
            // No Unit serves COM 89, so the open returns false instead of throwing.
            Assert.False(new SerialCdcPort().Open_ComPort("89"));
        }
    }
}
