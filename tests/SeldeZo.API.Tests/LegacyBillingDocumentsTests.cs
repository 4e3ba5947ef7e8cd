/*
 * Checks two patient billing document endpoints against an invoice and an issued document, both
 * with M1SysClKey 22001, that Seed writes on top of the LegacyHospital rows. Seed returns the
 * connection it used, and each test disposes it when it ends.
 */
using System.Data.SqlClient;
using System.Net;
using System.Threading.Tasks;
using Dapper;
using Xunit;

namespace SeldeZo.API.Tests
{
    /// <summary>The patient's billing documents that the legacy-system stand-in answers: an invoice's details, an issued document's PDF.</summary>
    [Collection(ApiHostCollection.Name)]
    public class LegacyBillingDocumentsTests
    {
        private readonly ApiHostFixture fixture;

        public LegacyBillingDocumentsTests(ApiHostFixture fixture)
        {
            this.fixture = fixture;
        }

        private SqlConnection Seed()
        {
            _ = fixture.Services;
            LegacyHospital.Seed(fixture.ConnectionString);
            var connection = new SqlConnection(fixture.ConnectionString);
            // Deletes and then reinserts the invoice (number FT 22/1, total 45.50) and the issued
            // document under fixed keys, so a rerun leaves exactly one of each.
            connection.Execute(@"
DELETE FROM FACT_FACTURAS WHERE Pk = @invoice;
DELETE FROM CLI_DOCUMENTOS_EMITIDOS WHERE Pk = @document;
INSERT INTO FACT_FACTURAS (Pk, M1SysClKey, Pk_organizacao_emissora, Pk_utente, Numero, Data, Valor_total, Sys_deleted) VALUES (@invoice, 22001, @Organization, @Patient, N'FT 22/1', '2026-03-04', 45.50, 0);
INSERT INTO CLI_DOCUMENTOS_EMITIDOS (Pk, M1SysClKey, Pk_utente, Nome_documento, Data, Sys_deleted) VALUES (@document, 22001, @Patient, N'Factura FT 22/1', '2026-03-04', 0);",
                new { invoice = LegacyHospital.Key(40), document = LegacyHospital.Key(41), LegacyHospital.Organization, LegacyHospital.Patient });
            return connection;
        }

        [StandInFact]
        public async Task AnInvoicesDetailIsItsNumberAndTotalAndAnUnknownOneHasNone()
        {
            using var connection = Seed();
            var client = fixture.CreateClient(LegacyHospital.UserClaims, "public.billing");

            // Id 22001 is the seeded invoice, and 22999 is an id that Seed does not write.
            var invoice = await client.GetAsync("/api/v1/public/billingPatient/documents.summaryDetail?billingDocumentId=22001&billingDocumentType=INVOICE");
            var body = await invoice.Content.ReadAsStringAsync();
            // GetStringAsync throws on a status outside success, so the unknown invoice must still
            // get a success answer, just without the seeded number.
            var unknown = await client.GetStringAsync("/api/v1/public/billingPatient/documents.summaryDetail?billingDocumentId=22999&billingDocumentType=INVOICE");

            Assert.True(invoice.StatusCode == HttpStatusCode.OK, body);
            Assert.Contains("FT 22/1", body);
            // The total 45.50 can serialize as 45.5, so the shorter text is matched.
            Assert.Contains("45.5", body);
            Assert.DoesNotContain("FT 22/1", unknown);
        }

        [StandInFact]
        public async Task AnIssuedDocumentDownloadsAsAPdf()
        {
            using var connection = Seed();
            var client = fixture.CreateClient(LegacyHospital.UserClaims, "public.media");

            // pkAttachment 22001 matches the seeded issued document's M1SysClKey.
            var response = await client.GetAsync("/api/v1/m1/media.downloadPatientDocumentSubReport?pkAttachment=22001");

            Assert.True(response.StatusCode == HttpStatusCode.OK, await response.Content.ReadAsStringAsync());
            Assert.Equal("application/pdf", response.Content.Headers.ContentType.MediaType);
            // A PDF body begins with the "%PDF" signature.
            Assert.StartsWith("%PDF", await response.Content.ReadAsStringAsync());
        }
    }
}
