namespace SeldeZo.Application.Services.Shared.SystemLists.Query.ListCountries
{
    using API.Services.Responses;
    using MediatR;
    using System.Collections.Generic;

    /// <summary>
    /// Unlike the other list queries, this one answers with ServiceResponseWithSuccess.
    /// </summary>
    public class ListCountriesQuery : IRequest<ServiceResponseWithSuccess<List<Country>>>
    {
    }

    /// <summary>
    /// One country carries all of its calling codes, gathered from several rows of the query.
    /// </summary>
    public class Country
    {
        /// <value>
        /// Code for the country
        /// </value>
        public string Code { get; set; }
        
        /// <value>
        /// Name of the country
        /// </value>
        public string Name { get; set; }

        /// <value>
        /// Code for the country phone calling code
        /// </value>
        public List<string> CallingCodes { get; set; } = new List<string>();

        /// <value>
        /// Path of the country flag
        /// </value>
        public string FlagPath { get; set; }
    }
}
