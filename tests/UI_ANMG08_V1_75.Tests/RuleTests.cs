/*
 * Unit tests that drive the real objects with literal answer strings and check the values those
 * objects leave behind. RegisterController is exercised directly, while most other tests construct
 * Packet objects from answer text and then read the results from the static Define state
 * (RegControl, MonData, GV.Relay, MonInterval) that parsing fills. That state is shared and
 * static, so most tests first install fresh RegControl or MonData objects and the numeric settings
 * they depend on. The last test also checks request strings built by
 * PacketBase.GetSendPacketString.
 */
using System.Linq;
using OBNOREN;
using PelneMex;
using Xunit;

namespace UI_ANMG08_V1_75.Tests
{
    /// <summary>The rules the jobs rest on: register map, answer parsing, percent and MFM values, relay bits, request heads.</summary>
    public class RuleTests
    {
        [Fact]
        public void RegisterMapKeepsProtectedBitsAndAdminOnlyRegistersOutOfUserWrites()
        {
            RegisterController rc = new RegisterController();

            // ForceSetVal seeds 05, then user writes only change the upper four bits of 62: F0
            // gives F5, and 0A gives 05 because the forced low bits stay.
            rc.ForceSetVal("62", "05");
            rc.SetVal("62", "F0");
            Assert.Equal("F5", rc.GetRegisterValue("62"));
            rc.SetVal("62", "0A");
            Assert.Equal("05", rc.GetRegisterValue("62"));

            // The map holds eleven registers but counts ten for user access; 62 appears in the
            // write string only when true is passed, as the 0B count and trailing 6205 show.
            Assert.Equal(11, rc.TotalRegCnt);
            Assert.Equal(10, rc.GetRegCnt(false));
            Assert.Equal("0B01393A3B3C3D3E3F404762", rc.GetReadStr());
            Assert.Equal("0A010039003A003B003C003D003E003F0040004700", rc.GetWriteStr(false));
            Assert.Equal("0B010039003A003B003C003D003E003F00400047006205", rc.GetWriteStr(true));

            // A count of -1 with null must leave the map unchanged, as the following asserts
            // confirm.
            rc.SetVals(2, "01FE4710");
            rc.SetVals(-1, null);
            Assert.Equal(0xFE, rc.GetRegisterValue((byte)0x01));
            Assert.Equal("10", rc.GetRegisterValue("47"));

            // Unknown, empty or null addresses yield defaults (00, 0, empty name, false) instead
            // of throwing.
            Assert.Equal("00", rc.GetRegisterValue("99"));
            Assert.Equal(0, rc.GetRegisterValue((byte)0x99));
            Assert.Equal("", rc.GetRegisterName(""));
            Assert.False(rc.HasRegister(null));
            // 62 holds 05, binary 0000 0101, so bit 7 is clear and bit 0 is set.
            Assert.False(rc.GetRegisterBitEnabled("62", 7));
            Assert.True(rc.GetRegisterBitEnabled("62", 0));
            Assert.Equal("CH1", rc.GetBitName("01", 7));

            // Trim removes any carriage return, and the 12 lines are one header plus one
            // ADDR:VALUE line for each of the 11 registers.
            string[] lines = rc.GetFileSaveStr().Split('\n').Select(l => l.Trim()).ToArray();
            Assert.Equal("ADDR:VALUE", lines[0]);
            Assert.Equal("01:FE", lines[1]);
            Assert.Equal(12, lines.Length);
        }

        [Fact]
        public void RegisterAnswersFillTheMapAndFailuresAreKept()
        {
            // Parsing writes into Define.RegControl, so a fresh controller is installed before any
            // packet.
            Define.RegControl = new RegisterController();

            Packet read = new Packet("$RR0239504710#");
            Assert.Equal(PacketBase.Kinds.RegRead, read.Kind);
            Assert.Equal("50", Define.RegControl.GetRegisterValue("39"));
            Assert.Equal("10", Define.RegControl.GetRegisterValue("47"));

            // A failed read sets RCount to -1 and Succ to F and leaves earlier values in place; a
            // zero count also reports -1.
            Packet failed = new Packet("$RRFF#");
            Assert.Equal(-1, failed.RCount);
            Assert.Equal("F", failed.Succ);
            Assert.Equal("50", Define.RegControl.GetRegisterValue("39"));
            Assert.Equal(-1, new Packet("$RR00#").RCount);

            // A failed write answer keeps the three hex fields after the F in VerifyResult.
            Packet verify = new Packet("$RWF395028#");
            Assert.Equal("F", verify.Succ);
            Assert.Equal(new[] { "39", "50", "28" }, verify.VerifyResult);

            new Packet("$RX62A0#");
            Assert.Equal("62", Define.RegControl.SingleAddr);
            Assert.Equal("A0", Define.RegControl.GetRegisterValue("62"));

            // 0032 is hex for 50.
            new Packet("$MW0032#");
            Assert.Equal(50, Define.MonInterval);

            // jig EEPROM read / write, chip EEPROM write / clear answers are packets too
            Assert.All(new[] { "$RJ00#", "$RK00#", "$RL00#", "$RN00#" }, answer => Assert.True(new Packet(answer).IsPacket));
        }

        [Fact]
        public void PercentIsSignedAveragedAndAFirstJumpOver1PercentIsDropped()
        {
            // MonData and the settings are reset so values from other tests do not carry into the
            // averages.
            Define.MonData = new MonitorData();
            Define.SenseLoop = 10;
            Define.AvgCnt = 2;
            Define.PercentFilter = false;
            ChannelData ch1 = Define.MonData.GetData(0);

            new Packet("$RP0400000014#");
            Assert.Equal(0, ch1.DAvgPercent);
            // 0x14 is 20 and FFFFD8 as a signed 24-bit value is -40; the average of the pair is
            // -10, expected as -0.1.
            new Packet("$RP0400FFFFD8#");
            Assert.Equal(-0.1, ch1.DAvgPercent, 6);

            new Packet("$RP0400000064#");   // 1 % right after a small value: dropped
            new Packet("$RP0400000014#");
            new Packet("$RP0400000014#");
            Assert.Equal("0.200", ch1.Percent);
            new Packet("$RP0400000064#");   // dropped
            new Packet("$RP0400000064#");   // the second in a row counts
            new Packet("$RP0400000014#");
            // Once the second 0x64 counts, 100 and 20 average to 60, expected as 0.600.
            Assert.Equal("0.600", ch1.Percent);

            // The RO answer fills the second channel, index 1, not the first.
            new Packet("$RO0800FFFFEC#");
            Assert.Equal(-0.2, Define.MonData.GetData(1).DAvgPercent, 6);
        }

        [Fact]
        public void FilterDropsFFBytesAndDisabledChannelsFallBackToAnEnabledOne()
        {
            Define.MonData = new MonitorData();
            Define.SenseLoop = 10;
            Define.AvgCnt = 1;
            Define.PercentFilter = true;
            // The finally block restores PercentFilter to false and AvgCnt to 2, so later tests do
            // not inherit the filter.
            try
            {
                // With the filter on, a value holding a lone FF byte is dropped and leaves 0, yet
                // FFFFEC (-20) still counts.
                new Packet("$RP080012FF34#");
                Assert.Equal(0, Define.MonData.GetData(1).DAvgPercent);
                new Packet("$RP0800FFFFEC#");
                Assert.Equal(-0.2, Define.MonData.GetData(1).DAvgPercent, 6);

                // FE clears only bit 0, which disables the first channel, so the next RP answer
                // lands on index 8 and index 0 stays 0.
                Define.MonData.SetChEnable("FE");
                Assert.False(Define.MonData.ChEn[0]);
                new Packet("$RP0400000014#");
                Assert.Equal(0.2, Define.MonData.GetData(8).DAvgPercent, 6);
                Assert.Equal(0, Define.MonData.GetData(0).DAvgPercent);

                // 81 sets bits 7 and 0, marking channels 7 and 0 as touched and leaving channel 1
                // untouched.
                new Packet("$RT81#");
                Assert.True(Define.MonData.GetData(0).Touch);
                Assert.True(Define.MonData.GetData(7).Touch);
                Assert.False(Define.MonData.GetData(1).Touch);
            }
            finally
            {
                Define.PercentFilter = false;
                Define.AvgCnt = 2;
            }
        }

        [Fact]
        public void MfmWordsDecodeToSenseAndSignedReference()
        {
            Define.MonData = new MonitorData();
            // Eight copies of one word group are followed by a different last group, and index 12
            // of MFMData is read for channels 0 and 8.
            string words = string.Concat(Enumerable.Repeat("40201008", 8)) + "00C0FF20";
            new Packet("$RM0D" + words + "#");

            MfmData ch1 = Define.MonData.GetData(0).MFMData[12];
            Assert.Equal(0x2010, ch1.Sense);
            Assert.Equal(0x2100, ch1.Reference);
            Assert.Equal(0x2100 * 0.025f, ch1.fReference);

            MfmData dm = Define.MonData.GetData(8).MFMData[12];
            Assert.Equal(0x00FF, dm.Sense);
            Assert.Equal(0x8003 - 0x10000, dm.Reference);
            // A negative reference gives an fReference of 0 rather than a scaled negative number.
            Assert.Equal(0f, dm.fReference);
        }

        [Fact]
        public void RelayStatusBitsAndRequestHeads()
        {
            // 0x86 is 1000 0110, so HW5V, HWI2C and NewJig are set and HWReset is not; GetHWStr
            // returns 06, which leaves out the NewJig bit.
            new Packet("$HR86#");
            Assert.True(Define.GV.Relay.HW5V && Define.GV.Relay.HWI2C && Define.GV.Relay.NewJig);
            Assert.False(Define.GV.Relay.HWReset);
            Assert.Equal("06", Define.GV.Relay.GetHWStr());
            new Packet("$HR08#");
            Assert.True(Define.GV.Relay.HWReset && !Define.GV.Relay.HW5V && !Define.GV.Relay.NewJig);

            // Requests start with @ and answers with $; the two flags on RegMonPercentLg select E
            // or D and 00 or 01.
            Assert.Equal("@HR#", PacketBase.GetSendPacketString(PacketBase.Kinds.HwReadRelayStatus));
            Assert.Equal("@HS30#", PacketBase.GetSendPacketString(PacketBase.Kinds.HwSetJigI2cAddr, "30"));
            Assert.Equal("@MW0064#", PacketBase.GetSendPacketString(PacketBase.Kinds.MonSetMonInterval, "0064"));
            Assert.Equal("@RQE00#", PacketBase.GetSendPacketString(PacketBase.Kinds.RegMonPercentLg, true, true));
            Assert.Equal("@RQD01#", PacketBase.GetSendPacketString(PacketBase.Kinds.RegMonPercentLg, false, false));
            Assert.Equal("@RME#", PacketBase.GetSendPacketString(PacketBase.Kinds.RegMonMfm, true));
            Assert.Equal("@RI#", PacketBase.GetSendPacketString(PacketBase.Kinds.RegSwReset));
        }
    }
}
