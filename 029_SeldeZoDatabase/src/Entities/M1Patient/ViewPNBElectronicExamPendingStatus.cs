/*
 * Holds the send state of one exam request import, with an optional sent flag and date, a short
 * state number and sync details.
 */
namespace SeldeZo.Database.Entities.M1Patient
{
    public partial class ViewPNBElectronicExamPendingStatus
    {
        public int Id { get; set; }
        public int ElectronicExamRequestImportId { get; set; }
        public int OrganizationId { get; set; }
        public bool? SentToExternalSystem { get; set; }
        public System.DateTime? SentDate { get; set; }
        /// <summary>
        /// A short, so the state number is bounded to the short range.
        /// </summary>
        public short PNBSubmissionState { get; set; }
        public string PNBSyncDetails { get; set; }
    }
}
