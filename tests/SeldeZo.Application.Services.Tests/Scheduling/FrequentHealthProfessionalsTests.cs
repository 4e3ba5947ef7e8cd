using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using SeldeZo.Application.Services.Tests.StandIns;
using SeldeZo.Application.Services.Tests.Support;
using SeldeZo.Application.Services.Scheduling.Appointment.Common;
using SeldeZo.Domain.Scheduling.Appointment.Models.Enums;
using Xunit;

namespace SeldeZo.Application.Services.Tests.Scheduling
{
    /// <summary>
    /// The vacancy search service as the program binds it (what GetFrequentHealthProfessionalsQuery
    /// and ListFrequentHealthProfessionalsByAppUserQuery read), on the stand-in: patient 31 had two appointments with Dr. Silva (organization 1, which offers
    /// specialty 100 in person and by teleconsultation), one with Dr. Costa (organization 2, in
    /// person only) and one with a piece of equipment; patient 32 had one with Dr. Costa.
    /// </summary>
    public class FrequentHealthProfessionalsTests
    {
        /// <summary>
        /// Tables are created only when they are missing, but every row is deleted and reinserted,
        /// so each call starts from the same data. The three owners get new Guids on each call.
        /// </summary>
        private static Task<ProgramServices> ProgramAsync() =>
            StandInFactAttribute.ProgramOnAsync("app2_vacancies", @"
IF SCHEMA_ID('M1SYSTEM') IS NULL EXEC('CREATE SCHEMA M1SYSTEM');
IF SCHEMA_ID('M1LIST') IS NULL EXEC('CREATE SCHEMA M1LIST');
IF SCHEMA_ID('M1ORGANIZATION') IS NULL EXEC('CREATE SCHEMA M1ORGANIZATION');
IF OBJECT_ID('CLI_UTENTES') IS NULL CREATE TABLE CLI_UTENTES (Pk int, M1SysClKey int);
IF OBJECT_ID('ORG_MARCACOES_AGENDA') IS NULL CREATE TABLE ORG_MARCACOES_AGENDA (Pk int, Pk_utente int, Pk_agenda uniqueidentifier);
IF OBJECT_ID('CLI_CONTACTOS_UTENTES') IS NULL CREATE TABLE CLI_CONTACTOS_UTENTES (Pk int, Pk_marcacao int, Pk_especialidade int);
IF OBJECT_ID('M1SYSTEM.ViewScheduleOwners') IS NULL CREATE TABLE M1SYSTEM.ViewScheduleOwners (Pk uniqueidentifier, Nome nvarchar(50), Titulo nvarchar(10), Agenda nvarchar(60), Pk_tipo int, Pk_organizacao int);
IF OBJECT_ID('ViewORG_PESSOAS') IS NULL CREATE TABLE ViewORG_PESSOAS (Pk uniqueidentifier, M1SysClKey int);
IF OBJECT_ID('ORG_ORGANIZACOES') IS NULL CREATE TABLE ORG_ORGANIZACOES (Pk int, M1SysClKey int, Nome nvarchar(50));
IF OBJECT_ID('ViewSTD_ESPECIALIDADES') IS NULL CREATE TABLE ViewSTD_ESPECIALIDADES (M1SysClKey int, Nome nvarchar(50));
IF OBJECT_ID('M1LIST.ViewSchedulingSpecialtyClinicalProcedureLink') IS NULL CREATE TABLE M1LIST.ViewSchedulingSpecialtyClinicalProcedureLink (PkSpecialty int, PkFaceToFaceAppointmentClinicalProcedure int, PkTeleconsultationClinicalProcedure int);
IF OBJECT_ID('M1ORGANIZATION.ViewSchedulingSpecialtyClinicalProcedureOrganizationLink') IS NULL CREATE TABLE M1ORGANIZATION.ViewSchedulingSpecialtyClinicalProcedureOrganizationLink (PkSchedulingSpecialtyClinicalProcedureLink int, PkOrganization int, AllowFaceToFaceAppointment bit, AllowTeleconsultation bit);
DELETE FROM CLI_UTENTES; DELETE FROM ORG_MARCACOES_AGENDA; DELETE FROM CLI_CONTACTOS_UTENTES; DELETE FROM M1SYSTEM.ViewScheduleOwners;
DELETE FROM ViewORG_PESSOAS; DELETE FROM ORG_ORGANIZACOES; DELETE FROM ViewSTD_ESPECIALIDADES;
DELETE FROM M1LIST.ViewSchedulingSpecialtyClinicalProcedureLink; DELETE FROM M1ORGANIZATION.ViewSchedulingSpecialtyClinicalProcedureOrganizationLink;
INSERT INTO CLI_UTENTES VALUES (1031, 31), (1032, 32);
INSERT INTO ORG_ORGANIZACOES VALUES (2001, 1, 'Clinica Norte'), (2002, 2, 'Clinica Sul');
INSERT INTO M1SYSTEM.ViewScheduleOwners VALUES (@Silva, 'Silva', 'Dr. ', 'Dr. Silva', 1, 2001), (@Costa, 'Costa', 'Dr. ', 'Dr. Costa', 1, 2002), (@Equipment, 'Ecografo', '', 'Ecografo', 2, 2001);
INSERT INTO ViewORG_PESSOAS VALUES (@Silva, 501), (@Costa, 502);
INSERT INTO ViewSTD_ESPECIALIDADES VALUES (100, 'Cardiologia');
INSERT INTO M1LIST.ViewSchedulingSpecialtyClinicalProcedureLink VALUES (100, 9001, 9002);
INSERT INTO M1ORGANIZATION.ViewSchedulingSpecialtyClinicalProcedureOrganizationLink VALUES (100, 1, 1, 1), (100, 2, 1, 0);
INSERT INTO ORG_MARCACOES_AGENDA VALUES (4001, 1031, @Costa), (4002, 1031, @Silva), (4003, 1031, @Silva), (4004, 1031, @Equipment), (4005, 1032, @Costa);
INSERT INTO CLI_CONTACTOS_UTENTES VALUES (5001, 4001, 100), (5002, 4002, 100), (5003, 4003, 100), (5004, 4004, 100), (5005, 4005, 100);",
                new { Silva = Guid.NewGuid(), Costa = Guid.NewGuid(), Equipment = Guid.NewGuid() });

        /// <summary>
        /// Patient 31 is CLI_UTENTES 1031, with appointments 4002 and 4003 with Silva and 4001 with
        /// Costa. Equipment appointment 4004 belongs to an owner of type 2 with no ViewORG_PESSOAS
        /// row.
        /// </summary>
        [StandInFact]
        public async Task In_person_search_lists_the_patients_professionals_most_frequent_first()
        {
            var program = await ProgramAsync();

            var professionals = await program.Resolve<IVacancySearchService>().ListFrequentHealthProfessionalsAsync(new List<int> { 31 }, VacancySearchType.InPerson);

            // 501 and 502 are the people's keys, not the owners' Guids. Silva's two appointments
            // put him ahead of Costa's one. Costa's appointment with patient 32 (4005) is not
            // counted; if it were, he would tie with Silva.
            Assert.Equal(new[] { 501, 502 }, professionals.Select(x => x.ScheduleOwnerId));
            // 9001 is specialty 100's face-to-face procedure.
            Assert.All(professionals, x => Assert.Equal(9001, x.ClinicalProcedureId));
            // Silva's owner row points at organization 2001, whose key 1 is named "Clinica Norte".
            Assert.Equal("Clinica Norte", professionals[0].OrganizationName);
        }

        [StandInFact]
        public async Task Teleconsultation_search_keeps_only_organizations_that_offer_it()
        {
            var program = await ProgramAsync();

            var professionals = await program.Resolve<IVacancySearchService>().ListFrequentHealthProfessionalsAsync(new List<int> { 31 }, VacancySearchType.Teleconsultation);

            // Organization 2 has AllowTeleconsultation set to 0, so Costa is dropped and only
            // Silva remains, with the teleconsultation procedure 9002.
            var professional = Assert.Single(professionals);
            Assert.Equal(501, professional.ScheduleOwnerId);
            Assert.Equal(9002, professional.ClinicalProcedureId);
        }
    }
}
