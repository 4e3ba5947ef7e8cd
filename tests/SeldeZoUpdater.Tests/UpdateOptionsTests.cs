/*
 * Tests for the update wizard's options, covering three things: saving them to JSON and loading
 * them back, the rules for when all required fields count as filled, and checking a certificate
 * file with its password. The save test maps UpdateOptions to UpdateOptionsJson with the
 * AutoMapper MappingProfile, writes it with JsonLoaderTool, reads it back and passes it to
 * LoadPreviousConfiguration on a fresh UpdateOptions. Each test instance gets its own temp folder,
 * created in the constructor and deleted recursively in Dispose, so the files written here never
 * outlive the test.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using AutoMapper;
using SeldeZoUpdater.Library.Helpers;
using SeldeZoUpdater.Library.Models;
using SeldeZoUpdater.Mappings;
using Setup.Common.Certificates;
using Setup.Common.JsonLoader;
using Xunit;
using UpdateOptions = SeldeZoUpdater.ViewModels.UpdateOptions;

namespace SeldeZoUpdater.Tests
{
    /// <summary>
    /// The wizard's options: what it keeps between runs, what it requires, how it checks a certificate.
    /// </summary>
    public class UpdateOptionsTests : IDisposable
    {
        /// <summary>
        /// The "N" format gives 32 hex digits with no hyphens, so each instance builds a distinct
        /// folder name.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), "wizard-" + Guid.NewGuid().ToString("N"));

        public UpdateOptionsTests()
        {
            Directory.CreateDirectory(folder);
        }

        public void Dispose()
        {
            Directory.Delete(folder, true);
        }

        /// <summary>
        /// All three site names are filled, so the options start out complete. The tools collection
        /// defaults to null, which these tests only pass when no certificate is validated.
        /// </summary>
        private static UpdateOptions Options(ToolsCollection toolsCollection = null) =>
            new UpdateOptions(toolsCollection) { SeldeZo = "Api", DalneLio = "Identity", GarvaTecLegacyServices = "Legacy" };

        [Fact]
        public void TheSiteNamesOfAnUpdateLoadBackAsThePreviousConfiguration()
        {
            IMapper mapper = new MapperConfiguration(x => x.AddProfile<MappingProfile>()).CreateMapper();
            var jsonLoaderTool = new JsonLoaderTool();
            UpdateOptions options = Options();
            options.DalneLioCertificate.CertificateFilePath = "dalnelio.pfx";
            options.DalneLioCertificate.CertificatePassword = "secret";
            string file = Path.Combine(folder, "UpdateOptions.json");

            jsonLoaderTool.Export(mapper.Map<UpdateOptionsJson>(options), file);
            // RefreshSummary starts false here so the later assertion shows that
            // LoadPreviousConfiguration switches it on.
            var next = new UpdateOptions(null) { RefreshSummary = false };
            next.LoadPreviousConfiguration(jsonLoaderTool.Import<UpdateOptionsJson>(file));

            Assert.Equal(("Api", "Identity", "Legacy"), (next.SeldeZo, next.DalneLio, next.GarvaTecLegacyServices));
            Assert.True(next.RefreshSummary);
            // The password was set before export, yet it must not appear anywhere in the written
            // JSON text.
            Assert.DoesNotContain("secret", File.ReadAllText(file));
        }

        [Fact]
        public void ACertificateFileNeedsItsPasswordAndEverySiteIsRequired()
        {
            UpdateOptions options = Options();
            Assert.True(options.AllRequiredFieldsAreFilled);

            // A certificate path alone makes the options incomplete. Adding the password at the
            // next step makes them complete again.
            options.DalneLioCertificate.CertificateFilePath = "dalnelio.pfx";
            Assert.False(options.AllRequiredFieldsAreFilled);

            options.DalneLioCertificate.CertificatePassword = "secret";
            Assert.True(options.AllRequiredFieldsAreFilled);

            // An empty site name counts as unfilled, just like a missing one.
            options.GarvaTecLegacyServices = "";
            Assert.False(options.AllRequiredFieldsAreFilled);
        }

        [Fact]
        public void TheCertificateIsCheckedWithItsPasswordByTheCertificateTool()
        {
            string file = Path.Combine(folder, "dalnelio.pfx");
            // Builds a real PFX to check against: a 2048-bit RSA key, self-signed, valid from now
            // for one day, exported under the password "secret".
            using (RSA rsa = RSA.Create(2048))
            {
                var request = new CertificateRequest("CN=DalneLio", rsa, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
                using (X509Certificate2 certificate = request.CreateSelfSigned(DateTimeOffset.Now, DateTimeOffset.Now.AddDays(1)))
                    File.WriteAllBytes(file, certificate.Export(X509ContentType.Pfx, "secret"));
            }
            // Only the ninth argument, a CertificateTool, is supplied; the other eight are null.
            var tools = new ToolsCollection(null, null, null, null, null, null, null, null, new CertificateTool());
            UpdateOptions options = Options(tools);
            options.DalneLioCertificate.CertificateFilePath = file;
            options.DalneLioCertificate.CertificatePassword = "secret";

            Assert.True(options.DalneLioCertificate.Validate());
        }
    }
}
