/*
 * Header for updating a patient procedure's results, created only through Load: ids of the
 * procedure, person, requisition and encounter, a results date, an integration flag, and a Results
 * list that starts empty and is filled through the list itself.
 */
using System;
using System.Collections.Generic;

namespace SeldeZo.Domain.Shared.Legacy.Models
{
    public class UpdatePatientClinicalProcedureResults
    {
        public Guid PkPatientClinicalProcedure { get; private set; }
        public Guid PkPerson { get; private set; }
        public Guid PkPatientRequisition { get; private set; }
        public int EncounterId { get; private set; }
        public Guid PkGroup { get; private set; }
        public DateTime ResultsDate { get; private set; }
        public List<ClinicalProcedureResult> Results { get; private set; }
        /// <summary>
        /// The true default is always overwritten by the only constructor with the isIntegrated
        /// argument.
        /// </summary>
        public bool IsIntegrated { get; private set; } = true;

        private UpdatePatientClinicalProcedureResults(Guid pkPatientClinicalProcedure, Guid pkPerson, Guid pkPatientRequisition, int encounterId, DateTime resultsDate, bool isIntegrated)
        {
            PkPatientClinicalProcedure = pkPatientClinicalProcedure;
            PkPerson = pkPerson;
            PkPatientRequisition = pkPatientRequisition;
            EncounterId = encounterId;
            // PkGroup takes the same value as PkPatientClinicalProcedure; no separate group
            // argument exists.
            PkGroup = pkPatientClinicalProcedure;
            ResultsDate = resultsDate;
            IsIntegrated = isIntegrated;
            // Starts empty so results can be added straight away; the private setter keeps the
            // list reference from being replaced from outside.
            Results = new List<ClinicalProcedureResult>();
        }

        public static UpdatePatientClinicalProcedureResults Load(Guid pkPatientClinicalProcedure, Guid pkPerson, Guid pkPatientRequisition, int encounterId, DateTime resultsDate, bool isIntegrated)
        {
            return new UpdatePatientClinicalProcedureResults(pkPatientClinicalProcedure, pkPerson, pkPatientRequisition, encounterId, resultsDate, isIntegrated);
        }
    }
}
