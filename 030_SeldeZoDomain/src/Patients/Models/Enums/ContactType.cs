/*
 * Patient contact kinds as short values: mobile 1, phone 2, email 3.
 */
namespace SeldeZo.Domain.Patients.Models.Enums
{
    public enum ContactType : short
    {
        MOBILE = 1,
        PHONE = 2,
        EMAIL = 3
    }
}
