
/*
 * Lists the kinds of teleconsultation event, stored as short. Each kind has an explicit number
 * from 1 to 20.
 */
namespace SeldeZo.Contracts.M1.V1.Models.Scheduling.Teleconsultations
{
    public enum TeleconsultationEventType : short
    {
        /// <summary>
        /// Because the numbers are explicit, moving a line keeps its value. Reusing a number would
        /// give two names the same value. The default value 0 matches no member.
        /// </summary>
        START_CALL = 1,
        PATIENT_ANSWER_CALL = 2,
        ADD_PERSON_TO_CALL = 3,
        HANG_UP_CALL = 4,
        END_CALL = 5,
        CANCEL_CALL = 6,
        LEAVE_TELECONSULTATION = 7,
        FINISH_TELECONSULTATION = 8,
        CREATE_TELECONSULTATION = 9,
        CANCEL_TELECONSULTATION = 10,
        TELECONSULTATION_SUMMARY_CHANGED = 11,
        START_TELECONSULTATION = 12,
        CHANGE_COMMUNICATION_CHANNEL = 13,
        PATIENT_REJECT_CALL = 14,
        PATIENT_CAN_CHECK_IN = 15,
        PAYMENT_AUTHORIZATION = 16,
        PAYMENT_CONFIRMATION = 17,
        PATIENT_IN_WAITING_ROOM = 18,
        PATIENT_SECOND_CHECK_IN_COMMUNICATION = 19,
        ERROR_CALL = 20,
    }
}
