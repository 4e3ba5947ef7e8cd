// A stand-in for the legacy system's operating-room service (BlocoOperatorioService): patient surgeries and the
// surgery episode's appointment are written to the SeldeZo database, where the API reads them; the team, clinical
// acts, consumptions and diagnoses of each surgery are kept by the stand-in.
using System;
using System.Collections.Generic;
using System.Linq;
using Dapper;
using GarvaTec.LegacyServices.BlocoOperatorioService;

namespace LegacySystem
{
    /// <summary>BlocoOperatorioService: surgery episodes, patient surgeries and what is recorded on them.</summary>
    internal class BlocoOperatorioServiceStandIn
    {
        private readonly List<Tuple<Guid, MembroEquipa>> teamMembers = new List<Tuple<Guid, MembroEquipa>>();
        private readonly List<Tuple<Guid, ProcedimentoCirurgico>> clinicalActs = new List<Tuple<Guid, ProcedimentoCirurgico>>();
        private readonly List<Tuple<Guid, ConsumoCirurgico>> consumptions = new List<Tuple<Guid, ConsumoCirurgico>>();
        private readonly List<Tuple<Guid, DiagnosticoCirurgico>> diagnoses = new List<Tuple<Guid, DiagnosticoCirurgico>>();
        private int lastClinicalAct;

        /// <summary>The episode's row (Pk, M1SysClKey, Pk_utente), or null when there is none.</summary>
        private static dynamic Episode(Guid pkEpisode)
        {
            using (var connection = SeldeZoDatabase.Open())
                return connection.QueryFirstOrDefault("SELECT Pk, M1SysClKey, Pk_utente FROM CLI_EPISODIOS_CIRURGICOS WHERE Pk = @pkEpisode AND Sys_deleted = 0 AND Episodio_cancelado = 0", new { pkEpisode });
        }

        /// <summary>The episode's patient surgery, if one was registered.</summary>
        private static Guid? PatientSurgery(Guid pkEpisode)
        {
            using (var connection = SeldeZoDatabase.Open())
                return connection.QueryFirstOrDefault<Guid?>("SELECT Pk FROM CLI_CIRURGIAS_UTENTE WHERE Pk_episodio_cirurgico = @pkEpisode AND Sys_deleted = 0", new { pkEpisode });
        }

        /// <summary>Creates a surgical episode for the patient in the organization; null when the patient does not exist.</summary>
        public Guid? CriarEpisodioCirurgico(Guid pkUtente, int pkOrganizacao, Guid pkUnidadeOrganica, long pkUtilizador, PlanoSaude regraFaturacao, DefinitionContextInfo definitionContextInfo)
        {
            using (var connection = SeldeZoDatabase.Open())
            {
                if (connection.ExecuteScalar<int>("SELECT COUNT(*) FROM CLI_UTENTES WHERE Pk = @pkUtente AND Sys_deleted = 0", new { pkUtente }) == 0)
                    return null;
                var pk = Guid.NewGuid();
                connection.Execute(@"INSERT INTO CLI_EPISODIOS_CIRURGICOS (Pk, M1SysClKey, Pk_utente, Pk_organizacao, Sys_deleted, Episodio_cancelado, data_episodio_cirurgico, Pk_unidade_organica)
                    SELECT @pk, COALESCE(MAX(M1SysClKey), 0) + 1, @pkUtente, @pkOrganizacao, 0, 0, @now, (SELECT M1SysClKey FROM ORG_ESTRUTURA_ORGANICA WHERE Pk = @pkUnidadeOrganica) FROM CLI_EPISODIOS_CIRURGICOS",
                    new { pk, pkUtente, pkOrganizacao, now = DateTime.Now, pkUnidadeOrganica });
                return pk;
            }
        }

        /// <summary>Links the appointment to the episode; false when the episode does not exist or has one already.</summary>
        public bool ActualizarMarcacaoCirurgia(Guid pkEpisodio, Guid pkMarcacao, DateTime dataMarcacao, Guid pkAgenda)
        {
            using (var connection = SeldeZoDatabase.Open())
                return connection.Execute("UPDATE CLI_EPISODIOS_CIRURGICOS SET Pk_marcacao = @pkMarcacao WHERE Pk = @pkEpisodio AND Pk_marcacao IS NULL AND Sys_deleted = 0 AND Episodio_cancelado = 0",
                    new { pkEpisodio, pkMarcacao }) == 1;
        }

        /// <summary>
        /// The episode's states: the surgery is done once a patient surgery is registered, authorized once it has an
        /// appointment, consented once its team has a member. None for an episode that does not exist.
        /// </summary>
        public EstadoEpisodioCirurgico[] GetSurgeryStates(Guid pkEpisodio)
        {
            if (Episode(pkEpisodio) == null)
                return new EstadoEpisodioCirurgico[0];
            Guid? surgery = PatientSurgery(pkEpisodio);
            bool scheduled;
            using (var connection = SeldeZoDatabase.Open())
                scheduled = connection.ExecuteScalar<int>("SELECT COUNT(*) FROM CLI_EPISODIOS_CIRURGICOS WHERE Pk = @pkEpisodio AND Pk_marcacao IS NOT NULL", new { pkEpisodio }) > 0;
            return new[]
            {
                new EstadoEpisodioCirurgico { Tipo = SurgeryEpisodeStateTypeEnum.Surgery, Estado = surgery.HasValue },
                new EstadoEpisodioCirurgico { Tipo = SurgeryEpisodeStateTypeEnum.Authorization, Estado = scheduled },
                new EstadoEpisodioCirurgico { Tipo = SurgeryEpisodeStateTypeEnum.Consent, Estado = surgery.HasValue && teamMembers.Any(m => m.Item1 == surgery.Value) },
            };
        }

        /// <summary>Registers the patient surgery of the episode, numbered next; false when the episode does not exist or
        /// has one already.</summary>
        public bool CriarCirurgiaUtente(Guid PkEpisodio, int idOrganizacao, long sqlUsername, DefinitionContextInfo definitionContextInfo)
        {
            return CreatePatientSurgery(PkEpisodio).HasValue;
        }

        /// <summary>Registers the patient surgery of the episode without the proposal's data.</summary>
        public bool CriarCirurgiaUtenteIgnoraDadosProposta(Guid PkEpisodio, int idOrganizacao, long sqlUsername, DefinitionContextInfo definitionContextInfo)
        {
            return CreatePatientSurgery(PkEpisodio).HasValue;
        }

        private static Guid? CreatePatientSurgery(Guid pkEpisode)
        {
            dynamic episode = Episode(pkEpisode);
            if (episode == null || PatientSurgery(pkEpisode).HasValue)
                return null;
            var pk = Guid.NewGuid();
            using (var connection = SeldeZoDatabase.Open())
                connection.Execute(@"INSERT INTO CLI_CIRURGIAS_UTENTE (Pk, Pk_utente, Data, Numero_cirurgia, Pk_episodio_cirurgico, Pk_episodio_cirurgico_int, Sys_deleted)
                    SELECT @pk, @patient, @now, COALESCE(MAX(Numero_cirurgia), 0) + 1, @pkEpisode, @id, 0 FROM CLI_CIRURGIAS_UTENTE",
                    new { pk, patient = (Guid)episode.Pk_utente, now = DateTime.Now, pkEpisode, id = (int)episode.M1SysClKey });
            return pk;
        }

        /// <summary>The team of the episode's patient surgery (empty while none is registered).</summary>
        public Equipa GetSurgeryRequestTeamMembersBySurgicalEpisode(Guid pkSurgicalEpisode)
        {
            Guid? surgery = PatientSurgery(pkSurgicalEpisode);
            return new Equipa { MembrosEquipa = teamMembers.Where(m => m.Item1 == surgery).Select(m => m.Item2).ToArray() };
        }

        /// <summary>Adds a member to a patient surgery's team: refused when the surgery does not exist, the member has no
        /// professional, or the professional already has that role in the team.</summary>
        public bool AddSurgeryTeamMember(MembroEquipa membroEquipa, Guid pkCirurgiaUtente)
        {
            if (membroEquipa?.PkProfissional == null)
                return false;
            using (var connection = SeldeZoDatabase.Open())
            {
                if (connection.ExecuteScalar<int>("SELECT COUNT(*) FROM CLI_CIRURGIAS_UTENTE WHERE Pk = @pkCirurgiaUtente AND Sys_deleted = 0", new { pkCirurgiaUtente }) == 0)
                    return false;
                membroEquipa.NomeProfissional = connection.QueryFirstOrDefault<string>("SELECT Nome FROM ORG_PESSOAS WHERE Pk = @pk", new { pk = membroEquipa.PkProfissional });
            }
            if (teamMembers.Any(m => m.Item1 == pkCirurgiaUtente && m.Item2.PkProfissional == membroEquipa.PkProfissional && m.Item2.PkFuncao == membroEquipa.PkFuncao))
                return false;
            membroEquipa.PkMembroCirurgia = membroEquipa.PkMembroCirurgia ?? Guid.NewGuid();
            teamMembers.Add(Tuple.Create(pkCirurgiaUtente, membroEquipa));
            return true;
        }

        /// <summary>Removes a team member; false when there is no such member.</summary>
        public bool DeleteSurgeryTeamMember(Guid pkTeamMember)
        {
            return teamMembers.RemoveAll(m => m.Item2.PkMembroCirurgia == pkTeamMember) > 0;
        }

        /// <summary>Records the clinical acts done in the episode's surgery, each as a new patient act (numbered).</summary>
        public bool AddSurgeryClinicalActs(ProcedimentoCirurgico[] clinicalActs, Guid episodeId, Guid encounterId, Guid organizationId, long userId)
        {
            if (clinicalActs == null || clinicalActs.Length == 0 || Episode(episodeId) == null || clinicalActs.Any(a => a.PkAto == null))
                return false;
            foreach (var act in clinicalActs)
            {
                act.Pk = ++lastClinicalAct;
                act.PkAtoUtente = Guid.NewGuid();
                this.clinicalActs.Add(Tuple.Create(episodeId, act));
            }
            return true;
        }

        public ProcedimentoCirurgico[] GetSurgeryClinicalActs(Guid episodeId)
        {
            return clinicalActs.Where(a => a.Item1 == episodeId).Select(a => a.Item2).ToArray();
        }

        /// <summary>Removes patient acts; false (nothing removed) when one of them is unknown.</summary>
        public bool DeleteSurgeryClinicalActs(Guid[] patientClinicalActIds)
        {
            if (patientClinicalActIds == null || patientClinicalActIds.Any(id => !clinicalActs.Any(a => a.Item2.PkAtoUtente == id)))
                return false;
            clinicalActs.RemoveAll(a => patientClinicalActIds.Contains(a.Item2.PkAtoUtente.Value));
            return true;
        }

        /// <summary>Records the products consumed in the episode's surgery; quantities must be positive.</summary>
        public bool AddSurgeryClinicalConsumptions(ConsumoCirurgico[] clinicalConsumptions, Guid episodeId, long userId)
        {
            if (clinicalConsumptions == null || clinicalConsumptions.Length == 0 || Episode(episodeId) == null || clinicalConsumptions.Any(c => !(c.Quantidade > 0)))
                return false;
            foreach (var consumption in clinicalConsumptions)
            {
                consumption.Pk = Guid.NewGuid();
                consumptions.Add(Tuple.Create(episodeId, consumption));
            }
            return true;
        }

        public ConsumoCirurgico[] GetSurgeryClinicalConsumptions(Guid episodeId)
        {
            return consumptions.Where(c => c.Item1 == episodeId).Select(c => c.Item2).ToArray();
        }

        /// <summary>Records the episode's diagnoses; one pathology once per episode, at most one main diagnosis.</summary>
        public bool AddSurgeryDiagnosis(DiagnosticoCirurgico[] diagnosis, Guid episodeId, long userId)
        {
            if (diagnosis == null || diagnosis.Length == 0 || Episode(episodeId) == null)
                return false;
            var all = diagnoses.Where(d => d.Item1 == episodeId).Select(d => d.Item2).Concat(diagnosis).ToList();
            if (all.GroupBy(d => d.PkPatologia).Any(g => g.Count() > 1) || all.Count(d => d.Principal) > 1)
                return false;
            foreach (var item in diagnosis)
            {
                item.Pk = diagnoses.Count + 1;
                diagnoses.Add(Tuple.Create(episodeId, item));
            }
            return true;
        }

        public DiagnosticoCirurgico[] GetSurgeryDiagnosis(Guid episodeId)
        {
            return diagnoses.Where(d => d.Item1 == episodeId).Select(d => d.Item2).ToArray();
        }
    }
}
