using Newtonsoft.Json;
using System;

namespace SeldeZo.Contracts.V3.Models.Scheduling.Appointments
{
	/// <summary>
	///     Type used by AppointmentListByPatient
	/// </summary>
	public class AppointmentListByPatient
	{
		/// <summary>
		///     The id of the appointment
		/// </summary>
		[JsonProperty(Required = Required.Always)]
		public long Id { get; set; }

		/// <summary>
		///     The appointment contact type
		/// </summary>
		[JsonProperty(Required = Required.Always)]
		public ContactType ContactType { get; set; }

		/// <summary>
		///     The name of the Schedule Owner
		/// </summary>
		[JsonProperty(Required = Required.Always)]
		public string ScheduleOwnerName { get; set; }

		/// <summary>
		///     The Guid of the Schedule Owner
		/// </summary>
		[JsonProperty(Required = Required.Always)]
		public Guid PkScheduleOwner { get; set; }

		/// <summary>
		///     The Id which identifies the Schedule Owner on the Teleconsultation
		/// </summary>
		[JsonProperty(Required = Required.Always)]
		public int ScheduleOwnerId { get; set; }

		/// <summary>
		///     The start date time of the appointment
		/// </summary>
		[JsonProperty(Required = Required.Always)]
		public DateTime StartDateTime { get; set; }

		/// <summary>
		///     The end date time of the appointment
		/// </summary>
		[JsonProperty(Required = Required.Always)]
		public DateTime EndDateTime { get; set; }

		/// <summary>
		///     The id of the Specialty
		/// </summary>
		public int SpecialtyId { get; set; }

		/// <summary>
		///     The name of the Specialty
		/// </summary>
		public string SpecialtyName { get; set; }

		/// <summary>
		/// The id of the organization
		/// </summary>
		[JsonProperty(Required = Required.Always)]
		public int OrganizationId { get; set; }

		/// <summary>
		///     The name of the organization of the appointment
		/// </summary>
		[JsonProperty(Required = Required.Always)]
		public string OrganizationName { get; set; }

        /// <summary>
        /// The hours available to cancel/confirm the Appointment
        ///
        /// It can be null due to:
        /// 1 - Appointment is from an organization (does not have defined the hours to cancel)
        /// 2 - Appointment is from a person, but the ScheduleOwner has not defined the number of hours to cancel (unlimited hours to cancel)
        /// </summary>
        [JsonProperty(Required = Required.Default)]
        public int? HoursToCancel { get; set; }
    }
}
