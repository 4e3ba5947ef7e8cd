/*
 * Reads persons from the database context for the scheduling domain. Two lookups join a person to
 * its organization and build a Person domain model. A third query picks, from a given set of
 * candidates, the person with the fewest qualifying teleconsultation bookings on a given day. All
 * queries run asynchronously through EF Core on the dbContext inherited from RepositoryBase.
 */
using SeldeZo.Database.Contexts;
using SeldeZo.Database.Entities.Dbo;
using SeldeZo.Domain.Scheduling.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using SeldeZo.Domain.Scheduling.Repositories;

namespace SeldeZo.Database.Repositories.Scheduling
{
    public class PersonsRepository : RepositoryBase, IPersonsRepository
    {
        /// <summary>
        /// Constructores da clase.
        /// </summary> 
        /// <param name="dbContext">_Instancia de GarvaTecContext</param>
        public PersonsRepository(GarvaTecContext dbContext) : base(dbContext) { }

        /// <summary>
        /// Obtiene un médico conforme su clave.
        /// </summary>
        /// <param name="personId">Clave del médico.</param>
        /// <returns>Person</returns>
        public async Task<Person> GetByIdAsync(Int32 personId)
        {
            // The inner join keeps only persons whose Pk_organizacao matches an organization's Pk,
            // so a person without a matching organization yields null, just like an unknown key.
            // The projected OrganizationId is the organization's M1SysClKey, not its Pk.
            var queryResult = await this.dbContext
                                        .OrgPessoas
                                        .Join(this.dbContext.OrgOrganizacoes,
                                              p => p.Pk_organizacao,
                                              o => o.Pk,
                                              (p, o) => new { Person = p, OrganizationId = o.M1SysClKey })
                                        .Where(x => x.Person.M1SysClKey == personId)
                                        .FirstOrDefaultAsync();

            // Builds the Person from the joined row, passing the organization's M1SysClKey as the
            // organization argument.
            return queryResult == null ? null : Person.Load(queryResult.Person.Pk,
                               queryResult.Person.M1SysClKey,
                               queryResult.Person.Nome,
                               queryResult.OrganizationId,
                               queryResult.Person.Titulo,
                               queryResult.Person.NomeAbreviado,
                               queryResult.Person.Fotografia);
        }

        /// <summary>
        /// Obtiene un médico conforme su llave primaria.
        /// </summary>
        /// <param name="personPk">Llave primaria del médico.</param>
        /// <returns>Person</returns>
        public async Task<Person> GetByPkAsync(Guid personPk)
        {
            var queryResult = await this.dbContext
                                        .OrgPessoas
                                        .Join(this.dbContext.OrgOrganizacoes, 
                                              p => p.Pk_organizacao,
                                              o => o.Pk, 
                                              (p, o) => new { Person = p, OrganizationId = o.M1SysClKey })
                                        .Where(x => x.Person.Pk == personPk)
                                        .FirstOrDefaultAsync();

            // Uses the same join and mapping as GetByIdAsync, filtered by the primary key instead
            // of M1SysClKey.
            return queryResult?.Person == null ? null : Person.Load(queryResult.Person.Pk,
                                                                   queryResult.Person.M1SysClKey,
                                                                   queryResult.Person.Nome,
                                                                   queryResult.OrganizationId,
                                                                   queryResult.Person.Titulo,
                                                                   queryResult.Person.NomeAbreviado,
                                                                   queryResult.Person.Fotografia);
        }

        /// <summary>
        /// Obtiene el medíco con menos atenciones en la fecha de busqueda.
        /// </summary>
        /// <param name="searchDate">Fecha de busqueda</param>
        /// <param name="vacancyScheduleOwners">Listado de medícos habilitados para la consdulta</param>
        /// <returns>Llave primaria de médico</returns>
        public async Task<Guid> GetRankByIds(DateTime searchDate, List<Guid> vacancyScheduleOwners)
        {
            // Bookings whose presence state is in this list are not counted. Bookings with no
            // presence state are counted.
            var patientPresenceState = new List<byte> { 7, 8, 9, 10, 13, 101, 102, 103 };

            // Builds a left join of candidates to their bookings. A booking belongs to a person
            // when its PkAgenda equals the person's Pk, and only teleconsultation bookings on the
            // search date count. DefaultIfEmpty keeps candidates with no bookings as one row with
            // a null booking, and Count(a != null) gives them rank 0. Example: candidate A has two
            // qualifying bookings and B has none, so A ranks 2, B ranks 0, and B is chosen. The
            // query does not fix an order among tied ranks.
            var patientCounter = await this.dbContext
                .OrgPessoas
                .Where(x => vacancyScheduleOwners.Contains(x.Pk))
                .GroupJoin(this.dbContext
                    .OrgMarcacoesAgenda
                    .Where(x => x.Inicio.Date == searchDate.Date &&
                                (x.TipoContacto == TipoContacto.TELECONSULTATION &&
                                (x.PkEstadoPresencaUtente == null ||
                                !patientPresenceState.Contains(x.PkEstadoPresencaUtente.Value)))), 
                        p => (Guid?)p.Pk, 
                        m => m.PkAgenda, 
                        (p, m) => new { Person = p, Appointments = m })
                .SelectMany(xy => xy.Appointments.DefaultIfEmpty(), 
                        (p, m) => new { Person = p.Person, Appointments = m })
                .GroupBy(x => x.Person.Pk, r => (Guid?)r.Appointments.Pk)
                .Select(y => new { PersonPk = y.Key, Rank = y.Count(a => a != null) })
                .OrderBy(x => x.Rank)
                .FirstOrDefaultAsync();

            // When no candidate Pk exists in OrgPessoas, the first listed owner is returned. An
            // empty list makes First throw InvalidOperationException.
            return patientCounter?.PersonPk ?? vacancyScheduleOwners.First();
        }
    }
}
