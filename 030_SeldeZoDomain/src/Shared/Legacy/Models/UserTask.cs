/*
 * Describes a task sent from one user to another about a patient, read-only from outside and built
 * only through Load, which passes its nine arguments straight to the private constructor.
 */
using System;
using SeldeZo.Domain.Shared.Legacy.Models.Enums;

namespace SeldeZo.Domain.Shared.Legacy.Models
{
    public class UserTask
    {
        /// <summary>
        /// The task type is held twice, as a Guid key and as a UserTaskType enum; nothing here
        /// checks they agree.
        /// </summary>
        public Guid PkTaskType { get; private set; }
        public UserTaskType TaskType { get; private set; }
        public string Observations { get; private set; }
        public Guid PkSenderUser { get; private set; }
        public Guid PkDestinationUser { get; private set; }
        public Guid PkPatient { get; private set; }
        /// <summary>
        /// The patient is identified both by Guid and by a long process number, with the name
        /// alongside.
        /// </summary>
        public long PatientProcessNumber { get; private set; }
        public string PatientName { get; private set; }
        /// <summary>
        /// A long user id, separate from the Guid sender and destination keys.
        /// </summary>
        public long UserId { get; private set; }

        /// <summary>
        /// Arguments are kept as given, with no null or empty checks on observations or patient
        /// name.
        /// </summary>
        private UserTask(Guid pkTaskType, UserTaskType taskType, string observations, Guid pkSenderUser, Guid pkDestinationUser, Guid pkPatient, long patientProcessNumber, string patientName, long userId)
        {
            PkTaskType = pkTaskType;
            TaskType = taskType;
            Observations = observations;
            PkSenderUser = pkSenderUser;
            PkDestinationUser = pkDestinationUser;
            PkPatient = pkPatient;
            PatientProcessNumber = patientProcessNumber;
            PatientName = patientName;
            UserId = userId;
        }

        public static UserTask Load(Guid pkTaskType, UserTaskType taskType, string observations, Guid pkSenderUser, Guid pkDestinationUser, Guid pkPatient, long patientProcessNumber, string patientName, long userId)
        {
            return new UserTask(pkTaskType, taskType, observations, pkSenderUser, pkDestinationUser, pkPatient, patientProcessNumber, patientName, userId);
        }
    }
}
