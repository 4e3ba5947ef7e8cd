/*
 * Success response carrying the list of Country entries. The list is handed to SuccessResponse as
 * given.
 */
namespace SeldeZo.Contracts.Mobile.V1.Models.Shared.SystemLists
{
    using API.Responses;
    using Models.Prescription.Medication;
    using System.Collections.Generic;

    public class CountriesListResponse : SuccessResponse<List<Country>>
    {
        public CountriesListResponse(List<Country> model, string message) : base(model, message)
        {
        }
    }
}
