namespace SeldeZo.Domain.Patients.Models
{
    /// <summary>
    /// Minimal view of a family member. A null PatientId means the member is not linked to a
    /// patient record.
    /// </summary>
    public interface IFamilyMember
    {
        /// <summary>
        ///     Id that identifies <see cref="Patient" />.
        ///     Can be <c>null</c>
        /// </summary>
        int? PatientId { get; }

        /// <summary>
        ///     Name of the family member
        /// </summary>
        string Name { get; }

        /// <summary>
        ///     UserId that inserted the family member
        /// </summary>
        long InsertUser { get; }
    }

}
