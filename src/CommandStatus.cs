using System.ComponentModel;

namespace GV300MT
{
    public enum CommandStatus
    {
        /// <summary>
        /// None and WaitingReceived are the names the batch handlers give the in-flight status,
        /// so they share its value. Executing stands between them: the name that ToString finds
        /// for the shared value.
        /// </summary>
        None = 0,

        Executing = 0,

        WaitingReceived = 0,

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
