/*
 * Models a teleconsultation together with its state, schedule data, payment, triage and its link
 * rows for motives and travel countries. The private constructor, reached through Create, picks
 * the starting state from the type and raises priority when a triage is given. It also builds link
 * objects that point back to the new instance. The setters then move State through check-in,
 * waiting room, consultation, finish or cancel without checking the current state, so callers are
 * responsible for valid transitions. CurrentState, GetScheduleState, IsConfirmed and CanCheckIn
 * each read State.
 */
using SeldeZo.Domain.Apps.Models;
using SeldeZo.Domain.Scheduling.Models;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums;
using SeldeZo.Domain.Shared.Models;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SeldeZo.Domain.Scheduling.Teleconsultation.Models
{
    public class Teleconsultation
    {
        public int Id { get; private set; }

        public bool IsDeleted { get; private set; }
        public int AppUserId { get; private set; }

        public int? TriageId { get; private set; }
        public DateTime Date { get; private set; }
        public TimeSpan? InitialEstimatedWaitTime { get; private set; }
        public TimeSpan? EstimatedWaitTime { get; private set; }
        public string Observations { get; private set; }
        public TeleconsultationPriority Priority { get; private set; }
        public int WaitingRoomId { get; private set; }
        public TeleconsultationType Type { get; private set; }
        public string Code { get; private set; }
        public string VideoCallRoomId { get; private set; }
        public TeleconsultationState State { get; private set; }
        public CommunicationChannel Channel { get; private set; }
        public int TeleconsultationPaymentId { get; private set; }

        public string SurveyUrl { get; private set; }

        /// <summary>
        /// Reads through the payment navigation, so TeleconsultationPayment must be set or this
        /// throws a NullReferenceException.
        /// </summary>
        public int PaymentPatientId => TeleconsultationPayment.PatientId;
        /// <summary>
        /// True for the five listed states only. For example, State MD_CONFIRMED gives false here
        /// while CanCheckIn gives true for it.
        /// </summary>
        public bool IsConfirmed => new[]
                {
                TeleconsultationState.DONE_CONFIRMED,
                TeleconsultationState.SCHEDULED,
                TeleconsultationState.CHECKIN_EARLY,
                TeleconsultationState.CHECKIN,
                TeleconsultationState.PATIENT_CONFIRMED
                }.Contains(State);

        /// <summary>
        /// Only MD_CONFIRMED and DONE_CONFIRMED allow check-in. DONE_CONFIRMED is the one state
        /// that counts both as confirmed and as able to check in.
        /// </summary>
        public bool CanCheckIn => new[] { TeleconsultationState.MD_CONFIRMED, TeleconsultationState.DONE_CONFIRMED }.Contains(State);

        public int? DeviceId { get; private set; }

        public Specialty Specialty { get; private set; }

        public ClinicalTeleconsultation ClinicalTeleconsultation { get; private set; }

        public TeleconsultationPayment TeleconsultationPayment { get; private set; }

        public TeleconsultationPatientTriage PatientTriage { get; private set; }
        public ICollection<TeleconsultationCreationMotive> TeleconsultationCreationMotives { get; private set; }
        public ICollection<TeleconsultationTravelCountry> TeleconsultationTravelCountries { get; private set; }
        public TeleconsultationWaitingRoom TeleconsultationWaitingRoom { get; private set; }

        public Device Device { get; private set; }

        /// <summary>
        /// Maps the stored state onto a coarser one. IN_ROOM and PATIENT_CONFIRMED both become
        /// PatientInWaitingRoom. A state with no case, such as MD_CONFIRMED, DONE_CONFIRMED or
        /// CANCELLED_MD, keeps the Created fallback.
        /// </summary>
        public CurrentTeleconsultationState CurrentState
        {
            get
            {
                // Fallback for any state that no case below handles.
                var s = CurrentTeleconsultationState.Created;

                switch (State)
                {
                    case TeleconsultationState.SCHEDULED:
                        s = CurrentTeleconsultationState.Created;
                        break;

                    case TeleconsultationState.CHECKIN_EARLY:
                        s = CurrentTeleconsultationState.PatientCanCheckInEarly;
                        break;

                    case TeleconsultationState.CHECKIN:
                        s = CurrentTeleconsultationState.PatientCanCheckIn;
                        break;

                    case TeleconsultationState.IN_ROOM:
                    case TeleconsultationState.PATIENT_CONFIRMED:
                        s = CurrentTeleconsultationState.PatientInWaitingRoom;
                        break;

                    case TeleconsultationState.IN_CONSULTATION:
                        s = CurrentTeleconsultationState.ConsultationStarted;
                        break;

                    case TeleconsultationState.FINISHED_CONSULTATION:
                        s = CurrentTeleconsultationState.Finished;
                        break;

                    case TeleconsultationState.CANCELLED:
                        s = CurrentTeleconsultationState.Cancel;
                        break;
                }

                return s;
            }
        }
        /// <summary>
        /// Reachable only inside the class; outside code builds instances through Create.
        /// </summary>
        private Teleconsultation()
        {
        }

        /// <summary>
        /// Each construction gets the local current time (DateTime.Now, not UTC) as Date and a
        /// fresh GUID string as VideoCallRoomId.
        /// </summary>
        private Teleconsultation(int appUserId, int waitingRoomId, TeleconsultationType type, TeleconsultationPayment teleconsultationPayment,
            IEnumerable<Motive> teleconsultationCreationMotives, IEnumerable<Country> countries, Device device, TeleconsultationPatientTriage teleconsultationPatientTriage = null,
            string observations = null, CommunicationChannel? channel = CommunicationChannel.VIDEO)
        {
            Date = DateTime.Now;
            Type = type;
            WaitingRoomId = waitingRoomId;
            Priority = TeleconsultationPriority.NORMAL;
            Observations = observations;
            AppUserId = appUserId;
            // A SCHEDULED type starts in SCHEDULED; any other type starts directly IN_ROOM.
            State = type == TeleconsultationType.SCHEDULED ? TeleconsultationState.SCHEDULED : TeleconsultationState.IN_ROOM;
            VideoCallRoomId = Guid.NewGuid().ToString();

            // A triage raises priority from NORMAL to HIGH and copies the triage's Id as it stands
            // at this moment into TriageId.
            if (teleconsultationPatientTriage != null)
            {
                Priority = TeleconsultationPriority.HIGH;
                PatientTriage = teleconsultationPatientTriage;
                TriageId = teleconsultationPatientTriage.Id;
            }

            // Only an explicit null falls back to the enum's zero value. Omitting the argument
            // gives VIDEO through the parameter default.
            Channel = channel ?? default;
            TeleconsultationPayment = teleconsultationPayment;
            Device = device;
            // ToList runs the projections at once, so each passed sequence is enumerated here
            // exactly once. Every link row refers back to this instance, and a null sequence
            // throws ArgumentNullException from Select.
            TeleconsultationCreationMotives = teleconsultationCreationMotives.Select(x => TeleconsultationCreationMotive.Create(this, x)).ToList();
            TeleconsultationTravelCountries = countries.Select(x => TeleconsultationTravelCountry.Create(this, x)).ToList();
        }

        /// <summary>
        /// Public entry point. It takes the same data as the constructor in a different parameter
        /// order and forwards it unchanged.
        /// </summary>
        public static Teleconsultation Create(int appUserId, int waitingRoomId, TeleconsultationPatientTriage teleconsultationPatientTriage, string observations,
            CommunicationChannel? channel, TeleconsultationPayment teleconsultationPayment, TeleconsultationType type, IEnumerable<Motive> teleconsultationCreationMotives,
            IEnumerable<Country> countries, Device device)
        {
            return new Teleconsultation(appUserId, waitingRoomId, type, teleconsultationPayment, teleconsultationCreationMotives,
                countries, device, teleconsultationPatientTriage, observations, channel);
        }

        /// <summary>
        /// Forces the type to SCHEDULED and replaces Date with the appointment date, leaving State
        /// as it is. It creates the clinical link on the first call and updates the existing link's
        /// appointment on later calls.
        /// </summary>
        public void AssociateToAppointment(long appointmentId, DateTime appointmentDate)
        {
            Type = TeleconsultationType.SCHEDULED;

            if (ClinicalTeleconsultation == null)
                ClinicalTeleconsultation = ClinicalTeleconsultation.Create(Id, appointmentId);
            else
                ClinicalTeleconsultation.SetAppointment(appointmentId);

            Date = appointmentDate;
        }

        public void UpdateDate(DateTime date)
        {
            Date = date;
        }
        /// <summary>
        /// Returns the flow to SCHEDULED and swaps the device. Code and the other fields are left
        /// unchanged.
        /// </summary>
        public void ResetPatientFlow(Device device)
        {
            State = TeleconsultationState.SCHEDULED;
            Device = device;
        }

        public void SetAdvanceCheckIn()
        {
            State = TeleconsultationState.CHECKIN_EARLY;
        }

        public void SetCheckIn()
        {
            State = TeleconsultationState.CHECKIN;
        }

        public void ConfirmPatient()
        {
            State = TeleconsultationState.PATIENT_CONFIRMED;
        }

        /// <summary>
        /// Clears Code so that a consultation code from an earlier IN_CONSULTATION phase does not
        /// stay attached while waiting.
        /// </summary>
        public void SetInWaitingRoom()
        {
            State = TeleconsultationState.IN_ROOM;
            Code = null;
        }

        /// <summary>
        /// Stores the code that SetInWaitingRoom clears again.
        /// </summary>
        public void SetInConsultation(string consultationCode)
        {
            State = TeleconsultationState.IN_CONSULTATION;
            Code = consultationCode;
        }

        public void Finish()
        {
            State = TeleconsultationState.FINISHED_CONSULTATION;
        }

        public void Cancel()
        {
            State = TeleconsultationState.CANCELLED;
        }

        /// <summary>
        /// Uses the same create-or-update pattern as AssociateToAppointment, but Type and Date are
        /// not touched.
        /// </summary>
        public void AssociateToSoap(int soapId)
        {
            if (ClinicalTeleconsultation == null)
                ClinicalTeleconsultation = ClinicalTeleconsultation.Create(Id, soapId);
            else
                ClinicalTeleconsultation.SetSoap(soapId);
        }

        public void SetChannel(CommunicationChannel channel)
        {
            Channel = channel;
        }

        /// <summary>
        /// The in parameter is passed by read-only reference. The value is copied into the nullable
        /// property, which is non-null afterwards.
        /// </summary>
        public void SetEstimatedWaitTime(in TimeSpan timeSpan)
        {
            EstimatedWaitTime = timeSpan;
        }
        public void SetInitialEstimatedWaitTime(in TimeSpan timeSpan)
        {
            InitialEstimatedWaitTime = timeSpan;
        }

        public void UpdateObservations(string observations)
        {
            Observations = observations;
        }

        /// <summary>
        /// Keeps the foreign key and the navigation in step. A null argument throws when Id is
        /// read.
        /// </summary>
        public void SetPayment(TeleconsultationPayment teleconsultationPayment)
        {
            TeleconsultationPayment = teleconsultationPayment;
            TeleconsultationPaymentId = teleconsultationPayment.Id;
        }

        /// <summary>
        /// Resets the record to SCHEDULED with a new video room id and the VIDEO channel. Priority,
        /// triage, Date, Code and the link collections are left as they were.
        /// </summary>
        public void Update(int appUserId, int waitingRoomId, string observations, TeleconsultationType teleconsultationType)
        {
            Type = teleconsultationType;
            WaitingRoomId = waitingRoomId;
            Observations = observations;
            AppUserId = appUserId;
            State = TeleconsultationState.SCHEDULED;
            VideoCallRoomId = Guid.NewGuid().ToString();
            Channel = CommunicationChannel.VIDEO;
        }

        public void SetAppUser(int appUserId)
        {
            AppUserId = appUserId;
        }

        /// <summary>
        /// Replaces the whole collection with new link rows. The previous link objects are no
        /// longer referenced from this instance.
        /// </summary>
        public void SetTeleconsultationMotives(List<Motive> teleconsultationCreationMotives)
        {
            TeleconsultationCreationMotives = teleconsultationCreationMotives.Select(x => TeleconsultationCreationMotive.Create(this, x)).ToList();
        }

        public void SetSpecialty(Specialty specialty)
        {
            Specialty = specialty;
        }

        public void SetSurvey(string surveyUrl)
        {
            SurveyUrl = surveyUrl;
        }

        /// <summary>
        /// Reports MD_CONFIRMED, CANCELLED_MD and DONE_CONFIRMED as SCHEDULED and passes every
        /// other state through. For example, CHECKIN stays CHECKIN and CANCELLED_MD becomes
        /// SCHEDULED.
        /// </summary>
        public TeleconsultationState GetScheduleState()
        {
            return State == TeleconsultationState.MD_CONFIRMED || State == TeleconsultationState.CANCELLED_MD ||
                State == TeleconsultationState.DONE_CONFIRMED ? TeleconsultationState.SCHEDULED : State;
        }
    }
}
