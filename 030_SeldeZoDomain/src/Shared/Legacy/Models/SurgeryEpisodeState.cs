namespace SeldeZo.Domain.Shared.Legacy.Models
{
    /// <summary>
    /// None is the default value, meaning no specific error.
    /// </summary>
    public enum SurgeryEpisodeStateType
    {
        None,
        ElectronicPrescriptionNumberRequestError
    }
    
    /// <summary>
    /// Surgery episode flag paired with a reason code.
    /// </summary>
    public class SurgeryEpisodeState
    {
        public bool State { get; set; }

        public SurgeryEpisodeStateType Type { get; set; }
    }
}
