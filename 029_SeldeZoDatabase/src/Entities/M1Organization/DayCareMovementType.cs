/*
 * Holds one named movement type per organization, with an alternative name and an end-result text.
 */
namespace SeldeZo.Database.Entities.M1Organization
{
    public partial class DayCareMovementType
    {
        public int Id { get; set; }
        public bool IsDeleted { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// A short, separate from the integer Id key.
        /// </summary>
        public short DayCareMovementTypeId { get; set; }
        public string EndResult { get; set; }
        public string AlternativeName { get; set; }
        public int OrganizationId { get; set; }
    }
}
