/*
 * Asks, as a MediatR request, that result sharing be cancelled for chosen details of one
 * electronic requisition, on behalf of a user. The answer is either success or a
 * CancelSharingResultsCommandErrorCode.
 */
using API.Services.Responses;
using MediatR;
using System.Collections.Generic;

namespace SeldeZo.Application.Services.Prescription.ElectronicExams.Command.CancelSharingResults
{
    public class CancelSharingResultsCommand: IRequest<ServiceResponseWithVoidOrError<CancelSharingResultsCommandErrorCode>>
    {
        public CancelSharingResultsCommand(int patientId, int organizationId, int electronicRequisitionId, List<int> electronicRequisitionDetailsIdentifiers, long userId)
        {
            PatientId = patientId;
            OrganizationId = organizationId;
            ElectronicRequisitionId = electronicRequisitionId;
            ElectronicRequisitionDetailsIdentifiers = electronicRequisitionDetailsIdentifiers;
            UserId = userId;
        }

        public int PatientId { get; }
        /// <summary>
        /// The constructor takes no value for this property.
        /// </summary>
        public int PatientClinicalProcedureId { get; }
        public int OrganizationId { get; }
        public int ElectronicRequisitionId { get; }
        /// <summary>
        /// The handler reads Count and ForEach on this list, so it must not be null. An empty list
        /// is allowed.
        /// </summary>
        public List<int> ElectronicRequisitionDetailsIdentifiers { get; }
        public long UserId { get; }
    }
}
