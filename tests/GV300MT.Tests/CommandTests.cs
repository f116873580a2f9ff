/*
 * Checks, without a device, how ATCommand wraps a command in the steps around it and how the
 * READDATA item classes format their write commands. The expected strings fix the field order that
 * the read side relies on.
 */
using GV300MT;
using Xunit;

namespace GV300MT.Tests
{
    public class CommandTests
    {
        [Fact]
        public void ATCommandCarriesTheStepsAroundTheCommand()
        {
            // A ComplexCommand becomes seven commands: slow clock off, the four identity reads,
            // the command itself, then slow clock on. CommandStep values index this array, and a
            // new command starts at StopSlowClock.
            ATCommand command = new ATCommand("AT+GTRTO=000000,0,,,,,,FFFF$", "Write GTRTO", CommandType.ComplexCommand);

            Assert.Equal(new[] { "AT+ESLP=0", "AT+CSUB", "AT+EGMR=0,7", "AT+MCUCMD=1", "AT+QFCT=30", "AT+GTRTO=000000,0,,,,,,FFFF$", "AT+ESLP=1" }, command.Command);
            Assert.Equal(CommandStep.StopSlowClock, command.Step);
            Assert.Equal(command.SingleCommand, command.Command[(int)CommandStep.ExecuteCommand]);
            Assert.Equal("AT+ESLP=1", command.Command[(int)CommandStep.OpenSlowClock]);
        }

        /// <summary>
        /// Write field k is the field UpdateReadDataInner reads from body[k + 1]; the password is
        /// field 0 and the reserved fields stay empty before FFFF$.
        /// </summary>
        [Fact]
        public void ItemsWriteTheirFieldsWhereTheReadTakesThem()
        {
            // Every item string begins with the program's current password, so the expectations
            // are built from it and not from a fixed value.
            string pw = Program.strPassword;

            // Masks are written in uppercase hex (InputMask 31 is 1F, TriggerMask 10 is A), and
            // OutputActive true is written as 1.
            Assert.Equal("AT+GTIOB=" + pw + ",2,1F,A,10,1,1,5,3,,,,,FFFF$", new READDATA_GTIOB_ITEM
            {
                IOBID = 2, InputMask = 31, TriggerMask = 10, SamplePeriod = 10, OutputID = 1, OutputActive = true, Duration = 5, ToggleTimes = 3
            }.ToString());
            Assert.Equal("AT+GTGEO=" + pw + ",4,1,121.5,-31.25,50,60,2,0,7,8,21,1,,,FFFF$", new READDATA_GTGEO_ITEM
            {
                GEOID = 4, Mode = 1, Longitude = 121.5m, Latitude = -31.25m, Radius = 50, CheckInterval = 60, OutputID = 2, Duration = 7, ToggleTimes = 8, TriggerMode = 21, TriggerReport = 1
            }.ToString());
            // With Mode 1 the command string is written after the id; with Mode 0 that field stays
            // empty, even though cmdstring is set.
            Assert.Equal("AT+GTCMD=" + pw + ",3,AT+GTRTO=0,0,FFFF$", new READDATA_GTCMD_ITME { Mode = 1, cmdid = 3, cmdstring = "AT+GTRTO=0,0" }.ToString());
            Assert.Equal("AT+GTCMD=" + pw + ",3,,FFFF$", new READDATA_GTCMD_ITME { Mode = 0, cmdid = 3, cmdstring = "AT+GTRTO=0,0" }.ToString());
            // OutzizoMask 1L << 40 is written as 1 followed by ten zeros in hex, InputIdMask 255
            // as FF and StocmdIdMask 12 as C.
            Assert.Equal("AT+GTUDF=" + pw + ",1,5,FF,2,3,10000000000,,C,1,,,,FFFF$", new READDATA_GTUDF_ITME
            {
                Mode = 1, Groupid = 5, InputIdMask = 255, Debouncetime = 2, InzizoMask = 3, OutzizoMask = 1L << 40, StocmdIdMask = 12, Stocmdack = 1
            }.ToString());
        }
    }
}
