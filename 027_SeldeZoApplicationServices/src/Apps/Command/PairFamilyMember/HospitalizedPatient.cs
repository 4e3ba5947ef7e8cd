/*
 * Row shape for the pairing-code query in PairFamilyMemberCommandHandler; property names match the
 * column aliases Dapper maps by.
 */
namespace SeldeZo.Application.Services.Apps.Command.PairFamilyMember
{
    public class HospitalizedPatient
    {
        public int IdOrganization { get; set; }
        public int IdPatient { get; set; }
        public string PatientName { get; set; }
        public int IdContact { get; set; }
        public string PatientIdentifier { get; set; }
    }
}
