using System.ComponentModel;

namespace GV300MT
{
    public enum CommandStatus
    {
        None,

        WaitingReceived,

        Executing,

        OK,

        ERROR,

        /// <summary>
        /// Only Timeout and PasswordError carry Description display text.
        /// </summary>
        [Description("Execution Timeout")]
        Timeout,

        [Description("Password Error")]
        PasswordError
    }
}
