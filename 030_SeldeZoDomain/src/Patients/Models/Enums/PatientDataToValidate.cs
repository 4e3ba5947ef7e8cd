/*
 * Bit flags choosing which parts of patient data to check, so several can be combined in one
 * value, e.g. DateOfBirth | TaxNumber gives 1 + 4 = 5.
 */
using System;

namespace SeldeZo.Domain.Patients.Models.Enums
{
    [Flags]
    public enum PatientDataToValidate
    {
        None = 0,

        DateOfBirth = 1 << 0, // 1

        IdentityDocument = 1 << 1, // 2

        TaxNumber = 1 << 2, // 4

        NationalHealthServiceNumber = 1 << 3, // 8

        EmailAddress = 1 << 4, // 16

        MobilePhone = 1 << 5, // 32

        Phone = 1 << 6, // 64

        PostalCode = 1 << 7, // 128

        ParishCountyDistrict = 1 << 8, // 256

        Spouse = 1 << 9, // 512

        Father = 1 << 10, // 1024

        Mother = 1 << 11, // 2048

        /// <summary>
        /// All sets every bit, so any flag tested against it is present.
        /// </summary>
        All = -1,

        PlaceOfBirth = Patients.Models.Enums.PatientDataToValidate.Mother |
                       Patients.Models.Enums.PatientDataToValidate.DateOfBirth // 2049
    }
}
