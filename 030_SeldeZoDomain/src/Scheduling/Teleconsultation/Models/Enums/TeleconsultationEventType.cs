namespace SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums
{
    /// <summary>
    /// Values are stored as a short, so each number is persisted and must stay fixed; new event
    /// types take the next free number rather than reusing one.
    /// </summary>
    public enum TeleconsultationEventType: short
    {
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
        /// <summary>
        /// Numbers 20 to 25 describe the patient side of the call and check-in.
        /// </summary>
        ERROR_CALL = 20, //QUANDO PELO LADO DO PACIENTE HÁ UM ERRO E A CHAMADA EFETIVAMENTE NÃO COMEÇA
        PATIENT_RING_CALL = 21, //QUANDO O PACIENTE RECEBE A CHAMADA E A CONSULTA DE VIDEO ENTROU MAS NÃO FALTALHOU NADA
        PATIENT_RECEIVE_CALL = 22, //QUANDO O PACIENTE RECEBE A CHAMADA, BARULHO TOCANDO
        PATIENT_IN_CALL = 23, //QUANDO O PACIENTE EFETIVAMENTE ENTRA NA CHAMADA OU QUALQUER TIPO DE COMUNICAÇÃO DE VIDEO
        PATIENT_ON_ANOTHER_CALL = 24, //QUANDO O PACIENTE NÃO É NOTIFICADO E RECEBE O ERRO COM LIGACAO PENDENTE E VOLTA PARA CHECKIN
        PATIENT_ADVANCE_CHECK_IN = 25, //Usuario fez check-in adiantado
    }
}
