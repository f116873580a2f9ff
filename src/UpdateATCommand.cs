namespace GV300MT
{
    /// <summary>
    /// Despite its name, bSuccess carries the full CommandStatus, not a bool.
    /// </summary>
    public delegate void UpdateATCommand(ATCommand atc, CommandStatus bSuccess);
}
