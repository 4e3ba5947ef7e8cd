/*
 * One contact value for a patient, typed by the ContactType enum and flagged when it is the main
 * one, with a navigation to its CliUtentes row.
 */
using SeldeZo.Database.Entities.Dbo;
using SeldeZo.Domain.Patients.Models.Enums;

namespace SeldeZo.Database.Entities.M1Patient
{
    public class ContactInformation
    {
        public int Pk { get; set; }
        public bool M1SysDeleted { get; set; }
        public int PkPatient { get; set; }
        public string Contact { get; set; }
        public bool IsMainContact { get; set; }
        public ContactType PkPersonContactType { get; set; }

        public CliUtentes CliUtentes { get; set; }
    }
}
