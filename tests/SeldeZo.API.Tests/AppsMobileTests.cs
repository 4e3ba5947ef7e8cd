/*
 * Drives the mobile apps endpoints end to end. Each test builds a client, either through
 * TeleconsultationTests for app-user tokens or straight from the fixture with scopes. It posts
 * bodies built by Json and reads replies with ModelAsync. The effect is then checked in the reply
 * or by querying the database with Dapper. Open seeds this class's patient, application and first
 * version once, and RegisterAsync yields the device id the pairing tests pass on. Error tests
 * reduce a 422 reply to pairs of error code and first invalid value through ErrorsAsync.
 */
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using Dapper;
using Xunit;
using static SeldeZo.API.Tests.TeleconsultationTests;

namespace SeldeZo.API.Tests
{
    /// <summary>
    /// The mobile app's users, devices, versions, notification samples and biometrics, the M1 pairing list and the public
    /// app users, on the rows of <see cref="TeleconsultationTests"/> (organization 2501) and rows of their own (ids 4401 on:
    /// patient 4401, process number 440001, and application 4401).
    /// </summary>
    [Collection(ApiHostCollection.Name)]
    public class AppsMobileTests
    {
        private readonly ApiHostFixture fixture;
        /// <summary>
        /// A TeleconsultationTests over the same fixture, used here as a helper for its connection,
        /// its app users and its token clients.
        /// </summary>
        private readonly TeleconsultationTests teleconsultations;

        public AppsMobileTests(ApiHostFixture fixture)
        {
            this.fixture = fixture;
            teleconsultations = new TeleconsultationTests(fixture);
        }

        /// <summary>
        /// Adds this class's rows on top of those TeleconsultationTests.Open provides. The caller
        /// owns and disposes the returned connection.
        /// </summary>
        private System.Data.SqlClient.SqlConnection Open()
        {
            var connection = teleconsultations.Open();
            // The whole batch is guarded by the patient's M1SysClKey, so repeated calls insert
            // once. IDENTITY_INSERT is switched on per table so the fixed key 4401 can be written,
            // then off again, as SQL Server allows it on only one table per session at a time.
            connection.Execute(@"
IF NOT EXISTS (SELECT 1 FROM CLI_UTENTES WHERE M1SysClKey = 4401)
BEGIN
    SET IDENTITY_INSERT CLI_UTENTES ON;
    INSERT INTO CLI_UTENTES (Pk, M1SysClKey, Pk_instalacao, Pk_organizacao, Np, Nome, Data_n, Sexo, Sys_deleted) VALUES ('44000000-0000-0000-0000-000000000101', 4401, '25000000-0000-0000-0000-0000000000aa', '25000000-0000-0000-0000-000000000001', 440001, 'Joana Movel', '1991-04-04', 1, 0);
    SET IDENTITY_INSERT CLI_UTENTES OFF;
    SET IDENTITY_INSERT M1TELECONSULTATION.Application ON;
    INSERT INTO M1TELECONSULTATION.Application (Pk, M1SysDeleted, Name, BundleId, EULAURL, FAQURL, Enabled, Production, PkDeviceType) VALUES (4401, 0, 'App 44', 'pt.seldezo.app44', 'http://127.0.0.1/eula', 'http://127.0.0.1/faq', 1, 0, 2);
    SET IDENTITY_INSERT M1TELECONSULTATION.Application OFF;
    INSERT INTO M1TELECONSULTATION.ApplicationVersion (M1SysDeleted, PkApplication, Version, IsLatestVersionCompatible) VALUES (0, 4401, '4.4.0', 1);
END");
            return connection;
        }

        /// <summary>
        /// Registers a device for bundle pt.seldezo.app44 and returns deviceId from the reply. The
        /// notification identifier is "fcm-" plus the device name, which the logout test reuses to
        /// find the same device.
        /// </summary>
        private async Task<int> RegisterAsync(HttpClient app, string device) =>
            (await ModelAsync(await app.PostAsync("/api/v1/mobile/apps/appUsers.register",
                Json(new { deviceName = device, notificationSystemIdentifier = "fcm-" + device, applicationBundleId = "pt.seldezo.app44" }))))
            .GetProperty("deviceId").GetInt32();

        /// <summary>A user's app user (user id 4401), inserted where the database has none.</summary>
        private static int UserAppUser(System.Data.SqlClient.SqlConnection connection) => connection.QuerySingle<int>(@"
IF NOT EXISTS (SELECT 1 FROM M1TELECONSULTATION.AppUser WHERE PkAppUserIdentifierType = 8 AND AppUserIdentifier = '4401')
    INSERT INTO M1TELECONSULTATION.AppUser (PkAppUserIdentifierType, AppUserIdentifier, M1SysDeleted) VALUES (8, '4401', 0);
SELECT Pk FROM M1TELECONSULTATION.AppUser WHERE PkAppUserIdentifierType = 8 AND AppUserIdentifier = '4401'");

        /// <summary>The codes and first invalid values of a handled error.</summary>
        private static async Task<(int, string)[]> ErrorsAsync(HttpResponseMessage response) =>
            (await ModelAsync(response, HttpStatusCode.UnprocessableEntity)).GetProperty("details").EnumerateArray()
            .Select(x => (x.GetProperty("code").GetInt32(), x.GetProperty("invalidData")[0].GetString())).ToArray();

        [StandInFact]
        public async Task TheAppPairsItsPatientWithItsDevice()
        {
            using var connection = Open();
            // The app user is looked up by identifier 440001, the process number Open gives
            // patient 4401.
            var appUserId = await teleconsultations.AppUserAsync("440001");
            var app = teleconsultations.AppUserClient(appUserId, "mobile.app");
            var deviceId = await RegisterAsync(app, "phone4401");

            // ModelAsync is awaited only for its status check; the pairing itself is verified in
            // the database.
            await ModelAsync(await app.PostAsync("/api/v1/mobile/apps/appUsers.pairPatient", Json(new { patientId = 4401, deviceId })));

            // Exactly one row of ViewAppUserPatient must link this app user to patient 4401.
            Assert.Equal(1, connection.QuerySingle<int>("SELECT COUNT(*) FROM M1TELECONSULTATION.ViewAppUserPatient WHERE PkAppUser = @appUserId AND PkPatient = 4401", new { appUserId }));
        }

        [StandInFact]
        public async Task AUserPairsWithItsDeviceAndLogsOut()
        {
            using var connection = Open();
            // A user-kind app user from UserAppUser rather than a patient's, as pairUser expects.
            var appUserId = UserAppUser(connection);
            var app = teleconsultations.AppUserClient(appUserId, "mobile.app");
            var deviceId = await RegisterAsync(app, "phone4402");

            await ModelAsync(await app.PostAsync("/api/v1/mobile/apps/appUsers.pairUser", Json(new { deviceId })));
            // Logout names the device only by its notification identifier, the "fcm-phone4402"
            // value RegisterAsync sent.
            await ModelAsync(await app.PostAsync("/api/v1/mobile/apps/appUsers.logout", Json(new { notificationSystemIdentifier = "fcm-phone4402" })));

            // Logging out keeps the pairing row (one row for the app user) but must set IsLoggedOn
            // false on the device link.
            Assert.Equal(1, connection.QuerySingle<int>("SELECT COUNT(*) FROM M1TELECONSULTATION.AppUserAppUser WHERE PkAppUser = @appUserId", new { appUserId }));
            Assert.False(connection.QuerySingle<bool>("SELECT IsLoggedOn FROM M1TELECONSULTATION.AppUserDeviceLink WHERE PkAppUser = @appUserId AND PkDevice = @deviceId", new { appUserId, deviceId }));
        }

        [StandInFact]
        public async Task PairingAnUnknownPatientOrDeviceOrAsTheWrongKindOfAppUserIsAHandledError()
        {
            using var connection = Open();
            var patientApp = teleconsultations.AppUserClient(await teleconsultations.AppUserAsync("440001"), "mobile.app");
            var userApp = teleconsultations.AppUserClient(UserAppUser(connection), "mobile.app");
            var deviceId = await RegisterAsync(patientApp, "phone4403");

            // Each call is wrong in exactly one way: unknown patient 4499, unknown device 449999,
            // or an app user of the kind the route does not accept.
            var unknownPatient = await ErrorsAsync(await patientApp.PostAsync("/api/v1/mobile/apps/appUsers.pairPatient", Json(new { patientId = 4499, deviceId })));
            var unknownDevice = await ErrorsAsync(await patientApp.PostAsync("/api/v1/mobile/apps/appUsers.pairPatient", Json(new { patientId = 4401, deviceId = 449999 })));
            // The wrong-kind replies are read whole rather than through ErrorsAsync, because only
            // the code of their first detail is compared.
            var userPairsPatient = await ModelAsync(await userApp.PostAsync("/api/v1/mobile/apps/appUsers.pairPatient", Json(new { patientId = 4401, deviceId })), HttpStatusCode.UnprocessableEntity);
            var userUnknownDevice = await ErrorsAsync(await userApp.PostAsync("/api/v1/mobile/apps/appUsers.pairUser", Json(new { deviceId = 449999 })));
            var patientPairsUser = await ModelAsync(await patientApp.PostAsync("/api/v1/mobile/apps/appUsers.pairUser", Json(new { deviceId })), HttpStatusCode.UnprocessableEntity);

            // The expected codes depend on the route. In pairPatient, 1 points at the patient and
            // 2 at the device, while in pairUser an unknown device is code 1. The wrong-kind calls
            // give 3 and 2.
            Assert.Equal(new[] { (1, "4499") }, unknownPatient);
            Assert.Equal(new[] { (2, "449999") }, unknownDevice);
            Assert.Equal(3, userPairsPatient.GetProperty("details")[0].GetProperty("code").GetInt32());
            Assert.Equal(new[] { (1, "449999") }, userUnknownDevice);
            Assert.Equal(2, patientPairsUser.GetProperty("details")[0].GetProperty("code").GetInt32());
        }

        [StandInFact]
        public async Task AVersionIsAddedItsCompatibilityChangedListedAndChecked()
        {
            using var connection = Open();
            var app = fixture.CreateClient("mobile.app", "app.version");
            // The new version is built from the count of versions of application 4401. With only
            // the seeded 4.4.0 it is 4.4.1, and each later run adds the next number not yet
            // stored.
            var version = "4.4." + connection.QuerySingle<int>("SELECT COUNT(*) FROM M1TELECONSULTATION.ApplicationVersion WHERE PkApplication = 4401");

            await ModelAsync(await app.PostAsync("/api/v1/mobile/apps/appsManagement.addVersion", Json(new { appCode = "pt.seldezo.app44", version })));
            // Compatibility is set to false right after adding, so both the list and the check
            // must show false for this version.
            await ModelAsync(await app.PostAsync("/api/v1/mobile/apps/appsManagement.changeCompatibility", Json(new { appCode = "pt.seldezo.app44", version, isCompatible = false })));
            var listed = await ModelAsync(await app.GetAsync("/api/v1/mobile/apps/appsManagement.listCompatibilities?appCode=pt.seldezo.app44"));
            var check = await ModelAsync(await app.GetAsync($"/api/v1/mobile/apps/appsManagement.checkVersion?applicationBundleId=pt.seldezo.app44&applicationVersion={version}"));

            Assert.False(check.GetProperty("isCompatible").GetBoolean());
            Assert.Contains(listed.EnumerateArray(), x => (x.GetProperty("appCode").GetString(), x.GetProperty("versionCode").GetString(), x.GetProperty("isCompatible").GetBoolean()) == ("pt.seldezo.app44", version, false));
        }

        [StandInFact]
        public async Task UnknownAppsAndVersionsAndADuplicatedVersionAreHandledErrors()
        {
            using var connection = Open();
            var app = fixture.CreateClient("mobile.app", "app.version");

            // For the unknown bundle pt.seldezo.app4499 with 9.9, check and change report both the
            // app (code 1) and the version (code 2). List and add report only the app.
            var check = await ErrorsAsync(await app.GetAsync("/api/v1/mobile/apps/appsManagement.checkVersion?applicationBundleId=pt.seldezo.app4499&applicationVersion=9.9"));
            var list = await ErrorsAsync(await app.GetAsync("/api/v1/mobile/apps/appsManagement.listCompatibilities?appCode=pt.seldezo.app4499"));
            var add = await ErrorsAsync(await app.PostAsync("/api/v1/mobile/apps/appsManagement.addVersion", Json(new { appCode = "pt.seldezo.app4499", version = "9.9" })));
            // 4.4.0 is the version Open seeds, so adding it again must fail as a duplicate with
            // code 2.
            var duplicated = await ErrorsAsync(await app.PostAsync("/api/v1/mobile/apps/appsManagement.addVersion", Json(new { appCode = "pt.seldezo.app44", version = "4.4.0" })));
            var change = await ErrorsAsync(await app.PostAsync("/api/v1/mobile/apps/appsManagement.changeCompatibility", Json(new { appCode = "pt.seldezo.app4499", version = "9.9", isCompatible = true })));

            Assert.Equal(new[] { (1, "pt.seldezo.app4499"), (2, "9.9") }, check);
            Assert.Equal(new[] { (1, "pt.seldezo.app4499") }, list);
            Assert.Equal(new[] { (1, "pt.seldezo.app4499") }, add);
            Assert.Equal(new[] { (2, "4.4.0") }, duplicated);
            Assert.Equal(new[] { (1, "pt.seldezo.app4499"), (2, "9.9") }, change);
        }

        [StandInFact]
        public async Task TheAppsPagesAndIdentifierTypeAreServed()
        {
            var app = fixture.CreateClient("mobile.app");

            // The agreement and FAQ replies are plain strings; only their endings are compared,
            // leaving the host part of the link free.
            var agreement = await ModelAsync(await app.GetAsync("/api/v1/mobile/apps/appsManagement.agreement?applicationBundleId=pt.seldezo.app44"));
            var faqs = await ModelAsync(await app.GetAsync("/api/v1/mobile/apps/appsManagement.faqs?applicationBundleId=pt.seldezo.app44"));
            var type = await ModelAsync(await app.GetAsync("/api/v1/mobile/apps/appsManagement.getAppUserIdentifierType"));

            Assert.EndsWith("/html/agreement01.html", agreement.GetString());
            Assert.EndsWith("/html/faqs.html", faqs.GetString());
            Assert.Equal("PATIENT_PROCESS_NUMBER", type.GetProperty("appUserIdentifierTypeName").GetString());
        }

        [StandInFact]
        public async Task TheNotificationSamplesAreServed()
        {
            var app = teleconsultations.AppUserClient(4401, "mobile.app");
            var failures = new List<string>();
            // Failures are gathered rather than asserted in the loop, so one run reports every
            // sample that does not answer 200, each with its status and body.
            foreach (var sample in new[] { "cancelTeleconsultation", "finishTeleconsultation", "patientCanCheckIn", "patientInWaitingRoom", "patientSummaryChanged", "videoCall",
                         "sendPatientRequestMessage", "acceptPatientRequest", "cancelPatientRequest", "missCheckIn", "lateCheckIn", "cancelledTeleconsultation",
                         "unscheduleTeleconsultation", "schedulingAppointmentAlert", "schedulingAppointment" })
            {
                var response = await app.GetAsync("/api/v1/mobile/apps/apps.notifications." + sample);
                if (response.StatusCode != HttpStatusCode.OK)
                    failures.Add(sample + " " + (int)response.StatusCode + " " + await response.Content.ReadAsStringAsync());
            }

            Assert.Empty(failures);
        }

        [StandInFact]
        public async Task M1ListsThePairingOfEachPatient()
        {
            using var connection = Open();
            // PairedAppUserAsync supplies an app user paired with patient 4401.
            var appUserId = await teleconsultations.PairedAppUserAsync(4401, "440001");

            // The list is asked for 4401 and the unknown 4499, and only 4401's entry is inspected.
            var pairings = await ModelAsync(await fixture.CreateClient("m1.appUsers").GetAsync("/api/v1/m1/apps/appUsers.listPatientsPairing?patientIds=4401&patientIds=4499"));

            var patient = pairings.EnumerateArray().Single(x => x.GetProperty("patientId").GetInt32() == 4401);
            Assert.True(patient.GetProperty("isPaired").GetBoolean());
            // The entry must show the patient as paired and list the app user returned above among
            // its appUserIds.
            Assert.Contains(appUserId, patient.GetProperty("appUserIds").EnumerateArray().Select(x => x.GetInt32()));
        }

        [StandInFact]
        public async Task APublicAppUserIsCreatedAndFound()
        {
            var api = fixture.CreateClient("public.apps.appusers.manage");
            var created = await api.PostAsync("/api/v1/public/apps/appUsers.create", Json(new { patientIdentifier = "4401", identifierType = 1 }));
            var found = await ModelAsync(await api.GetAsync("/api/v1/public/apps/appUsers.get?patientIdentifier=4401&identifierType=1"));

            // Create may answer 200 or 422, since identifier 4401 can already exist from an
            // earlier run on the same database. Get must then find it with a positive id.
            Assert.True(created.StatusCode == HttpStatusCode.OK || created.StatusCode == HttpStatusCode.UnprocessableEntity, await created.Content.ReadAsStringAsync());
            Assert.True(found.GetProperty("id").GetInt32() > 0);
        }

        [StandInFact]
        public async Task APublicAppUserCreatedTwiceOrUnknownIsAHandledError()
        {
            var api = fixture.CreateClient("public.apps.appusers.manage");
            // This first create's reply is ignored: it succeeds on a fresh database and fails on a
            // reused one. The second create fails with code 1 either way.
            await api.PostAsync("/api/v1/public/apps/appUsers.create", Json(new { patientIdentifier = "4402", identifierType = 1 }));

            var twice = await ErrorsAsync(await api.PostAsync("/api/v1/public/apps/appUsers.create", Json(new { patientIdentifier = "4402", identifierType = 1 })));
            // An unknown identifier on get also reports code 1, naming 4499.
            var unknown = await ErrorsAsync(await api.GetAsync("/api/v1/public/apps/appUsers.get?patientIdentifier=4499&identifierType=1"));

            Assert.Equal(new[] { (1, "4402") }, twice);
            Assert.Equal(new[] { (1, "4499") }, unknown);
        }

        [StandInFact]
        public async Task TheAvailableBiometricsAreListed()
        {
            var biometrics = await ModelAsync(await teleconsultations.AppUserClient(4401, "mobile.biometrics").GetAsync("/api/v1/mobile/biometrics/management.listAvailableBiometrics"));

            // Picks the "Peso" entry from the first group's biometrics; Single fails the test if
            // there is not exactly one.
            var weight = biometrics[0].GetProperty("biometrics").EnumerateArray().Single(x => x.GetProperty("name").GetString() == "Peso");
            // The first group must carry the asserted name and exactly three biometrics.
            Assert.Equal(("Altura, Peso e IMC", 3), (biometrics[0].GetProperty("name").GetString(), biometrics[0].GetProperty("biometrics").GetArrayLength()));
            // The weight entry must use kg with a maximum numeric value of 500.
            Assert.Equal(("kg", 500m), (weight.GetProperty("unit").GetString(), weight.GetProperty("valueRestriction").GetProperty("maxNumericValue").GetDecimal()));
        }
    }
}
