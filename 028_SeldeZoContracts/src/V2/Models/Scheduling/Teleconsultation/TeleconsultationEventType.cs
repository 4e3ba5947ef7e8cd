/*
 * Teleconsultation event kinds stored as short. START_CALL is pinned to 1 and the rest follow in
 * order, so ERROR_CALL is 20 and 0 has no member. Adding events only at the end keeps these
 * numbers stable.
 */
namespace SeldeZo.Contracts.V2.Models.Scheduling.Teleconsultation;

public enum TeleconsultationEventType : short
{
    START_CALL = 1,
    PATIENT_ANSWER_CALL,
    ADD_PERSON_TO_CALL,
    HANG_UP_CALL,
    END_CALL,
    CANCEL_CALL,
    LEAVE_TELECONSULTATION,
    FINISH_TELECONSULTATION,
    CREATE_TELECONSULTATION,
    CANCEL_TELECONSULTATION,
    TELECONSULTATION_SUMMARY_CHANGED,
    START_TELECONSULTATION,
    CHANGE_COMMUNICATION_CHANNEL,
    PATIENT_REJECT_CALL,
    PATIENT_CAN_CHECK_IN,
    PAYMENT_AUTHORIZATION,
    PAYMENT_CONFIRMATION,
    PATIENT_IN_WAITING_ROOM,
    PATIENT_SECOND_CHECK_IN_COMMUNICATION,
    ERROR_CALL,
}
