/*
 * Lists the contact kinds: Phone is 0, MobilePhone is 1 and Email is 2, so the default is Phone.
 */
namespace SeldeZo.Application.Services.Handy.Query.GetPatient
{
    public enum ContactType
    {
        Phone,
        MobilePhone,
        Email
    }
}
