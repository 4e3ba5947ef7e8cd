/*
 * Success payload for a family member pairing: the patient's organization id, patient id and name.
 */
namespace SeldeZo.Application.Services.Apps.Command.PairFamilyMember
{
    public class PairFamilyMemberResult
    {
        public int OrganizationId { get; set; }
        public int PatientId { get; set; }
        public string PatientName { get; set; }
    }
}
