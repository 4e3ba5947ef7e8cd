using SeldeZo.Application.Services.Helpers;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Common.Models
{
    /// <summary>
    /// Vacancy.
    /// </summary>
    public class Vacancy : IMapFrom<Command.Obsolete.RescheduleTeleconsultation.Vacancy>
    {
        /// <summary>
        /// Schedule Owner PK
        /// </summary>
        public System.Guid PkScheduleOwner { get; set; }

        /// <summary>
        /// Start Date
        /// </summary>
        public System.DateTime StartDateTime { get; set; }

        /// <summary>
        /// End Date
        /// </summary>
        public System.DateTime EndDateTime { get; set; }
    }
}
