/*
 * Read-only organization record with an Id, a name and a provider code. All three are set once, in
 * the constructor.
 */
namespace SeldeZo.Domain.Prescription.ElectronicExams.Models
{
    public class Organization
    {
        public int Id { get; private set; }
        public string Name { get; private set; }
        public string ProviderCode { get; private set; }

        public Organization(int id, string name, string providerCode)
        {
            Id = id;
            Name = name;
            ProviderCode = providerCode;
        }
    }
}
