// A stand-in for the legacy system's Dalteno billing service (DaltenoBillingService): teleconsultation claims to the
// health insurer Dalteno, answered as the legacy system does once Dalteno has decided them, with no call out and no
// payment. Dalteno covers a claim's procedures in full for a patient with a health plan of that financial entity;
// a procedure's price is its K value in CLI_ACTOS_CLINICOS.
using System;
using System.Collections.Generic;
using System.Linq;
using Dapper;
using GarvaTec.LegacyServices.DaltenoBillingService;

namespace LegacySystem
{
    /// <summary>DaltenoBillingService: simulates, submits and cancels teleconsultation claims.</summary>
    internal class DaltenoBillingServiceStandIn
    {
        /// <summary>The submitted claims: claim id, organization and financial entity; false once cancelled.</summary>
        private readonly Dictionary<string, Tuple<Guid, int, bool>> claims = new Dictionary<string, Tuple<Guid, int, bool>>();

        public TeleconsultationClaimResult SimulateTeleconsultationClaim(string patientCardNumber, Guid pkOrganization, int pkEntity, Guid pkPatient, TeleconsultationClinicalProcedureBaseData[] teleconsultationClinicalProcedures)
        {
            return Claim(patientCardNumber, pkOrganization, pkEntity, pkPatient, teleconsultationClinicalProcedures, false);
        }

        public TeleconsultationClaimResult SubmitTeleconsultationClaim(string patientCardNumber, Guid pkOrganization, int pkEntity, Guid pkPatient, TeleconsultationClinicalProcedureBaseData[] teleconsultationClinicalProcedures)
        {
            return Claim(patientCardNumber, pkOrganization, pkEntity, pkPatient, teleconsultationClinicalProcedures, true);
        }

        /// <summary>Cancels a submitted claim of the organization and entity; OtherErrors for any other claim.</summary>
        public DaltenoClaimResults CancelTeleconsultationClaim(Guid pkOrganization, int pkEntity, string claimId)
        {
            Tuple<Guid, int, bool> claim;
            if (claimId == null || !claims.TryGetValue(claimId, out claim) || claim.Item1 != pkOrganization || claim.Item2 != pkEntity || !claim.Item3)
                return DaltenoClaimResults.OtherErrors;
            claims[claimId] = Tuple.Create(claim.Item1, claim.Item2, false);
            return DaltenoClaimResults.Success;
        }

        /// <summary>
        /// The claim as Dalteno decides it: rejected without a card number, for a patient without a current health plan of
        /// the entity, or for a procedure without a price; else each procedure is charged its price times its quantity,
        /// all payable by Dalteno. A submitted claim gets an id.
        /// </summary>
        private TeleconsultationClaimResult Claim(string cardNumber, Guid organization, int entity, Guid patient, TeleconsultationClinicalProcedureBaseData[] procedures, bool submit)
        {
            using (var connection = SeldeZoDatabase.Open())
            {
                string refusal = null;
                var items = new List<DaltenoClaimItemOutput>();
                if (string.IsNullOrWhiteSpace(cardNumber))
                    refusal = "The patient's card number is required.";
                else if (connection.ExecuteScalar<int>("SELECT COUNT(*) FROM CLI_PLANOS_SAUDE_UTENTES WHERE Pk_utente = @patient AND Pk_entidade_plano_saude = @entity AND Sys_deleted = 0 AND Data_inicio <= @now AND (Data_fim IS NULL OR Data_fim >= @now)",
                             new { patient, entity, now = DateTime.Now }) == 0)
                    refusal = "The patient has no health plan of financial entity " + entity + ".";
                else if (procedures == null || procedures.Length == 0)
                    refusal = "The claim has no procedures.";
                foreach (var procedure in refusal == null ? procedures : new TeleconsultationClinicalProcedureBaseData[0])
                {
                    dynamic act = connection.QueryFirstOrDefault("SELECT Nome, K FROM CLI_ACTOS_CLINICOS WHERE Codigo = @ClinicalProcedureCode AND Sys_deleted = 0", new { procedure.ClinicalProcedureCode });
                    if (act == null || act.K == null || procedure.Quantity <= 0)
                    {
                        refusal = "Procedure " + procedure.ClinicalProcedureCode + " has no price or quantity.";
                        break;
                    }
                    decimal total = (decimal)act.K * procedure.Quantity;
                    items.Add(new DaltenoClaimItemOutput
                    {
                        ClaimServiceCode = procedure.ClinicalProcedureCode,
                        ItemDescription = (string)act.Nome,
                        QuantityRequested = (int)procedure.Quantity,
                        QuantityAllowed = (int)procedure.Quantity,
                        TotalItemPrice = total,
                        EntityAmount = total,
                        PatientAmount = 0,
                    });
                }
                if (refusal != null)
                    return new TeleconsultationClaimResult
                    {
                        DaltenoClaimResult = DaltenoClaimResults.OtherErrors,
                        DaltenoClaimResponse = new DaltenoClaimResponse { Status = -1, OutputMessage = refusal, ClaimStatus = "Rejected", ClaimStatusReason = refusal, DaltenoClaimItems = new DaltenoClaimItemOutput[0] },
                    };

                string claimId = null;
                if (submit)
                {
                    claimId = "DLT-" + (claims.Count + 1).ToString("D6");
                    claims.Add(claimId, Tuple.Create(organization, entity, true));
                }
                string organizationName = connection.QueryFirstOrDefault<string>("SELECT Nome FROM ORG_ORGANIZACOES WHERE Pk = @organization", new { organization });
                return new TeleconsultationClaimResult
                {
                    DaltenoClaimResult = DaltenoClaimResults.Success,
                    DaltenoClaimResponse = new DaltenoClaimResponse
                    {
                        Status = 0,
                        ClaimId = claimId,
                        ClaimStatus = submit ? "Approved" : "Simulated",
                        DaltenoClaimItems = items.ToArray(),
                        TotalCharge = items.Sum(i => i.TotalItemPrice),
                        TotalPayable = items.Sum(i => i.EntityAmount),
                        PatientPayedValue = 0,
                        ProviderData = new ClaimResponseProviderData { ProviderDecimalPlaces = 2, ProviderID = organization.ToString(), ProviderName = organizationName },
                    },
                };
            }
        }
    }
}
