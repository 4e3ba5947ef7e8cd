/*
 * Holds what comes back after a requisition is sent: the external requisition number, the external
 * number for the procedure line, and the raw message content. Construction goes through Load,
 * which passes the three strings to the private constructor in the same order.
 */
namespace SeldeZo.Domain.AnatomicPathology.Models
{
    public class AnatomicPathologyRequisitionResponse
    {
        public string ExternalRequisitionNumber { get; set; }
        public string ExternalPatientClinicalProcedureNumber { get; set; }
        public string MessageContentData { get; set; }

        private AnatomicPathologyRequisitionResponse(string externalRequisitionNumber, 
                                                     string externalPatientClinicalProcedureNumber, 
                                                     string messageContentData)
        {
            ExternalRequisitionNumber = externalRequisitionNumber;
            ExternalPatientClinicalProcedureNumber = externalPatientClinicalProcedureNumber;
            MessageContentData = messageContentData;
        }

        /// <summary>
        /// Argument order is significant: all three parameters are strings, so swapping them
        /// compiles but fills the wrong properties. Values are stored unchecked and remain publicly
        /// settable.
        /// </summary>
        public static AnatomicPathologyRequisitionResponse Load(string externalRequisitionNumber, 
                                                                string externalPatientClinicalProcedureNumber, 
                                                                string messageContentData)
        {
            return new AnatomicPathologyRequisitionResponse(externalRequisitionNumber, 
                                                            externalPatientClinicalProcedureNumber, 
                                                            messageContentData);
        }
    }
}
