/*
 * Answers the country-list request with one Dapper query that returns one row per country and
 * calling-code pair, then merges rows sharing a country code into a single Country whose
 * CallingCodes gathers every code of that group. Name and flag path are taken from the first row
 * of each group, since they repeat across the group's rows. The connection string comes from the
 * base class, built from the injected connection settings. Whenever the query completes, the list
 * is returned as a success, including when it is empty.
 */
namespace SeldeZo.Application.Services.Shared.SystemLists.Query.ListCountries
{
    using API.Services.Responses;
    using Dapper;
    using SeldeZo.Application.Services.Helpers;
    using SeldeZo.CrossCutting.Settings;
    using MediatR;
    using Microsoft.Extensions.Options;
    using System.Collections.Generic;
    using System.Data.SqlClient;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;

    public class ListCountriesQueryHandler : QueryBase, IRequestHandler<ListCountriesQuery, ServiceResponseWithSuccess<List<Country>>>
    {
        public ListCountriesQueryHandler(IOptions<ConnectionStrings> connectionStrings)
           : base(connectionStrings)
        {
        }

        public async Task<ServiceResponseWithSuccess<List<Country>>> Handle(ListCountriesQuery request, CancellationToken cancellationToken)
        {
            // The using declaration disposes the connection when Handle returns, including when
            // the query throws.
            using var connection = new SqlConnection(GarvaTecConnectionString);

            // Because both joins are inner joins, a country with no calling code row or no flag
            // resource is dropped entirely, and a country with two calling codes arrives as two
            // rows that differ only in CallingCode.
            var countries = (await connection.QueryAsync<CountryQuery>(
                @"SELECT Code = Codigo_ISO3166
	                                                                        ,Name = Descricao
	                                                                        ,CallingCode = c.Code
	                                                                        ,FlagPath = r.Path
                                                                        FROM ViewCT_PAISES p
                                                                        INNER JOIN M1LIST.ViewCountryPhoneCode c ON p.Codigo = c.PkCountry
                                                                        INNER JOIN M1SYSTEM.ViewAPIResource r on r.Pk = p.Pk_recurso_API_bandeira
                                                                        ORDER BY Descricao"
            ));

            var resultCountries = new List<Country>();

            // LINQ GroupBy keeps groups in the order their keys first appear, so the ORDER BY on
            // the description still sets the output order; for example, rows (A, "1") and (A,
            // "44") become one Country A with CallingCodes ["1", "44"].
            foreach (var item in countries.GroupBy(x => x.Code))
            {
                var country = new Country
                {
                    Code = item.Key,
                    Name = item.First().Name,
                    FlagPath = item.First().FlagPath
                };

                // Adds every row's code, including duplicates and nulls, so a repeated join row
                // would repeat a code in the list.
                foreach (var i in item)
                {
                    country.CallingCodes.Add(i.CallingCode);
                }

                resultCountries.Add(country);
            }

            return ServiceResponseWithSuccess<List<Country>>.Success(resultCountries);
        }
    }

    /// <summary>
    /// Flat row shape that Dapper fills from the aliased columns, one per country and calling-code
    /// pair, before the handler groups the rows.
    /// </summary>
    public class CountryQuery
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
        public string CallingCode { get; set; }

        /// <value>
        /// Path of the country flag
        /// </value>
        public string FlagPath { get; set; }
    }
}
