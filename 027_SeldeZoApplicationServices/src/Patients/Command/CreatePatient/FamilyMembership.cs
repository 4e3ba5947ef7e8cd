/*
 * Holds the spouse, father and mother of a patient being created, each as an optional patient id,
 * a name, or both.
 */
namespace SeldeZo.Application.Services.Patients.Command.CreatePatient
{
    public class FamilyMembership
    {
        public int? SpousePatientId { get; set; }

        public string SpouseName { get; set; }

        public int? FatherPatientId { get; set; }

        public string FatherName { get; set; }

        public int? MotherPatientId { get; set; }

        public string MotherName { get; set; }

        /// <summary>
        /// Returns true as soon as any id has a value or any name is non-empty. An empty string
        /// counts as unfilled, but a string of spaces counts as filled.
        /// </summary>
        internal bool HasFilledData()
        {
            return SpousePatientId.HasValue || FatherPatientId.HasValue || MotherPatientId.HasValue
                || !string.IsNullOrEmpty(SpouseName)
                || !string.IsNullOrEmpty(FatherName)
                || !string.IsNullOrEmpty(MotherName);
        }
    }
}
