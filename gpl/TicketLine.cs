namespace GaldaRex.CcvPos
{
    /// <summary>
    /// One line of a CCV payment-terminal ticket (journal content).
    /// </summary>
    public class TicketLine
    {
        public string Text { get; set; }
    }
}
