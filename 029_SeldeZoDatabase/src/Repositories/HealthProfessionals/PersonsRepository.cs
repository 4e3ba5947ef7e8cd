/*
 * Maps people between the domain Person model and the person table, reading each one together with
 * its organization and installation keys. Reads join the person row to its organization and
 * installation, then load organic unit ids and specialties from separate link tables; GetByPkAsync
 * and GetByHealthProfessionalNationalIdAsync first resolve the integer key and then reuse
 * GetByIdAsync. Writes work the other way: UpdateAsync and AddAsync flatten the main and secondary
 * specialty, and up to three organic units, into numbered columns on the person row, looking up
 * each row Pk from its domain id. No method here saves; the shared context holds the changes until
 * it is saved.
 */
using SeldeZo.Database.Contexts;
using SeldeZo.Database.Entities.Dbo;
using SeldeZo.Database.Entities.M1Organization;
using SeldeZo.Domain.HealthProfessionals.Models;
using SeldeZo.Domain.HealthProfessionals.Repositories;
using SeldeZo.Domain.Shared.Models.Enums;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace SeldeZo.Database.Repositories.HealthProfessionals
{
    /// <summary>
    /// Every method works through the one dbContext kept by RepositoryBase, so reads and pending
    /// writes share its change tracking.
    /// </summary>
    public class PersonsRepository : RepositoryBase, IPersonsRepository
    {
        public PersonsRepository(GarvaTecContext dbContext) : base(dbContext) { }

        public async Task<Person> GetByIdAsync(int personId)
        {
            // LINQ join is an inner join, so a person whose organization or installation row is
            // missing is not found at all. The filter is on M1SysClKey, the integer key the domain
            // uses as the person id, not on the Guid Pk.
            var result = await (from p in dbContext.OrgPessoas
                          join o in dbContext.OrgOrganizacoes on p.Pk_organizacao equals o.Pk
                          join i in dbContext.SysInstalacoes on o.Pk_instalacao equals i.Pk
                                select new { Person = p, OrganizationId = o.M1SysClKey, InstallationId = i.M1SysClKey })
                         .FirstOrDefaultAsync(x => x.Person.M1SysClKey == personId);
            // A missing row returns null before either link-table query runs.
            if (result == null)
            {
                return null;
            }

            // Organic units and specialties are read from link tables keyed by the same integer
            // id, not from the numbered columns that UpdateAsync and AddAsync fill.
            var orgUnitsIds=await GetPersonOrganicUnitsByIdAsync(personId);
            var specialties= await GetPersonSpecialtiesByIdAsync(personId);

            // The main specialty is the first link flagged IsMainSpecialty, and the secondary is
            // the first one not flagged. With two unflagged links, for example, the second of them
            // is dropped. Either one is null when no link matches.
            var person = Person.Load(result.Person.Pk,
                                                     result.Person.M1SysClKey,
                                                     result.Person.Nome,
                                                     result.OrganizationId,
                                                     result.Person.Titulo,
                                                     result.Person.NomeAbreviado,
                                                     result.Person.Fotografia,
                                                     result.Person.Num_contribuinte,
                                                     result.Person.Data_n,
                                                     result.Person.Email,
                                                     result.Person.Pk_Tipo_pessoa,
                                                     result.InstallationId,
                                                     orgUnitsIds,
                                                     specialties.FirstOrDefault(x=>x.IsMainSpecialty),
                                                     specialties.FirstOrDefault(x => !x.IsMainSpecialty),
                                                     result.Person.Morada,
                                                     result.Person.Num_BI,
                                                     result.Person.Telefone,
                                                     result.Person.Extensao_telefone,
                                                     result.Person.num_mecanografico,
                                                     result.Person.Telemovel1,
                                                     result.Person.Pessoa_activa
                                                     );
            // Read back as written by UpdateAsync, so an update that leaves the gender alone keeps it.
            person.Gender = result.Person.Sexo == true ? Gender.MALE : Gender.FEMALE;
            return person;
        }

        /// <summary>
        /// Builds one domain specialty per PersonSpecialty row; a person with none gets an empty
        /// list, which Load then receives as two nulls.
        /// </summary>
        private async Task<List<Domain.HealthProfessionals.Models.PersonSpecialty>> GetPersonSpecialtiesByIdAsync(int personId)
        {
            var specialties= await dbContext.PersonSpecialty.Where(x => x.PersonId == personId).ToListAsync();
            List<Domain.HealthProfessionals.Models.PersonSpecialty> result=new List<Domain.HealthProfessionals.Models.PersonSpecialty>();
            foreach (var s in specialties)
            {
                result.Add(Domain.HealthProfessionals.Models.PersonSpecialty.Load(s.SpecialtyId, s.GraduationYear,
                    s.LearningInstitutionId, s.HealthProfessionalId, s.ProfessionalOrderId, s.IsMainSpecialty));
            }

            return result;
        }

        /// <summary>
        /// No ordering is applied, so the list comes back in whatever order the database returns
        /// the link rows.
        /// </summary>
        private async Task<List<int>> GetPersonOrganicUnitsByIdAsync(int personId)
        {
            var orgUnitsIds=await dbContext.PersonOrganicUnitLink.Where(x => x.PersonId == personId).Select(x=>x.OrganicUnitId).ToListAsync();
            return orgUnitsIds;

        }
        public async Task<Person> GetByPkAsync(Guid pk)
        {
            // When no row has this Pk, FirstOrDefaultAsync yields 0 and GetByIdAsync looks up key
            // 0, which gives null unless some person holds that key.
            var personId = await dbContext.OrgPessoas.Where(x => x.Pk == pk).Select(x => x.M1SysClKey)
                .FirstOrDefaultAsync();

            return await GetByIdAsync(personId);
        }

        public async Task<Person> GetByHealthProfessionalNationalIdAsync(string HealthProfessionalNationalId)
        {
            // Matches only Num_cedula, which the writes fill from the main specialty; an id stored
            // only in Num_cedula2 for the secondary specialty is not found. A miss falls back to
            // key 0, as in GetByPkAsync.
            var personId = await dbContext.OrgPessoas.Where(x => x.Num_cedula == HealthProfessionalNationalId)
                .Select(x => x.M1SysClKey)
                .FirstOrDefaultAsync();

            return await GetByIdAsync(personId);
        }

        public async Task UpdateAsync(Person person, long insertUser)
        {
            // FindAsync returns the tracked entity, so the assignments below are picked up by
            // change tracking and written when the context is saved.
            var updPerson = await dbContext.OrgPessoas.FindAsync(person.Pk);
            updPerson.Pessoa_activa = person.IsActive;
            updPerson.Nome= person.Name;
            updPerson.NomeAbreviado = person.ShortName;
            // A null PersonTypeId leaves the stored type unchanged instead of clearing it.
            if (person.PersonTypeId != null)
            {
                updPerson.Pk_Tipo_pessoa = person.PersonTypeId.Value;
            }

            updPerson.Titulo = person.Title;
            updPerson.Data_n = person.DateOfBirth;
            // Only FEMALE maps to false; every other Gender value, including any unset default,
            // stores true.
            updPerson.Sexo = person.Gender == Gender.FEMALE ? false : true;
            updPerson.Fotografia = person.Photo;
            updPerson.num_mecanografico = person.EmployeeNumber;
            updPerson.Num_BI = person.NationalIDCard;
            updPerson.Num_contribuinte = person.TaxPayerNationalId;
            updPerson.Telefone = person.TelephoneNumber;
            updPerson.Telemovel1 = person.MobilePhoneNumber;
            updPerson.Extensao_telefone = person.TelephoneExtensionNumber;
            updPerson.Morada = person.Address;
            // A null Email clears the stored address here, whereas AddAsync leaves the column
            // unset in that case.
            updPerson.Email = person.Email?.Address;


            // The domain SpecialtyId is turned into the Specialties row Pk before it is stored.
            // The optional fields overwrite only when they have a value, so a null GraduationYear
            // keeps the year already stored. Num_cedula is overwritten every time, even with null.
            if (person.MainSpecialty != null)
            {
                var sp = await dbContext.Specialties.FirstOrDefaultAsync(x => x.Id == person.MainSpecialty.SpecialtyId);
                updPerson.Pk_especialidade1 = sp.Pk;
                if (person.MainSpecialty.GraduationYear != null)
                {
                    updPerson.Ano_formatura_especialidade1 = person.MainSpecialty.GraduationYear.Value;

                }
                if (person.MainSpecialty.LearningInstitutionId != null)
                {
                    updPerson.Universidade_licenciatura1 = person.MainSpecialty.LearningInstitutionId.Value;

                }
                if (person.MainSpecialty.ProfessionalOrderId != null)
                {
                    updPerson.Pk_ordem_profissional = person.MainSpecialty.ProfessionalOrderId.Value;

                }

                updPerson.Num_cedula = person.MainSpecialty.HealthProfessionalNationalId;
            }
            else
            {
                // With no main specialty, all five main-specialty columns are cleared together.
                updPerson.Pk_especialidade1 = null;
                updPerson.Ano_formatura_especialidade1 = null;
                updPerson.Universidade_licenciatura1 = null;
                updPerson.Pk_ordem_profissional = null;
                updPerson.Num_cedula = null;

            }

            // Same rules as the main specialty, applied to the second set of columns;
            // ProfessionalOrderId goes to Pk_ordem_profissional2 and the national id to
            // Num_cedula2.
            if (person.SecondarySpecialty != null)
            {
                var sp = await dbContext.Specialties.FirstOrDefaultAsync(x => x.Id == person.SecondarySpecialty.SpecialtyId);
                updPerson.Pk_especialidade2 = sp.Pk;
                if (person.SecondarySpecialty.GraduationYear != null)
                {
                    updPerson.Ano_formatura_especialidade2 = person.SecondarySpecialty.GraduationYear.Value;

                }
                if (person.SecondarySpecialty.LearningInstitutionId != null)
                {
                    updPerson.Universidade_licenciatura2 = person.SecondarySpecialty.LearningInstitutionId.Value;

                }
                if (person.SecondarySpecialty.ProfessionalOrderId != null)
                {
                    updPerson.Pk_ordem_profissional2 = person.SecondarySpecialty.ProfessionalOrderId.Value;

                }

                updPerson.Num_cedula2 = person.SecondarySpecialty.HealthProfessionalNationalId;

            }
            else
            {
                updPerson.Pk_especialidade2 = null;
                updPerson.Ano_formatura_especialidade2 = null;
                updPerson.Universidade_licenciatura2 = null;
                updPerson.Pk_ordem_profissional2 = null;
                updPerson.Num_cedula2 = null;


            }

            // Only the first three ids are stored, each turned into its OrgEstruturaOrganica Pk,
            // and any slot past the end of the list is cleared. For example, ids [7, 12] put the
            // Pk of unit 7 in slot one and that of unit 12 in slot two, and set slot three to
            // null; a fourth id would be ignored. An id with no matching row stores the default
            // value of the Pk type.
            var organicUnitsCount = person.OrganicUnitIds.Count;
            if (organicUnitsCount > 0)
            {
                updPerson.Pk_unidade_organica = await dbContext.OrgEstruturaOrganica
                    .Where(x => x.M1SysClKey == person.OrganicUnitIds[0]).Select(x => x.Pk).FirstOrDefaultAsync();
            }
            else
            {
                updPerson.Pk_unidade_organica = null;
            }

            if (organicUnitsCount > 1)
            {
                updPerson.Pk_unidade_organica2 = await dbContext.OrgEstruturaOrganica
                    .Where(x => x.M1SysClKey == person.OrganicUnitIds[1]).Select(x => x.Pk).FirstOrDefaultAsync();
            }
            else
            {
                updPerson.Pk_unidade_organica2 = null;

            }

            if (organicUnitsCount > 2)
            {
                updPerson.Pk_unidade_organica3 = await dbContext.OrgEstruturaOrganica
                    .Where(x => x.M1SysClKey == person.OrganicUnitIds[2]).Select(x => x.Pk).FirstOrDefaultAsync();
            }
            else
            {
                updPerson.Pk_unidade_organica3 = null;

            }

        }

        public async Task AddAsync(Person person, long insertUser)
        {
            // Builds a new row whose Pk comes from the domain object rather than being generated
            // here.
            var newperson = new OrgPessoas();

            newperson.Pk = person.Pk;
            // The organization is found by its integer key. Both its Pk and its installation Pk go
            // on the new row, so the person takes on the organization's installation.
            var org = await dbContext.OrgOrganizacoes.FirstOrDefaultAsync(x => x.M1SysClKey == person.OrganizationId);
            newperson.Pk_organizacao = org.Pk;
            newperson.Pk_instalacao = org.Pk_instalacao;
            newperson.Pessoa_activa = person.IsActive;

            newperson.Nome = person.Name;
            newperson.NomeAbreviado = person.ShortName;
            // New rows start as not deleted.
            newperson.Sys_deleted = false;
            if (person.PersonTypeId != null)
            {
                newperson.Pk_Tipo_pessoa= person.PersonTypeId.Value;
            }
            newperson.Titulo = person.Title;
            newperson.Data_n = person.DateOfBirth;
            newperson.Sexo = person.Gender == Gender.FEMALE ? false : true;
            newperson.Fotografia = person.Photo;
            newperson.num_mecanografico = person.EmployeeNumber;
            newperson.Num_BI = person.NationalIDCard;
            newperson.Num_contribuinte = person.TaxPayerNationalId;
            newperson.Telefone = person.TelephoneNumber;
            newperson.Telemovel1 = person.MobilePhoneNumber;
            newperson.Extensao_telefone = person.TelephoneExtensionNumber;
            newperson.Morada = person.Address;
            if (person.Email!=null)
            {
                newperson.Email= person.Email.Address;
            }

            // Unlike UpdateAsync, a missing specialty writes nothing, so those columns keep the
            // new entity's defaults.
            if (person.MainSpecialty != null)
            {
                var sp = await dbContext.Specialties.FirstOrDefaultAsync(x => x.Id == person.MainSpecialty.SpecialtyId);
                newperson.Pk_especialidade1 = sp.Pk;
                if (person.MainSpecialty.GraduationYear != null)
                {
                    newperson.Ano_formatura_especialidade1 = person.MainSpecialty.GraduationYear.Value;

                }
                if (person.MainSpecialty.LearningInstitutionId != null)
                {
                    newperson.Universidade_licenciatura1 = person.MainSpecialty.LearningInstitutionId.Value;

                }
                if (person.MainSpecialty.ProfessionalOrderId != null)
                {
                    newperson.Pk_ordem_profissional = person.MainSpecialty.ProfessionalOrderId.Value;

                }

                newperson.Num_cedula = person.MainSpecialty.HealthProfessionalNationalId;
            }

            if (person.SecondarySpecialty != null)
            {
                var sp = await dbContext.Specialties.FirstOrDefaultAsync(x => x.Id == person.SecondarySpecialty.SpecialtyId);
                newperson.Pk_especialidade2 = sp.Pk;
                if (person.SecondarySpecialty.GraduationYear != null)
                {
                    newperson.Ano_formatura_especialidade2 = person.SecondarySpecialty.GraduationYear.Value;

                }
                if (person.SecondarySpecialty.LearningInstitutionId != null)
                {
                    newperson.Universidade_licenciatura2 = person.SecondarySpecialty.LearningInstitutionId.Value;

                }
                if (person.SecondarySpecialty.ProfessionalOrderId != null)
                {
                    newperson.Pk_ordem_profissional2 = person.SecondarySpecialty.ProfessionalOrderId.Value;

                }

                newperson.Num_cedula2 = person.SecondarySpecialty.HealthProfessionalNationalId;

            }

            // Fills up to three organic unit slots in list order, using the same lookup as
            // UpdateAsync; an empty list leaves all three unset.
            if (person.OrganicUnitIds.Any())
            {
                var uo = await dbContext.OrgEstruturaOrganica.Where(x => x.M1SysClKey == person.OrganicUnitIds[0]).Select(x=>x.Pk).FirstOrDefaultAsync();
                newperson.Pk_unidade_organica = uo;

                if (person.OrganicUnitIds.Count>1)
                {
                    uo = await dbContext.OrgEstruturaOrganica.Where(x => x.M1SysClKey == person.OrganicUnitIds[1]).Select(x => x.Pk).FirstOrDefaultAsync();
                    newperson.Pk_unidade_organica2 = uo;
                }
                if (person.OrganicUnitIds.Count>2)
                {
                    uo = await dbContext.OrgEstruturaOrganica.Where(x => x.M1SysClKey == person.OrganicUnitIds[2]).Select(x => x.Pk).FirstOrDefaultAsync();
                    newperson.Pk_unidade_organica3 = uo;
                }
            }

            // Add only marks the row for insertion; it reaches the database when the context is
            // saved.
            dbContext.OrgPessoas.Add(newperson);

        }

        public async Task<List<Person>> GetByOrganizationIdAsync(int organizationId)
        {
            // Only active persons are returned, and the organization filter compares the
            // organization's integer key after the joins.
            var personsWithInstallationId =await (from p in dbContext.OrgPessoas.Where(x=>x.Pessoa_activa)
                                                  join o in dbContext.OrgOrganizacoes on p.Pk_organizacao equals o.Pk
                                                  join i in dbContext.SysInstalacoes on o.Pk_instalacao equals i.Pk
                                                  select new { Person = p, OrganizationId = o.M1SysClKey, InstallationId = i.M1SysClKey }).Where(x=>x.OrganizationId==organizationId).ToListAsync();

            
            List<Domain.HealthProfessionals.Models.Person> result = new List<Person>();
            // Each person costs two more queries, one for organic units and one for specialties.
            // They are awaited one after the other because a DbContext does not allow concurrent
            // operations.
            foreach (var person in personsWithInstallationId)
            {
                var orgUnitsIds =await GetPersonOrganicUnitsByIdAsync(person.Person.M1SysClKey);
                var specialties=await GetPersonSpecialtiesByIdAsync(person.Person.M1SysClKey);

                // Specialties split as in GetByIdAsync: the first flagged link is the main one,
                // and the first unflagged link is the secondary.
                result.Add(Domain.HealthProfessionals.Models.Person.Load(person.Person.Pk,
                    person.Person.M1SysClKey,
                    person.Person.Nome,
                    person.OrganizationId,
                    person.Person.Titulo,
                    person.Person.NomeAbreviado,
                    person.Person.Fotografia,
                    person.Person.Num_contribuinte,
                    person.Person.Data_n,
                    person.Person.Email,
                    person.Person.Pk_Tipo_pessoa,
                    person.InstallationId,
                    orgUnitsIds,
                    specialties.FirstOrDefault(x=>x.IsMainSpecialty),
                    specialties.FirstOrDefault(x => !x.IsMainSpecialty),
                    person.Person.Morada,
                    person.Person.Num_BI,
                    person.Person.Telefone,
                    person.Person.Extensao_telefone,
                    person.Person.num_mecanografico,
                    person.Person.Telemovel1,
                    person.Person.Pessoa_activa
                    ));
            }

            return result;
        }
    }
}
