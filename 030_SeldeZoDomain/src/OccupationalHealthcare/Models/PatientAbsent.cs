/*
 * Period in which a patient is absent, linked to an absence reason by that reason's key. Load
 * rebuilds an existing record with its stored key, and Create starts a new one with a key from
 * Guid.NewGuid. Both factories store the dates as given and enforce no order between StartDate and
 * EndDate.
 */
using System;

namespace SeldeZo.Domain.OccupationalHealthcare.Models
{
    /// <summary>
    /// The class declares no constructor, so it gets the implicit public parameterless one that
    /// both factories use.
    /// </summary>
    public class PatientAbsent
    {
        public Guid Pk { get; private set; }
        public Guid AbsentReasonPk { get; private set; }
        public int PatientId { get; private set; }
        public DateTime StartDate { get; private set; }
        public DateTime EndDate { get; private set; }

        public static PatientAbsent Load(Guid pk, Guid absentReasonPk, int patientId, DateTime startDate, DateTime endDate)
        {
            return new PatientAbsent()
            {
                Pk = pk,
                AbsentReasonPk = absentReasonPk,
                PatientId = patientId,
                StartDate = startDate,
                EndDate = endDate
            };
        }

        public static PatientAbsent Create(Guid absentReasonPk, int patientId, DateTime startDate, DateTime endDate)
        {
            return new PatientAbsent()
            {
                AbsentReasonPk = absentReasonPk,
                PatientId = patientId,
                StartDate = startDate,
                EndDate = endDate,
                Pk = Guid.NewGuid()
            };
        }
    }
}
