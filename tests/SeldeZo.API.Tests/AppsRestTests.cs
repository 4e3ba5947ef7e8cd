/*
 * Integration tests that drive the apps endpoints of the hosted API (v1 version check, v2 and v3)
 * over HTTP and check both the JSON answers and the database rows those calls leave. Each test
 * first seeds or resets rows with Dapper on a connection opened through the shared
 * TeleconsultationTests helper, then calls the endpoints through clients built by the fixture or
 * by that helper, and finally asserts. Most seeding runs inside IF NOT EXISTS guards, so rows are
 * written on the first run and reused afterwards. Where a test reads back a single row, it first
 * clears or resets that row, so leftovers from earlier runs can't change the outcome.
 */
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using Dapper;
using Xunit;
using static SeldeZo.API.Tests.TeleconsultationTests;

namespace SeldeZo.API.Tests
{
    /// <summary>
    /// The V2 and V3 apps jobs: an app's versions and their compatibility (and V1's version check), its agreement and FAQ pages, the inpatient
    /// app's languages and organization information, a device registered for the patient's app user and logged out, the
    /// V2 pairing code, the patient-summary and sample notifications, a generic notification and the inpatient patient's
    /// device, a relative paired by its stay's code, on the rows of <see cref="TeleconsultationTests"/> (patient 2501), of <see cref="InpatientHospital"/>
    /// (the inpatient app's patient) and rows of their own (ids 4101 on).
    /// </summary>
    [Collection(ApiHostCollection.Name)]
    public class AppsRestTests
    {
        /// <summary>
        /// Builds the HTTP clients for the hosted API from the names or claims it is given, and
        /// supplies the connection string used by the inpatient seeds.
        /// </summary>
        private readonly ApiHostFixture fixture;
        /// <summary>
        /// A TeleconsultationTests instance used as a helper: it opens database connections, pairs
        /// app users, creates teleconsultations and builds clients that act as a given app user.
        /// Because of it, these tests share that class's seeded rows, such as patient 2501.
        /// </summary>
        private readonly TeleconsultationTests teleconsultations;

        /// <summary>
        /// The fixture comes from the collection, so every test here runs against one host and one
        /// database.
        /// </summary>
        public AppsRestTests(ApiHostFixture fixture)
        {
            this.fixture = fixture;
            // The helper gets the same fixture, so its connections and clients reach the same host
            // and database as this class.
            teleconsultations = new TeleconsultationTests(fixture);
        }

        /// <summary>App 4101 without versions.</summary>
        private System.Data.SqlClient.SqlConnection OpenWithApp()
        {
            // The caller owns the returned connection and disposes it with using.
            var connection = teleconsultations.Open();
            // The app row is inserted only when key 4101 is missing, with IDENTITY_INSERT switched
            // on just long enough to force that key. The version delete runs on every call, so
            // each test starts with no versions and a later addVersion of 4.1.0 can't clash with
            // an earlier run.
            connection.Execute(@"IF NOT EXISTS (SELECT 1 FROM M1TELECONSULTATION.Application WHERE Pk = 4101)
BEGIN
    SET IDENTITY_INSERT M1TELECONSULTATION.Application ON;
    INSERT INTO M1TELECONSULTATION.Application (Pk, M1SysDeleted, Name, BundleId, EULAURL, FAQURL, Enabled, Production, PkDeviceType) VALUES (4101, 0, 'App 41', 'pt.seldezo.app41', 'http://127.0.0.1/eula', 'http://127.0.0.1/faq', 1, 0, 2);
    SET IDENTITY_INSERT M1TELECONSULTATION.Application OFF;
END
DELETE FROM M1TELECONSULTATION.ApplicationVersion WHERE PkApplication = 4101;");
            return connection;
        }

        [StandInFact]
        public async Task AnAppsVersionIsAddedMadeCompatibleAndChecked()
        {
            using var connection = OpenWithApp();
            // Version writes go through a client created with app.version as well as app.
            var app = fixture.CreateClient("app", "app.version");

            // Each version is added and then flagged through the same API version: 4.1.0 through
            // v2 as compatible, 4.1.1 through v3 as incompatible.
            await ModelAsync(await app.PostAsync("/api/v2/apps/appsManagement.addVersion", Json(new { appCode = "pt.seldezo.app41", version = "4.1.0" })));
            await ModelAsync(await app.PostAsync("/api/v3/apps/appsManagement.addVersion", Json(new { appCode = "pt.seldezo.app41", version = "4.1.1" })));
            await ModelAsync(await app.PostAsync("/api/v2/apps/appsManagement.changeCompatibility", Json(new { appCode = "pt.seldezo.app41", version = "4.1.0", isCompatible = true })));
            await ModelAsync(await app.PostAsync("/api/v3/apps/appsManagement.changeCompatibility", Json(new { appCode = "pt.seldezo.app41", version = "4.1.1", isCompatible = false })));
            // checkVersion answers with a bare JSON boolean, the stored compatibility flag, which
            // the assertion below reads with GetBoolean.
            var v2 = await ModelAsync(await app.GetAsync("/api/v2/apps/appsManagement.checkVersion?appCode=pt.seldezo.app41&appVersion=4.1.0"));
            var v3 = await ModelAsync(await app.GetAsync("/api/v3/apps/appsManagement.checkVersion?appCode=pt.seldezo.app41&appVersion=4.1.1"));
            var listV2 = await ModelAsync(await app.GetAsync("/api/v2/apps/appsManagement.listCompatibilities?appCode=pt.seldezo.app41"));
            var listV3 = await ModelAsync(await app.GetAsync("/api/v3/apps/appsManagement.listCompatibilities?appCode=pt.seldezo.app41"));

            Assert.Equal((true, false), (v2.GetBoolean(), v3.GetBoolean()));
            // Both lists must hold both versions, whichever API version added them. Sorting by
            // version code keeps the comparison independent of the order the API returns.
            foreach (var list in new[] { listV2, listV3 })
                Assert.Equal(new[] { ("4.1.0", true), ("4.1.1", false) }, list.EnumerateArray().Select(x => (x.GetProperty("versionCode").GetString(), x.GetProperty("isCompatible").GetBoolean())).OrderBy(x => x.Item1));
        }

        [StandInFact]
        public async Task AVersionTheAppHasOrAnUnknownAppIsAHandledError()
        {
            using var connection = OpenWithApp();
            var app = fixture.CreateClient("app", "app.version");
            // Adding 4.1.0 first makes the identical request on the next line a duplicate.
            await ModelAsync(await app.PostAsync("/api/v3/apps/appsManagement.addVersion", Json(new { appCode = "pt.seldezo.app41", version = "4.1.0" })));

            // ModelAsync is given UnprocessableEntity as the expected status. The error body
            // carries a details array whose first entry's invalidData repeats the offending value.
            var duplicated = await ModelAsync(await app.PostAsync("/api/v3/apps/appsManagement.addVersion", Json(new { appCode = "pt.seldezo.app41", version = "4.1.0" })), HttpStatusCode.UnprocessableEntity);
            // App 4101 exists, but version 4.1.9 was never added, so the echoed value is the
            // version and not the app code.
            var unknownVersion = await ModelAsync(await app.GetAsync("/api/v2/apps/appsManagement.checkVersion?appCode=pt.seldezo.app41&appVersion=4.1.9"), HttpStatusCode.UnprocessableEntity);
            // Here the app code itself is unknown, so the app code is what comes back in
            // invalidData.
            var unknownApp = await ModelAsync(await app.GetAsync("/api/v3/apps/appsManagement.listCompatibilities?appCode=pt.seldezo.app4199"), HttpStatusCode.UnprocessableEntity);

            Assert.Equal("4.1.0", duplicated.GetProperty("details")[0].GetProperty("invalidData")[0].GetString());
            Assert.Equal("4.1.9", unknownVersion.GetProperty("details")[0].GetProperty("invalidData")[0].GetString());
            Assert.Equal("pt.seldezo.app4199", unknownApp.GetProperty("details")[0].GetProperty("invalidData")[0].GetString());
        }

        [StandInFact]
        public async Task AVersionCheckOfAnUnknownAppGivesTheInvalidApplicationCode()
        {
            // All three version-check routes are tried, the v1 one included, with a client that
            // has only the app name.
            foreach (var path in new[] { "v1/apps.checkVersion", "v2/apps/appsManagement.checkVersion", "v3/apps/appsManagement.checkVersion" })
            {
                var unknownApp = await ModelAsync(await fixture.CreateClient("app").GetAsync($"/api/{path}?appCode=pt.seldezo.app4199&appVersion=4.1.0"), HttpStatusCode.UnprocessableEntity);

                // For an unknown app, every route must give details[0].code = 1 as a number and
                // echo pt.seldezo.app4199 in invalidData[0].
                Assert.Equal((1, "pt.seldezo.app4199"), (unknownApp.GetProperty("details")[0].GetProperty("code").GetInt32(), unknownApp.GetProperty("details")[0].GetProperty("invalidData")[0].GetString()));
            }
        }

        [StandInFact]
        public async Task TheAgreementAndFaqPagesAreServedFromTheApisAddress()
        {
            // This test seeds nothing. The addresses asserted below differ from the EULAURL and
            // FAQURL values that OpenWithApp stores for app 4101.
            var app = fixture.CreateClient("app");

            foreach (var version in new[] { "v2", "v3" })
            {
                var agreement = await ModelAsync(await app.GetAsync($"/api/{version}/apps/appsManagement.agreement?appCode=pt.seldezo.app41"));
                var faqs = await ModelAsync(await app.GetAsync($"/api/{version}/apps/appsManagement.faqs?appCode=pt.seldezo.app41"));

                Assert.Equal(("http://localhost/html/agreement01.html", "http://localhost/html/faqs.html"), (agreement.GetString(), faqs.GetString()));
            }
        }

        /// <summary>Inpatient area 4101, where the default user's person (2501) uses language 4101; languages 4101 and 4102.</summary>
        private System.Data.SqlClient.SqlConnection OpenWithLanguages()
        {
            // The caller disposes the returned connection.
            var connection = teleconsultations.Open();
            // The whole block is guarded only by whether area 4101 exists, so the area, the two
            // languages and the person link are inserted together once. If the area already
            // exists, nothing is inserted again, including a link whose language a test changed.
            connection.Execute(@"IF NOT EXISTS (SELECT 1 FROM CLI_AREAS_INTERNAMENTO WHERE M1SysClKey = 4101)
BEGIN
    SET IDENTITY_INSERT CLI_AREAS_INTERNAMENTO ON;
    INSERT INTO CLI_AREAS_INTERNAMENTO (Pk, M1SysClKey, Nome, Activa, Sys_deleted) VALUES ('41000000-0000-0000-0000-000000000001', 4101, 'Piso 41', 1, 0);
    SET IDENTITY_INSERT CLI_AREAS_INTERNAMENTO OFF;
    SET IDENTITY_INSERT SYS_LINGUAGENS ON;
    INSERT INTO SYS_LINGUAGENS (Pk, Codigo, Descricao, Activa) VALUES (4101, 'fr-FR', 'Francais 41', 1), (4102, 'es-ES', 'Espanol 41', 1);
    SET IDENTITY_INSERT SYS_LINGUAGENS OFF;
    INSERT INTO M1ORGANIZATION.InpatientWardPersonLink (PkInpatientArea, PkPerson, PkLanguage, M1SysDeleted) VALUES (4101, 2501, 4101, 0);
END");
            return connection;
        }

        [StandInFact]
        public async Task TheInpatientAppListsTheActiveLanguages()
        {
            using var connection = OpenWithLanguages();
            // The inpatient language endpoints are called with an app.inpatient client.
            var app = fixture.CreateClient("app.inpatient");

            foreach (var version in new[] { "v2", "v3" })
            {
                var languages = await ModelAsync(await app.GetAsync($"/api/{version}/apps/appsManagement.inpatient.listLanguages"));

                // Contains is used instead of an exact list because the table can hold active
                // languages besides the two seeded here.
                Assert.Contains(languages.EnumerateArray(), x => x.GetProperty("id").GetInt32() == 4102 && x.GetProperty("code").GetString() == "es-ES");
            }
        }

        [StandInFact]
        public async Task TheUsersLanguageInAnInpatientAreaIsSetAndReadThroughV2()
        {
            using var connection = OpenWithLanguages();
            var app = fixture.CreateClient("app.inpatient");

            // The seeded link starts on language 4101, and this sets it to 4102. The seed never
            // reruns, so later runs start from 4102, and the test still holds because it sets the
            // language before reading it.
            await ModelAsync(await app.PostAsync("/api/v2/apps/appsManagement.inpatient.setLanguage", Json(new { inpatientAreaId = 4101, languageId = 4102 })));
            var selected = await ModelAsync(await app.GetAsync("/api/v2/apps/appsManagement.inpatient.getSelectedLanguage?inpatientAreaId=4101"));

            Assert.Equal((4102, "es-ES"), (selected.GetProperty("id").GetInt32(), selected.GetProperty("code").GetString()));
        }

        [StandInFact]
        public async Task TheLanguageInAnInpatientAreaWhereTheUserChoseNoneIsAHandledError()
        {
            using var connection = OpenWithLanguages();
            var app = fixture.CreateClient("app.inpatient");

            foreach (var version in new[] { "v2", "v3" })
            {
                // Area 4109 has no link for the default user. The cast 422 is the same status as
                // UnprocessableEntity, and this error puts its text in a top-level message field
                // rather than in details.
                var error = await ModelAsync(await app.GetAsync($"/api/{version}/apps/appsManagement.inpatient.getSelectedLanguage?inpatientAreaId=4109"), (HttpStatusCode)422);

                Assert.Equal("Inpatient area and user does not match", error.GetProperty("message").GetString());
            }
        }

        [StandInFact]
        public async Task AnOrganizationsInformationPagesAreListedThroughV2()
        {
            using var connection = teleconsultations.Open();
            // The guarded insert adds one page for organization 4101 at order 2. The assertion
            // reads pages[0] as that page, which holds while it is the organization's only row.
            connection.Execute("IF NOT EXISTS (SELECT 1 FROM M1ORGANIZATION.CustomIxmenoComponents WHERE PkOrganization = 4101) INSERT INTO M1ORGANIZATION.CustomIxmenoComponents (PkOrganization, Name, Description, [Order]) VALUES (4101, 'Refeicoes', 'Almoco as 12h', 2)");

            var pages = await ModelAsync(await fixture.CreateClient("app.inpatient").GetAsync("/api/v2/apps/appsManagement.inpatient.listOrganizationInformation?organizationId=4101"));

            Assert.Equal(("Refeicoes", 2), (pages[0].GetProperty("name").GetString(), pages[0].GetProperty("order").GetInt32()));
        }

        /// <summary>
        /// Patient identifier 250001 with type 2 appears as a list, as a single object and as the
        /// app user identifier, so both the v2 and v3 request shapes find it. The notification
        /// identifiers come from the name: Device("phone4101") gives "fcm-phone4101", the value the
        /// logout calls below use to find the device.
        /// </summary>
        private static object Device(string name, string bundleId = "pt.seldezo.app25") => new
        {
            patientIdentifiers = new[] { new { id = "250001", idType = 2 } }, patientIdentifier = new { id = "250001", idType = 2 }, appUserIdentifier = "250001", appUserIdentifierType = 2,
            deviceType = 2, deviceName = name, notificationSystemIdentifier = "fcm-" + name, pushKitNotificationSystemIdentifier = "fcm-" + name, deviceInfo = "Android 14", applicationBundleId = bundleId
        };

        /// <summary>The device's pairing activated and logged on, as the pairing by code leaves it.</summary>
        private static void LogOn(System.Data.SqlClient.SqlConnection connection, int appUserId, int deviceId) =>
            connection.Execute("UPDATE M1TELECONSULTATION.AppUserDeviceLink SET IsActive = 1, IsLoggedOn = 1 WHERE PkAppUser = @appUserId AND PkDevice = @deviceId", new { appUserId, deviceId });

        /// <summary>
        /// Dapper's QuerySingle throws when there are zero rows or more than one, so this also
        /// checks that exactly one link exists for the user and device.
        /// </summary>
        private static bool IsLoggedOn(System.Data.SqlClient.SqlConnection connection, int appUserId, int deviceId) =>
            connection.QuerySingle<bool>("SELECT IsLoggedOn FROM M1TELECONSULTATION.AppUserDeviceLink WHERE PkAppUser = @appUserId AND PkDevice = @deviceId", new { appUserId, deviceId });

        [StandInFact]
        public async Task TheAppUsersDeviceIsRegisteredAndLoggedOut()
        {
            using var connection = teleconsultations.Open();
            // An app user already paired to a patient, with a client that acts as that user.
            var appUserId = await teleconsultations.PairedAppUserAsync();
            var app = teleconsultations.AppUserClient(appUserId, "app");

            // The v2 register answers with an array, so its first element is taken; the v3
            // register answers with a single object.
            var v2 = (await ModelAsync(await app.PostAsync("/api/v2/apps/appUsers.register", Json(Device("phone4101")))))[0];
            var v3 = await ModelAsync(await app.PostAsync("/api/v3/apps/appUsers.register", Json(Device("phone4102"))));
            var v3AppUser = await ModelAsync(await app.PostAsync("/api/v3/apps/appUsers.registerAppUser", Json(Device("phone4103"))));
            // The links are forced to logged-on before logout. Without this, the IsLoggedOn false
            // checks below would pass even if logout did nothing.
            LogOn(connection, appUserId, v2.GetProperty("deviceId").GetInt32());
            LogOn(connection, appUserId, v3.GetProperty("deviceId").GetInt32());
            // Each logout names the device by the notification identifiers that Device derived
            // from its name and lists the caller's own app user id.
            await ModelAsync(await app.PostAsync("/api/v2/apps/appUsers.logout", Json(new { notificationSystemIdentifier = "fcm-phone4101", pushKitNotificationSystemIdentifier = "fcm-phone4101", appUserIds = new[] { appUserId } })));
            await ModelAsync(await app.PostAsync("/api/v3/apps/appUsers.logout", Json(new { notificationSystemIdentifier = "fcm-phone4102", pushKitNotificationSystemIdentifier = "fcm-phone4102", appUserIds = new[] { appUserId } })));

            // v2 reports patientId as the number 2501 and nests patientIdentifier. v3 register
            // reports entityId as the string "2501", while v3 registerAppUser reports patientId as
            // a number.
            Assert.Equal((appUserId, 2501, "250001"), (v2.GetProperty("id").GetInt32(), v2.GetProperty("patientId").GetInt32(), v2.GetProperty("patientIdentifier").GetProperty("id").GetString()));
            Assert.Equal((appUserId, "2501"), (v3.GetProperty("id").GetInt32(), v3.GetProperty("entityId").GetString()));
            Assert.Equal((appUserId, 2501), (v3AppUser.GetProperty("id").GetInt32(), v3AppUser.GetProperty("patientId").GetInt32()));
            Assert.False(IsLoggedOn(connection, appUserId, v2.GetProperty("deviceId").GetInt32()));
            Assert.False(IsLoggedOn(connection, appUserId, v3.GetProperty("deviceId").GetInt32()));
        }

        [StandInFact]
        public async Task AnotherAppUsersLogoutIsAHandledError()
        {
            using var connection = teleconsultations.Open();
            var appUserId = await teleconsultations.PairedAppUserAsync();

            // appUserIds names appUserId + 1, an id other than the caller's own app user.
            var response = await teleconsultations.AppUserClient(appUserId, "app").PostAsync("/api/v3/apps/appUsers.logout", Json(new { notificationSystemIdentifier = "fcm-phone4101", appUserIds = new[] { appUserId + 1 } }));

            // Here details[0].code is the string "unauthorized_access", whereas the version check
            // above gives a numeric code.
            Assert.Equal("unauthorized_access", (await ModelAsync(response, HttpStatusCode.UnprocessableEntity)).GetProperty("details")[0].GetProperty("code").GetString());
        }

        [StandInFact]
        public async Task AV2LogoutWithNoAppUserIdsIsAHandledError()
        {
            // An empty appUserIds array must be rejected with 422. Only the status is checked, not
            // the body.
            var response = await fixture.CreateClient("app").PostAsync("/api/v2/apps/appUsers.logout", Json(new { notificationSystemIdentifier = "fcm-phone4101", appUserIds = new int[0] }));

            await ModelAsync(response, HttpStatusCode.UnprocessableEntity);
        }

        [StandInFact]
        public async Task AV2PairingCodeIsGeneratedForTheAppUsersDevice()
        {
            using var connection = teleconsultations.Open();
            // A value for definition 65816 is inserted only when none exists, so a value already
            // present is kept. The SMS pairing seed below guards the same insert.
            connection.Execute("INSERT INTO M1ORGANIZATION.DefinitionValue (M1SysDeleted, PkDefinition, Value) SELECT 0, 65816, '50' WHERE NOT EXISTS (SELECT 1 FROM M1ORGANIZATION.DefinitionValue WHERE PkDefinition = 65816)");
            var appUserId = await teleconsultations.PairedAppUserAsync();
            var app = teleconsultations.AppUserClient(appUserId, "app");
            var deviceId = (await ModelAsync(await app.PostAsync("/api/v2/apps/appUsers.register", Json(Device("phone4104")))))[0].GetProperty("deviceId").GetInt32();
            // The code is cleared and the counter zeroed, so the read below shows only what
            // generatePairingCode wrote: the counter goes from 0 to 1 after one generation.
            connection.Execute("UPDATE M1TELECONSULTATION.AppUserDeviceLink SET ActivationCode = NULL, ActivationCodeNumber = 0 WHERE PkAppUser = @appUserId AND PkDevice = @deviceId", new { appUserId, deviceId });

            await ModelAsync(await app.PostAsync("/api/v2/apps/appUsers.generatePairingCode", Json(new { appUserId, patientId = 2501, deviceId })));

            // Dapper maps the two columns by position onto the tuple's Code and Number.
            var link = connection.QuerySingle<(string Code, int Number)>("SELECT ActivationCode, ActivationCodeNumber FROM M1TELECONSULTATION.AppUserDeviceLink WHERE PkAppUser = @appUserId AND PkDevice = @deviceId", new { appUserId, deviceId });
            Assert.False(string.IsNullOrEmpty(link.Code));
            Assert.Equal(1, link.Number);
        }

        [StandInFact]
        public async Task AV2PairingCodeForAnUnknownDeviceIsAHandledError()
        {
            using var connection = teleconsultations.Open();
            var appUserId = await teleconsultations.PairedAppUserAsync();

            // Device 4100999 isn't registered by this test, and the error echoes that id as the
            // string "4100999".
            var response = await teleconsultations.AppUserClient(appUserId, "app").PostAsync("/api/v2/apps/appUsers.generatePairingCode", Json(new { appUserId, patientId = 2501, deviceId = 4100999 }));

            Assert.Equal("4100999", (await ModelAsync(response, HttpStatusCode.UnprocessableEntity)).GetProperty("details")[0].GetProperty("invalidData")[0].GetString());
        }

        [StandInFact]
        public async Task ThePatientSummaryChangedNotificationNamesTheTeleconsultationAndItsPatient()
        {
            using var connection = teleconsultations.Open();
            var appUserId = await teleconsultations.PairedAppUserAsync();
            var deviceId = (await ModelAsync(await teleconsultations.AppUserClient(appUserId, "app").PostAsync("/api/v3/apps/appUsers.register", Json(Device("phone4105"))))).GetProperty("deviceId").GetInt32();
            // Creates a teleconsultation for the paired app user on this same connection.
            var teleconsultationId = await teleconsultations.TeleconsultationAsync(connection, appUserId);
            // The notification endpoints are called with a plain app client, not one acting as the
            // app user.
            var app = fixture.CreateClient("app");

            foreach (var version in new[] { "v2", "v3" })
            {
                var summary = await ModelAsync(await app.GetAsync($"/api/{version}/apps/notifications.patientSummaryChanged?teleconsultationId={teleconsultationId}&deviceId={deviceId}"));

                // The notification must name the teleconsultation and the patient identifier
                // 250001 that Device registered.
                Assert.Equal((teleconsultationId, "250001"), (summary.GetProperty("teleconsultationId").GetInt32(), summary.GetProperty("patientIdentifier").GetString()));
            }
        }

        [StandInFact]
        public async Task TheCancelAndCallNotificationsAreBuiltWhenThePayingPatientIsNotFound()
        {
            using var connection = teleconsultations.Open();
            var appUserId = await teleconsultations.PairedAppUserAsync();
            var deviceId = (await ModelAsync(await teleconsultations.AppUserClient(appUserId, "app").PostAsync("/api/v3/apps/appUsers.register", Json(Device("phone4109"))))).GetProperty("deviceId").GetInt32();
            var teleconsultationId = await teleconsultations.TeleconsultationAsync(connection, appUserId);
            // Repoints the teleconsultation's payment, found through its
            // PkTeleconsultationPayment, to patient 4100999, for which this test seeds no row.
            connection.Execute("UPDATE p SET PkPatient = 4100999 FROM M1TELECONSULTATION.TeleconsultationPayment p INNER JOIN M1TELECONSULTATION.Teleconsultation t ON t.PkTeleconsultationPayment = p.Pk WHERE t.Pk = @teleconsultationId", new { teleconsultationId });
            var app = fixture.CreateClient("app");

            var cancel = await ModelAsync(await app.GetAsync($"/api/v3/apps/notifications.cancelTeleconsultation?teleconsultationId={teleconsultationId}&deviceId={deviceId}"));
            var call = await ModelAsync(await app.GetAsync($"/api/v3/apps/notifications.videoCall?teleconsultationId={teleconsultationId}&deviceId={deviceId}"));

            // The cancel notification must still carry the repointed id 4100999, and the call
            // notification the teleconsultation id.
            Assert.Equal((4100999, teleconsultationId), (cancel.GetProperty("patientId").GetInt32(), call.GetProperty("teleconsultationId").GetInt32()));
        }

        [StandInFact]
        public async Task AGenericNotificationIsCreatedForTheAppUsersDevicesOfTheAppsTakingItsType()
        {
            using var connection = OpenWithApp();
            // Links app 4101 to notification type 11, only when that pair is missing.
            connection.Execute("INSERT INTO M1TELECONSULTATION.ApplicationNotificationType (M1SysDeleted, PkApplication, PkNotificationType) SELECT 0, 4101, 11 WHERE NOT EXISTS (SELECT 1 FROM M1TELECONSULTATION.ApplicationNotificationType WHERE PkApplication = 4101 AND PkNotificationType = 11)");
            var appUserId = await teleconsultations.PairedAppUserAsync();
            // The device is registered with bundle pt.seldezo.app41, which ties it to app 4101 and
            // so to the type linked above.
            var deviceId = (await ModelAsync(await teleconsultations.AppUserClient(appUserId, "app").PostAsync("/api/v3/apps/appUsers.register", Json(Device("phone4106", "pt.seldezo.app41"))))).GetProperty("deviceId").GetInt32();
            LogOn(connection, appUserId, deviceId);
            // Removes the device's earlier notifications, so the QuerySingle below sees exactly
            // the one this call creates.
            connection.Execute("DELETE FROM M1TELECONSULTATION.Notification WHERE PkDevice = @deviceId", new { deviceId });

            // notificationData is sent as the number 4101 and genericId as the string "4102". The
            // row read below stores them as the text "4101" and the integer 4102.
            await ModelAsync(await fixture.CreateClient("app").PostAsync("/api/v3/apps/notifications.createGeneric", Json(new { notificationType = 11, appUserId, notificationData = 4101, genericId = "4102" })));

            var notification = connection.QuerySingle<(int Type, string Data, int GenericId)>("SELECT PkNotificationType, NotificationData, GenericId FROM M1TELECONSULTATION.Notification WHERE PkDevice = @deviceId", new { deviceId });
            Assert.Equal((11, "4101", 4102), notification);
        }

        [StandInFact]
        public async Task TheV3PatientRequestAndMedicationNotificationSamplesAreServed()
        {
            using var connection = teleconsultations.Open();
            var appUserId = await teleconsultations.PairedAppUserAsync();
            var deviceId = (await ModelAsync(await teleconsultations.AppUserClient(appUserId, "app").PostAsync("/api/v3/apps/appUsers.register", Json(Device("phone4107"))))).GetProperty("deviceId").GetInt32();
            var app = fixture.CreateClient("app");

            // Each sample endpoint must answer with a JSON object for the registered device; only
            // the value kind is checked.
            foreach (var sample in new[] { "acceptPatientRequest", "sendPatientRequestMessage", "newPatientRequest", "addPatientMedication", "takePatientMedicationAlert" })
                Assert.Equal(System.Text.Json.JsonValueKind.Object, (await ModelAsync(await app.GetAsync($"/api/v3/apps/notifications.{sample}?deviceId={deviceId}"))).ValueKind);
        }

        [StandInFact]
        public async Task TheInpatientPatientsAppRegistersItsDevice()
        {
            // The hospital is seeded before the patient app seed runs on it.
            InpatientHospital.Seed(fixture.ConnectionString);
            InpatientHospital.SeedPatientApp(fixture.ConnectionString);
            using var connection = teleconsultations.Open();
            // The client carries the inpatient patient's claims together with the app.inpatient
            // and patientApp names.
            var app = fixture.CreateClient(InpatientHospital.PatientClaims, "app.inpatient", "patientApp");

            var v2 = await ModelAsync(await app.PostAsync("/api/v2/apps/appUsers.inpatient.registerPatient", Json(new { deviceType = 1, notificationSystemIdentifier = "fcm-inpatient4101" })));
            var v3 = await ModelAsync(await app.PostAsync("/api/v3/apps/appUsers.inpatient.registerPatient", Json(new { deviceType = 1, notificationSystemIdentifier = "fcm-inpatient4102" })));

            // Ordering by notification identifier puts fcm-inpatient4101 (v2) before
            // fcm-inpatient4102 (v3), matching the order of the expected array. Both devices must
            // belong to the inpatient patient.
            var devices = connection.Query<(int Id, int PatientId)>("SELECT Pk, PkPatient FROM M1PATIENT.PatientApplicationDevice WHERE NotificationSystemIdentifier IN ('fcm-inpatient4101', 'fcm-inpatient4102') ORDER BY NotificationSystemIdentifier").ToList();
            Assert.Equal(new[] { (v2.GetProperty("deviceId").GetInt32(), InpatientHospital.PatientId), (v3.GetProperty("deviceId").GetInt32(), InpatientHospital.PatientId) }, devices);
        }

        [StandInFact]
        public async Task AnInpatientAppUserWithoutAPatientIsAHandledError()
        {
            using var connection = teleconsultations.Open();
            // Each run inserts a new app user with no patient and reads its key back with
            // SCOPE_IDENTITY.
            var appUserId = connection.QuerySingle<int>(@"INSERT INTO M1TELECONSULTATION.AppUser (PkAppUserIdentifierType, AppUserIdentifier, M1SysDeleted) VALUES (1, N'app4101', 0); SELECT CAST(SCOPE_IDENTITY() AS int)");

            // The registration is made as that patientless app user.
            var response = await teleconsultations.AppUserClient(appUserId, "app.inpatient", "patientApp").PostAsync("/api/v3/apps/appUsers.inpatient.registerPatient", Json(new { deviceType = 1, notificationSystemIdentifier = "fcm-inpatient4103" }));

            Assert.Equal("Patient has not been paired", (await ModelAsync(response, HttpStatusCode.UnprocessableEntity)).GetProperty("details")[0].GetProperty("description").GetString());
        }

        /// <summary>
        /// Organization 4101 sending the pairing code by SMS (template 4101), its patients 4101 (process number 410001, with
        /// a mobile number) and 4102 (410002, without), and the daily pairing-code limit.
        /// </summary>
        private System.Data.SqlClient.SqlConnection OpenWithPairingBySms()
        {
            // The caller disposes the returned connection.
            var connection = teleconsultations.Open();
            // Everything inside the block is guarded by whether organization 4101 exists. Patient
            // 4101 gets a main mobile contact and patient 4102 none; SMS template 4101 is tied to
            // the organization by an active communication rule. The definition value after END is
            // guarded on its own, like the one in the v2 pairing-code test.
            connection.Execute(@"IF NOT EXISTS (SELECT 1 FROM ORG_ORGANIZACOES WHERE M1SysClKey = 4101)
BEGIN
    SET IDENTITY_INSERT ORG_ORGANIZACOES ON;
    INSERT INTO ORG_ORGANIZACOES (Pk, Sys_deleted, Pk_instalacao, Nome, M1SysClKey, Tipo_organizacao) VALUES ('41000000-0000-0000-0000-000000000011', 0, '25000000-0000-0000-0000-0000000000aa', 'Hospital 41', 4101, '25000000-0000-0000-0000-0000000000bb');
    SET IDENTITY_INSERT ORG_ORGANIZACOES OFF;
    SET IDENTITY_INSERT CLI_UTENTES ON;
    INSERT INTO CLI_UTENTES (Pk, M1SysClKey, Pk_instalacao, Pk_organizacao, Np, Nome, Data_n, Sexo, Sys_deleted) VALUES
        ('41000000-0000-0000-0000-000000000101', 4101, '25000000-0000-0000-0000-0000000000aa', '41000000-0000-0000-0000-000000000011', 410001, 'Joana Sms', '1991-04-01', 1, 0),
        ('41000000-0000-0000-0000-000000000102', 4102, '25000000-0000-0000-0000-0000000000aa', '41000000-0000-0000-0000-000000000011', 410002, 'Luis Sem Telemovel', '1992-05-02', 0, 0);
    SET IDENTITY_INSERT CLI_UTENTES OFF;
    INSERT INTO M1PATIENT.ContactInformation (M1SysDeleted, PkPatient, PkPersonContactType, IsMainContact, ContactInformation) VALUES (0, 4101, 1, 1, '+351912345641');
    INSERT INTO M1SYSTEM.ViewCommunicationServiceMessageTemplate (Pk, Name, Title, Contents, IsSMSTemplate, Code, M1SysDeleted) VALUES (4101, 'Codigo', 'Codigo', '[PATIENT_NAME], o seu codigo', 1, 'PAIRING41', 0);
    INSERT INTO M1TELECONSULTATION.CommunicationRule (M1SysDeleted, PkCommunicationType, PkCommunicationStep, PkCommunicationServiceMessageTemplate, IsActive, PkOrganization) VALUES (0, 2, 2, 4101, 1, 4101);
END
INSERT INTO M1ORGANIZATION.DefinitionValue (M1SysDeleted, PkDefinition, Value) SELECT 0, 65816, '50' WHERE NOT EXISTS (SELECT 1 FROM M1ORGANIZATION.DefinitionValue WHERE PkDefinition = 65816);");
            return connection;
        }

        /// <summary>
        /// The process number becomes patientIdentifier with identifierType 2, and the device
        /// fields are derived from the name in the same way as in Device.
        /// </summary>
        private static object PairingCodeRequest(string processNumber, string name) => new
        {
            patientIdentifier = processNumber, identifierType = 2, deviceType = 2, deviceName = name, notificationSystemIdentifier = "fcm-" + name,
            pushKitNotificationSystemIdentifier = "fcm-" + name, deviceInfo = "Android 14", applicationBundleId = "pt.seldezo.app25"
        };

        [StandInFact]
        public async Task AV3PairingCodeIsSentByTheOrganizationsSmsAndKeptOnThePatientsAppUserDevice()
        {
            using var connection = OpenWithPairingBySms();
            // Clears any code already stored for app user 410001. On a first run no such user
            // exists, and nothing is updated.
            connection.Execute("UPDATE M1TELECONSULTATION.AppUserDeviceLink SET ActivationCode = NULL, ActivationCodeNumber = 0 WHERE PkAppUser IN (SELECT Pk FROM M1TELECONSULTATION.AppUser WHERE AppUserIdentifier = '410001')");

            await ModelAsync(await fixture.CreateClient("app").PostAsync("/api/v3/apps/appUsers.generatePairingCode", Json(PairingCodeRequest("410001", "phone4108"))));

            // The link is found by app user identifier 410001 and device fcm-phone4108, so the
            // call must have produced both. QuerySingle fails unless exactly one link matches.
            var code = connection.QuerySingle<string>(@"SELECT l.ActivationCode FROM M1TELECONSULTATION.AppUserDeviceLink l JOIN M1TELECONSULTATION.AppUser u ON u.Pk = l.PkAppUser
JOIN M1TELECONSULTATION.Device d ON d.Pk = l.PkDevice WHERE u.AppUserIdentifier = '410001' AND d.NotificationSystemId = 'fcm-phone4108'");
            Assert.False(string.IsNullOrEmpty(code));
        }

        [StandInFact]
        public async Task AV3PairingCodeForAPatientWithoutMobileOrForAnUnknownPatientIsAHandledError()
        {
            using var connection = OpenWithPairingBySms();
            var app = fixture.CreateClient("app");

            // Patient 410002 exists but has no contact; 410099 isn't seeded at all.
            var withoutMobile = await ModelAsync(await app.PostAsync("/api/v3/apps/appUsers.generatePairingCode", Json(PairingCodeRequest("410002", "phone4109"))), HttpStatusCode.UnprocessableEntity);
            var unknown = await ModelAsync(await app.PostAsync("/api/v3/apps/appUsers.generatePairingCode", Json(PairingCodeRequest("410099", "phone4109"))), HttpStatusCode.UnprocessableEntity);

            // The missing-contact error gives its description and echoes the process number. The
            // unknown patient is only checked for its echoed number.
            Assert.Equal(("Patient doesn't have contact", "410002"), (withoutMobile.GetProperty("details")[0].GetProperty("description").GetString(), withoutMobile.GetProperty("details")[0].GetProperty("invalidData")[0].GetString()));
            Assert.Equal("410099", unknown.GetProperty("details")[0].GetProperty("invalidData")[0].GetString());
        }

        [StandInFact]
        public async Task ARelativePairsWithAnInpatientsStayByItsCodeAndAnUnknownCodeIsAHandledError()
        {
            // Patient 4103 of organization 4101 in a stay whose relative's contact has the code P41FAMILY.
            using var connection = OpenWithPairingBySms();
            // The stay's rows are inserted once, so their GETDATE start values keep the time of
            // the first run.
            connection.Execute(@"IF NOT EXISTS (SELECT 1 FROM CLI_UTENTES WHERE M1SysClKey = 4103)
BEGIN
    SET IDENTITY_INSERT CLI_UTENTES ON;
    INSERT INTO CLI_UTENTES (Pk, M1SysClKey, Pk_instalacao, Pk_organizacao, Np, Nome, Data_n, Sexo, Sys_deleted) VALUES ('41000000-0000-0000-0000-000000000103', 4103, '25000000-0000-0000-0000-0000000000aa', '41000000-0000-0000-0000-000000000011', 410003, 'Ines Internada', '1950-06-07', 1, 0);
    SET IDENTITY_INSERT CLI_UTENTES OFF;
    INSERT INTO CLI_INTERNAMENTOS_UTENTES (Pk, Pk_utente, Sys_deleted, Data_inicio, Apenas_reservada, Pk_organizacao) VALUES ('41000000-0000-0000-0000-000000000201', '41000000-0000-0000-0000-000000000103', 0, GETDATE(), 0, '41000000-0000-0000-0000-000000000011');
    INSERT INTO CLI_LOCALIZACOES_UTENTE_DURANTE_INTERNAMENTOS (Pk, Pk_utente, Sys_deleted, Pk_internamento, Data_inicio) VALUES ('41000000-0000-0000-0000-000000000202', '41000000-0000-0000-0000-000000000103', 0, '41000000-0000-0000-0000-000000000201', GETDATE());
    INSERT INTO M1PATIENT.InpatientEpisodeExternalContact (M1SysDeleted, M1SysInsertDate, M1SysInsertUser, M1SysRecordState, PkInpatientEpisode, PkPatientExternalContact, ReceiveClinicalUpdates, ContactVerified, ValidationCode)
        VALUES (0, GETDATE(), 1, 1, '41000000-0000-0000-0000-000000000201', '41000000-0000-0000-0000-000000000203', 1, 0, N'P41FAMILY');
END");
            var app = fixture.CreateClient("app.inpatient");
            // Only the pairing code varies between the requests.
            object Request(string code) => new { pairingCode = code, deviceType = 2, applicationVersion = "4.1.0", applicationBundleId = "pt.seldezo.app25", deviceName = "phone4110", notificationSystemIdentifier = "fcm-phone4110" };

            // The same code is sent through v2 and then through v3, and both calls must succeed.
            var v2 = await ModelAsync(await app.PostAsync("/api/v2/apps/appUsers.inpatient.pairFamilyMember", Json(Request("P41FAMILY"))));
            var v3 = await ModelAsync(await app.PostAsync("/api/v3/apps/appUsers.inpatient.pairFamilyMember", Json(Request("P41FAMILY"))));
            var unknown = await ModelAsync(await app.PostAsync("/api/v3/apps/appUsers.inpatient.pairFamilyMember", Json(Request("P41NONE"))), HttpStatusCode.UnprocessableEntity);

            foreach (var paired in new[] { v2, v3 })
                Assert.Equal((4101, 4103, "Ines Internada"), (paired.GetProperty("organizationId").GetInt32(), paired.GetProperty("patientId").GetInt32(), paired.GetProperty("patientName").GetString()));
            // Expects exactly one patient link, to 4103, for the app user whose identifier is
            // '4103', even after both pairings.
            Assert.Equal(4103, connection.QuerySingle<int>("SELECT p.PkPatient FROM M1TELECONSULTATION.AppUserPatient p JOIN M1TELECONSULTATION.AppUser u ON u.Pk = p.PkAppUser WHERE u.AppUserIdentifier = '4103'"));
            // An unknown code is reported in the top-level message field.
            Assert.Equal("Invalid pairing code", unknown.GetProperty("message").GetString());
        }
    }
}
