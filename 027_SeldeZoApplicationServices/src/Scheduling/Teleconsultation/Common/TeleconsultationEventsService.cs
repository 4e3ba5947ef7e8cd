/*
 * Records teleconsultation lifecycle, payment, check-in and call events by building one
 * TeleconsultationEvent per method call and passing it to the injected events repository. Every
 * public method follows the same path: read the consultation's Id, stamp it with the local
 * DateTime.Now at the moment of the call, attach one fixed TeleconsultationEventType and, for some
 * methods, a nullable device id and motive id, then call Add once. The repository field, set once
 * in the constructor, is the only shared state. No method reads earlier events or checks the
 * consultation's status, so callers control the order in which events appear, and calling a method
 * twice stores two events.
 */
using SeldeZo.Domain.Scheduling.Teleconsultation.Models;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums;
using SeldeZo.Domain.Scheduling.Teleconsultation.Repositories;
using System;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Common
{
    /// <summary>
    /// Each method here constructs exactly one event and makes exactly one Add call. It returns
    /// nothing, so callers learn of a failure only through an exception thrown by the constructor
    /// or the repository.
    /// </summary>
    public class TeleconsultationEventsService : ITeleconsultationEventsService
    {
        /// <summary>
        /// The sole dependency and the only state. It is readonly and assigned once in the
        /// constructor, and every method writes through it without keeping anything between calls.
        /// </summary>
        private readonly ITeleconsultationsEventsRepository teleconsultationsEventsRepository;

        /// <summary>
        /// Stores the repository without a null check. A null argument therefore shows up only
        /// later, as a NullReferenceException on the first Add.
        /// </summary>
        public TeleconsultationEventsService(ITeleconsultationsEventsRepository teleconsultationsEventsRepository)
        {
            this.teleconsultationsEventsRepository = teleconsultationsEventsRepository;
        }

        /// <summary>
        /// One of the two methods that also record a motive id. Device and motive stay nullable and
        /// go straight into the event's five-argument constructor; System.DateTime.Now here is the
        /// same clock the other methods use.
        /// </summary>
        public void RegisterLeaveTeleconsultationTransaction(Domain.Scheduling.Teleconsultation.Models.Teleconsultation teleconsultation, int? deviceId, int? motiveId) 
        {
            // The timestamp is read when the event is built, not when the repository stores it.
            // Because it is DateTime.Now, it is local server time, so comparing it with UTC values
            // needs a conversion first.
            TeleconsultationEvent teleconsultationEvent =
                new TeleconsultationEvent(teleconsultation.Id, System.DateTime.Now, TeleconsultationEventType.LEAVE_TELECONSULTATION, deviceId, motiveId);

            this.teleconsultationsEventsRepository.Add(teleconsultationEvent);
        }

        /// <summary>
        /// The patient call-status methods pass the device id but no motive, which selects the
        /// four-argument event constructor.
        /// </summary>
        public void RegisterPatientAnswerCallTransaction(Domain.Scheduling.Teleconsultation.Models.Teleconsultation teleconsultation, int? deviceId)
        {
            // A null teleconsultation throws NullReferenceException when Id is read, before
            // anything reaches the repository; the same holds in every method below.
            TeleconsultationEvent teleconsultationEvent =
               new TeleconsultationEvent(
                   teleconsultation.Id,
                   DateTime.Now,
                   TeleconsultationEventType.PATIENT_ANSWER_CALL,
                   deviceId
                   );

            this.teleconsultationsEventsRepository.Add(teleconsultationEvent);
        }

        /// <summary>
        /// Stores ERROR_CALL, the same type that ErrorCallTransaction further down stores without a
        /// device id. A query filtering by type alone returns rows from both methods.
        /// </summary>
        public void RegisterPatientErrorCallTransaction(Domain.Scheduling.Teleconsultation.Models.Teleconsultation teleconsultation, int? deviceId)
        {
            TeleconsultationEvent teleconsultationEvent =
              new TeleconsultationEvent(
                  teleconsultation.Id,
                  DateTime.Now,
                  TeleconsultationEventType.ERROR_CALL,
                  deviceId
                  );

            this.teleconsultationsEventsRepository.Add(teleconsultationEvent);
        }

        /// <summary>
        /// Records HANG_UP_CALL with the device id. Nothing links it to a matching answer or ring
        /// event; each call stands alone.
        /// </summary>
        public void RegisterPatientHangupCallTransaction(Domain.Scheduling.Teleconsultation.Models.Teleconsultation teleconsultation, int? deviceId)
        {
            TeleconsultationEvent teleconsultationEvent =
             new TeleconsultationEvent(
                 teleconsultation.Id,
                 DateTime.Now,
                 TeleconsultationEventType.HANG_UP_CALL,
                 deviceId
                 );

            this.teleconsultationsEventsRepository.Add(teleconsultationEvent);
        }

        /// <summary>
        /// PATIENT_IN_CALL is stored even if no answer event was logged first, since no earlier
        /// event is consulted.
        /// </summary>
        public void RegisterPatientInCallTransaction(Domain.Scheduling.Teleconsultation.Models.Teleconsultation teleconsultation, int? deviceId)
        {
            TeleconsultationEvent teleconsultationEvent =
            new TeleconsultationEvent(
                teleconsultation.Id,
                DateTime.Now,
                TeleconsultationEventType.PATIENT_IN_CALL,
                deviceId
                );

            this.teleconsultationsEventsRepository.Add(teleconsultationEvent);
        }

        /// <summary>
        /// The receive, reject and ringing methods below differ only in the event type they attach.
        /// </summary>
        public void RegisterPatientReceiveCallTransaction(Domain.Scheduling.Teleconsultation.Models.Teleconsultation teleconsultation, int? deviceId)
        {
            TeleconsultationEvent teleconsultationEvent =
            new TeleconsultationEvent(
                teleconsultation.Id,
                DateTime.Now,
                TeleconsultationEventType.PATIENT_RECEIVE_CALL,
                deviceId
                );

            this.teleconsultationsEventsRepository.Add(teleconsultationEvent);
        }

        public void RegisterPatientRejectCallTransaction(Domain.Scheduling.Teleconsultation.Models.Teleconsultation teleconsultation, int? deviceId)
        {
            TeleconsultationEvent teleconsultationEvent =
            new TeleconsultationEvent(
                teleconsultation.Id,
                DateTime.Now,
                TeleconsultationEventType.PATIENT_REJECT_CALL,
                deviceId
                );

            this.teleconsultationsEventsRepository.Add(teleconsultationEvent);
        }

        public void RegisterPatientRingingCallTransaction(Domain.Scheduling.Teleconsultation.Models.Teleconsultation teleconsultation, int? deviceId)
        {
            TeleconsultationEvent teleconsultationEvent =
            new TeleconsultationEvent(
                teleconsultation.Id,
                DateTime.Now,
                TeleconsultationEventType.PATIENT_RING_CALL,
                deviceId
                );

            this.teleconsultationsEventsRepository.Add(teleconsultationEvent);
        }

        /// <summary>
        /// Lifecycle steps such as finish take only the consultation, so the event carries no
        /// device or motive.
        /// </summary>
        public void RegisterFinishTeleconsultationTransaction(Domain.Scheduling.Teleconsultation.Models.Teleconsultation teleconsultation)
        {
            TeleconsultationEvent teleconsultationEvent =
           new TeleconsultationEvent(
               teleconsultation.Id,
               DateTime.Now,
               TeleconsultationEventType.FINISH_TELECONSULTATION
               );

            this.teleconsultationsEventsRepository.Add(teleconsultationEvent);
        }

        /// <summary>
        /// Mirrors the leave method by passing both device and motive. Because prior events are
        /// never read, a cancel can be logged after a finish event for the same Id.
        /// </summary>
        public void RegisterCancelTeleconsultationTransaction(Domain.Scheduling.Teleconsultation.Models.Teleconsultation teleconsultation, int? deviceId, int? motiveId)
        {
            TeleconsultationEvent teleconsultationEvent =
           new TeleconsultationEvent(
               teleconsultation.Id,
               DateTime.Now,
               TeleconsultationEventType.CANCEL_TELECONSULTATION,
               deviceId,
               motiveId
               );

            this.teleconsultationsEventsRepository.Add(teleconsultationEvent);
        }

        /// <summary>
        /// Payment confirmation stores PAYMENT_CONFIRMATION. Payment authorization, further
        /// down, stores a separate PAYMENT_AUTHORIZATION event, so the two payment steps stay
        /// distinguishable in the log.
        /// </summary>
        public void RegisterPaymentConfirmationTransaction(Domain.Scheduling.Teleconsultation.Models.Teleconsultation teleconsultation)
        {
            TeleconsultationEvent teleconsultationEvent =
           new TeleconsultationEvent(
               teleconsultation.Id,
               DateTime.Now,
               TeleconsultationEventType.PAYMENT_CONFIRMATION
               );

            this.teleconsultationsEventsRepository.Add(teleconsultationEvent);
        }

        /// <summary>
        /// Start is stored independently of create or payment events; no precondition on those is
        /// checked.
        /// </summary>
        public void RegisterStartTeleconsultationTransaction(Domain.Scheduling.Teleconsultation.Models.Teleconsultation teleconsultation)
        {
            TeleconsultationEvent teleconsultationEvent =
           new TeleconsultationEvent(
               teleconsultation.Id,
               DateTime.Now,
               TeleconsultationEventType.START_TELECONSULTATION
               );

            this.teleconsultationsEventsRepository.Add(teleconsultationEvent);
        }

        public void RegisterSummaryChangedTransaction(Domain.Scheduling.Teleconsultation.Models.Teleconsultation teleconsultation, long insertUser)
        {
            TeleconsultationEvent teleconsultationEvent =
           new TeleconsultationEvent(
               teleconsultation.Id,
               DateTime.Now,
               TeleconsultationEventType.TELECONSULTATION_SUMMARY_CHANGED
               );

            this.teleconsultationsEventsRepository.Add(teleconsultationEvent);
        }

        /// <summary>
        /// Advance check-in, second check-in communication, can-check-in and waiting-room each
        /// store their own type. The service enforces no order between them, so any sequence a
        /// caller produces is written as given.
        /// </summary>
        public void RegisterAdvanceCheckInTransaction(Domain.Scheduling.Teleconsultation.Models.Teleconsultation teleconsultation)
        {
            TeleconsultationEvent teleconsultationEvent =
           new TeleconsultationEvent(
               teleconsultation.Id,
               DateTime.Now,
               TeleconsultationEventType.PATIENT_ADVANCE_CHECK_IN
               );

            this.teleconsultationsEventsRepository.Add(teleconsultationEvent);
        }

        /// <summary>
        /// Stores PATIENT_SECOND_CHECK_IN_COMMUNICATION; nothing here counts earlier alerts, so
        /// repeated calls give repeated rows.
        /// </summary>
        public void RegisterSecondCheckInAlertTransaction(Domain.Scheduling.Teleconsultation.Models.Teleconsultation teleconsultation)
        {
            TeleconsultationEvent teleconsultationEvent =
           new TeleconsultationEvent(
               teleconsultation.Id,
               DateTime.Now,
               TeleconsultationEventType.PATIENT_SECOND_CHECK_IN_COMMUNICATION
               );

            this.teleconsultationsEventsRepository.Add(teleconsultationEvent);
        }

        public void RegisterCanCheckInTransaction(Domain.Scheduling.Teleconsultation.Models.Teleconsultation teleconsultation)
        {
            TeleconsultationEvent teleconsultationEvent =
           new TeleconsultationEvent(
               teleconsultation.Id,
               DateTime.Now,
               TeleconsultationEventType.PATIENT_CAN_CHECK_IN
               );

            this.teleconsultationsEventsRepository.Add(teleconsultationEvent);
        }

        /// <summary>
        /// PATIENT_IN_WAITING_ROOM is stored whether or not a can-check-in event exists for the
        /// consultation.
        /// </summary>
        public void RegisterPatientInWaitingRoomTransaction(Domain.Scheduling.Teleconsultation.Models.Teleconsultation teleconsultation)
        {
            TeleconsultationEvent teleconsultationEvent =
           new TeleconsultationEvent(
               teleconsultation.Id,
               DateTime.Now,
               TeleconsultationEventType.PATIENT_IN_WAITING_ROOM
               );

            this.teleconsultationsEventsRepository.Add(teleconsultationEvent);
        }

        /// <summary>
        /// Records only that the channel changed; which channel is involved is not part of the
        /// event.
        /// </summary>
        public void ChangeCommunicationChannelTransaction(Domain.Scheduling.Teleconsultation.Models.Teleconsultation teleconsultation)
        {
            TeleconsultationEvent teleconsultationEvent =
           new TeleconsultationEvent(
               teleconsultation.Id,
               DateTime.Now,
               TeleconsultationEventType.CHANGE_COMMUNICATION_CHANNEL
               );

            this.teleconsultationsEventsRepository.Add(teleconsultationEvent);
        }

        /// <summary>
        /// StartCall, EndCall and ErrorCall have no Register prefix and take no device id, unlike
        /// the patient call methods above.
        /// </summary>
        public void EndCallTransaction(Domain.Scheduling.Teleconsultation.Models.Teleconsultation teleconsultation)
        {
            TeleconsultationEvent teleconsultationEvent =
           new TeleconsultationEvent(
               teleconsultation.Id,
               DateTime.Now,
               TeleconsultationEventType.END_CALL
               );

            this.teleconsultationsEventsRepository.Add(teleconsultationEvent);
        }

        /// <summary>
        /// Shares ERROR_CALL with RegisterPatientErrorCallTransaction but uses the three-argument
        /// constructor.
        /// </summary>
        public void ErrorCallTransaction(Domain.Scheduling.Teleconsultation.Models.Teleconsultation teleconsultation)
        {
            TeleconsultationEvent teleconsultationEvent =
           new TeleconsultationEvent(
               teleconsultation.Id,
               DateTime.Now,
               TeleconsultationEventType.ERROR_CALL
               );

            this.teleconsultationsEventsRepository.Add(teleconsultationEvent);
        }

        /// <summary>
        /// START_CALL is separate from START_TELECONSULTATION, so a consultation can show several
        /// call starts within one start.
        /// </summary>
        public void StartCallTransaction(Domain.Scheduling.Teleconsultation.Models.Teleconsultation teleconsultation)
        {
            TeleconsultationEvent teleconsultationEvent =
           new TeleconsultationEvent(
               teleconsultation.Id,
               DateTime.Now,
               TeleconsultationEventType.START_CALL
               );

            this.teleconsultationsEventsRepository.Add(teleconsultationEvent);
        }

        /// <summary>
        /// Carries the device id like the other patient call-status methods.
        /// </summary>
        public void RegisterPatientOnAnotherCallTransaction(Domain.Scheduling.Teleconsultation.Models.Teleconsultation teleconsultation, int? deviceId)
        {
            TeleconsultationEvent teleconsultationEvent =
           new TeleconsultationEvent(
               teleconsultation.Id,
               DateTime.Now,
               TeleconsultationEventType.PATIENT_ON_ANOTHER_CALL,
               deviceId
               );

            this.teleconsultationsEventsRepository.Add(teleconsultationEvent);
        }

        /// <summary>
        /// Records ADD_PERSON_TO_CALL without any detail of who was added; only the consultation id
        /// and time are passed.
        /// </summary>
        public void RegisterAddPersonToCallTransaction(Domain.Scheduling.Teleconsultation.Models.Teleconsultation teleconsultation)
        {
            TeleconsultationEvent teleconsultationEvent =
           new TeleconsultationEvent(
               teleconsultation.Id,
               DateTime.Now,
               TeleconsultationEventType.ADD_PERSON_TO_CALL
               );

            this.teleconsultationsEventsRepository.Add(teleconsultationEvent);
        }

        /// <summary>
        /// CANCEL_CALL is a different type from the CANCEL_TELECONSULTATION written by
        /// RegisterCancelTeleconsultationTransaction, so cancelling a call does not by itself log
        /// the consultation as cancelled.
        /// </summary>
        public void RegisterCancelCallTransaction(Domain.Scheduling.Teleconsultation.Models.Teleconsultation teleconsultation)
        {
            TeleconsultationEvent teleconsultationEvent =
           new TeleconsultationEvent(
               teleconsultation.Id,
               DateTime.Now,
               TeleconsultationEventType.CANCEL_CALL
               );

            this.teleconsultationsEventsRepository.Add(teleconsultationEvent);
        }

        /// <summary>
        /// No check ties this to a confirmation event; authorization and confirmation can be logged
        /// in either order or alone.
        /// </summary>
        public void RegisterPaymentAuthorizationTransaction(Domain.Scheduling.Teleconsultation.Models.Teleconsultation teleconsultation)
        {
            TeleconsultationEvent teleconsultationEvent =
           new TeleconsultationEvent(
               teleconsultation.Id,
               DateTime.Now,
               TeleconsultationEventType.PAYMENT_AUTHORIZATION
               );

            this.teleconsultationsEventsRepository.Add(teleconsultationEvent);
        }

        /// <summary>
        /// Creation is logged like any other step. Nothing requires it to be the first event for a
        /// given Id, since the repository is never queried here.
        /// </summary>
        public void RegisterCreateTeleconsultationTransaction(Domain.Scheduling.Teleconsultation.Models.Teleconsultation teleconsultation)
        {
            TeleconsultationEvent teleconsultationEvent =
           new TeleconsultationEvent(
               teleconsultation.Id,
               DateTime.Now,
               TeleconsultationEventType.CREATE_TELECONSULTATION
               );

            this.teleconsultationsEventsRepository.Add(teleconsultationEvent);
        }
    }
}
