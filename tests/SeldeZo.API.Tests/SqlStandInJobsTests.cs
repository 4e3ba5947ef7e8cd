/*
 * Checks paged list endpoints against rows the tests insert directly with Dapper. Each test seeds
 * rows on its own connection, calls the API through a client for one permission scope, and
 * compares the total and the ids of every page with what the rows predict. GetPageAsync is the
 * shared step: it fails on any status other than OK and reduces the response to a total and a
 * comma-joined id list. Partner organizations are expected in Pk order across pages but sorted by
 * name within a page. Financial entities are expected in insertion order.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Net;
using System.Text.Json;
using System.Threading.Tasks;
using Dapper;
using Xunit;

namespace SeldeZo.API.Tests
{
    /// <summary>
    /// Jobs whose SQL uses SET ROWCOUNT paging, run through the API on the SQL Server stand-in.
    /// </summary>
    [Collection(ApiHostCollection.Name)]
    public class SqlStandInJobsTests
    {
        /// <summary>
        /// Shared through the xUnit collection, so every test class in it runs against the same
        /// host and database.
        /// </summary>
        private readonly ApiHostFixture fixture;

        public SqlStandInJobsTests(ApiHostFixture fixture)
        {
            this.fixture = fixture;
        }

        /// <summary>
        /// Returns the total and the ids as one tuple so a single Assert.Equal checks both.
        /// JsonElement.ToString gives a number's raw text, so ids 4 and 7 become "4,7" and an empty
        /// items array gives "".
        /// </summary>
        private async Task<(int Total, string Ids)> GetPageAsync(string scope, string url)
        {
            var response = await fixture.CreateClient(scope).GetAsync(url);
            var body = await response.Content.ReadAsStringAsync();
            // The body is the failure message, so a rejected call shows the API's error instead of
            // only the status code.
            Assert.True(response.StatusCode == HttpStatusCode.OK, body);
            var model = JsonDocument.Parse(body).RootElement.GetProperty("model");
            return (model.GetProperty("totalItemsCount").GetInt32(),
                string.Join(",", model.GetProperty("items").EnumerateArray().Select(x => x.GetProperty("id").ToString())));
        }

        [StandInFact]
        public async Task PartnerOrganizationsArePagedInPkOrder()
        {
            // Reads the host's services only for the side effect of the read; the value is
            // discarded.
            _ = fixture.Services;
            using var connection = new SqlConnection(fixture.ConnectionString);
            // The first eight hex digits of a new Guid keep codes and names unique per run.
            var tag = Guid.NewGuid().ToString("N").Substring(0, 8);
            // Inserted as C, A, B so Pk order differs from name order. If these were the only
            // rows, page 1 would hold the C and A rows and be expected as A, then C.
            foreach (var name in new[] { "C", "A", "B" })
                connection.Execute("INSERT INTO M1LIST.PartnerOrganization (Code, Name, M1SysDeleted) VALUES (@code, @name, 0)", new { code = "i21-" + tag, name = name + tag });
            // Other tests may add partner organizations too: the pages are checked against every row of the view.
            var rows = connection.Query<(int Pk, string Name)>("SELECT Pk, Name FROM M1LIST.ViewPartnerOrganization ORDER BY Pk").ToList();
            const string url = "/api/v3/configuration/partnerOrganizations.list?PageSize=2&PageNumber=";

            // (Count + 1) / 2 pages hold the rows, and one more is requested to check an empty
            // page past the end. With 3 rows the loop asks pages 1 to 3, and page 3 expects "".
            for (int page = 1; page <= (rows.Count + 1) / 2 + 1; page++)
            {
                // Slices in Pk order first, then sorts only within the page by name.
                var expected = rows.Skip((page - 1) * 2).Take(2).OrderBy(x => x.Name).Select(x => x.Pk);
                Assert.Equal((rows.Count, string.Join(",", expected)), await GetPageAsync("organization.partnerOrganization", url + page));
            }
        }

        [StandInFact]
        public async Task FinancialEntitiesOfACodeArePagedInCodeOrder()
        {
            _ = fixture.Services;
            using var connection = new SqlConnection(fixture.ConnectionString);
            // The unique code is the filter, so only the three rows inserted here match.
            var code = "i21-" + Guid.NewGuid().ToString("N").Substring(0, 8);
            // SCOPE_IDENTITY returns each insert's new key. ToList runs the three inserts in order
            // 1, 2, 3.
            var ids = Enumerable.Range(1, 3).Select(i => connection.QuerySingle<int>(
                "INSERT INTO CT_SISTEMAS_SAUDE (Sys_deleted, Descricao, Entidade_particular, Activo, Codigo_sistema_externo) VALUES (0, @name, 0, 1, @code); SELECT CAST(SCOPE_IDENTITY() AS int)",
                new { name = "Entity " + i, code })).ToList();
            var url = "/api/v3/billing/financialEntities.list?externalCode=" + code + "&PageSize=2&PageNumber=";

            // With page size 2, the pages are expected to hold the first two ids, then the third,
            // and page 3 none, while the total stays 3.
            Assert.Equal((3, string.Join(",", ids.Take(2))), await GetPageAsync("billing.financialEntity.read", url + 1));
            Assert.Equal((3, string.Join(",", ids.Skip(2))), await GetPageAsync("billing.financialEntity.read", url + 2));
            Assert.Equal((3, ""), await GetPageAsync("billing.financialEntity.read", url + 3));
        }
    }
}
