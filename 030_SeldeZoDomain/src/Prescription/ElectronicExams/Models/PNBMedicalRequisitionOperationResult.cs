/*
 * Collects error messages for one operation. HasError is true once any message has been added.
 */
using System.Collections.Generic;

namespace SeldeZo.Domain.Prescription.ElectronicExams.Models
{
    public class PNBMedicalRequisitionOperationResult
    {
        private List<string> errorMessages;

        public bool HasError { get { return errorMessages.Count > 0; } }


        public PNBMedicalRequisitionOperationResult()
        {
            errorMessages = new List<string>();
        }

        public void AddError(string errorMessage)
        {
            errorMessages.Add(errorMessage);
        }

        /// <summary>
        /// Returns the internal list itself, so adding to or clearing it also changes HasError.
        /// </summary>
        public List<string> GetErrors()
        {
            return errorMessages;
        }
    }
}
