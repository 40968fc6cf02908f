namespace GaldaRex.Model.PosMessages.Interfaces {
    /// <summary>
    /// Marks the custom parameters that some POS message types carry.
    /// </summary>
    public interface IPosMessageParameters {
    }
}
