// The legacy system's services as the stand-in keeps them: in memory, one class per legacy service, each
// method named and typed as the legacy operation it answers.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using GarvaTec.LegacyServices.PatientService;

namespace LegacySystem
{
    /// <summary>
    /// Finds the stand-in's answer to an operation of a legacy service. The services share one patient
    /// register, as the legacy system's share one database.
    /// </summary>
    internal class Services
    {
        private readonly Dictionary<string, object> byName = new Dictionary<string, object>();

        public Services()
        {
            var patients = new PatientRegister();
            Add(new ConfiguracaoUtilizadoresService());
            Add(new PatientServiceStandIn(patients));
            Add(new UtentesBService(patients));
            Add(new AgendaBService());
            Add(new AgendaViewerService());
            Add(new AppointmentServiceStandIn());
            Add(new ScheduleOwnerServiceStandIn());
            Add(new VacanciesSearchServiceStandIn());
            Add(new TicketServiceStandIn());
            Add(new ComunicacoesServiceStandIn());
            Add(new PatientBillingHistoryServiceStandIn());
            Add(new BlocoOperatorioServiceStandIn());
            Add(new ProcessoClinicoServiceStandIn());
            Add(new ProcessoClinicoBServiceStandIn());
            Add(new StocksServiceStandIn());
            Add(new SNSConectorServiceStandIn());
            Add(new ActovalraLiosServiceStandIn());
            Add(new BillingIntegrationsEDIServiceStandIn());
            Add(new BillingIntegrationsServiceStandIn());
            Add(new FacturacaoServiceStandIn());
            Add(new RelatoriosServiceStandIn());
            Add(new DaltenoBillingServiceStandIn());
        }

        private void Add(object service)
        {
            string name = service.GetType().Name;
            byName.Add(name.EndsWith("StandIn") ? name.Substring(0, name.Length - "StandIn".Length) : name, service);
        }

        public MethodInfo Find(string service, string operation, Type[] parameterTypes, out object target)
        {
            MethodInfo method = null;
            if (byName.TryGetValue(service, out target))
            {
                method = target.GetType().GetMethod(operation, parameterTypes);
            }
            return method;
        }
    }

    /// <summary>The users' password history (hashes), most recent first.</summary>
    internal class ConfiguracaoUtilizadoresService
    {
        /// <summary>How many of the latest passwords a user may not choose again.</summary>
        private const int RecentPasswords = 3;

        private readonly Dictionary<Guid, List<string>> history = new Dictionary<Guid, List<string>>();

        /// <summary>
        /// Records a password change: refused (false) when the new hash is one of the user's most recent ones;
        /// otherwise the old hash and then the new one are indexed.
        /// </summary>
        public bool AtualizarHistoricoPasswordsUtilizador(Guid pkUtilizador, long pkUtilizadorInt, string hashPwdAntiga, string hashPwdNova)
        {
            List<string> hashes;
            if (!history.TryGetValue(pkUtilizador, out hashes))
            {
                history.Add(pkUtilizador, hashes = new List<string>());
            }
            if (string.IsNullOrEmpty(hashPwdNova) || hashes.Take(RecentPasswords).Contains(hashPwdNova))
            {
                return false;
            }
            if (!string.IsNullOrEmpty(hashPwdAntiga) && !hashes.Contains(hashPwdAntiga))
            {
                hashes.Insert(0, hashPwdAntiga);
            }
            hashes.Insert(0, hashPwdNova);
            return true;
        }
    }

    /// <summary>The patients; each gets the next process number of its organization.</summary>
    internal class PatientRegister
    {
        public readonly List<Tuple<Guid, Guid, long, string>> Patients = new List<Tuple<Guid, Guid, long, string>>();

        public Tuple<Guid, Guid, long, string> Add(Guid organization, string name)
        {
            long number = LastNumber(organization) + 1;
            var patient = Tuple.Create(Guid.NewGuid(), organization, number, name);
            Patients.Add(patient);
            return patient;
        }

        public long LastNumber(Guid? organization)
        {
            return Patients.Where(p => organization == null || p.Item2 == organization).Select(p => p.Item3).DefaultIfEmpty(0).Max();
        }
    }

    /// <summary>PatientService: creates patient summary records.</summary>
    internal class PatientServiceStandIn
    {
        private readonly PatientRegister patients;

        public PatientServiceStandIn(PatientRegister patients)
        {
            this.patients = patients;
        }

        public CreatePatientSummaryRecordServerResponse CreatePatientSummaryRecord(PatientSummaryRecord patientSummaryRecord)
        {
            var response = new CreatePatientSummaryRecordServerResponse();
            if (patientSummaryRecord == null || string.IsNullOrWhiteSpace(patientSummaryRecord.Name))
            {
                response.ResultCode = CreatePatientSummaryRecordResultCode.Error;
                response.Messages = new[] { new Message { Code = "NameRequired", Description = "The patient's name is required." } };
                return response;
            }
            response.ResultCode = CreatePatientSummaryRecordResultCode.Success;
            response.OutputData = patients.Add(patientSummaryRecord.PkOrganization, patientSummaryRecord.Name).Item1;
            response.Messages = new Message[0];
            return response;
        }
    }

    /// <summary>UtentesBService: process numbers.</summary>
    internal partial class UtentesBService
    {
        private readonly PatientRegister patients;

        public UtentesBService(PatientRegister patients)
        {
            this.patients = patients;
        }

        /// <summary>The last process number given in the organization, or in any when naOrganizacao is false.</summary>
        public long GetUltimoNP(bool naOrganizacao, Guid pkOrganizacao)
        {
            return patients.LastNumber(naOrganizacao ? (Guid?)pkOrganizacao : null);
        }
    }
}
