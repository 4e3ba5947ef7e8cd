/*
 * Success payload of RegisterPatientCommandHandler: the device record id, the patient's language
 * id and a basic-call flag.
 */
namespace SeldeZo.Application.Services.Apps.Command.Obsolete.RegisterPatient
{
    public class RegisterPatientResult
    {
        public int DeviceId { get; set; }
        public int LanguageId { get; set; }
        public bool BasicCallEnabled { get; set; }
    }
}
