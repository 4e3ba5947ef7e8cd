/*
 * A patient's clinical procedure with its state, dates, results text and billing entries. All
 * values have private setters. `SetResultsPublished` and `UpdateDates` are the only ways to change
 * them after loading, and each sets several date fields together.
 */
using SeldeZo.Domain.OperatingRoom.Models;
using System;
using System.Collections.Generic;

namespace SeldeZo.Domain.ClinicalEpisodes.Models
{
    public class PatientClinicalProcedure
    {
        public Guid Pk { get; private set; }
        public Guid PatientPk { get; private set; }
        public DateTime Date { get; private set; }
        public DateTime? ExecutionDate { get; private set; }
        public DateTime? CompletionDate { get; private set; }
        public Guid? PatientSurgeryPk { get; private set; }
        public DateTime? UpdateDate { get; private set; }
        public bool IsDeleted { get; private set; }
        public int Id { get; private set; }
        public byte? ClinicalProcedureStateId { get; private set; }
        public string ResultsText { get; private set; }
        public Guid? PkRequisition { get; private set; }
        public Guid PkClinicalProcedure { get; private set; }

        // FK'S
        public PatientSurgery PatientSurgery { get; private set; }
        public ICollection<BillingClinicalProcedure> BillingClinicalProcedures { get; private set; }


        private PatientClinicalProcedure()
        {
        }


        /// <summary>
        /// Execution and completion both take the publish date. For example, publishing at 10:00
        /// sets both to 10:00 and stores the text; `Date` is left unchanged.
        /// </summary>
        public void SetResultsPublished(DateTime publishDate, string resultsText)
        {
            ClinicalProcedureStateId = 14; // Published
            ExecutionDate = publishDate;
            CompletionDate = publishDate;
            ResultsText = resultsText;
        }


        /// <summary>
        /// One value is written to all three procedure dates. `UpdateDate` records when the change
        /// was made, not the value passed in.
        /// </summary>
        public void UpdateDates(DateTime value)
        {
            Date = value;
            ExecutionDate = value;
            CompletionDate = value;
            // `DateTime.Now` is local server time, not UTC.
            UpdateDate = DateTime.Now;
        }
    }
}
