/*
 * Tests PswData_cls on its own, with no form or port. The tests cover parsing of identification,
 * specification, logging-function, measurement and status replies; request methods that refuse
 * until a model is known; the fixed-size command and query rings; the off timer; and clearing of
 * the log position. Each instance is built from a unit index. Opened runs Psw_ModelCheck before
 * Set_OpenSuccess, the order that makes the model visible.
 */
using System;
using Xunit;

namespace PSW_UsbLogging {
    public class PswDataTests {
        // Unit index 0 (unit 1) with a known model, opened.
        static PswData_cls Opened() {
            var d = new PswData_cls(0);
            Assert.True(d.Psw_ModelCheck("GW,PSW-T,S1,V1"));
            d.Set_OpenSuccess();
            return d;
        }

        /// <summary>
        /// Makers TEXIO and GW pass, and the model must contain PSW. A name starting with PSW-M720
        /// counts as two channels and one starting with PSW-M1080 as three; any other name,
        /// including X-PSW-M720, counts as one. The check fails when that count differs from
        /// g_MaxCh.
        /// </summary>
        [Theory]
        [InlineData("TEXIO,PSW-T,S1,V1",       1, true)]
        [InlineData("ACME,PSW-T,S1,V1",        1, false)]   // unknown maker
        [InlineData("GW,ABC-1,S1,V1",          1, false)]   // not a PSW model
        [InlineData("GW,PSW-T,S1",             1, false)]   // fewer than four fields
        [InlineData("GW,PSW-M720A,S1,V1",      2, true)]
        [InlineData("GW,PSW-M720A,S1,V1",      1, false)]   // count differs from registered
        [InlineData("GW,PSW-M1080,S1,V1",      3, true)]
        [InlineData("GW,X-PSW-M720,S1,V1",     1, true)]    // prefix not at start: 1 ch
        public void ModelCheck_MakerPrefixAndChannelCount(string reply, int maxCh, bool ok) {
            var d = new PswData_cls(0) { g_MaxCh = maxCh };
            Assert.Equal(ok, d.Psw_ModelCheck(reply));
            // Even a passing check leaves the model name empty until Set_OpenSuccess.
            Assert.Equal("", d.g_ModelName);                // shown only after open
        }

        [Fact]
        public void ModelCheck_TrimsFieldsAndShowsThemOnOpen() {
            var d = new PswData_cls(0) { g_MaxCh = 2 };
            // Spaces around the fields and the trailing \r are trimmed, and g_MdlSerVer joins
            // model, serial and version with " , ".
            Assert.True(d.Psw_ModelCheck(" GW , PSW-M720 ,SN9, 1.02\r"));
            d.Set_OpenSuccess();
            Assert.Equal("PSW-M720", d.g_ModelName);
            Assert.Equal("PSW-M720 , SN9 , 1.02", d.g_MdlSerVer);
            Assert.True(d.g_Open);
        }

        /// <summary>
        /// The reply must be exactly two ';'-separated numbers. A third field or a non-number
        /// fails, and only success fills g_MaxVolt and g_MaxCurr.
        /// </summary>
        [Theory]
        [InlineData("30.5;36", true, 30.5, 36.0)]
        [InlineData("30.5;36;1", false, 0, 0)]
        [InlineData("x;36", false, 0, 0)]
        [InlineData("30.5;y", false, 0, 0)]
        public void SpeckCheck_NeedsTwoNumbers(string reply, bool ok, double v, double a) {
            var d = new PswData_cls(0);
            Assert.Equal(ok, d.Psw_SpeckCheck(reply));
            if (ok) { Assert.Equal(v, d.g_MaxVolt); Assert.Equal(a, d.g_MaxCurr); }
        }

        /// <summary>
        /// "2" is accepted and "3" refused. The D2 label and the later log-start request both
        /// follow that result.
        /// </summary>
        [Theory]
        [InlineData("2", true)]
        [InlineData("3", false)]
        public void LoggingFunc_AcceptsZeroToTwo_AndGatesDfLabel(string reply, bool ok) {
            var d = new PswData_cls(0);
            d.Set_DfNum(1);
            Assert.True(d.Psw_ModelCheck("GW,PSW-T,S1,V1"));
            Assert.Equal(ok, d.Psw_LoggingFunc(reply));
            d.Set_OpenSuccess();
            Assert.Equal(ok ? "D2" : "", d.g_DF_str);
            Assert.Equal(ok, d.Request_LogStart(0));
        }

        // prev = state already reported; ret = transition code of the next report.
        [Theory]
        [InlineData("WAIT", "STOP", 2)]
        [InlineData("RUN", "STOP", 2)]
        [InlineData("RUN", "WAIT", 1)]
        [InlineData("RUN", "PAUSE", 3)]
        [InlineData("WAIT", "PAUSE", 3)]
        [InlineData("WAIT", "RUN", 0)]
        [InlineData("RUN", "RUN", 0)]
        [InlineData("PAUSE", "STOP", 0)]
        [InlineData("STOP", "PAUSE", 0)]
        public void MeasVal_TransitionCodes(string prev, string next, int ret) {
            // The first report sets prev. The rejected report that follows must not replace it,
            // since the third call's code still depends on prev. Codes: 2 entering STOP from WAIT
            // or RUN, 1 for RUN to WAIT, 3 entering PAUSE from RUN or WAIT, and 0 otherwise,
            // including PAUSE to STOP.
            var d = new PswData_cls(0);
            d.Set_MeasVal("0", "0", prev, "1", "1");
            Assert.Equal(0, d.Set_MeasVal("x", "0", "STOP", "", ""));   // bad number: ignored
            Assert.Equal(ret, d.Set_MeasVal("1.5", "0.25", next, "1", "1"));
        }

        [Theory]
        [InlineData("RUN", "RUN", "15", "2")]
        [InlineData("WAIT", "WAIT", "", "")]
        [InlineData("LOAD", "LOAD", "7", "")]        // keeps the step already shown
        [InlineData("STOP", "", "", "")]
        public void MeasVal_DisplayRules(string sqs, string state, string step, string cycle) {
            // Readings are shown with three decimals. RUN shows the new step and cycle, WAIT
            // blanks both, LOAD keeps the earlier step 7 with a blank cycle, and STOP clears the
            // state as well.
            var d = new PswData_cls(0);
            d.Set_MeasVal("1.5", "0.25", "RUN", "7", "9");
            d.Set_MeasVal("12.5", "0.25", sqs, "15", "2");
            Assert.Equal("12.500", d.g_MeasVolt);
            Assert.Equal("0.250", d.g_MeasCurr);
            Assert.Equal(new[] { state, step, cycle }, new[] { d.g_SeqState, d.g_SeqStep, d.g_SeqCycle });
        }

        // oper, ques, sequence state already reported (code 1 = WAIT, 2 = RUN), label.
        [Theory]
        [InlineData("16", "0", "STOP", "OFF")]
        [InlineData("16400", "0", "WAIT", "PR:--")]
        [InlineData("16400", "0", "RUN", "PR:OFF")]
        [InlineData("16400", "1", "WAIT", "PR:OVP")]
        [InlineData("16664", "0", "RUN", "PR:CV")]
        [InlineData("280", "0", "STOP", "CV")]
        [InlineData("1032", "0", "STOP", "CC")]
        [InlineData("17", "0", "STOP", "CAL")]
        [InlineData("280", "1", "STOP", "OVP")]
        [InlineData("280", "3", "STOP", "OCP")]
        [InlineData("280", "16387", "STOP", "UVP")]
        [InlineData("0", "0", "STOP", "")]
        public void StsVal_TypicalStatusOrderAndPrPrefix(string oper, string ques, string seq, string label) {
            // The label rules by value: 16 gives OFF, 17 gives CAL, 280 gives CV and 1032 gives
            // CC. A non-zero ques, such as 1, 3 or 16387, overrides CV with OVP, OCP or UVP. 16400
            // and 16664 add "PR:" only after a WAIT or RUN report.
            var d = new PswData_cls(0);
            d.Set_MeasVal("0", "0", seq, "", "");
            d.Set_StsVal(oper, ques);
            // g_StatusBit packs ques above oper: for oper 280 and ques 3 it is 3 << 16 | 280 =
            // 196888.
            Assert.Equal((int.Parse(ques) << 16) | int.Parse(oper), d.g_StatusBit);
            Assert.Equal(label, d.g_StatusTyp);
        }

        [Fact]
        public void Requests_RefusedBeforeModelKnown() {
            // Before a model is known, every request returns false and sets no flag.
            var d = new PswData_cls(0);
            Assert.False(d.Request_LogStart(0));
            Assert.False(d.Request_LogStop(0));
            Assert.False(d.Send_CsvFile(0, 1, "f"));
            Assert.False(d.Request_TsPgChk(0));
            Assert.False(d.Request_TestCancel(0));
            Assert.False(d.Request_TestRun(0, 1, 1));
            Assert.False(d.Request_TestCont(0));
            Assert.False(d.Request_TestStop(0));
            Assert.False(d.Set_OffTimer(DateTime.Now.AddSeconds(-1)));
            Assert.False(d.Chk_OffTimer());
            Assert.Equal(0, d.g_Req_LgStart);
            Assert.False(d.g_Req_LgStop[0] || d.g_Req_TsCsv[0] || d.g_Req_TsChk[0] || d.g_Req_TsCancel[0]
                || d.g_Req_TsRun[0] || d.g_Req_TsCont[0] || d.g_Req_TsStop[0]);

            d = Opened();
            Assert.True(d.Request_LogStart(0) && d.Request_LogStart(2));
            // Channels 0 and 2 set bits 0 and 2, giving 0b101.
            Assert.Equal(0b101, d.g_Req_LgStart);
            d.g_LogEnable[1] = true;
            Assert.False(d.Request_LogStart(1));            // already logging
            Assert.True(d.Request_TestRun(1, 2, 5));
            Assert.Equal(3, d.g_TsRun_Cnt[1]);
            d.Set_IdolValue();
            Assert.False(d.Request_TestStop(0));            // model forgotten on idle
        }

        [Fact]
        public void ComRing_Holds31_DropsWhenFull() {
            var d = new PswData_cls(0);
            // Only 31 of the 40 commands fit, so c32 to c40 are dropped.
            for (int i = 1; i <= 40; i++) d.Set_ComStr(0, "c" + i);
            Assert.Equal("c1", d.Get_ComStr());
            d.Set_ComStr(0, "new");                         // one slot freed
            d.Set_ComStr(0, "lost");
            // The freed slot took "new" while "lost" was dropped, so c2 to c31 come out before
            // "new", and then the ring is empty.
            for (int i = 2; i <= 31; i++) Assert.Equal("c" + i, d.Get_ComStr());
            Assert.Equal("new", d.Get_ComStr());
            Assert.False(d.Chk_ComStr());
            Assert.Equal("", d.Get_ComStr());
            d.Set_ComStr(0, "a");
            // Clr_ComStr empties the ring without reading it.
            d.Clr_ComStr();
            Assert.False(d.Chk_ComStr());
        }

        [Fact]
        public void QryRing_Holds11_TaggedWithUnitPlusChannel() {
            // Replies are tagged with the unit number, index + 1, formatted as two digits.
            var d = new PswData_cls(4);                     // unit 5
            d.Set_QryStr("r");
            Assert.Equal("05 <- r", d.Get_QryStr());
            d.Set_ComStr(2, ":VOLT?");
            d.Get_ComStr();                                 // replies now for channel offset 2
            for (int i = 1; i <= 15; i++) d.Set_QryStr("q" + i);
            // After a command for channel offset 2, the tag becomes 5 + 2 = 07. Only 11 replies
            // fit, so q12 to q15 are dropped.
            for (int i = 1; i <= 11; i++) Assert.Equal("07 <- q" + i, d.Get_QryStr());
            Assert.False(d.Chk_QryStr());
            Assert.Equal("", d.Get_QryStr());
        }

        [Fact]
        public void OffTimer_FiresOnce_CountdownInWholeHours() {
            var d = Opened();
            // A deadline 25 h 30 min 30 s ahead is shown as 25 hours rather than in days, and it
            // has not fired yet.
            Assert.True(d.Set_OffTimer(DateTime.Now.AddHours(25).AddMinutes(30).AddSeconds(30)));
            Assert.False(d.Chk_OffTimer());
            Assert.StartsWith("25:30:", d.g_OffTm_Str);
            Assert.True(d.Set_OffTimer(DateTime.Now.AddSeconds(-1)));
            // A past deadline fires once and clears the countdown text; the next check returns
            // false.
            Assert.True(d.Chk_OffTimer());
            Assert.Equal("", d.g_OffTm_Str);
            Assert.False(d.Chk_OffTimer());
        }

        [Theory]
        [InlineData("1.1", 33, 30)]     // 33 / 1.1 is just below 30
        public void LogDatsClear_SamplePosition(string sample, int sno, long pos) {
            var d = new PswData_cls(0) { g_SetSample = sample, g_Log_Number = 9, g_LogNo_Str = "9" };
            // Expects 30 although the double quotient is just below it, so a plain truncation to
            // 29 would fail. The record count and its text are cleared too.
            d.Log_DatsClear(sno);
            Assert.Equal(pos, d.g_Log_CorrPos);
            Assert.Equal(0, d.g_Log_Number);
            Assert.Equal("", d.g_LogNo_Str);
        }
    }
}
