// wsdl.exe-style data types that the AgendaViewerServiceWse proxy names, written from its calls (shapes of those the
// WCF contract carries follow the RaldeVan client in 021).
namespace GarvaTec.LegacyServices.AgendaViewerService
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/agendaviewer/")]
    [System.Serializable]
    public partial class ScheduleDefinition {
        /// <summary>
        /// Color, Duration, SpecialtyId, the Pk values other than Pk and PkSchedule, and the four
        /// pause times are nullable, so null means no value was given; the non-nullable members
        /// fall back to their defaults (0, false, Guid.Empty, DateTime.MinValue) when a reply
        /// leaves them out.
        /// </summary>
        private System.Nullable<int> colorField;
        public System.Nullable<int> Color { get { return this.colorField; } set { this.colorField = value; } }
        private string descriptionField;
        public string Description { get { return this.descriptionField; } set { this.descriptionField = value; } }
        /// <summary>
        /// A byte, so the duration can only range from 0 to 255, in whatever unit the service uses.
        /// </summary>
        private System.Nullable<byte> durationField;
        public System.Nullable<byte> Duration { get { return this.durationField; } set { this.durationField = value; } }
        private System.DateTime endTimeField;
        public System.DateTime EndTime { get { return this.endTimeField; } set { this.endTimeField = value; } }
        /// <summary>
        /// Each pause is two independent nullable times, so nothing here stops a start being set
        /// without its end; a reader must check HasValue on both before using a pause.
        /// </summary>
        private System.Nullable<System.DateTime> firstPauseEndTimeField;
        public System.Nullable<System.DateTime> FirstPauseEndTime { get { return this.firstPauseEndTimeField; } set { this.firstPauseEndTimeField = value; } }
        private System.Nullable<System.DateTime> firstPauseStartTimeField;
        public System.Nullable<System.DateTime> FirstPauseStartTime { get { return this.firstPauseStartTimeField; } set { this.firstPauseStartTimeField = value; } }
        /// <summary>
        /// Id (an int), Pk and PkSchedule (both Guids) are separate identifiers, and none is
        /// derived from another here.
        /// </summary>
        private int idField;
        public int Id { get { return this.idField; } set { this.idField = value; } }
        /// <summary>
        /// Both booleans default to false, so a reply that omits them reads as not available in the
        /// portal and not shared.
        /// </summary>
        private bool isAvailableInPortalField;
        public bool IsAvailableInPortal { get { return this.isAvailableInPortalField; } set { this.isAvailableInPortalField = value; } }
        private bool isSharedWithAllOrganizationsField;
        public bool IsSharedWithAllOrganizations { get { return this.isSharedWithAllOrganizationsField; } set { this.isSharedWithAllOrganizationsField = value; } }
        private System.Guid pkField;
        public System.Guid Pk { get { return this.pkField; } set { this.pkField = value; } }
        private System.Nullable<System.Guid> pkLocalField;
        public System.Nullable<System.Guid> PkLocal { get { return this.pkLocalField; } set { this.pkLocalField = value; } }
        private System.Nullable<System.Guid> pkOrganicUnitField;
        public System.Nullable<System.Guid> PkOrganicUnit { get { return this.pkOrganicUnitField; } set { this.pkOrganicUnitField = value; } }
        private System.Nullable<System.Guid> pkOrganizationField;
        public System.Nullable<System.Guid> PkOrganization { get { return this.pkOrganizationField; } set { this.pkOrganizationField = value; } }
        private System.Guid pkScheduleField;
        public System.Guid PkSchedule { get { return this.pkScheduleField; } set { this.pkScheduleField = value; } }
        private System.Nullable<System.Guid> pkSlotTypeField;
        public System.Nullable<System.Guid> PkSlotType { get { return this.pkSlotTypeField; } set { this.pkSlotTypeField = value; } }
        private System.Nullable<System.DateTime> secondPauseEndTimeField;
        public System.Nullable<System.DateTime> SecondPauseEndTime { get { return this.secondPauseEndTimeField; } set { this.secondPauseEndTimeField = value; } }
        private System.Nullable<System.DateTime> secondPauseStartTimeField;
        public System.Nullable<System.DateTime> SecondPauseStartTime { get { return this.secondPauseStartTimeField; } set { this.secondPauseStartTimeField = value; } }
        private System.Nullable<int> specialtyIdField;
        public System.Nullable<int> SpecialtyId { get { return this.specialtyIdField; } set { this.specialtyIdField = value; } }
        private System.DateTime startTimeField;
        public System.DateTime StartTime { get { return this.startTimeField; } set { this.startTimeField = value; } }
        /// <summary>
        /// DayOfWeek here is the namespace's own enum, not System.DayOfWeek, since nothing imports
        /// System; its members run Sunday = 0 to Saturday = 6 in the same order, so
        /// (System.DayOfWeek)(int)WeekDay maps Monday (1) to Monday.
        /// </summary>
        private DayOfWeek weekDayField;
        public DayOfWeek WeekDay { get { return this.weekDayField; } set { this.weekDayField = value; } }
    }
}
