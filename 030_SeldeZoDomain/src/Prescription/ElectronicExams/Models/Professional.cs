/*
 * A professional with an id, a license number and a name. Load is the only way to create one, and
 * the values cannot change afterwards.
 */
namespace SeldeZo.Domain.Prescription.ElectronicExams.Models
{
    public class Professional
    {
        public int Id { get; private set; }
        public string LicenseNumber { get; private set; }
        public string Name { get; private set; }

        private Professional(int id, string licenseNumber, string name)
        {
            Id = id;
            LicenseNumber = licenseNumber;
            Name = name;
        }

        public static Professional Load(int id, string licenseNumber, string name)
        {
            return new Professional(id, licenseNumber, name);
        }
    }
}
