namespace GV300MT
{
    /// <summary>
    /// The steps of a complex command, in the order of Command[0..6].
    /// </summary>
    public enum CommandStep
    {
        StopSlowClock,
        ReadVersion,
        ReadIMEI,
        ReadMcuVersion,
        ReadHwVersion,
        ExecuteCommand,
        OpenSlowClock
    }

    /// <summary>
    /// One queued AT command. A complex command runs the steps of CommandStep around the command
    /// itself; a single command sends SingleCommand alone.
    /// </summary>
    public class ATCommand
    {
        public int ID;
        public string Text;
        public string SingleCommand;
        public string[] Command;
        public CommandType Type;
        public CommandStep Step = CommandStep.StopSlowClock;
        public CommandStatus Status = CommandStatus.Executing;
        public CommandStatus CmdStatus = CommandStatus.None;
        public string Result = "Waiting";
        public string SendTime = "";
        public object Obj;
        public bool bForceResendUntilSucceed;
        public int iMessageHangup;
        public bool bReExecute;

        public ATCommand(string command, string text, CommandType type)
        {
            ID = Program.iCmdIndex++;
            Text = text;
            Type = type;
            SingleCommand = command;
            Command = new string[] { "AT+ESLP=0", "AT+CSUB", "AT+EGMR=0,7", "AT+MCUCMD=1", "AT+QFCT=30", command, "AT+ESLP=1" };
        }
    }
}
