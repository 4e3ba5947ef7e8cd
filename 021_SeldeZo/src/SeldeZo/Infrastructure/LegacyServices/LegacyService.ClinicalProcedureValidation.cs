/*
 * Asks the legacy clinic web service whether a set of clinical procedures may be booked into an
 * appointment, and sorts the ones it rejects into categories of the domain result. Caller-facing
 * integer ids are first turned into legacy primary keys through identifiersQuery, and those keys
 * are sent to the service. Each key in the service's report is then turned back into its integer
 * id. Some rejection lists count only when the report says the matching rule is enforced. A
 * service fault is logged and gives null instead of a result.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using SeldeZo.Domain.Shared.Legacy.Infrastructure;
using SeldeZo.Domain.Shared.Legacy.Models;
using Microsoft.Extensions.Logging;
using RaldeVan;
using System;
using System.ServiceModel;
using SeldeZo.Domain.ClinicalEpisodes;
using Newtonsoft.Json;
using RulePermission1 = RaldeVan.RulePermission1;
using System.Data.SqlClient;

namespace SeldeZo.Infrastructure.LegacyServices
{
    public partial class LegacyService : ILegacyService
    {
        /// <summary>
        /// Returns null when the service raises a FaultException. Otherwise it returns an object
        /// whose lists hold the rejected procedures' original integer ids, and an empty result
        /// means every procedure passed.
        /// </summary>
        public async Task<InvalidClinicalProcedures> ValidateAppointmentClinicalProcedures(Guid pkScheduleOwner, int patientId,
            Guid pkSlotType, DateTime startDateTime, List<int> clinicalProcedureIds, int financialEntityId, int healthPlanId, int? professionalId, long insertUser)
        {
            // Stays null unless the service call succeeds, so a fault caught below turns into a
            // null return.
            InvalidClinicalProcedures invalidClinicalProcedures = null;

            try
            {
                // The using declaration disposes the service client when the try block exits, on
                // success or on an exception.
                using var client = new GarvaTecLegacyServicesClient(GarvaTecLegacyServicesClient.EndpointConfiguration.BasicHttpBinding_IGarvaTecLegacyServices, rootApiServicesAddresses.GarvaTecLegacyServices.AbsoluteUri);

                var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);

                await using (connection)
                {
                    var pkPatient = await identifiersQuery.GetPatientPkByIdAsync(patientId);

                    // Each returned pair holds the legacy key in Item1 and the caller's integer id
                    // in Item2. Item1 is sent to the service, and Item2 is looked up again below
                    // for every rejected key.
                    var clinicalProcedures = await identifiersQuery.GetClinicalProcedureIdentifiersAsync(clinicalProcedureIds);

                    var pkHealthPlan = await identifiersQuery.GetHealthPlanPkByIdAsync(healthPlanId);

                    var report = await client.AppointmentService_AllAppointmentClinicalProceduresAreValidAsync(
                        pkScheduleOwner,
                        pkPatient,
                        pkSlotType,
                        startDateTime,
                        clinicalProcedures.Select(x => x.Item1).ToArray(),
                        financialEntityId,
                        pkHealthPlan,
                        professionalId,
                        insertUser);

                    invalidClinicalProcedures = new InvalidClinicalProcedures();

                    // Slot-type rejections count only when the report says slot-type rules may not
                    // be overridden (No). With Yes, the list is ignored.
                    if (report.allowsDisrespectSlotTypeField == RaldeVan.RulePermission1.No)
                    {
                        foreach (var pkClinicalProcedure in report.clinicalProceduresNotAllowedBySlotTypeField)
                        {
                            // First throws InvalidOperationException if the service reports a key
                            // not among the pairs looked up above. That exception is not a
                            // FaultException, so it reaches the caller instead of giving null.
                            invalidClinicalProcedures.NotAllowedBySlotType.Add(clinicalProcedures.First(x => x.Item1 == pkClinicalProcedure).Item2);
                        }
                    }

                    // Health-plan rejections apply only when health-plan validation is enabled.
                    if (report.validatesHealthPlanField == RulePermission1.Yes)
                    {
                        foreach (var pkClinicalProcedure in report.clinicalProceduresNotAllowedByHealthPlanField)
                        {
                            invalidClinicalProcedures.NotAllowedByHealthPlan.Add(clinicalProcedures.First(x => x.Item1 == pkClinicalProcedure).Item2);
                        }
                    }

                    // Quota overruns are reported only when exceeding quotas is not permitted.
                    if (report.allowsExceedQuotasField == RulePermission1.No)
                    {
                        foreach (var pkClinicalProcedure in report.clinicalProceduresExceedingQuotasField)
                        {
                            invalidClinicalProcedures.ExceedingQuotas.Add(clinicalProcedures.First(x => x.Item1 == pkClinicalProcedure).Item2);
                        }
                    }

                    // Age/gender and schedule-owner agreement rejections have no permission flag
                    // and are always copied.
                    foreach (var pkClinicalProcedure in report.clinicalProceduresNotAllowedByPatientAgeOrGenderField)
                    {
                        invalidClinicalProcedures.NotAllowedByPatientAgeOrGender.Add(clinicalProcedures.First(x => x.Item1 == pkClinicalProcedure).Item2);
                    }

                    foreach (var pkClinicalProcedure in report.clinicalProceduresNotAllowedByScheduleOwnerAgreementField)
                    {
                        invalidClinicalProcedures.NotAllowedByScheduleOwnerAgreement.Add(clinicalProcedures.First(x => x.Item1 == pkClinicalProcedure).Item2);
                    }
                }
            }
            catch (FaultException ex)
            {
                // Only FaultException is caught here, so any other failure in the lookups or the
                // call reaches the caller.
                logger.LogError(ex, "An error occurred while attempting to validate appointment clinical procedures using legacy services");
            }

            return invalidClinicalProcedures;
        }
    }
}
