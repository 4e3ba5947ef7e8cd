/*
 * Runs the three steps of a teleconsultation payment and records each step's gateway request,
 * response and error state on a TeleconsultationPayment. The public CreatePayment, SendPayment and
 * SetConfirmation methods read the configured provider on every call and dispatch to a Dalteno,
 * Sibs or no-gateway helper. The steps are meant to run in that order: creation registers the
 * payment with the repository, sending pre-authorises it and stores the gateway's merchant
 * transaction id, and confirmation passes that id back to the gateway. A zero patient amount skips
 * the gateway at the send and confirm steps. For Dalteno, a zero-amount confirmation also issues
 * an invoice for the linked billing episode found by a direct SQL query.
 */
using System.Linq;
using System.Threading.Tasks;
using Dapper;
using SeldeZo.Application.Services.Helpers;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.ReceivePaymentCallback.Models;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.CrossCutting.Settings.Settings;
using SeldeZo.Domain.Patients.Models;
using SeldeZo.Domain.Patients.Repositories;
using SeldeZo.Domain.Scheduling.Teleconsultation.Infrastructure;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums;
using SeldeZo.Domain.Scheduling.Teleconsultation.Repositories;
using SeldeZo.Domain.Shared.Legacy.Infrastructure;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using System.Data.SqlClient;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Common
{
    /// <summary>
    /// Routes each step of a consultation payment (create, pre-authorise, confirm) to the gateway
    /// chosen by BillingWorkflowSettings.PaymentsProvider. Any value other than Dalteno or Sibs
    /// records the payment with no gateway. QueryBase supplies the connection string used for the
    /// episode lookup.
    /// </summary>
    public class TeleconsultationPaymentsService : QueryBase, ITeleconsultationPaymentsService
    {
        private readonly IOrganizationPaymentSettingRepository organizationPaymentSettingRepository;
        private readonly ILogger<TeleconsultationPaymentsService> logger;
        private readonly IRootTeleconsultationSettings rootTeleconsultationSettings;
        private readonly ITeleconsultationPaymentRepository teleconsultationPaymentRepository;
        private readonly IDaltenoPaymentGatewayService daltenoPaymentGatewayService;
        private readonly ISibsPaymentGatewayService sibsPaymentGatewayService;
        private readonly IPatientsRepository patientsRepository;
        /// <summary>
        /// Used only to find a specialty name for the payment description shown by the Dalteno
        /// gateway.
        /// </summary>
        private readonly ITeleconsultationWaitingRoomSpecialtyLinksRepository teleconsultationWaitingRoomSpecialtyLinksRepository;
        private readonly ITeleconsultationsRepository teleconsultationsRepository;
        /// <summary>
        /// Used only by the zero-amount Dalteno confirmation to issue the invoice, together with
        /// the default insert user taken from rootApiSettings.
        /// </summary>
        private readonly ILegacyService legacyService;
        private readonly IRootApiSettings rootApiSettings;

        public TeleconsultationPaymentsService(IRootTeleconsultationSettings rootTeleconsultationSettings,
                                               ITeleconsultationPaymentRepository teleconsultationPaymentRepository,
                                               IDaltenoPaymentGatewayService daltenoPaymentGatewayService,
                                               ISibsPaymentGatewayService sibsPaymentGatewayService,
                                               IPatientsRepository patientsRepository,
                                               ITeleconsultationWaitingRoomSpecialtyLinksRepository
                                                   teleconsultationWaitingRoomSpecialtyLinksRepository,
                                               ITeleconsultationsRepository teleconsultationsRepository,
                                               IOrganizationPaymentSettingRepository organizationPaymentSettingRepository,
                                               ILegacyService legacyService,
                                               IRootApiSettings rootApiSettings,
                                               IOptions<ConnectionStrings> connectionStringsOptions,
                                               ILogger<TeleconsultationPaymentsService> logger) : base(connectionStringsOptions)
        {
            this.rootTeleconsultationSettings = rootTeleconsultationSettings;
            this.teleconsultationPaymentRepository = teleconsultationPaymentRepository;
            this.daltenoPaymentGatewayService = daltenoPaymentGatewayService;
            this.sibsPaymentGatewayService = sibsPaymentGatewayService;
            this.patientsRepository = patientsRepository;
            this.teleconsultationWaitingRoomSpecialtyLinksRepository = teleconsultationWaitingRoomSpecialtyLinksRepository;
            this.teleconsultationsRepository = teleconsultationsRepository;
            this.organizationPaymentSettingRepository = organizationPaymentSettingRepository;
            this.legacyService = legacyService;
            this.rootApiSettings = rootApiSettings;
            this.logger = logger;
        }

        /// <summary>
        /// Every branch passes the new payment to the repository's Add before returning it, so
        /// callers get a payment that is already registered.
        /// </summary>
        public Task<TeleconsultationPayment> CreatePayment(TeleconsultationClaim teleconsultationClaim, Patient patient)
        {
            switch (rootTeleconsultationSettings.BillingWorkflowSettings.PaymentsProvider)
            {
                case PaymentsProvider.DALTENO:
                    return CreateDaltenoPayment(teleconsultationClaim, patient);

                case PaymentsProvider.SIBS:
                    return CreateSibsPayment(teleconsultationClaim, patient);

                default:
                    return CreatePaymentWithOutProvider(teleconsultationClaim);
            }
        }

        /// <summary>
        /// Returns false only when a gateway rejects the pre-authorisation. The zero-amount and
        /// no-provider paths blank the authorisation fields and return true.
        /// </summary>
        public async Task<bool> SendPayment(TeleconsultationPayment teleconsultationPayment, Patient patient)
        {
            switch (rootTeleconsultationSettings.BillingWorkflowSettings.PaymentsProvider)
            {
                case PaymentsProvider.DALTENO:
                    return await SendDaltenoPayment(teleconsultationPayment, patient);
                case PaymentsProvider.SIBS:
                    return await SendSibsPayment(teleconsultationPayment, patient);
                default:
                    SendPaymentWithOutProvider(teleconsultationPayment);
                    return true;
            }
        }

        /// <summary>
        /// Each branch changes and returns the same payment instance. A failed gateway response is
        /// recorded with SetPaymentError and does not stop the method.
        /// </summary>
        public async Task<TeleconsultationPayment> SetConfirmation(TeleconsultationPayment teleconsultationPayment)
        {
            switch (rootTeleconsultationSettings.BillingWorkflowSettings.PaymentsProvider)
            {
                case PaymentsProvider.DALTENO:
                    return await SetConfirmationDaltenoPayment(teleconsultationPayment);

                case PaymentsProvider.SIBS:
                    return await SetConfirmationSibsPayment(teleconsultationPayment);

                default:
                    return SetConfirmationWithOutProvider(teleconsultationPayment);
            }
        }
        /// <summary>
        /// Confirms a Dalteno payment. A zero amount is confirmed locally and invoiced through the
        /// legacy service. Any other amount is sent to the gateway with the merchant transaction id
        /// that was stored during the send step.
        /// </summary>
        private async Task<TeleconsultationPayment> SetConfirmationDaltenoPayment(TeleconsultationPayment teleconsultationPayment)
        {
            var insertUserId = rootApiSettings.ConstantIdentifiers.DefaultInsertUser;
            // This checks the payment's own amount, while the send step checks the claim's
            // PatientAmount.
            if (teleconsultationPayment.PaymentAmount == 0)
            {
                SetConfirmationWithOutProvider(teleconsultationPayment);
                TeleconsultationBillingEpisode teleconsultationBillingEpisode = null;
                // The teleconsultation id is null, so the query is filtered only by payment Pk.
                teleconsultationBillingEpisode = GetTeleconsultationEpisodeData(null, teleconsultationPayment.Id);
                // When the joins find no episode for this payment, the confirmation still stands
                // and no invoice is issued.
                if (teleconsultationBillingEpisode != null)
                {
                    await legacyService.IssueInvoiceAsync(teleconsultationBillingEpisode.PkEpisode,
                            teleconsultationBillingEpisode.PkOrganization, insertUserId);
                }
            }
            else
            {
                // The teleconsultation is loaded by payment id before the settings are chosen
                // because the description below also needs its WaitingRoomId.
                var teleconsultation = await teleconsultationsRepository.GetByPaymentIdAsync(teleconsultationPayment.Id);
                var patient = await patientsRepository.GetByIdAsync(teleconsultationPayment.PatientId);
                OrganizationPaymentSetting organizationPaymentSetting;
                // Settings rule: a claim with no teleconsultation uses the default settings. A
                // claim whose teleconsultation is SCHEDULED also uses the default. Any other type
                // uses the settings of the claim's OrganizationId. For example, a walk-in
                // teleconsultation for organisation 7 reads the settings of organisation 7.
                if (teleconsultationPayment.TeleconsultationClaim.TeleconsultationId is null)
                    organizationPaymentSetting = await organizationPaymentSettingRepository.GetDefaultAsync();
                else
                {
                    if (teleconsultation.Type == TeleconsultationType.SCHEDULED)
                        organizationPaymentSetting = await organizationPaymentSettingRepository.GetDefaultAsync();
                    else
                        organizationPaymentSetting =
                            await organizationPaymentSettingRepository.GetByIdAsync(teleconsultationPayment.TeleconsultationClaim
                                                                                        .OrganizationId);
                }

                // The payment Id is sent as text for the gateway's reference, and the tax number
                // is null when the patient has none. The description uses the first specialty
                // linked to the waiting room: "Cardiologia" gives "Consulta de Cardiologia", and
                // with no link the null name interpolates to "Consulta de ".
                var response = await daltenoPaymentGatewayService.SendAuthorizationConfirmation(
                    organizationPaymentSetting.ProviderId,
                    teleconsultationPayment.Id.ToString(),
                    teleconsultationPayment.PaymentAmount,
                    patient.TaxNumber?.Number,
                    patient.Name,
                    patient.Contacts.MobilePhone,
                    $"Consulta de {(await teleconsultationWaitingRoomSpecialtyLinksRepository
                        .GetByWaitingRoomIdAsync(teleconsultation.WaitingRoomId)).FirstOrDefault()?.SpecialtyName}",
                    organizationPaymentSetting.CallerName,
                    teleconsultationPayment.MerchantTransactionId,
                    organizationPaymentSetting.ConfirmationTimeout,
                    organizationPaymentSetting.Endpoint);

                // Only the request JSON is stored, whatever the outcome. This path writes no
                // confirmation response or callback on success.
                teleconsultationPayment.SetConfirmationRequest(response.RequestJson);

                if (response.IsError)
                    teleconsultationPayment.SetPaymentError();
            }

            return teleconsultationPayment;
        }

        /// <summary>
        /// Confirms a Sibs payment. Only the merchant transaction id and the endpoint of the chosen
        /// settings go to the gateway.
        /// </summary>
        private async Task<TeleconsultationPayment> SetConfirmationSibsPayment(TeleconsultationPayment teleconsultationPayment)
        {
            // A zero amount never reaches the Sibs gateway and is confirmed as a payment with no
            // provider. Unlike the Dalteno path, no invoice is issued here.
            if (teleconsultationPayment.PaymentAmount == 0)
            {
                SetConfirmationWithOutProvider(teleconsultationPayment);
            }
            else
            {
                OrganizationPaymentSetting organizationPaymentSetting;
                // This uses the same settings rule as the Dalteno confirmation, but here the
                // teleconsultation is loaded only when the claim names one.
                if (teleconsultationPayment.TeleconsultationClaim.TeleconsultationId is null)
                    organizationPaymentSetting = await organizationPaymentSettingRepository.GetDefaultAsync();
                else
                {
                    var teleconsultation =
                        await teleconsultationsRepository.GetByPaymentIdAsync(teleconsultationPayment.Id);

                    if (teleconsultation.Type == TeleconsultationType.SCHEDULED)
                        organizationPaymentSetting = await organizationPaymentSettingRepository.GetDefaultAsync();
                    else
                        organizationPaymentSetting =
                            await organizationPaymentSettingRepository.GetByIdAsync(teleconsultationPayment.TeleconsultationClaim
                                                                                        .OrganizationId);
                }

                // The endpoint comes from settings chosen at confirmation time, so it follows the
                // current settings rather than those used when the payment was created.
                var response = await sibsPaymentGatewayService
                                   .SendAuthorizationConfirmation(teleconsultationPayment.MerchantTransactionId,
                                                                  organizationPaymentSetting.Endpoint);
                if (response.IsError)
                {
                    // A failed response may carry no request JSON, so null is stored as an empty
                    // string before the payment is flagged.
                    teleconsultationPayment.SetConfirmationRequest(response.RequestJson ?? string.Empty);
                    teleconsultationPayment.SetPaymentError();
                }
                else
                {
                    teleconsultationPayment.SetConfirmationRequest(response.RequestJson);
                    teleconsultationPayment.SetConfirmationResponse(response.ResponseJson);
                    // On success the callback fields are blanked, in the same way as the
                    // no-provider path.
                    teleconsultationPayment.SetConfirmationCallback(string.Empty, string.Empty, string.Empty);
                }
            }

            return teleconsultationPayment;
        }

        /// <summary>
        /// Public so that callers and the zero-amount branches can confirm without any gateway. All
        /// three confirmation fields are set to empty strings and the same instance is returned.
        /// </summary>
        public TeleconsultationPayment SetConfirmationWithOutProvider(TeleconsultationPayment teleconsultationPayment)
        {
            teleconsultationPayment.SetConfirmationRequest(string.Empty);
            teleconsultationPayment.SetConfirmationResponse(string.Empty);
            teleconsultationPayment.SetConfirmationCallback(string.Empty, string.Empty, string.Empty);
            return teleconsultationPayment;
        }

        /// <summary>
        /// Creates a Dalteno payment carrying the claim's PatientAmount and the provider id and
        /// timeouts of the chosen settings. A claim with no ClaimIdentifier falls back to a payment
        /// with no gateway.
        /// </summary>
        private async Task<TeleconsultationPayment> CreateDaltenoPayment(TeleconsultationClaim teleconsultationClaim, Patient patient)
        {
            if (string.IsNullOrEmpty(teleconsultationClaim.ClaimIdentifier))
            {
                return await CreatePaymentWithOutProvider(teleconsultationClaim);
            }

            // Dalteno creation always uses the claim organisation's payment settings. Sibs creation
            // instead picks the default settings when there is no teleconsultation or when it is a
            // Soap teleconsultation.
            var organizationPaymentSetting =
                await organizationPaymentSettingRepository.GetByIdAsync(teleconsultationClaim.OrganizationId);

            logger.LogDebug("Create dalteno payment using provider {ProviderName} for organization {OrganizationId}",
                            organizationPaymentSetting.DefaultProviderName, organizationPaymentSetting.OrganizationId);

            // The amount comes from the claim. The timeouts and ProviderId are taken from the
            // settings once and kept on the payment.
            var teleconsultationPayment = new TeleconsultationPayment(patient.Id, teleconsultationClaim,
                                                                      teleconsultationClaim.PatientAmount,
                                                                      organizationPaymentSetting.ProviderId,
                                                                      organizationPaymentSetting
                                                                          .AuthorizationTimeout,
                                                                      organizationPaymentSetting.ConfirmationTimeout);

            // Add is called without awaiting anything, and the payment is returned straight after.
            teleconsultationPaymentRepository.Add(teleconsultationPayment);

            return teleconsultationPayment;
        }

        /// <summary>
        /// Sends the Dalteno pre-authorisation. The gateway's request, response, merchant
        /// transaction id and payment URL are stored on the payment, and false is returned when the
        /// gateway reports a failure.
        /// </summary>
        private async Task<bool> SendDaltenoPayment(TeleconsultationPayment teleconsultationPayment, Patient patient)
        {
            // This zero check reads the claim's PatientAmount. The confirmation methods instead
            // read the payment's PaymentAmount, which CreateDaltenoPayment copies from the same
            // claim value.
            if (teleconsultationPayment.TeleconsultationClaim.PatientAmount == 0)
            {
                SendPaymentWithOutProvider(teleconsultationPayment);
            }
            else
            {
                var organizationPaymentSetting =
                    await organizationPaymentSettingRepository.GetByIdAsync(teleconsultationPayment
                                                                                .TeleconsultationClaim.OrganizationId);

                logger.LogDebug("Send dalteno payment using provider {ProviderName} for organization {OrganizationId}",
                                organizationPaymentSetting.DefaultProviderName,
                                organizationPaymentSetting.OrganizationId);

                // The description depends on the claim: with a waiting room it is "Consulta de "
                // plus the first linked specialty name, and without one it is just "Consulta".
                // Patient residence fields are passed through unchanged.
                var response = await daltenoPaymentGatewayService.SendPreAuthorizationRequest(
                    organizationPaymentSetting.ProviderId,
                    organizationPaymentSetting.DefaultProviderName,
                    teleconsultationPayment.Id.ToString(),
                    teleconsultationPayment.TeleconsultationClaim.PatientAmount,
                    patient.TaxNumber?.Number,
                    patient.Name,
                    patient.Contacts.MobilePhone,
                    (teleconsultationPayment.TeleconsultationClaim.WaitingRoomId != null)
                        ? $"Consulta de {(await teleconsultationWaitingRoomSpecialtyLinksRepository.GetByWaitingRoomIdAsync(teleconsultationPayment.TeleconsultationClaim.WaitingRoom.Id)).FirstOrDefault()?.SpecialtyName}"
                        : "Consulta",
                    organizationPaymentSetting.CallerName,
                    organizationPaymentSetting.AuthorizationTimeout,
                    organizationPaymentSetting.Endpoint,
                    patient.Residence.Address,
                    patient.Residence.Locality,
                    patient.Residence.DistrictCode,
                    patient.Residence.PostalCode);

                // An ErrorCode of "-1" counts as a failure even when IsError is false. Either
                // condition flags the payment and returns false.
                if (response.IsError || response.ErrorCode == "-1")
                {
                    teleconsultationPayment.SetAuthorizationRequest(response.RequestJson);
                    teleconsultationPayment.SetPaymentError();
                    // On failure a missing merchant transaction id or payment URL is stored as an
                    // empty string, so the response fields are always set.
                    teleconsultationPayment.SetAuthorizationResponse(response.ResponseJson, response.MerchantTransactionId ?? string.Empty,
                                                                     response.PaymentUrl ?? string.Empty);
                    return false;
                }

                // On success the gateway values are stored as returned, with no null substitution.
                teleconsultationPayment.SetAuthorizationRequest(response.RequestJson);
                teleconsultationPayment.SetAuthorizationResponse(response.ResponseJson, response.MerchantTransactionId,
                                                                 response.PaymentUrl);
            }

            return true;
        }

        /// <summary>
        /// Creates a Sibs payment in the same shape as the Dalteno one, but the settings are chosen
        /// by the teleconsultation's type.
        /// </summary>
        private async Task<TeleconsultationPayment> CreateSibsPayment(TeleconsultationClaim teleconsultationClaim,
                                                                      Patient patient)
        {
            // Same rule as for Dalteno: without a ClaimIdentifier the payment is created with no
            // gateway.
            if (string.IsNullOrEmpty(teleconsultationClaim.ClaimIdentifier))
            {
                return await CreatePaymentWithOutProvider(teleconsultationClaim);
            }

            OrganizationPaymentSetting organizationPaymentSetting;

            // The teleconsultation is loaded by the claim's TeleconsultationId here, while the
            // confirmation step loads it by payment id.
            if (teleconsultationClaim.TeleconsultationId == null)
                organizationPaymentSetting = await organizationPaymentSettingRepository.GetDefaultAsync();
            else
            {
                var teleconsultation =
                    await teleconsultationsRepository
                        .GetByIdAsync(teleconsultationClaim.TeleconsultationId.Value);

                if (teleconsultation.Type == TeleconsultationType.SCHEDULED)
                    organizationPaymentSetting = await organizationPaymentSettingRepository.GetDefaultAsync();
                else
                    organizationPaymentSetting =
                        await organizationPaymentSettingRepository
                            .GetByIdAsync(teleconsultationClaim.OrganizationId);
            }

            logger.LogDebug("Create sibs payment using provider {ProviderName} for organization {OrganizationId}",
                            organizationPaymentSetting.DefaultProviderName, organizationPaymentSetting.OrganizationId);

            var teleconsultationPayment = new TeleconsultationPayment(patient.Id, teleconsultationClaim,
                                                                      teleconsultationClaim.PatientAmount,
                                                                      organizationPaymentSetting.ProviderId,
                                                                      organizationPaymentSetting.AuthorizationTimeout,
                                                                      organizationPaymentSetting.ConfirmationTimeout);

            teleconsultationPaymentRepository.Add(teleconsultationPayment);

            return teleconsultationPayment;
        }

        /// <summary>
        /// Sends the Sibs pre-authorisation and stores the gateway's request and response. It
        /// returns false on a gateway error and true otherwise, including for a zero amount.
        /// </summary>
        private async Task<bool> SendSibsPayment(TeleconsultationPayment teleconsultationPayment, Patient patient)
        {
            if (teleconsultationPayment.TeleconsultationClaim.PatientAmount == 0)
            {
                SendPaymentWithOutProvider(teleconsultationPayment);
            }
            else
            {
                OrganizationPaymentSetting organizationPaymentSetting;
                if (teleconsultationPayment.TeleconsultationClaim.TeleconsultationId == null)
                    organizationPaymentSetting = await organizationPaymentSettingRepository.GetDefaultAsync();
                else
                {
                    var teleconsultation =
                        await teleconsultationsRepository
                            .GetByIdAsync(teleconsultationPayment.TeleconsultationClaim.TeleconsultationId.Value);

                    if (teleconsultation.Type == TeleconsultationType.SCHEDULED)
                        organizationPaymentSetting = await organizationPaymentSettingRepository.GetDefaultAsync();
                    else
                        organizationPaymentSetting =
                            await organizationPaymentSettingRepository
                                .GetByIdAsync(teleconsultationPayment.TeleconsultationClaim.OrganizationId);
                }

                // The provider name in this log comes from the claim, while the Dalteno log uses the
                // settings' DefaultProviderName.
                logger.LogDebug("Send sibs payment using provider {ProviderName} for organization {OrganizationId}",
                                teleconsultationPayment.TeleconsultationClaim.ProviderName,
                                organizationPaymentSetting.OrganizationId);

                // The payment's ProviderId is passed instead of the ProviderId of the settings
                // just read. The provider name and procedure code come from the claim.
                var response = await sibsPaymentGatewayService.SendPreAuthorizationRequest(
                    teleconsultationPayment.ProviderId,
                    teleconsultationPayment.Id.ToString(),
                    teleconsultationPayment.TeleconsultationClaim.PatientAmount,
                    patient.TaxNumber?.Number,
                    patient.Name,
                    patient.Contacts.MobilePhone,
                    teleconsultationPayment.TeleconsultationClaim.BillingClinicalProcedureCode,
                    teleconsultationPayment.TeleconsultationClaim.ProviderName,
                    organizationPaymentSetting.Endpoint);

                // On error only the request JSON is stored. Unlike the Dalteno path, no
                // authorisation response or merchant transaction id is written, so a later
                // confirmation has no id to send.
                if (response.IsError)
                {
                    teleconsultationPayment.SetAuthorizationRequest(response.RequestJson ?? string.Empty);
                    teleconsultationPayment.SetPaymentError();
                    return false;
                }

                teleconsultationPayment.SetAuthorizationRequest(response.RequestJson);
                teleconsultationPayment.SetAuthorizationResponse(response.ResponseJson, response.MerchantTransactionId,
                                                                 response.PaymentUrl);
            }

            return true;
        }

        /// <summary>
        /// Builds the payment from the claim alone. It needs no Patient object because the claim's
        /// PatientId is used.
        /// </summary>
        public async Task<TeleconsultationPayment> CreatePaymentWithOutProvider(TeleconsultationClaim teleconsultationClaim)
        {
            // An empty provider id and zero authorisation and confirmation timeouts mark the
            // payment as having no gateway.
            var teleconsultationPayment =
                new TeleconsultationPayment(teleconsultationClaim.PatientId, teleconsultationClaim,
                                            teleconsultationClaim.PatientAmount, string.Empty, 0, 0);

            teleconsultationPaymentRepository.Add(teleconsultationPayment);

            return teleconsultationPayment;
        }

        /// <summary>
        /// Fills every authorisation field with empty strings, and the callback with a zero numeric
        /// value, so the payment looks authorised without contacting a gateway.
        /// </summary>
        public void SendPaymentWithOutProvider(TeleconsultationPayment teleconsultationPayment)
        {
            teleconsultationPayment.SetAuthorizationRequest(string.Empty);
            teleconsultationPayment.SetAuthorizationResponse(string.Empty, string.Empty, string.Empty);
            teleconsultationPayment.SetAuthorizationCallBack(string.Empty, 0, string.Empty, string.Empty);
        }

        /// <summary>
        /// Looks up the clinical episode and billing organisation linked to a teleconsultation or
        /// payment. It returns null when no row matches.
        /// </summary>
        public TeleconsultationBillingEpisode GetTeleconsultationEpisodeData(int? TeleconsultationId, int? TeleconsultationPaymentId)
        {
            // The using declaration disposes the connection when the method returns.
            using var connection = new SqlConnection(GarvaTecConnectionString);
            // The joins lead from the appointment through the patient contact and its clinical
            // episode link to the teleconsultation, payment and claim. Every join is INNER, so a
            // missing link anywhere yields no row. WHERE 1 = 1 lets the optional filters below be
            // appended with AND.
            var query = @"
            SELECT
                ecel.PkClinicalEpisode,
                tc.PkOrganization BillingOrganizationId
            FROM
                dbo.ViewORG_MARCACOES_AGENDA                                  oma
                INNER JOIN dbo.ViewCLI_CONTACTOS_UTENTES                  ccu ON oma.Pk = ccu.Pk_marcacao
                INNER JOIN M1PATIENT.EncounterClinicalEpisodeLink ecel on ccu.Pk = ecel.PkEncounter
                INNER JOIN dbo.ViewCLI_INTERVINIENTES_CONTACTOS_UTENTES   cicu ON ccu.Pk = cicu.Pk_contacto
                INNER JOIN M1PATIENT.ViewTeleconsultation                 pt ON cicu.M1SysClKey = pt.PkSOAP
                INNER JOIN M1TELECONSULTATION.ViewTeleconsultation        t ON pt.PkTeleconsultation = t.Pk
                INNER JOIN M1TELECONSULTATION.ViewTeleconsultationPayment p ON t.PkTeleconsultationPayment = p.Pk
                INNER JOIN M1TELECONSULTATION.ViewTeleconsultationClaim   tc ON p.PkTeleconsultationClaim = tc.Pk
            WHERE 1 = 1";

            // A filter is added only for an id that has a value. With both ids null the query is
            // unfiltered and returns the first row of the whole join, and without an ORDER BY that
            // row is not defined.
            if (TeleconsultationId.HasValue)
            {
                query += " AND t.Pk = @teleconsultationId";
            }

            if (TeleconsultationPaymentId.HasValue)
            {
                query += " AND p.Pk = @teleconsultationPaymentId";
            }

            // The ids are bound as parameters and never concatenated into the SQL text. The
            // parameter names match the placeholders appended above.
            var parameters = new
            {
                teleconsultationId = TeleconsultationId,
                teleconsultationPaymentId = TeleconsultationPaymentId
            };

            // QueryFirstOrDefault maps the first row, or returns null when there are none. Callers
            // must check for null, as the zero-amount Dalteno confirmation does.
            var teleconsultationBillingEpisode = connection.QueryFirstOrDefault<TeleconsultationBillingEpisode>(query, parameters);
            return teleconsultationBillingEpisode;
        }
    }
}
