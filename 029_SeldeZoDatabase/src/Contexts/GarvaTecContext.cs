/*
 * Defines the Entity Framework Core context for the SeldeZo database. Its DbSet properties expose
 * queryable and trackable sets. Its model is assembled from configuration classes found by
 * reflection. Callers build it from options for this context type, then query or add through the
 * sets and persist through the context's change tracker. When the model is built, EF Core takes
 * each DbSet element type as an entity. OnModelCreating then applies the configuration classes
 * found in one assembly, and keys, mappings and relations set there take precedence over
 * conventions.
 */
using SeldeZo.CrossCutting.Helpers;
using SeldeZo.Database.Configurations.Dbo;
using SeldeZo.Database.Entities.Dbo;
using SeldeZo.Database.Entities.M1List;
using SeldeZo.Database.Entities.M1Organization;
using SeldeZo.Database.Entities.M1Patient;
using SeldeZo.Database.Entities.M1Teleconsultation;
using SeldeZo.Domain.Apps.Models;
using SeldeZo.Domain.Configuration.Hemodialysis.Models;
using SeldeZo.Domain.Configuration.PartnerOrganizations.Models;
using SeldeZo.Domain.Configuration.SystemProperty.Models;
using SeldeZo.Domain.DayCareHospital.Hemodialysis.Model;
using SeldeZo.Domain.DayCareHospital.Hemodialysis.Models;
using SeldeZo.Domain.ClinicalEpisodes.Models;
using SeldeZo.Domain.Extensibility.SystemScheduler.Models;
using SeldeZo.Domain.Inpatient.Models;
using SeldeZo.Domain.Logistics.Models;
using SeldeZo.Domain.OccupationalHealthcare.Models;
using SeldeZo.Domain.OperatingRoom.Models;
using SeldeZo.Domain.Patients.Models;
using SeldeZo.Domain.Prescription.ElectronicExams.Models;
using SeldeZo.Domain.Prescription.Medication.Models;
using SeldeZo.Domain.Scheduling.Appointment.Models;
using SeldeZo.Domain.Scheduling.Models;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models;
using SeldeZo.Domain.Shared.Common.Models.ExternalConectors;
using SeldeZo.Domain.Shared.Definition.Models;
using SeldeZo.Domain.Shared.Models;
using Microsoft.EntityFrameworkCore;
using System.Reflection;

namespace SeldeZo.Database.Contexts
{
    /// <summary>
    /// Derives from DbContext, so each instance keeps its own change tracker and is not safe for
    /// concurrent use. Hold one instance per unit of work instead of sharing it across threads.
    /// </summary>
    public class GarvaTecContext : DbContext
    {
        #region Constructor
        /// <summary>
        /// Takes the generic DbContextOptions&lt;GarvaTecContext&gt; instead of the non-generic
        /// base type. A container that holds options for several contexts therefore hands this one
        /// only its own provider and connection settings. The body is empty because base(options)
        /// does all of the setup.
        /// </summary>
        public GarvaTecContext(DbContextOptions<GarvaTecContext> options)
            : base(options)
        {
        }
        #endregion

        #region DbSet
        /// <summary>
        /// Each DbSet property lets EF Core discover its element type as an entity. With no
        /// overriding configuration, the table is named after the property. DbContext assigns these
        /// properties while the context is constructed, so they are non-null without any
        /// initializer here.
        /// </summary>
        public DbSet<Holiday> Holidays { get; set; }
        public DbSet<OrgRegrasAgenda> OrgRegrasAgenda { get; set; }
        public DbSet<StdExcepcoesRegrasAgenda> StdExcepcoesRegrasAgenda { get; set; }
        public DbSet<BillingClinicalProcedure> BillingClinicalProcedures { get; set; }

        

        /// <summary>
        /// These sets keep property names equal to their type names. By convention the default
        /// table name therefore matches the class name, for example CliUtentes maps to CliUtentes,
        /// unless its configuration sets another name.
        /// </summary>
        public DbSet<CliActovalraLios> CliActovalraLios { get; set; }
        public DbSet<CliContactosUtentes> CliContactosUtentes { get; set; }
        public DbSet<CliIntervinientesContactosUtentes> CliIntervinientesContactosUtentes { get; set; }
        public DbSet<CliPlanosSaude> CliPlanosSaude { get; set; }
        public DbSet<CliPlanosSaudeUtentes> CliPlanosSaudeUtentes { get; set; }
        public DbSet<CliSistemasSaudeUtentes> CliSistemasSaudeUtentes { get; set; }
        public DbSet<CliUtentes> CliUtentes { get; set; }
        public DbSet<CtSistemasSaude> CtSistemasSaude { get; set; }
        public DbSet<OrgMarcacoesAgenda> OrgMarcacoesAgenda { get; set; }
        public DbSet<OrgOrganizacoes> OrgOrganizacoes { get; set; }
        public DbSet<OrgEstruturaOrganica> OrgEstruturaOrganica { get; set; }
        public DbSet<OrgPessoas> OrgPessoas { get; set; }
        public DbSet<PersonSpecialty> PersonSpecialty { get; set; }
        public DbSet<PersonOrganicUnitLink> PersonOrganicUnitLink { get; set; }
        public DbSet<ActiveDirectoryDomain> ActiveDirectoryDomain { get; set; }
        public DbSet<AppUserActiveDirectoryConfiguration> AppUserActiveDirectoryConfiguration { get; set; }
        public DbSet<UserAccountRelation> UserAccountRelation { get; set; }
        public DbSet<UserUserProfileLink> UserUserProfileLink { get; set; }
        public DbSet<SysPerfisUtilizadores> SysPerfisUtilizadores { get; set; }
        public DbSet<OrgEquipamentos> OrgEquipamentos { get; set; }
        public DbSet<OrgUtilizadores> OrgUtilizadores { get; set; }
        public DbSet<OrgLocaisOrganizacao> OrgLocaisOrganizacao { get; set; }
        public DbSet<Specialty> Specialties { get; set; }


        public DbSet<StdCamposObrigatorios> StdCamposObrigatorios { get; set; }
        public DbSet<OrgRegrasCamposTabelas> OrgRegrasCamposTabelas { get; set; }
        public DbSet<SysInstalacoes> SysInstalacoes { get; set; }
        /// <summary>
        /// Exposed under a name that differs from its type. The default table name follows the
        /// property, so Country maps to CtPaises unless its configuration calls ToTable. Renaming
        /// only this property would change that default and the SQL EF Core emits.
        /// </summary>
        public DbSet<Country> CtPaises { get; set; }
        public DbSet<OrgSalasEspera> OrgSalasEspera { get; set; }
        public DbSet<OrgNotificacoesUtilizadores> OrgNotificacoesUtilizadores { get; set; }
        public DbSet<OrgMovimentosUtentes> OrgMovimentosUtentes { get; set; }

        /// <summary>
        /// JobExecutionLogs and the Jobs set further down are separate entity types. Any link
        /// between them comes from navigations or configuration, not from their placement in this
        /// class.
        /// </summary>
        public DbSet<JobExecutionLog> JobExecutionLogs { get; set; }
        public DbSet<ContactInformation> ContactInformation { get; set; }
        public DbSet<PatientBillingInfo> PatientBillingInfo { get; set; }
        public DbSet<PatientEvolutionReport> PatientEvolutionReports { get; set; }
        public DbSet<PatientEvolutionReportAttachment> PatientEvolutionReportAttachments { get; set; }

        public DbSet<TeleconsultationUploadFile> TeleconsultationUploadFiles { get; set; }

        public DbSet<ClinicalTeleconsultation> ClinicalTeleconsultations { get; set; }

        public DbSet<InpatientEpisodeExternalContact> InpatientEpisodeExternalContacts { get; set; }
        public DbSet<InpatientEpisodeExternalContactEvaluation> InpatientEpisodeExternalContactEvaluations { get; set; }

        public DbSet<Job> Jobs { get; set; }

        public DbSet<Definition> Definitions { get; set; }

        public DbSet<AppUser> AppUsers { get; set; }

        public DbSet<AppUserCredential> AppUserCredentials { get; set; }

        public DbSet<AppUserDeviceLink> AppUserDeviceLinks { get; set; }

        public DbSet<Device> Devices { get; set; }

        public DbSet<Motive> Motives { get; set; }

        public DbSet<PatientApplicationDevice> PatientApplicationDevices { get; set; }

        public DbSet<CommunicationRule> CommunicationRules { get; set; }

        public DbSet<Notification> Notifications { get; set; }

        public DbSet<NotificationType> NotificationTypes { get; set; }

        public DbSet<TeleconsultationPatientTriage> TeleconsultationPatientTriages { get; set; }
        
        public DbSet<PersonWaitingRoomLink> PersonWaitingRoomLink { get; set; }

        #region Teleconsultation
        /// <summary>
        /// The region only groups these sets for reading. Relations among them come from navigation
        /// properties and their configuration classes, not from this grouping.
        /// </summary>
        public DbSet<Resource> Resources { get; set; }
        public DbSet<Teleconsultation> Teleconsultations { get; set; }
        public DbSet<TeleconsultationEvent> TeleconsultationEvents { get; set; }
        public DbSet<TeleconsultationEventType> TeleconsultationEventTypes { get; set; }
        public DbSet<TeleconsultationPriority> TeleconsultationPriorities { get; set; }
        public DbSet<TeleconsultationState> TeleconsultationStates { get; set; }
        public DbSet<TeleconsultationType> TeleconsultationTypes { get; set; }
        /// <summary>
        /// TeleconsultationWaitingRoom is exposed as WaitingRooms, and its schedules as
        /// WaitingRoomSchedules. Code querying them must use these property names, and the default
        /// table names follow these names unless overridden.
        /// </summary>
        public DbSet<TeleconsultationWaitingRoom> WaitingRooms { get; set; }
        public DbSet<TeleconsultationWaitingRoomSchedule> WaitingRoomSchedules { get; set; }
        public DbSet<TeleconsultationWaitingRoomSpecialtyLink> TeleconsultationWaitingRoomSpecialtyLinks { get; set; }
        public DbSet<TeleconsultationWaitingRoomTeleconsultationTypeLink> TeleconsultationWaitingRoomTeleconsultationTypeLinks { get; set; }
        public DbSet<TeleconsultationEvaluation> TeleconsultationEvaluations { get; set; }
        public DbSet<TeleconsultationPayment> TeleconsultationPayments { get; set; }
        public DbSet<TeleconsultationClaim> TeleconsultationClaims { get; set; }
        public DbSet<TeleconsultationVideoParticipant> TeleconsultationVideoParticipants { get; set; }
        #endregion
        public DbSet<StdEstadosCivis> StdEstadosCivis { get; set; }
        public DbSet<StdEscolaridade> StdEscolaridade { get; set; }
        public DbSet<StdTiposDocumentosIdentificacao> StdTiposDocumentosIdentificacao { get; set; }


        public DbSet<SystemProperty> SystemProperties { get; set; }
        public DbSet<TablePropertyValue> TablePropertyValues { get; set; }
        public DbSet<TableMap> TableMaps { get; set; }

        public DbSet<ComMensagensAEnviar> ComMensagensAEnviar { get; set; }
        public DbSet<OrgPessoasAcessoOrganizacoes> OrgPessoasAcessoOrganizacoes { get; set; }
        public DbSet<PatientRelationship> PatientRelationships { get; set; }
        public DbSet<Application> Applications { get; set; }
        public DbSet<ApplicationVersion> ApplicationVersions { get; set; }

        public DbSet<OrgHistoricoPasswordsUtilizadores> OrgHistoricoPasswordsUtilizadores { get; set; }
        public DbSet<PartnerOrganization> PartnerOrganizations { get; set; }

        /// <summary>
        /// From here on many sets have internal setters. Code outside this assembly can still read
        /// and query them through the public getter, but it cannot replace the set instance.
        /// </summary>
        public DbSet<CliPatologiasUtentes> CliPatologiasUtentes { get; internal set; }


        public DbSet<OccupationalHealthOrganization> OccupationalHealthOrganizations { get; internal set; }
        public DbSet<OrgCentrosCustoOrganizacao> OrgCentrosCustoOrganizacao { get; internal set; }
        public DbSet<OrgEstabelecimentos> OrgEstabelecimentos { get; internal set; }
        public DbSet<ProfessionalState> ProfessionalStates { get; internal set; }
        public DbSet<AbsentReason> AbsentReasons { get; internal set; }
        public DbSet<ProfessionalCategory> ProfessionalCategories { get; internal set; }
        public DbSet<ProfessionalOccupation> ProfessionalOccupations { get; internal set; }
        public DbSet<WorkLocal> WorkLocals { get; internal set; }
        public DbSet<SickLeaveIssueMotive> SickLeaveIssueMotives { get; internal set; }
        public DbSet<CliBaixasUtentes> CliBaixasUtentes { get; internal set; }
        public DbSet<CliPeriodosAusenciasUtentes> CliPeriodosAusenciasUtentes { get; internal set; }
        /// <summary>
        /// The property spelling differs from the type: MtHistoricoEstabelecimentosUtentes is
        /// exposed as MtHistoricoEstabelecimentoUtentes. A default table name would follow the
        /// property spelling, not the type's.
        /// </summary>
        public DbSet<MtHistoricoEstabelecimentosUtentes> MtHistoricoEstabelecimentoUtentes { get; internal set; }
        public DbSet<CliHistoriaProfissionalUtentes> CliHistoriaProfissionalUtentes { get; internal set; }
        public DbSet<CliLocalizacoesUtenteDuranteInternamentos> CliLocalizacoesUtenteDuranteInternamentos { get; internal set; }


        /// <summary>
        /// InpatientWardPerson is exposed as InpatientWardPersonLink. Queries must use that
        /// property name, and a default table name would be InpatientWardPersonLink.
        /// </summary>
        public DbSet<InpatientWardPerson> InpatientWardPersonLink { get; set; }
        public DbSet<PatientRequest> PatientRequest { get; set; }
        public DbSet<PatientRequestPersonLink> PatientRequestPersonLink { get; set; }
        public DbSet<PatientRequestAnswerHistory> PatientRequestAnswerHistory { get; set; }
        public DbSet<CustomerSatisfactionEvaluation> CustomerSatisfactionEvaluation { get; set; }


        public DbSet<InpatientCareDeviceConfiguration> InpatientCareDeviceConfiguration { get; internal set; }
        public DbSet<CliCamasInternamento> CliCamasInternamento { get; internal set; }
        public DbSet<PatientLanguage> PatientLanguage { get; internal set; }
        public DbSet<CliInternamentosUtentes> CliInternamentosUtentes { get; internal set; }


        public DbSet<OrganizationPaymentSetting> OrganizationPaymentSettings { get; set; }
      
        public DbSet<ApplicationNotificationType> ApplicationNotificationTypes { get; set; }

        public DbSet<CliEpisodiosCirurgicos> CliEpisodiosCirurgicos { get; set; }

   

        /// <summary>
        /// The obsolete and current patient link types are separate entity types, so each is
        /// tracked and queried on its own. Dropping one property does not remove the other's
        /// mapping.
        /// </summary>
        public DbSet<AppUserPatientObsolete> AppUserPatientsObsolete { get; set; }
        public DbSet<AppUserPatient> AppUserPatients { get; set; }
        public DbSet<AppUserUser> AppUserUsers { get; set; }

        public DbSet<IdentifierType> IdentifierTypes { get; set; }


        public DbSet<TeleconsultationStateMotiveCategory> TeleconsultationStateMotiveCategory { get; internal set; }


        /// <summary>
        /// Namespace-qualified so the compiler binds to the type in Entities.M1Patient. An
        /// unqualified name would be ambiguous if an imported namespace also declared
        /// ClinicalEpisode.
        /// </summary>
        public DbSet<Entities.M1Patient.ClinicalEpisode> ClinicalEpisodes { get; internal set; }
        public DbSet<Entities.M1Patient.ClinicalEpisodeBilling> ClinicalEpisodesBilling { get; internal set; }



        public DbSet<PatientDrugPrescription> PatientDrugPrescriptions { get; internal set; }
        public DbSet<PatientManagedDrugPrescription> PatientManagedDrugPrescriptions { get; internal set; }
        public DbSet<PatientManagedDrugPrescriptionPause> PatientManagedDrugPrescriptionPauses { get; internal set; }
        public DbSet<PatientManagedDrugPrescriptionSchedule> PatientManagedDrugPrescriptionSchedules { get; internal set; }


        public DbSet<AnesthesiaType> AnesthesiaTypes { get; internal set; }
        public DbSet<SurgeryMicrobialContaminationClassification> SurgeryMicrobialContaminationClassifications { get; internal set; }
        public DbSet<SurgeryType> SurgeryTypes { get; internal set; }
        /// <summary>
        /// Qualified with Domain.ClinicalEpisodes.Models, so this set holds that namespace's type
        /// and not any same-named type brought in by the entity namespaces imported above.
        /// </summary>
        public DbSet<Domain.ClinicalEpisodes.Models.PatientClinicalProcedure> PatientClinicalProcedures { get; internal set; }
        public DbSet<PatientClinicalConsumption> PatientClinicalConsumptions { get; internal set; }

        public DbSet<BillingClinicalConsumption> BillingClinicalConsumptions { get; internal set; }

        public DbSet<PatientSurgery> PatientSurgeries { get; internal set; }
        public DbSet<SurgeryEventTime> SurgeryEventTimes { get; internal set; }

        public DbSet<Product> Products { get; internal set; }
        public DbSet<ProductBatch> ProductBatches { get; internal set; }

        public DbSet<HealthProblem> HealthProblems { get; internal set; }

        public DbSet<Warehouse> Warehouses { get; internal set; }

        public DbSet<JobProperty> JobProperties { get; internal set; }
        public DbSet<ScheduleOwner> ScheduleOwners { get; internal set; }
        public DbSet<SchedulingSpecialtyClinicalProcedureLink> SchedulingSpecialtyClinicalProcedureLinks { get; internal set; }

        public DbSet<PatientPrescription> PatientPrescriptions { get; internal set; }

        public DbSet<PairingMessage> PairingMessages { get; internal set; }

        public DbSet<AppointmentClinicalProcedure> AppointmentClinicalProcedures { get; internal set; }

        /// <summary>
        /// Declared like the table-backed sets. Whether EF Core treats the element type as keyless
        /// or maps it to a view or table is decided by its configuration class, applied in
        /// OnModelCreating.
        /// </summary>
        public DbSet<ViewPNBElectronicExamRequests> ViewPNBElectronicExamRequests { get; internal set; }
        public DbSet<ElectronicExamRequestImportDetail> ElectronicExamRequestImportDetails { get; internal set; }

        public DbSet<OrganizationMovementType> OrganizationMovementTypes { get; internal set; }
        public DbSet<MovementType> MovementTypes { get; internal set; }
        public DbSet<StationType> StationTypes { get; internal set; }
        /// <summary>
        /// The short type names RoomType and Room are exposed under longer property names. With
        /// default conventions their tables would be DayCareEpisodeRoomTypes and
        /// DayCareEpisodeRooms.
        /// </summary>
        public DbSet<RoomType> DayCareEpisodeRoomTypes { get; internal set; }
        public DbSet<Station> Stations { get; internal set; }
        public DbSet<Room> DayCareEpisodeRooms { get; internal set; }

        /// <summary>
        /// Unlike its neighbours, this set and the next one keep a public setter, so code outside
        /// this assembly can also assign them.
        /// </summary>
        public DbSet<DayCareEpisodeMovementTypeHistory> DayCareEpisodeMovementTypeHistory { get; set; }

        /// <summary>
        /// DayCareMovementType is exposed as OrganizationDayCareMovementTypes, and queries must use
        /// that name. It is a different type from MovementType and OrganizationMovementType above,
        /// so the three are tracked separately.
        /// </summary>
        public DbSet<DayCareMovementType> OrganizationDayCareMovementTypes { get; set; }

        public DbSet<StationProperty> StationProperties { get; internal set; }

        public DbSet<SociodemographicProfile> SociodemographicProfile { get; internal set; }

        public DbSet<ViewPNBElectronicExamPendingStatus> ViewPNBElectronicExamPendingStatus { get; internal set; }
        public DbSet<DialysisShift> DialysisShifts { get; internal set; }
        public DbSet<DayCareEpisode> DayCareEpisode { get; internal set; }
        public DbSet<Entities.M1Patient.DayCareEpisodePatientExternalInformation> DayCareEpisodePatientExternalInformation { get; internal set; }

        public DbSet<OrgQuiosquesInteractivos> OrgQuiosquesInteractivos { get; internal set; }
        public DbSet<OrgComputadoresPostosTrabalho> OrgComputadoresPostosTrabalho { get; internal set; }
        public DbSet<OrgSeriesSenhasQuiosquesInteractivos> OrgSeriesSenhasQuiosquesInteractivos { get; internal set; }
        public DbSet<StdTiposSlotsMarcacoes> StdTiposSlotsMarcacoes { get; internal set; }
        public DbSet<OrgSeriesSenhasQuiosquesTiposSlotMarcacoes> OrgSeriesSenhasQuiosquesTiposSlotMarcacoes { get; internal set; }


        /// <summary>
        /// DayEpisodeContactPerson is exposed as DayCareEpisodeContactPerson, and the property name
        /// sets the default table name.
        /// </summary>
        public DbSet<DayEpisodeContactPerson> DayCareEpisodeContactPerson { get; internal set; }
        public DbSet<DayCareEpisodePatientStationLink> DayCareEpisodePatientStationLink { get; internal set; }
        public DbSet<SurgeryHealthProblemLink> SurgeryHealthProblemLink { get; internal set; }
        public DbSet<HumanBodyParts> HumanBodyParts { get; internal set; }

        public DbSet<FunctionSugeryTeam> FunctionSugeryTeam { get; internal set; }

        public DbSet<ElectronicExamRequestImportDetailIntegrationState> ElectronicExamRequestImportDetailIntegrationState { get; internal set; }

        public DbSet<ElectronicExamRequestResultLog> ElectronicExamRequestResultLog { get; internal set; }

        public DbSet<ViewAnatomicPathologyPendingRequisition> ViewAnatomicPathologyPendingRequisition { get; internal set; }

        /// <summary>
        /// The type is CliRequisicoesActovalraLiosUtentes but the property is
        /// CliRequisicaoActovalraLiosUtentes. A default table name would follow the property
        /// spelling.
        /// </summary>
        public DbSet<CliRequisicoesActovalraLiosUtentes> CliRequisicaoActovalraLiosUtentes { get; internal set; }

        public DbSet<ExternalConectorPatientClinicalProcedureLink> ExternalConectorPatientClinicalProcedureLink { get; internal set; }

        public DbSet<ExternalConectorPatientClinicalEpisodeLink> ExternalConectorPatientClinicalEpisodeLink { get; internal set; }

        public DbSet<CliDefinicoesGruposResultadosActovalraLios> CliDefinicoesGruposResultadosActovalraLios { get; internal set; }

        public DbSet<CliDefinicoesResultadosActovalraLios> CliDefinicoesResultadosActovalraLios { get; internal set; }

        #endregion

        #region OnModelCreating
        /// <summary>
        /// Runs when EF Core first builds the model for this context type. The built model is
        /// cached and reused by later instances, so this method does not run per instance, and
        /// per-instance state must not steer what it configures.
        /// </summary>
        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            // Called first so that the configurations applied on the next line are layered on top
            // of whatever the base class sets up.
            base.OnModelCreating(modelBuilder);
            // Scans the assembly that contains OrgMarcacoesAgendaConfiguration for non-abstract
            // IEntityTypeConfiguration<T> implementations with parameterless constructors, then
            // creates and applies each one. The anchor type only picks the assembly, so a
            // configuration class placed in another assembly is not applied. An entity type
            // configured in that assembly enters the model even when no DbSet above names it.
            modelBuilder.ApplyConfigurationsFromAssembly(typeof(OrgMarcacoesAgendaConfiguration).Assembly);
        }
        #endregion
    }
}
