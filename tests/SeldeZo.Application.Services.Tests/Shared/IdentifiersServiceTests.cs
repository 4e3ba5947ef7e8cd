using System;
using System.Threading.Tasks;
using SeldeZo.Application.Services.Tests.StandIns;
using SeldeZo.Domain.Shared.Common;
using Xunit;

namespace SeldeZo.Application.Services.Tests.Shared
{
    /// <summary>
    /// IdentifiersService against the stand-in: API ids are the records' M1SysClKey, storage keys
    /// their Pk, and users are known by SQL_username.
    /// </summary>
    public class IdentifiersServiceTests
    {
        private static readonly Guid PatientPk = Guid.Parse("6f1f3c55-3a52-4d5c-9d8e-0c2b1f0a7a01");
        private static readonly Guid PersonPk = Guid.Parse("0b7d7c1e-5a3f-4e0e-8a61-2d4a9c1b2e02");

        private static async Task<IIdentifiersService> ServiceAsync()
        {
            var program = await StandInFactAttribute.ProgramOnAsync("app2_identifiers", @"
IF OBJECT_ID('ViewCLI_UTENTES') IS NULL CREATE TABLE ViewCLI_UTENTES (Pk uniqueidentifier, M1SysClKey int, Np bigint);
IF OBJECT_ID('ViewORG_UTILIZADORES') IS NULL CREATE TABLE ViewORG_UTILIZADORES (Pk uniqueidentifier, Pk_pessoa uniqueidentifier, Username nvarchar(50), SQL_username bigint);
IF OBJECT_ID('ViewORG_MARCACOES_AGENDA') IS NULL CREATE TABLE ViewORG_MARCACOES_AGENDA (Pk uniqueidentifier, M1SysClKey bigint);
DELETE FROM ViewCLI_UTENTES;
DELETE FROM ViewORG_UTILIZADORES;
INSERT INTO ViewCLI_UTENTES (Pk, M1SysClKey, Np) VALUES (@PatientPk, 31, 9001);
INSERT INTO ViewORG_UTILIZADORES (Pk, Pk_pessoa, Username, SQL_username) VALUES (NEWID(), @PersonPk, 'm1agent', 5000000001);",
                new { PatientPk, PersonPk });
            return program.Resolve<IIdentifiersService>();
        }

        [StandInFact]
        public async Task Patient_id_and_pk_map_both_ways_and_by_process_number()
        {
            var service = await ServiceAsync();

            Assert.Equal(PatientPk, await service.GetPatientPkByIdAsync(31));
            Assert.Equal(31, await service.GetPatientIdByPkAsync(PatientPk));
            Assert.Equal(PatientPk, await service.GetPatientPkByProcessNumber(9001));
        }

        [StandInFact]
        public async Task Users_are_found_by_sql_username()
        {
            var service = await ServiceAsync();

            Assert.Equal(5000000001, await service.GetSqlUsernameByUsername("m1agent"));
            Assert.Equal(PersonPk, await service.GetPersonPkByUserIdAsync(5000000001));
        }

        [StandInFact]
        public async Task Unknown_keys_give_empty_values()
        {
            var service = await ServiceAsync();

            Assert.Equal(Guid.Empty, await service.GetPatientPkByIdAsync(32));
            Assert.Null(await service.GetAppointmentIdByPkAsync(Guid.NewGuid()));
        }
    }
}
