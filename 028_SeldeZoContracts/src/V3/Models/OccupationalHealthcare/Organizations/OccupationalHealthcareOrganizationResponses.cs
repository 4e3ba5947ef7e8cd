/*
 * Response envelopes for the occupational healthcare organization endpoints and for their cost
 * centers and establishments. Each create operation has a success type carrying the new record's
 * key and an error type carrying a message plus details coded with its own error-code enum, and
 * each search has a success type carrying a list. Organizations are keyed by an int, while cost
 * centers and establishments are keyed by a Guid.
 */
using System;
using System.Collections.Generic;

using API.Responses;

namespace SeldeZo.Contracts.V3.Models.OccupationalHealthcare.Organizations
{
    /// <summary>
    /// The model is the created organization's int id.
    /// </summary>
    public class CreateOccupationalHealthcareOrganizationResponse : SuccessResponse<int>
    {
        public CreateOccupationalHealthcareOrganizationResponse(int model, string message) : base(model, message) { }
    }

    /// <summary>
    /// Because of the params array, a caller can pass any number of details, or none, in the same
    /// call.
    /// </summary>
    public class CreateOccupationalHealthcareOrganizationErrorResponse : ErrorResponse<CreateOccupationalHealthcareOrganizationErrorCode>
    {
        public CreateOccupationalHealthcareOrganizationErrorResponse(string message, params ErrorDetail<CreateOccupationalHealthcareOrganizationErrorCode>[] details) : base(message, details) {}
    }

    public class SearchOccupationalHealthcareOrganizationsResponse : SuccessResponse<List<OccupationalHealthcareOrganization>>
    {
        public SearchOccupationalHealthcareOrganizationsResponse(List<OccupationalHealthcareOrganization> model, string message) : base(model, message) { }
    }

    /// <summary>
    /// The model is the created cost center's Guid key.
    /// </summary>
    public class CreateOccupationalHealthcareOrganizationCostCenterResponse : SuccessResponse<Guid>
    {
        public CreateOccupationalHealthcareOrganizationCostCenterResponse(Guid model, string message) : base(model, message) { }
    }

    public class CreateOccupationalHealthcareOrganizationCostCenterErrorResponse : ErrorResponse<CreateOccupationalHealthcareOrganizationCostCenterErrorCode>
    {
        public CreateOccupationalHealthcareOrganizationCostCenterErrorResponse(string message, params ErrorDetail<CreateOccupationalHealthcareOrganizationCostCenterErrorCode>[] details) : base(message, details) {}
    }

    public class SearchOccupationalHealthcareOrganizationCostCenterResponse : SuccessResponse<List<OccupationalHealthcareOrganizationCostCenter>>
    {
        public SearchOccupationalHealthcareOrganizationCostCenterResponse(List<OccupationalHealthcareOrganizationCostCenter> model, string message) : base(model, message) { }
    }

    /// <summary>
    /// The model is the created establishment's Guid, the value that
    /// OccupationalHealthcareOrganizationEstablishment exposes as Pk.
    /// </summary>
    public class CreateOccupationalHealthcareOrganizationEstablishmentResponse : SuccessResponse<Guid>
    {
        public CreateOccupationalHealthcareOrganizationEstablishmentResponse(Guid model, string message) : base(model, message) { }
    }

    public class CreateOccupationalHealthcareOrganizationEstablishmentErrorResponse : ErrorResponse<CreateOccupationalHealthcareOrganizationEstablishmentErrorCode>
    {
        public CreateOccupationalHealthcareOrganizationEstablishmentErrorResponse(string message, params ErrorDetail<CreateOccupationalHealthcareOrganizationEstablishmentErrorCode>[] details) : base(message, details) {}
    }

    public class SearchOccupationalHealthcareOrganizationEstablishmentResponse : SuccessResponse<List<OccupationalHealthcareOrganizationEstablishment>>
    {
        public SearchOccupationalHealthcareOrganizationEstablishmentResponse(List<OccupationalHealthcareOrganizationEstablishment> model, string message) : base(model, message) { }
    }
}
