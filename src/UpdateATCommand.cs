namespace GV300MT
{
    /// <summary>
    /// Callback signature reporting an ATCommand together with its CommandStatus.
    /// </summary>
    public delegate void UpdateATCommand(ATCommand atc, CommandStatus status);
}
