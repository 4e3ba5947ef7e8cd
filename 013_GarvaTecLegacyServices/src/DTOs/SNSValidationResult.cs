using GarvaTec.LegacyServices.SNSConectorService;

namespace GarvaTec.LegacyServices.DTOs
{
    /// <summary>
    /// Result of looking a national health service number up; Patient is the patient found.
    /// </summary>
    public class SNSValidationResult
    {
        public int ErrorCode { get; set; }
        public string ErrorMessage { get; set; }
        public bool IsValid { get; set; }
        public Utente Patient { get; set; }
    }
}
