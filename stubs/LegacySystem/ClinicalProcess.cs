// A stand-in for the legacy system's clinical-process services: patient encounters, health problems and custom forms
// (ProcessoClinicoService), nursing prescriptions (ProcessoClinicoService, ProcessoClinicoBService), stock of
// consumptions (StocksService), electronic exam results (SNSConectorService) and clinical act results
// (ActovalraLiosService). Encounters, health problems, prescriptions, stocks and exam result states are the SeldeZo
// database's rows; custom forms and act results are kept by the stand-in.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Web.Services.Protocols;
using Dapper;
using GarvaTec.LegacyServices.ProcessoClinicoService;
using Stocks = GarvaTec.LegacyServices.StocksService;
using ProcessoClinicoB = GarvaTec.LegacyServices.ProcessoClinicoBService;
using SNSConector = GarvaTec.LegacyServices.SNSConectorService;
using ActovalraLios = GarvaTec.LegacyServices.ActovalraLiosService;

namespace LegacySystem
{
    /// <summary>ProcessoClinicoService: encounters, health problems, custom forms and episode prescriptions.</summary>
    internal class ProcessoClinicoServiceStandIn
    {
        /// <summary>Contact type of the encounters the stand-in opens (a face-to-face contact).</summary>
        private const byte FaceToFace = 1;

        private readonly List<PatientCustomForm> customForms = new List<PatientCustomForm>();

        /// <summary>
        /// The patient's encounter on the encounter's day (the first, when chooseFirstIfMultipleEncounters), opened
        /// when there is none and the options allow it; a SOAP fault for an unknown patient.
        /// </summary>
        public GetPatientEncounterResponse GetOrCreatePatientEncounter(EncounterContextInfo encounterInfo, FindEncounterOptions encounterOptions, Guid? pkSchedulePlace,
            BillingResponsibleParty paymentInfo, long? sessionLoggingParentEventId, bool chooseFirstIfMultipleEncounters)
        {
            Guid? patient = encounterInfo?.PkPatient?.Pk;
            using (var connection = SeldeZoDatabase.Open())
            {
                if (patient == null || connection.ExecuteScalar<int>("SELECT COUNT(*) FROM CLI_UTENTES WHERE Pk = @patient AND Sys_deleted = 0", new { patient }) == 0)
                    throw new SoapException("Unknown patient " + patient + ".", SoapException.ClientFaultCode);
                DateTime day = encounterInfo.EncounterDate.Date;
                // Encounters opened without an integer key (an appointment's) get the next one.
                foreach (Guid unkeyed in connection.Query<Guid>("SELECT Pk FROM CLI_CONTACTOS_UTENTES WHERE Pk_Utente = @patient AND M1SysClKey IS NULL", new { patient }).ToList())
                    connection.Execute("UPDATE CLI_CONTACTOS_UTENTES SET M1SysClKey = (SELECT COALESCE(MAX(M1SysClKey), 0) + 1 FROM CLI_CONTACTOS_UTENTES) WHERE Pk = @unkeyed", new { unkeyed });
                var encounters = connection.Query<EncounterIdentifier>("SELECT Pk, M1SysClKey FROM CLI_CONTACTOS_UTENTES WHERE Pk_Utente = @patient AND Data >= @day AND Data < @next AND Sys_deleted = 0 ORDER BY Data, M1SysClKey",
                    new { patient, day, next = day.AddDays(1) }).ToList();
                if (encounters.Count == 0 && encounterOptions != null && encounterOptions.CreateIfNotExists)
                {
                    var pk = Guid.NewGuid();
                    connection.Execute(@"INSERT INTO CLI_CONTACTOS_UTENTES (Pk, M1SysClKey, Data, Pk_Utente, Tipo_contacto, Estado_contacto, Sys_deleted)
                        SELECT @pk, COALESCE(MAX(M1SysClKey), 0) + 1, @date, @patient, @type, 0, 0 FROM CLI_CONTACTOS_UTENTES",
                        new { pk, date = encounterInfo.EncounterDate, patient, type = FaceToFace });
                    encounters.Add(connection.QuerySingle<EncounterIdentifier>("SELECT Pk, M1SysClKey FROM CLI_CONTACTOS_UTENTES WHERE Pk = @pk", new { pk }));
                }
                return new GetPatientEncounterResponse
                {
                    Encounter = encounters.Count == 1 || chooseFirstIfMultipleEncounters ? encounters.FirstOrDefault() : null,
                    HasMultipleEpisodes = false,
                    ClinicalEpisode = encounterInfo.PkClinicalEpisode.HasValue && encounterInfo.ClinicalEpisodeType.HasValue
                        ? new ClinicalEpisodeReference { PkEpisode = encounterInfo.PkClinicalEpisode.Value, EpisodeType = encounterInfo.ClinicalEpisodeType.Value }
                        : null,
                };
            }
        }

        /// <summary>Records an active health problem (pathology) of the patient; false when the patient or the pathology
        /// is unknown or the patient has it active already.</summary>
        public bool InserePatologia(Guid pk, Guid utente, Guid patologia, Guid contacto, string codigo, Guid classificacao, string sql_username)
        {
            using (var connection = SeldeZoDatabase.Open())
            {
                if (connection.ExecuteScalar<int>("SELECT COUNT(*) FROM CLI_UTENTES WHERE Pk = @utente AND Sys_deleted = 0", new { utente }) == 0
                    || connection.ExecuteScalar<int>("SELECT COUNT(*) FROM STD_PATOLOGIAS WHERE Pk = @patologia AND Sys_deleted = 0", new { patologia }) == 0
                    || connection.ExecuteScalar<int>("SELECT COUNT(*) FROM CLI_PATOLOGIAS_UTENTES WHERE Pk_utente = @utente AND Pk_patologia = @patologia AND Activa = 1 AND Sys_deleted = 0", new { utente, patologia }) > 0)
                    return false;
                DateTime now = DateTime.Now;
                connection.Execute(@"INSERT INTO CLI_PATOLOGIAS_UTENTES (Pk, M1SysClKey, Pk_utente, Pk_patologia, Data_inicio, Data_registo, Data_ins, Activa, Sys_deleted)
                    SELECT @pk, COALESCE(MAX(M1SysClKey), 0) + 1, @utente, @patologia, @now, @now, @now, 1, 0 FROM CLI_PATOLOGIAS_UTENTES",
                    new { pk, utente, patologia, now });
                return true;
            }
        }

        /// <summary>Records the patient's answers to a custom form in one of the patient's encounters; the score is the sum of
        /// the numeric answers. Refused (a SOAP fault) without answers, for an unknown form or another patient's encounter.</summary>
        public AddPatientCustomFormResponse AddPatientCustomForm(PatientCustomForm patientCustomForm)
        {
            using (var connection = SeldeZoDatabase.Open())
                if (patientCustomForm?.ResponseValues == null || patientCustomForm.ResponseValues.Length == 0
                    || connection.ExecuteScalar<int>("SELECT COUNT(*) FROM ViewSTD_FORMULARIOS_PERSONALIZADOS WHERE Pk = @PkCustomForm", new { patientCustomForm.PkCustomForm }) == 0
                    || connection.ExecuteScalar<int>("SELECT COUNT(*) FROM CLI_CONTACTOS_UTENTES WHERE Pk = @PkEncounter AND Pk_Utente = @PkPatient AND Sys_deleted = 0", new { patientCustomForm.PkEncounter, patientCustomForm.PkPatient }) == 0)
                    throw new SoapException("The custom form's answers, form or encounter are not valid for the patient.", SoapException.ClientFaultCode);
            patientCustomForm.Pk = patientCustomForm.Pk ?? Guid.NewGuid();
            customForms.Add(patientCustomForm);
            decimal score = 0;
            foreach (CustomFormResponse response in patientCustomForm.ResponseValues)
            {
                decimal value;
                if (response.Value != null && decimal.TryParse(Convert.ToString(response.Value, CultureInfo.InvariantCulture), NumberStyles.Number, CultureInfo.InvariantCulture, out value))
                    score += value;
            }
            return new AddPatientCustomFormResponse { Result = true, Pk = patientCustomForm.Pk, TotalScore = score };
        }

        /// <summary>For each change, whether the patient has a suspended prescription in the episode.</summary>
        public UtenteTerapeuticaSuspensa[] HasPatientsTherapeuticSuspended(TherapeuticChanges[] patientTherapeuticChanges)
        {
            using (var connection = SeldeZoDatabase.Open())
                return (patientTherapeuticChanges ?? new TherapeuticChanges[0]).Select(change => new UtenteTerapeuticaSuspensa
                {
                    Pk_utente = change.PatientId,
                    UtenteTemTerapeuticaSuspensa = connection.ExecuteScalar<int>("SELECT COUNT(*) FROM CLI_PRESCRICOES_ENFERMAGEM_UTENTES WHERE Pk_utente = @PatientId AND Pk_episodio = @EpisodeId AND Suspensa = 1 AND Sys_deleted = 0",
                        new { change.PatientId, change.EpisodeId }) > 0,
                }).ToArray();
        }

        /// <summary>Updates the episode's internal prescription of the domain: its changed prescriptions are taken in (no
        /// longer changed); with prescriptionChanged, its suspended ones end.</summary>
        public void EpisodeInternalPrescriptionUpdate(Guid episodeId, NursingPrescriptionDomainEnum nursingPrescriptionDomainEnum, bool prescriptionChanged)
        {
            using (var connection = SeldeZoDatabase.Open())
            {
                if (prescriptionChanged)
                    connection.Execute("UPDATE CLI_PRESCRICOES_ENFERMAGEM_UTENTES SET Continua = 0 WHERE Pk_episodio = @episodeId AND Dominio = @domain AND Suspensa = 1", new { episodeId, domain = (byte)nursingPrescriptionDomainEnum });
                connection.Execute("UPDATE CLI_PRESCRICOES_ENFERMAGEM_UTENTES SET Alterada = 0 WHERE Pk_episodio = @episodeId AND Dominio = @domain", new { episodeId, domain = (byte)nursingPrescriptionDomainEnum });
            }
        }
    }

    /// <summary>ProcessoClinicoBService: continuous prescriptions planned into the care plan, and episodes whose
    /// prescriptions changed.</summary>
    internal class ProcessoClinicoBServiceStandIn
    {
        /// <summary>The continuous prescriptions (not suspended) whose care plan ends before tomorrow ends.</summary>
        public ProcessoClinicoB.PrescriptionToExtend[] GetPrescriptionsToExtend()
        {
            using (var connection = SeldeZoDatabase.Open())
                return connection.Query<Guid>("SELECT Pk FROM CLI_PRESCRICOES_ENFERMAGEM_UTENTES WHERE Continua = 1 AND Suspensa = 0 AND Sys_deleted = 0 AND Planeada_ate < @limit ORDER BY Planeada_ate",
                        new { limit = DateTime.Today.AddDays(2) })
                    .Select((pk, i) => new ProcessoClinicoB.PrescriptionToExtend { Pk_prescricao = pk, Row = i + 1, RowInternal = i }).ToArray();
        }

        /// <summary>Plans one more day of each prescription of the table (column Pk_prescricao) into the care plan.</summary>
        public void PlanificarPrescricoesContinuasPlanoCuidados(DataTable dtPrescricoes)
        {
            using (var connection = SeldeZoDatabase.Open())
                foreach (DataRow row in dtPrescricoes.Rows)
                {
                    var pk = (Guid)row["Pk_prescricao"];
                    DateTime planned = connection.QuerySingle<DateTime>("SELECT Planeada_ate FROM CLI_PRESCRICOES_ENFERMAGEM_UTENTES WHERE Pk = @pk", new { pk });
                    connection.Execute("UPDATE CLI_PRESCRICOES_ENFERMAGEM_UTENTES SET Planeada_ate = @planned WHERE Pk = @pk", new { pk, planned = planned.AddDays(1) });
                }
        }

        /// <summary>The episodes (per domain) with changed prescriptions.</summary>
        public ProcessoClinicoB.EpisodesPrescriptionChanged[] GetEpisodesPrescriptionChanged()
        {
            using (var connection = SeldeZoDatabase.Open())
                return connection.Query("SELECT DISTINCT Pk_utente, Pk_episodio, Tipo_episodio, Dominio FROM CLI_PRESCRICOES_ENFERMAGEM_UTENTES WHERE Alterada = 1 AND Sys_deleted = 0")
                    .Select(row => new ProcessoClinicoB.EpisodesPrescriptionChanged
                    {
                        PatientId = (Guid)row.Pk_utente,
                        EpisodeId = (Guid)row.Pk_episodio,
                        ClinicalEpisodeType = (ProcessoClinicoB.ClinicalEpisodeType)(int)row.Tipo_episodio,
                        NursingPrescriptionDomainEnum = (ProcessoClinicoB.NursingPrescriptionDomainEnum)(int)row.Dominio,
                    }).ToArray();
        }
    }

    /// <summary>StocksService: consumptions checked against, and taken from, the warehouses' stock.</summary>
    internal class StocksServiceStandIn
    {
        /// <summary>The first consumption that cannot be made (unknown product or warehouse, no positive quantity, not
        /// enough stock), or OK.</summary>
        public Stocks.ValidaConsumoResultado ValidaConsumos(Stocks.Consumo[] consumos, bool consumosParaGravacao, Stocks.DSInventario dsStocks, Guid pkUtilizador, Guid pkOrganizacao,
            Stocks.DefinitionContextInfo definitionContextInfo, bool validaLote)
        {
            using (var connection = SeldeZoDatabase.Open())
            {
                foreach (var consumption in consumos ?? new Stocks.Consumo[0])
                {
                    Stocks.ValidaConsumoResultadoEnum result = Stocks.ValidaConsumoResultadoEnum.OK;
                    if (connection.ExecuteScalar<int>("SELECT COUNT(*) FROM STK_PRODUTOS WHERE Pk = @PkProduto", new { consumption.PkProduto }) == 0)
                        result = Stocks.ValidaConsumoResultadoEnum.ProdutoInvalido;
                    else if (consumption.PkArmazem == Guid.Empty)
                        result = Stocks.ValidaConsumoResultadoEnum.SemArmazem;
                    else if (connection.ExecuteScalar<int>("SELECT COUNT(*) FROM STK_ARMAZENS WHERE Pk = @PkArmazem", new { consumption.PkArmazem }) == 0)
                        result = Stocks.ValidaConsumoResultadoEnum.ArmazemInvalido;
                    else if (consumption.Quantidade <= 0)
                        result = Stocks.ValidaConsumoResultadoEnum.QuantidadeInvalidaArmazem;
                    else if (Stock(connection, consumption) < consumption.Quantidade)
                        result = Stocks.ValidaConsumoResultadoEnum.SemStockNoArmazem;
                    if (result != Stocks.ValidaConsumoResultadoEnum.OK)
                        return new Stocks.ValidaConsumoResultado { Resultado = result, ConsumoInvalido = consumption };
                }
            }
            return new Stocks.ValidaConsumoResultado { Resultado = Stocks.ValidaConsumoResultadoEnum.OK };
        }

        /// <summary>Takes the consumptions from their warehouses' stock (checked first when fazValidacoes); nothing is taken
        /// when one cannot be made.</summary>
        public Stocks.ValidaConsumoResultado ActualizarStockConsumos(Stocks.Consumo[] consumos, bool fazValidacoes, bool cativacaoAtiva, Guid? origemCativacao, Guid pkUtilizador, Guid pkOrganizacao,
            Stocks.DefinitionContextInfo definitionContextInfo)
        {
            if (fazValidacoes)
            {
                var validation = ValidaConsumos(consumos, true, null, pkUtilizador, pkOrganizacao, definitionContextInfo, false);
                if (validation.Resultado != Stocks.ValidaConsumoResultadoEnum.OK)
                    return validation;
            }
            using (var connection = SeldeZoDatabase.Open())
                foreach (var consumption in consumos ?? new Stocks.Consumo[0])
                    connection.Execute("UPDATE STK_STOCKS_ARMAZENS SET Quantidade = @quantity WHERE Pk_produto = @PkProduto AND Pk_armazem = @PkArmazem",
                        new { quantity = Stock(connection, consumption) - consumption.Quantidade, consumption.PkProduto, consumption.PkArmazem });
            return new Stocks.ValidaConsumoResultado { Resultado = Stocks.ValidaConsumoResultadoEnum.OK };
        }

        private static decimal Stock(IDbConnection connection, Stocks.Consumo consumption)
        {
            return connection.ExecuteScalar<decimal?>("SELECT Quantidade FROM STK_STOCKS_ARMAZENS WHERE Pk_produto = @PkProduto AND Pk_armazem = @PkArmazem", new { consumption.PkProduto, consumption.PkArmazem }) ?? 0;
        }
    }

    /// <summary>SNSConectorService: the integration states of electronic exam results and their files.</summary>
    internal class SNSConectorServiceStandIn
    {
        /// <summary>Records each state of an exam result import detail; false (nothing recorded) when a detail is unknown.</summary>
        public bool AddElectronicExamResultStateActions(SNSConector.ElectronicExamResultStateAction[] electronicExamResultStateActions)
        {
            using (var connection = SeldeZoDatabase.Open())
            {
                if (electronicExamResultStateActions == null || electronicExamResultStateActions.Length == 0 || electronicExamResultStateActions.Any(a =>
                        connection.ExecuteScalar<int>("SELECT COUNT(*) FROM M1PATIENT.ElectronicExamRequestImportDetail WHERE Pk = @PkElectronicExamRequestImportDetail", new { a.PkElectronicExamRequestImportDetail }) == 0))
                    return false;
                foreach (var action in electronicExamResultStateActions)
                    connection.Execute("INSERT INTO M1PATIENT.ElectronicExamRequestImportDetailIntegrationState (PkElectronicExamRequestImportDetail, M1SysInsertDate, PkElectronicExamRequestIntegrationState) VALUES (@PkElectronicExamRequestImportDetail, @Date, @state)",
                        new { action.PkElectronicExamRequestImportDetail, action.Date, state = (short)action.State });
                return true;
            }
        }

        /// <summary>Removes the result file of an exam result import detail; false when it has none.</summary>
        public bool RemoverFicheiroMediaResultadoExameESP(int examDetailId, int? userId)
        {
            using (var connection = SeldeZoDatabase.Open())
                return connection.Execute("UPDATE M1LOGGING.ElectronicExamRequestResultLog SET M1SysDeleted = 1 WHERE PkElectronicExamRequestImportDetail = @examDetailId AND M1SysDeleted = 0", new { examDetailId }) > 0;
        }
    }

    /// <summary>ActovalraLiosService: the results of a patient's clinical act.</summary>
    internal class ActovalraLiosServiceStandIn
    {
        private readonly Dictionary<Guid, ActovalraLios.ResultadoAtoClinico[]> results = new Dictionary<Guid, ActovalraLios.ResultadoAtoClinico[]>();

        /// <summary>Replaces the act's results; false when there are none.</summary>
        public bool AtualizaResultadosAtoClinico(Guid atoClinicoUtente, Guid requisicao, Guid pessoa, Guid agrupador, int? contacto, DateTime? dataResultado, ActovalraLios.ResultadoAtoClinico[] resultados,
            bool integrado, long utilizadorIns)
        {
            if (atoClinicoUtente == Guid.Empty || resultados == null || resultados.Length == 0)
                return false;
            results[atoClinicoUtente] = resultados;
            return true;
        }
    }
}
