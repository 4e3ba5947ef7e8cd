/*
 * Represents a patient's clinical procedure requisition: its int id and Guid key, the keys of the
 * patient, requesting person and encounter, an external system number, a user id and two flags.
 * All properties have private setters, and values come from Load. Only the external number can
 * change later, through SetExternalSystemIdentifier.
 */
using System;

namespace SeldeZo.Domain.AnatomicPathology.Models
{
    public class PatientClinicalProcedureRequisition
    {
        public int Id { get; private set; }
        public Guid Pk { get; private set; }
        public Guid PkPatient { get; private set; }
        public Guid PkRequestingPerson { get; private set; }
        public Guid PkEncounter { get; private set; }
        public string ExternalSystemNumber { get; private set; }
        public long UserId { get; private set; }
        public bool ResultNotification { get; private set; }
        public bool IsDeleted { get; private set; }

        private PatientClinicalProcedureRequisition(int id,
                                                    Guid pk,
                                                    Guid pkPatient,
                                                    Guid pkRequestingPerson,
                                                    Guid pkEncounter,
                                                    string externalSystemNumber,
                                                    long userId,
                                                    bool resultNotification,
                                                    bool isDeleted)
        {
            // The order of these assignments has no effect; each argument goes to the property of
            // the same name with no checks.
            Id = id;
            Pk = pk;
            PkPatient = pkPatient;
            PkRequestingPerson = pkRequestingPerson;
            ExternalSystemNumber = externalSystemNumber;
            IsDeleted = isDeleted;

            PkEncounter = pkEncounter;
            UserId = userId;
            ResultNotification = resultNotification;
        }

        /// <summary>
        /// Passes all nine arguments straight to the private constructor in the same order. Three
        /// of them are consecutive Guids, so swapping the patient, requesting person and encounter
        /// keys compiles without error.
        /// </summary>
        public static PatientClinicalProcedureRequisition Load(int id,
                                                    Guid pk,
                                                    Guid pkPatient,
                                                    Guid pkRequestingPerson,
                                                    Guid pkEncounter,
                                                    string externalSystemNumber,
                                                    long userId,
                                                    bool resultNotification,
                                                    bool isDeleted)
        {
            return new PatientClinicalProcedureRequisition(id,
                                                           pk,
                                                           pkPatient,
                                                           pkRequestingPerson,
                                                           pkEncounter,
                                                           externalSystemNumber,
                                                           userId,
                                                           resultNotification,
                                                           isDeleted);
        }

        /// <summary>
        /// Overwrites ExternalSystemNumber with the given value, null included, and is the only
        /// member that changes a property after Load. The parameter name differs from the property,
        /// but both hold the same value.
        /// </summary>
        public void SetExternalSystemIdentifier(string externalSystemIdentifier)
        {
            ExternalSystemNumber = externalSystemIdentifier;
        }
    }
}
