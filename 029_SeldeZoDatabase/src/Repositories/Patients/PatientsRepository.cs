/*
 * Maps the patient domain model to and from Entity Framework Core entities spread over several
 * tables: the patient row, contact rows, relationship rows, health plan and financial entity rows,
 * and a billing row. AddAsync creates the patient entity first and hands that tracked instance to
 * each Add helper, which either link child rows to it through navigation properties or write
 * lookup keys into it. UpdateAsync loads the same entity by its Guid Pk and runs one Update helper
 * per aspect, while GetByIdAsync rebuilds a Patient from the int key through the GetPatient
 * helpers. Lookups turn model keys (M1SysClKey values or ISO 3166 codes) into internal Pk or Id
 * values on write, and turn them back on read. Every write method only stages changes on the
 * shared context; none of them calls SaveChanges.
 */
namespace SeldeZo.Database.Repositories.Patients
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Net.Mail;
    using System.Threading.Tasks;
    using SeldeZo.Database.Contexts;
    using SeldeZo.Database.Entities.Dbo;
    using SeldeZo.Database.Entities.M1Patient;
    using SeldeZo.Domain.Patients.Models;
    using SeldeZo.Domain.Patients.Models.Enums;
    using SeldeZo.Domain.Patients.Repositories;
    using SeldeZo.Domain.Shared.Common;
    using SeldeZo.Domain.Shared.Models.Enums;
    using SeldeZo.Domain.Shared.Models.Helpers;
    using Microsoft.EntityFrameworkCore;

    /// <summary>
    /// Two keys identify a patient here. One is the Guid Pk (patient.Pk, CliUtentes.Pk,
    /// PatientBillingInfo.PkPatient). The other is the int M1SysClKey (patient.Id, the id passed to
    /// GetByIdAsync, and the PkPatient compared on contact and relationship rows). When changing a
    /// query, keep to the key that helper already uses.
    /// </summary>
    public class PatientsRepository : RepositoryBase, IPatientsRepository
    {
        /// <summary>
        /// Used only by GetPatientHealthPlans, to supply the fallback financial entity for plan
        /// rows that have no linked patient financial entity.
        /// </summary>
        private readonly IHealthPlansService healthPlansService;

        /// <summary>
        /// The context goes to RepositoryBase and is reached as this.dbContext. Every method shares
        /// it, so an entity tracked by one call is the same instance later calls on this repository
        /// get back.
        /// </summary>
        public PatientsRepository(GarvaTecContext dbContext, IHealthPlansService healthPlansService)
            : base(dbContext)
        {
            this.healthPlansService = healthPlansService;
        }

        /// <summary>
        /// AddPatient must run first: it builds the CliUtentes entity, adds it to the context and
        /// returns it. Every later step either sets columns on that tracked instance or links new
        /// child rows to it through their CliUtentes navigation, so the keys are resolved when the
        /// context saves. Occupational health care, marital status, nationality and organization
        /// are written inside AddPatient itself rather than by a separate step.
        /// </summary>
        public async Task AddAsync(Patient patient, long userId)
        {
            var patientEntity = await AddPatient(patient, userId);

            AddContacts(patient, patientEntity);
            await AddIdentityDocument(patient, patientEntity);
            AddResidence(patient, patientEntity);
            AddTaxNumber(patient, patientEntity);
            // AddHealthPlans skips any plan whose Id is not 0, so only plans not yet stored are
            // written here.
            await AddHealthPlans(patient, patientEntity);
            AddFamilyMembership(patient, patientEntity);

            await AddPlaceOfBirthAsync(patient, patientEntity);
        }

        public async Task<Patient> GetByIdAsync(int id)
        {
            // This is an inner join, so a patient whose Pk_organizacao has no matching
            // OrgOrganizacoes row is not found, and the method returns null just as for an unknown
            // id. The includes load the reference rows whose keys or codes are read back below:
            // document type, marital status, education, nationality and country of birth.
            var query = (from u in this.dbContext.CliUtentes
                         .Include(x => x.StdTiposDocumentosIdentificacao)
                         .Include(x => x.StdEstadosCivis)
                         .Include(x => x.StdEscolaridade)
                         .Include(x => x.NacionalidadeCtPaises)
                         .Include(x => x.PaisNaturalidadeCtPaises)
                         join o in this.dbContext.OrgOrganizacoes on u.Pk_organizacao equals o.Pk
                         select new
                         {
                             Utente = u,
                             IdOrganizacao = o.M1SysClKey,
                         })
                    .Where(x => x.Utente.M1SysClKey == id);

            // FirstOrDefaultAsync yields null when no row matches, and the next check turns that
            // into a null result.
            var result = await query.Select(x => new
            {
                x.Utente,
                x.IdOrganizacao,
            })
            .FirstOrDefaultAsync();

            if (result == null)
            {
                return null;
            }

            // The child aspects use two different keys. Health plans, contacts and family
            // membership are read by the int id and the tax number by the Guid Pk, while
            // residence, identity document and place of birth come straight from the loaded entity
            // without another query. They are awaited one after another because they share one
            // context, which does not allow concurrent operations.
            var healthPlans = await GetPatientHealthPlans(id);
            var contacts = await GetPatientContacts(id);
            var taxNumber = await GetPatientTaxNumber(result.Utente.Pk);
            var residence = GetPatientResidence(result.Utente);
            var identityDocument = GetPatientIdentityDocument(result.Utente);
            var familyMembership = await GetPatientFamilyMembership(id);
            // Awaited even when the patient has no occupational data;
            // GetPatientOccupationHealthCareAsync turns null keys into null values.
            var occupationalHealthCare = await GetPatientOccupationHealthCareAsync(result.Utente);
            var placeOfBirth = GetPatientPlaceOfBirth(result.Utente);

            // Pk_utilizador_transferiu_historico holds a user Pk, but the domain model wants that
            // user's SQL_username instead. It is looked up only when the key is set and stays null
            // otherwise.
            long? transferredToHistoryBy = null;
            if (result.Utente.Pk_utilizador_transferiu_historico != null)
            {
                transferredToHistoryBy = await (from u in this.dbContext.OrgUtilizadores
                                                where u.Pk == result.Utente.Pk_utilizador_transferiu_historico
                                                select u.SQL_username)
                                               .FirstOrDefaultAsync();
            }

            // Sexo reads as MALE when true and FEMALE when false. AddPatient and UpdatePatient
            // write it with Convert.ToBoolean on the enum, which is true for any nonzero
            // underlying value, so reading and writing agree only while FEMALE is 0 and MALE is
            // not. No_historico is nullable and reads as false when null. Nationality comes back
            // as the country's ISO 3166 code, marital status as its M1SysClKey and education level
            // as its Pk, mirroring how the write side looks them up.
            return Patient.Load(
                result.Utente.Pk,
                result.Utente.M1SysClKey,
                result.Utente.Np,
                result.Utente.Nome,
                result.IdOrganizacao,
                result.Utente.Data_n,
                result.Utente.Sexo ? Gender.MALE : Gender.FEMALE,
                contacts,
                taxNumber,
                healthPlans,
                identityDocument,
                result.Utente.Num_nacional,
                residence,
                result.Utente.NacionalidadeCtPaises?.CodeISO3166,
                result.Utente.StdEstadosCivis?.M1SysClKey,
                result.Utente.StdEscolaridade?.Pk,
                result.Utente.Pk_profissao,
                result.Utente.Pk_estado_profissional,
                result.Utente.Tipo_inscricao,
                result.Utente.Data_inscricao,
                result.Utente.Num_trabalhador,
                familyMembership,
                result.Utente.Data_m,
                result.Utente.Descricao_causa_morte,
                result.Utente.Pk_causa_morte,
                occupationalHealthCare,
                placeOfBirth,
                result.Utente.No_historico.GetValueOrDefault(),
                result.Utente.Motivo_passagem_ao_historico,
                result.Utente.Data_transferencia_historico,
                transferredToHistoryBy,
                result.Utente.Fotografia);
        }

        /// <summary>
        /// FindAsync resolves the Guid Pk to the int key and can answer from entities the context
        /// already tracks. The full patient is then loaded through GetByIdAsync, which reads the
        /// row a second time with its includes.
        /// </summary>
        public async Task<Patient> GetByPkAsync(Guid pkPatient)
        {
            // Null for an unknown Pk, as GetByIdAsync answers.
            var patient = await this.dbContext.CliUtentes.FindAsync(pkPatient);
            return patient == null ? null : await GetByIdAsync(patient.M1SysClKey);
        }

        /// <summary>
        /// Runs each Update helper against the entity found by patient.Pk. Unlike the Add path,
        /// these helpers overwrite stored values, so a missing aspect on the model clears the
        /// matching columns or flags rows deleted. This covers identity document, residence, death,
        /// place of birth, marital status, nationality, education, contacts and family members.
        /// Pk_empresa and the consultation and exam locals are the exceptions: they keep their old
        /// keys when the model's ids are null.
        /// </summary>
        public async Task UpdateAsync(Patient patient, long userId)
        {
            var patientEntity = await this.dbContext.CliUtentes.FindAsync(patient.Pk);

            // UpdatePatient runs first on the loaded entity. The others set further columns on the
            // same tracked instance or touch child tables, so their relative order only matters
            // for health plans.
            await UpdatePatient(patientEntity, patient);
            await UpdateContacts(patient);
            await UpdateIdentityDocument(patient, patientEntity);
            UpdateResidence(patient, patientEntity);
            UpdateDeceased(patient, patientEntity);
            // UpdateHealthPlan first changes plans flagged as modified, then AddHealthPlans adds
            // those whose Id is 0. Tracking queries hand back the instances the context already
            // holds, so preferred flags changed in the first step are the values the second step
            // sees when it reloads the patient's financial entities. Entities the first step newly
            // added are not in that reload, because they are not in the database yet.
            await UpdateHealthPlans(patient, patientEntity);
            await UpdateFamilyMembership(patient, patientEntity);
            await UpdateOccupationHealthCareAsync(patient, patientEntity);
            await UpdatePlaceOfBirthAsync(patient, patientEntity);
            // The tax number goes both to Num_contribuinte on the patient row and to
            // PatientBillingInfo, which is the row GetPatientTaxNumber reads back.
            await UpdateTaxNumberAsync(patient, patientEntity);
        }

        /// <summary>
        /// Takes the first billing row for the patient's Guid Pk and edits it, or creates one when
        /// none exists. The country is stored as the CtPaises Id found by ISO 3166 code. A null
        /// TaxNumber still leaves a billing row: an existing one has its identifier and country
        /// cleared, and a missing one is created with a null identifier.
        /// </summary>
        private async Task UpdateTaxNumberAsync(Patient patient, CliUtentes patientEntity)
        {
            patientEntity.Num_contribuinte = patient.TaxNumber?.Number;
            // This query goes to the database, so a billing row added earlier on this context but
            // not yet saved is not found here.
            var patientBillingInfoEntityToUpdate = await this.dbContext.PatientBillingInfo.FirstOrDefaultAsync(x => x.PkPatient == patient.Pk);

            if (patientBillingInfoEntityToUpdate != null)
            {
                patientBillingInfoEntityToUpdate.TaxPayerNationalIdentifier = patient.TaxNumber?.Number;
                // For example, a TaxNumber with a country code sets PkCountry to the Id of the
                // CtPaises row whose CodeISO3166 equals that code. A TaxNumber without a code, or
                // no TaxNumber at all, sets PkCountry to null on this branch.
                if (patient.TaxNumber?.CountryCode != null)
                {
                    var country = await this.dbContext.CtPaises.FirstOrDefaultAsync(x => x.CodeISO3166 == patient.TaxNumber.CountryCode);
                    patientBillingInfoEntityToUpdate.PkCountry = country.Id;
                }
                else
                {
                    patientBillingInfoEntityToUpdate.PkCountry = null;
                }
            }
            else
            {
                var patientBillingInfoEntityToAdd = new PatientBillingInfo();
                patientBillingInfoEntityToAdd.PkPatient = patient.Pk;
                patientBillingInfoEntityToAdd.TaxPayerNationalIdentifier = patient.TaxNumber?.Number;

                if (patient.TaxNumber?.CountryCode != null)
                {
                    var country = await this.dbContext.CtPaises.FirstOrDefaultAsync(x => x.CodeISO3166 == patient.TaxNumber.CountryCode);
                    patientBillingInfoEntityToAdd.PkCountry = country.Id;
                }
                else
                {
                    patientBillingInfoEntityToAdd.PkCountry = -1;
                }

                // AddAsync on the DbSet only starts tracking the row; it is inserted when the
                // context saves.
                await this.dbContext.PatientBillingInfo.AddAsync(patientBillingInfoEntityToAdd);
            }
        }

        /// <summary>
        /// Changes only the billing row's country. It does nothing when the model has no country
        /// code, so it cannot clear a country, and it dereferences the billing row for the
        /// patient's Pk, which therefore has to exist already.
        /// </summary>
        public async Task UpdateTaxNumberCountryAsync(Patient patient)
        {
            if (patient.TaxNumber?.CountryCode == null)
            {
                return;
            }

            var patientBillingInfoEntityToUpdate = await this.dbContext.PatientBillingInfo.FirstOrDefaultAsync(x => x.PkPatient == patient.Pk);
            var patientCountry = await this.dbContext.CtPaises.FirstOrDefaultAsync(x => x.CodeISO3166 == patient.TaxNumber.CountryCode);
            patientBillingInfoEntityToUpdate.PkCountry = patientCountry.Id;
        }

        /// <summary>
        /// Adds one main contact row for each non-null channel, linked through the CliUtentes
        /// navigation so the new patient's row and its contacts are saved together. With no
        /// Contacts at all, nothing is added. The email row stores the Address value of
        /// EmailAddress.
        /// </summary>
        private void AddContacts(Patient patient, CliUtentes patientEntity)
        {
            if (patient.Contacts == null)
            {
                return;
            }

            if (patient.Contacts.Phone != null)
            {
                this.dbContext.ContactInformation.Add(new ContactInformation
                {
                    CliUtentes = patientEntity,
                    Contact = patient.Contacts.Phone,
                    PkPersonContactType = ContactType.PHONE,
                    IsMainContact = true,
                });
            }

            if (patient.Contacts.EmailAddress != null)
            {
                this.dbContext.ContactInformation.Add(new ContactInformation
                {
                    CliUtentes = patientEntity,
                    Contact = patient.Contacts.EmailAddress.Address,
                    PkPersonContactType = ContactType.EMAIL,
                    IsMainContact = true,
                });
            }

            if (patient.Contacts.MobilePhone != null)
            {
                this.dbContext.ContactInformation.Add(new ContactInformation
                {
                    CliUtentes = patientEntity,
                    Contact = patient.Contacts.MobilePhone,
                    PkPersonContactType = ContactType.MOBILE,
                    IsMainContact = true,
                });
            }
        }

        /// <summary>
        /// Shared by the add path and UpdateFamilyMember. Links the relationship row to the patient
        /// through the navigation and stores the relation type as a short. The member's PatientId,
        /// Name and InsertUser are copied as given.
        /// </summary>
        private void AddFamilyMember(
            CliUtentes patientEntity,
            IFamilyMember familyMember,
            FamilyMemberRelationship familyMemberRelationship)
        {
            var patientRelationship = new PatientRelationship
            {
                CliUtentes = patientEntity,
                M1SysInsertUser = familyMember.InsertUser,
                PkRelatedPatient = familyMember.PatientId,
                RelationName = familyMember.Name,
                PkPatientRelation = (short)familyMemberRelationship,
            };
            this.dbContext.PatientRelationships.Add(patientRelationship);
        }

        /// <summary>
        /// Adds up to three relationship rows, one for each non-null spouse, father and mother.
        /// GetPatientFamilyMembership reads them back by the same relation types.
        /// </summary>
        private void AddFamilyMembership(Patient patient, CliUtentes patientEntity)
        {
            if (patient.FamilyMembership == null)
            {
                return;
            }

            if (patient.FamilyMembership.Spouse != null)
            {
                this.AddFamilyMember(patientEntity, patient.FamilyMembership.Spouse, FamilyMemberRelationship.Spouse);
            }

            if (patient.FamilyMembership.Father != null)
            {
                this.AddFamilyMember(patientEntity, patient.FamilyMembership.Father, FamilyMemberRelationship.Father);
            }

            if (patient.FamilyMembership.Mother != null)
            {
                this.AddFamilyMember(patientEntity, patient.FamilyMembership.Mother, FamilyMemberRelationship.Mother);
            }
        }

        /// <summary>
        /// Each new plan reuses a patient financial entity matched on both financial entity id and
        /// beneficiary number, or creates one. It then gets its own CliPlanosSaudeUtentes row
        /// linked to that entity and to the plan's Pk. For example, two new plans with financial
        /// entity 5 and beneficiary number "123" create one financial entity row and two plan rows
        /// that both point to it.
        /// </summary>
        private async Task AddHealthPlans(Patient patient, CliUtentes patientEntity)
        {
            if (patient.HealthPlans.Where(x => x.Id == 0).ToList().Count == 0)
            {
                return;
            }

            // Reads the patient's stored financial entities once with a database query, so rows
            // staged but not yet saved are absent from this list.
            var healthFinancialEntitiesOfPatient = this.dbContext.CliSistemasSaudeUtentes.Where(x => x.Pk_utente == patientEntity.Pk).ToList();

            foreach (var patientHealthPlan in patient.HealthPlans.Where(x => x.Id == 0))
            {
                // Find existing patient financial entity
                var patientFinancialEntity = healthFinancialEntitiesOfPatient
                    .Where(x => x.Pk_sistema_saude == patientHealthPlan.FinancialEntityId && x.Num_beneficiario == patientHealthPlan.BeneficiaryNumber)
                    .FirstOrDefault();

                // When this plan is marked as main, every currently preferred entity of the
                // patient and the matched entity are walked: the matched one is set preferred and
                // the others lose the flag. A newly created entity below carries the flag itself.
                if (patientHealthPlan.IsMainFinancialEntity)
                {
                    // For example, with stored entities A (preferred) and B, a main plan matching
                    // B sets B to true and A to false. If the plan matches nothing, A is set to
                    // false and the entity created below carries true.
                    if (healthFinancialEntitiesOfPatient.Where(x => x.Entidade_preferencial == true || x == patientFinancialEntity).ToList().Count > 0)
                    {
                        foreach (var healthFinancialEntityOfPatient in healthFinancialEntitiesOfPatient.Where(x => x.Entidade_preferencial == true || x == patientFinancialEntity))
                        {
                            if (patientFinancialEntity != null && healthFinancialEntityOfPatient.Pk == patientFinancialEntity.Pk)
                            {
                                healthFinancialEntityOfPatient.Entidade_preferencial = true;
                            }
                            else
                            {
                                healthFinancialEntityOfPatient.Entidade_preferencial = false;
                            }
                        }
                    }
                }

                // A new entity takes the plan's main flag directly, because it was not in the list
                // the walk above went over.
                if (patientFinancialEntity == null)
                {
                    // Add new Patient Financial Entity
                    patientFinancialEntity = new CliSistemasSaudeUtentes
                    {
                        CliUtentes = patientEntity,
                        Pk_sistema_saude = patientHealthPlan.FinancialEntityId,
                        Num_beneficiario = patientHealthPlan.BeneficiaryNumber,
                        Entidade_preferencial = patientHealthPlan.IsMainFinancialEntity,
                    };
                    this.dbContext.CliSistemasSaudeUtentes.Add(patientFinancialEntity);
                    // Appending keeps the local list in step with what is staged. A later plan in
                    // this loop with the same financial entity and beneficiary number then reuses
                    // this row instead of adding another, and a later main plan can clear this
                    // row's flag.
                    healthFinancialEntitiesOfPatient.Add(patientFinancialEntity);
                }

                // Add patient health plan
                var healthPlan = this.dbContext.CliPlanosSaude.FirstOrDefault(x => x.M1SysClKey == patientHealthPlan.HealthPlanId);
                // HealthPlanId is a M1SysClKey and is translated to the CliPlanosSaude Pk.
                // Pk_entidade_plano_saude keeps the plain financial entity id, while the
                // CliSistemasSaudeUtentes navigation links the patient's own entity row.
                this.dbContext.CliPlanosSaudeUtentes.Add(new CliPlanosSaudeUtentes
                {
                    CliUtentes = patientEntity,
                    Pk_plano_saude = healthPlan.Pk,
                    Data_inicio = patientHealthPlan.ValidDates.Start,
                    Data_fim = patientHealthPlan.ValidDates.End,
                    Pk_entidade_plano_saude = patientHealthPlan.FinancialEntityId,
                    CliSistemasSaudeUtentes = patientFinancialEntity,
                });
            }
        }

        /// <summary>
        /// Translates the document type's M1SysClKey into its Pk and copies the number and expiry
        /// date onto the patient row. With no document, the columns are left untouched, which on a
        /// new entity means unset.
        /// </summary>
        private async Task AddIdentityDocument(Patient patient, CliUtentes patientEntity)
        {
            if (patient.IdentityDocument == null)
            {
                return;
            }

            StdTiposDocumentosIdentificacao documentType = await this.dbContext.StdTiposDocumentosIdentificacao
                                                            .FirstOrDefaultAsync(x => x.M1SysClKey == patient.IdentityDocument.DocumentTypeId);

            patientEntity.Pk_tipo_documento_identificacao = documentType.Pk;
            patientEntity.Validade_BI = patient.IdentityDocument.ExpiryDate;
            patientEntity.Num_BI = patient.IdentityDocument.Number;
        }

        /// <summary>
        /// Changes the stored row of one relation type only when it differs from the model's
        /// member. For example, a stored father with related patient 7 and name "A" against a model
        /// father with patient 7 and name "B": the stored row is flagged deleted and a new row is
        /// added. Identical values leave everything alone, and a null model member flags the stored
        /// row without adding one. Here rows are only flagged with M1SysDeleted, not removed.
        /// </summary>
        private async Task UpdateFamilyMember(
            Patient patient,
            CliUtentes patientEntity,
            IFamilyMember familyMember,
            FamilyMemberRelationship familyMemberRelationship)
        {
            // Matches on the int patient Id and the relation type and takes the first row. If
            // several rows of that type exist, only the first is compared or flagged.
            var relationship = await this.dbContext.PatientRelationships
                .FirstOrDefaultAsync(x => x.PkPatient == patient.Id && x.PkPatientRelation == (short)familyMemberRelationship);

            if (familyMember != null)
            {
                if (relationship == null || relationship.PkRelatedPatient != familyMember.PatientId || relationship.RelationName != familyMember.Name)
                {
                    if (relationship != null)
                    {
                        relationship.M1SysDeleted = true;
                    }

                    this.AddFamilyMember(patientEntity, familyMember, familyMemberRelationship);
                }
            }
            else
            {
                if (relationship != null)
                {
                    relationship.M1SysDeleted = true;
                }
            }
        }

        /// <summary>
        /// Builds the patient row from the model and resolves its lookups. The organization's
        /// M1SysClKey gives both Pk_organizacao and Pk_instalacao; marital status, company and the
        /// consultation and exam locals are found by M1SysClKey, and nationality by ISO 3166 code.
        /// Education level, registration, employment status and profession are copied without
        /// lookups. The entity is added to the context last and returned, so the other Add helpers
        /// can set more columns on it.
        /// </summary>
        private async Task<CliUtentes> AddPatient(Patient patient, long userId)
        {
            // The Guid Pk comes from the model rather than from the database. Utilizador_ins
            // stores the numeric user id as text, so 42 becomes "42".
            var patientEntity = new CliUtentes
            {
                Pk = patient.Pk,
                Nome = patient.Name,
                Sexo = Convert.ToBoolean(patient.Gender),
                Data_n = patient.DateOfBirth,
                Num_nacional = patient.NationalHealthServiceNumber,
                Np = patient.ProcessNumber,
                Utilizador_ins = userId.ToString(),
            };

            var organizationPk = await this.dbContext.OrgOrganizacoes.FirstOrDefaultAsync(x => x.M1SysClKey == patient.OrganizationId);
            patientEntity.Pk_organizacao = organizationPk.Pk;
            patientEntity.Pk_instalacao = organizationPk.Pk_instalacao;

            if (patient.MaritalStatusId != null)
            {
                var estadoCivil = await this.dbContext.StdEstadosCivis
                    .FirstOrDefaultAsync(x => x.M1SysClKey == patient.MaritalStatusId);

                patientEntity.Pk_estado_civil = estadoCivil.Pk;
            }

            patientEntity.Pk_escolaridade = patient.EducationLevelId;

            if (patient.NationalityCode != null)
            {
                var nationality = await this.dbContext.CtPaises.FirstOrDefaultAsync(x => x.CodeISO3166 == patient.NationalityCode);
                patientEntity.Nacionalidade = nationality.Id;
            }

            patientEntity.Tipo_inscricao = patient.RegistrationTypeId;
            patientEntity.Data_inscricao = patient.RegistrationDate;
            patientEntity.Num_trabalhador = patient.EmployeeNumber;

            // A null OccupationalHealthCare and a null CompanyId both leave Pk_empresa unset.
            if (patient.OccupationalHealthCare?.CompanyId.HasValue ?? false)
            {
                var organizacao = await this.dbContext.OrgOrganizacoes.FirstOrDefaultAsync(x => x.M1SysClKey == patient.OccupationalHealthCare.CompanyId.Value);
                patientEntity.Pk_empresa = organizacao.Pk;
            }

            // The remaining occupational fields are copied straight across and become null when
            // OccupationalHealthCare is null.
            patientEntity.Data_admissao_empresa = patient.OccupationalHealthCare?.CompanyAdmissionDate;
            patientEntity.Pk_centro_custo = patient.OccupationalHealthCare?.CostCenterPk;
            patientEntity.Pk_estabelecimento = patient.OccupationalHealthCare?.EstablishmentPk;
            patientEntity.Data_admissao_funcao = patient.OccupationalHealthCare?.ProfessionalOccupationAdmissionDate;
            patientEntity.Pk_funcoes_desempenhadas = patient.OccupationalHealthCare?.ProfessionalOccupationPk;
            patientEntity.Pk_categoria_profissional = patient.OccupationalHealthCare?.ProfessionalCategoryPk;
            patientEntity.Pk_local_principal_trabalho = patient.OccupationalHealthCare?.WorkLocalPk;

            if (patient.OccupationalHealthCare?.ConsultationLocalId != null)
            {
                var consulationLocalOrganization = await this.dbContext.OrgLocaisOrganizacao
                    .FirstOrDefaultAsync(x => x.M1SysClKey == patient.OccupationalHealthCare.ConsultationLocalId.Value);
                patientEntity.Pk_local_habitual_consultas = consulationLocalOrganization.Pk;
            }

            if (patient.OccupationalHealthCare?.ExamLocalId != null)
            {
                var examLocalOrganization = await this.dbContext.OrgLocaisOrganizacao
                    .FirstOrDefaultAsync(x => x.M1SysClKey == patient.OccupationalHealthCare.ExamLocalId.Value);
                patientEntity.Pk_local_realizacao_exames_MT = examLocalOrganization.Pk;
            }

            // Tem_servicos_MT and Servico_MT are both set from the one
            // HasOccupationalHealthCareServices flag.
            patientEntity.Tem_servicos_MT = patient.OccupationalHealthCare?.HasOccupationalHealthCareServices;
            patientEntity.Servico_MT = patient.OccupationalHealthCare?.HasOccupationalHealthCareServices;
            patientEntity.Pk_estado_profissional = patient.PkEmploymentStatus;
            patientEntity.Pk_profissao = patient.PkProfession;

            this.dbContext.CliUtentes.Add(patientEntity);
            return patientEntity;
        }

        /// <summary>
        /// With no PlaceOfBirth, nothing is written. Otherwise the country is stored as the
        /// CtPaises Id found by ISO 3166 code, or null when there is no code, and the parish,
        /// district and county codes are copied as given.
        /// </summary>
        private async Task AddPlaceOfBirthAsync(Patient patient, CliUtentes patientEntity)
        {
            if (patient.PlaceOfBirth == null)
            {
                return;
            }

            if (patient.PlaceOfBirth.CountryOfBirthCode != null)
            {
                var country = await this.dbContext.CtPaises.FirstOrDefaultAsync(x => x.CodeISO3166 == patient.PlaceOfBirth.CountryOfBirthCode);
                patientEntity.Pais_naturalidade = country.Id;
            }
            else
            {
                patientEntity.Pais_naturalidade = null;
            }

            patientEntity.Freguesia_naturalidade = patient.PlaceOfBirth.ParishOfBirthCode;
            patientEntity.Distrito_naturalidade = patient.PlaceOfBirth.DistrictOfBirthCode;
            patientEntity.Concelho_naturalidade = patient.PlaceOfBirth.CountyOfBirthCode;
        }

        /// <summary>
        /// With no Residence, the address columns are left as they are; otherwise all six are
        /// copied, nulls included.
        /// </summary>
        private void AddResidence(Patient patient, CliUtentes patientEntity)
        {
            if (patient.Residence == null)
            {
                return;
            }

            patientEntity.Morada = patient.Residence.Address;
            patientEntity.Freguesia_residencia = patient.Residence.ParishCode;
            patientEntity.Distrito_residencia = patient.Residence.DistrictCode;
            patientEntity.Morada_Localidade = patient.Residence.Locality;
            patientEntity.Concelho_residencia = patient.Residence.CountyCode;
            patientEntity.Morada_CP = patient.Residence.PostalCode;
        }

        /// <summary>
        /// Writes only Num_contribuinte on the patient row, and no billing row is created on this
        /// path. GetPatientTaxNumber reads from PatientBillingInfo, which UpdateTaxNumberAsync
        /// creates or fills.
        /// </summary>
        private void AddTaxNumber(Patient patient, CliUtentes patientEntity)
        {
            if (patient.TaxNumber == null)
            {
                return;
            }

            patientEntity.Num_contribuinte = patient.TaxNumber.Number;
        }

        /// <summary>
        /// Loads every contact row for the int patient id and keeps the main ones, filtering in
        /// memory. Each type fills one slot, and if two main rows share a type, the later one in
        /// the list wins. The result is null when no slot ends up filled, so a patient whose only
        /// main contact is an unparsable email has no contacts at all.
        /// </summary>
        private async Task<PatientContact> GetPatientContacts(int patientId)
        {
            string phone = null;
            string mobilePhone = null;
            string emailAddress = null;

            foreach (var contactInformation in (await this.dbContext.ContactInformation.Where(x => x.PkPatient == patientId).ToListAsync()).Where(x => x.IsMainContact))
            {
                switch (contactInformation.PkPersonContactType)
                {
                    case ContactType.MOBILE:
                        mobilePhone = contactInformation.Contact;
                        break;
                    case ContactType.PHONE:
                        phone = contactInformation.Contact;
                        break;
                    case ContactType.EMAIL:
                        try
                        {
                            // A null or empty stored email counts as no email and is not parsed.
                            // Anything else goes through MailAddress, and its ToString output is
                            // what the model gets.
                            MailAddress mailAddress = string.IsNullOrEmpty(contactInformation.Contact) ? null : new MailAddress(contactInformation.Contact);
                            emailAddress = mailAddress?.ToString();
                        }
                        catch (FormatException)
                        {
                            // Dealing with the case of the email being invalid.( Example: nomeutente@)
                            emailAddress = null;
                        }

                        break;
                }
            }

            if (phone != null || mobilePhone != null || emailAddress != null)
            {
                return new PatientContact(phone, mobilePhone, emailAddress);
            }

            return null;
        }

        /// <summary>
        /// Fetches only father, mother and spouse rows for the int patient id in one query, then
        /// picks the first of each type in memory. Returns null when none of the three is present,
        /// matching AddFamilyMembership skipping a null FamilyMembership on the way in.
        /// </summary>
        private async Task<FamilyMembership> GetPatientFamilyMembership(int patientId)
        {
            PatientSpouse spouse = null;
            PatientFather father = null;
            PatientMother mother = null;

            var familyMemberRelationships = new List<short> { (short)FamilyMemberRelationship.Father, (short)FamilyMemberRelationship.Mother, (short)FamilyMemberRelationship.Spouse };
            // Contains on the local list is translated into an IN filter, so other relation types
            // stored for the patient are not loaded.
            var patientRelationships = await this.dbContext.PatientRelationships.Where(x => x.PkPatient == patientId && familyMemberRelationships.Contains(x.PkPatientRelation)).ToListAsync();

            var spouseRelationship = patientRelationships.FirstOrDefault(x => x.PkPatientRelation == (short)FamilyMemberRelationship.Spouse);
            if (spouseRelationship != null)
            {
                spouse = new PatientSpouse(spouseRelationship.PkRelatedPatient, spouseRelationship.RelationName, spouseRelationship.M1SysInsertUser);
            }

            var fatherRelationship = patientRelationships.FirstOrDefault(x => x.PkPatientRelation == (short)FamilyMemberRelationship.Father);
            if (fatherRelationship != null)
            {
                father = new PatientFather(fatherRelationship.PkRelatedPatient, fatherRelationship.RelationName, fatherRelationship.M1SysInsertUser);
            }

            var motherRelationship = patientRelationships.FirstOrDefault(x => x.PkPatientRelation == (short)FamilyMemberRelationship.Mother);
            if (motherRelationship != null)
            {
                mother = new PatientMother(motherRelationship.PkRelatedPatient, motherRelationship.RelationName, motherRelationship.M1SysInsertUser);
            }

            if (spouse != null || mother != null || father != null)
            {
                return new FamilyMembership(spouse, father, mother);
            }

            return null;
        }

        /// <summary>
        /// Loads each of the patient's plan rows with its plan and optional patient financial
        /// entity, matching the patient's int key through the CliUtentes navigation. The particular
        /// financial entity is fetched from healthPlansService once per call, whether or not any
        /// row needs it.
        /// </summary>
        private async Task<List<PatientHealthPlan>> GetPatientHealthPlans(int patientId)
        {
            var query = await this.dbContext.CliPlanosSaudeUtentes
                .Include(x => x.CliPlanosSaude)
                .Include(x => x.CliSistemasSaudeUtentes)
                .Where(x => x.CliUtentes.M1SysClKey == patientId).ToListAsync();

            var healthPlans = new List<PatientHealthPlan>();
            var particularFinancialEntity = await this.healthPlansService.GetParticularFinancialEntityAsync();

            foreach (var result in query)
            {
                // A plan row with no patient financial entity still loads. Its financial entity is
                // Pk_entidade_plano_saude, or the particular entity's Id when that is null; the
                // beneficiary number is an empty string, it is not main, and the patient financial
                // entity id is null. For example, a row with Pk_entidade_plano_saude null and a
                // particular entity of Id 3 loads with financial entity 3.
                if (result.CliSistemasSaudeUtentes == null)
                {
                    healthPlans.Add(
                            PatientHealthPlan.Load(
                            result.M1SysClKey,
                            result.Pk_entidade_plano_saude ?? particularFinancialEntity.Id,
                            result.CliPlanosSaude.M1SysClKey,
                            new DateRange(result.Data_inicio, result.Data_fim),
                            string.Empty,
                            false,
                            null));
                }
                else
                {
                    // Rows with a linked patient financial entity take the financial entity id,
                    // beneficiary number and preferred flag from it, with a null flag reading as
                    // false. Its M1SysClKey is passed as the id that UpdateHealthPlan later
                    // matches on.
                    healthPlans.Add(
                        PatientHealthPlan.Load(
                        result.M1SysClKey,
                        result.CliSistemasSaudeUtentes.Pk_sistema_saude,
                        result.CliPlanosSaude.M1SysClKey,
                        new DateRange(result.Data_inicio, result.Data_fim),
                        result.CliSistemasSaudeUtentes.Num_beneficiario,
                        result.CliSistemasSaudeUtentes.Entidade_preferencial.GetValueOrDefault(),
                        result.CliSistemasSaudeUtentes.M1SysClKey));
                }
            }

            return healthPlans;
        }

        /// <summary>
        /// The document is rebuilt only when its type row was loaded, so a patient with a number
        /// but no matching type reads back with no identity document.
        /// </summary>
        private IdentityDocument GetPatientIdentityDocument(CliUtentes patient)
        {
            if (patient.StdTiposDocumentosIdentificacao == null)
            {
                return null;
            }

            return new IdentityDocument(patient.StdTiposDocumentosIdentificacao.M1SysClKey, patient.Num_BI, patient.Validade_BI);
        }

        /// <summary>
        /// Runs one lookup for each of four stored keys, and a null key matches no row, so that
        /// value comes back null. The method does not return null itself, even for a patient with
        /// no occupational data. Company and locals are mapped back to their M1SysClKey and the
        /// employment status to its Code, while Pk_estado_profissional is also passed as stored.
        /// </summary>
        private async Task<PatientOccupationalHealthCare> GetPatientOccupationHealthCareAsync(CliUtentes patientEntity)
        {
            var company = await this.dbContext.OrgOrganizacoes.FirstOrDefaultAsync(x => x.Pk == patientEntity.Pk_empresa);
            var professionalState = await this.dbContext.ProfessionalStates.FirstOrDefaultAsync(x => x.Pk == patientEntity.Pk_estado_profissional);

            var consultationLocal = await this.dbContext.OrgLocaisOrganizacao.FirstOrDefaultAsync(x => x.Pk == patientEntity.Pk_local_habitual_consultas);
            var examLocal = await this.dbContext.OrgLocaisOrganizacao.FirstOrDefaultAsync(x => x.Pk == patientEntity.Pk_local_realizacao_exames_MT);

            return PatientOccupationalHealthCare.Load(
               company?.M1SysClKey,
               patientEntity.Pk_centro_custo,
               patientEntity.Data_admissao_empresa,
               patientEntity.Pk_estabelecimento,
               professionalState?.Code,
               patientEntity.Data_admissao_funcao,
               patientEntity.Pk_funcoes_desempenhadas,
               patientEntity.Pk_categoria_profissional,
               patientEntity.Pk_local_principal_trabalho,
               consultationLocal?.M1SysClKey,
               examLocal?.M1SysClKey,
               patientEntity.Pk_estado_profissional);
        }

        /// <summary>
        /// Returns null only when there is no country row and the parish, county and district codes
        /// are all null or empty. Otherwise all four go in, empty ones included.
        /// </summary>
        private PlaceOfBirth GetPatientPlaceOfBirth(CliUtentes patient)
        {
            if (patient.PaisNaturalidadeCtPaises != null ||
                   !string.IsNullOrEmpty(patient.Freguesia_naturalidade) ||
                   !string.IsNullOrEmpty(patient.Concelho_naturalidade) ||
                   !string.IsNullOrEmpty(patient.Distrito_naturalidade))
            {
                return new PlaceOfBirth(
                    patient.PaisNaturalidadeCtPaises?.CodeISO3166,
                    patient.Freguesia_naturalidade,
                    patient.Concelho_naturalidade,
                    patient.Distrito_naturalidade);
            }

            return null;
        }

        /// <summary>
        /// Same rule for the six address fields: any non-empty one builds the Residence, with all
        /// six as stored.
        /// </summary>
        private Residence GetPatientResidence(CliUtentes patient)
        {
            if (!string.IsNullOrEmpty(patient.Morada) ||
               !string.IsNullOrEmpty(patient.Morada_Localidade) ||
               !string.IsNullOrEmpty(patient.Morada_CP) ||
               !string.IsNullOrEmpty(patient.Freguesia_residencia) ||
               !string.IsNullOrEmpty(patient.Concelho_residencia) ||
               !string.IsNullOrEmpty(patient.Distrito_residencia))
            {
                return new Residence(
                    patient.Morada,
                    patient.Morada_Localidade,
                    patient.Morada_CP,
                    patient.Freguesia_residencia,
                    patient.Concelho_residencia,
                    patient.Distrito_residencia);
            }

            return null;
        }

        /// <summary>
        /// Takes the first billing row for the Guid Pk together with its country. A tax number is
        /// returned when there is an identifier or a country code; a row with neither, or no row at
        /// all, gives null.
        /// </summary>
        private async Task<TaxNumber> GetPatientTaxNumber(Guid pkPatient)
        {
            var patientBillingInfo = await this.dbContext.PatientBillingInfo.Include(x => x.CtPaises).Where(x => x.PkPatient == pkPatient).FirstOrDefaultAsync();
            return patientBillingInfo?.TaxPayerNationalIdentifier != null || patientBillingInfo?.CtPaises?.CodeISO3166 != null ? new TaxNumber(patientBillingInfo.TaxPayerNationalIdentifier, patientBillingInfo.CtPaises?.CodeISO3166) : null;
        }

        /// <summary>
        /// Phone, mobile and email are each handled against the patient's main row of that type. A
        /// row plus a value updates the stored text, and a row without a value is flagged
        /// M1SysDeleted. A value without a row adds a new main row keyed by the int patient Id, and
        /// neither does nothing. A null Contacts counts as no value for all three.
        /// </summary>
        private async Task UpdateContacts(Patient patient)
        {
            // Phone Number
            var phone = await this.dbContext.ContactInformation.FirstOrDefaultAsync(x => x.PkPatient == patient.Id && x.PkPersonContactType == ContactType.PHONE && x.IsMainContact);
            if (phone == null)
            {
                if (patient.Contacts?.Phone != null)
                {
                    this.dbContext.ContactInformation.Add(new ContactInformation
                    {
                        PkPatient = patient.Id,
                        Contact = patient.Contacts?.Phone,
                        PkPersonContactType = ContactType.PHONE,
                        IsMainContact = true,
                    });
                }
            }
            else
            {
                if (patient.Contacts?.Phone != null)
                {
                    phone.Contact = patient.Contacts.Phone;
                }
                else
                {
                    phone.M1SysDeleted = true;
                }
            }

            // Mobile Phone Number
            var mobilePhone = await this.dbContext.ContactInformation.FirstOrDefaultAsync(x => x.PkPatient == patient.Id && x.PkPersonContactType == ContactType.MOBILE && x.IsMainContact);
            if (mobilePhone == null)
            {
                if (patient.Contacts?.MobilePhone != null)
                {
                    this.dbContext.ContactInformation.Add(new ContactInformation
                    {
                        PkPatient = patient.Id,
                        Contact = patient.Contacts?.MobilePhone,
                        PkPersonContactType = ContactType.MOBILE,
                        IsMainContact = true,
                    });
                }
            }
            else
            {
                if (patient.Contacts?.MobilePhone != null)
                {
                    mobilePhone.Contact = patient.Contacts.MobilePhone;
                }
                else
                {
                    mobilePhone.M1SysDeleted = true;
                }
            }

            // Email
            var email = await this.dbContext.ContactInformation.FirstOrDefaultAsync(x => x.PkPatient == patient.Id && x.PkPersonContactType == ContactType.EMAIL && x.IsMainContact);
            if (email == null)
            {
                if (patient.Contacts?.EmailAddress != null)
                {
                    this.dbContext.ContactInformation.Add(new ContactInformation
                    {
                        PkPatient = patient.Id,
                        Contact = patient.Contacts?.EmailAddress.Address,
                        PkPersonContactType = ContactType.EMAIL,
                        IsMainContact = true,
                    });
                }
            }
            else
            {
                if (patient.Contacts?.EmailAddress != null)
                {
                    email.Contact = patient.Contacts.EmailAddress.Address;
                }
                else
                {
                    email.M1SysDeleted = true;
                }
            }
        }

        /// <summary>
        /// Without a date of death, all three death columns are cleared, so a cause cannot be kept
        /// on its own. With a date, the cause text and pathology id are copied as given.
        /// </summary>
        private void UpdateDeceased(Patient patient, CliUtentes patientEntity)
        {
            if (!patient.DateOfDeath.HasValue)
            {
                patientEntity.Data_m = null;
                patientEntity.Descricao_causa_morte = null;
                patientEntity.Pk_causa_morte = null;
                return;
            }

            patientEntity.Data_m = patient.DateOfDeath.Value;
            patientEntity.Descricao_causa_morte = patient.CauseOfDeath;
            patientEntity.Pk_causa_morte = patient.CauseOfDeathPathologyId;
        }

        /// <summary>
        /// Visits all three relation types, passing null for a missing member or a null
        /// FamilyMembership. Each stored spouse, father or mother row absent from the model is
        /// therefore flagged deleted.
        /// </summary>
        private async Task UpdateFamilyMembership(Patient patient, CliUtentes patientEntity)
        {
            await this.UpdateFamilyMember(patient, patientEntity, patient.FamilyMembership?.Spouse, FamilyMemberRelationship.Spouse);
            await this.UpdateFamilyMember(patient, patientEntity, patient.FamilyMembership?.Father, FamilyMemberRelationship.Father);
            await this.UpdateFamilyMember(patient, patientEntity, patient.FamilyMembership?.Mother, FamilyMemberRelationship.Mother);
        }

        /// <summary>
        /// Handles only plans flagged IsModified, each matched to its stored row by M1SysClKey; a
        /// plan with no stored row is passed over without error. Unlike AddHealthPlans, the patient
        /// financial entity is matched by its own M1SysClKey (PatientFinancialEntityId), not by
        /// financial entity and beneficiary number.
        /// </summary>
        private async Task UpdateHealthPlan(Patient patient, CliUtentes patientEntity)
        {
            foreach (var patientHealthPlan in patient.HealthPlans.Where(x => x.IsModified))
            {
                var patientHealthPlanDb = this.dbContext.CliPlanosSaudeUtentes.Where(x => x.M1SysClKey == patientHealthPlan.Id).FirstOrDefault();
                if (patientHealthPlanDb != null)
                {
                    // Reloaded for each modified plan. Because the context returns its tracked
                    // instances, flags changed for an earlier plan in this loop are kept, but
                    // entities added for an earlier plan are not in the reload.
                    var allPatientFinancialEntities = this.dbContext.CliSistemasSaudeUtentes.Where(x => x.Pk_utente == patientEntity.Pk).ToList();
                    var patientFinancialEntity = allPatientFinancialEntities.Where(x => x.M1SysClKey == patientHealthPlan.PatientFinancialEntityId).FirstOrDefault();

                    // Same main-flag walk as in AddHealthPlans: the matched entity becomes
                    // preferred and every other preferred one is cleared. With no match, all are
                    // cleared and the entity created below takes the plan's flag.
                    if (patientHealthPlan.IsMainFinancialEntity)
                    {
                        if (allPatientFinancialEntities.Where(x => x.Entidade_preferencial == true || x == patientFinancialEntity).ToList().Count > 0)
                        {
                            foreach (var healthFinancialEntityOfPatient in allPatientFinancialEntities.Where(x => x.Entidade_preferencial == true || x == patientFinancialEntity))
                            {
                                if (patientFinancialEntity != null && healthFinancialEntityOfPatient.Pk == patientFinancialEntity.Pk)
                                {
                                    healthFinancialEntityOfPatient.Entidade_preferencial = true;
                                }
                                else
                                {
                                    healthFinancialEntityOfPatient.Entidade_preferencial = false;
                                }
                            }
                        }
                    }

                    // Update or add new Patient Financial Entity
                    if (patientFinancialEntity == null)
                    {
                        patientFinancialEntity = new CliSistemasSaudeUtentes
                        {
                            CliUtentes = patientEntity,
                            Pk_sistema_saude = patientHealthPlan.FinancialEntityId,
                            Num_beneficiario = patientHealthPlan.BeneficiaryNumber,
                            Entidade_preferencial = patientHealthPlan.IsMainFinancialEntity,
                        };
                        this.dbContext.CliSistemasSaudeUtentes.Add(patientFinancialEntity);
                        allPatientFinancialEntities.Add(patientFinancialEntity);
                    }
                    else
                    {
                        // An existing patient financial entity has its beneficiary number and
                        // financial entity overwritten in place. Any other plan row linked to the
                        // same entity reads back the new values too.
                        patientFinancialEntity.Num_beneficiario = patientHealthPlan.BeneficiaryNumber;
                        patientFinancialEntity.Pk_sistema_saude = patientHealthPlan.FinancialEntityId;
                    }

                    // HealthPlanId is translated to the CliPlanosSaude Pk. The stored row is then
                    // rewritten from the model: financial entity id, plan, date range and link to
                    // the patient financial entity.
                    var healthPlan = this.dbContext.CliPlanosSaude.FirstOrDefault(x => x.M1SysClKey == patientHealthPlan.HealthPlanId);
                    patientHealthPlanDb.Pk_entidade_plano_saude = patientHealthPlan.FinancialEntityId;
                    patientHealthPlanDb.Pk_plano_saude = healthPlan.Pk;
                    patientHealthPlanDb.Data_inicio = patientHealthPlan.ValidDates.Start;
                    patientHealthPlanDb.Data_fim = patientHealthPlan.ValidDates.End;
                    patientHealthPlanDb.CliSistemasSaudeUtentes = patientFinancialEntity;
                }
            }
        }

        /// <summary>
        /// Runs UpdateHealthPlan to its end, then AddHealthPlans, so an error in either reaches
        /// UpdateAsync.
        /// </summary>
        private async Task UpdateHealthPlans(Patient patient, CliUtentes patientEntity)
        {
            await this.UpdateHealthPlan(patient, patientEntity);
            await this.AddHealthPlans(patient, patientEntity);
        }

        /// <summary>
        /// Unlike AddIdentityDocument, this clears the type, number and expiry when the model has
        /// no document. With a document, the type goes through the same M1SysClKey to Pk lookup.
        /// </summary>
        private async Task UpdateIdentityDocument(Patient patient, CliUtentes patientEntity)
        {
            StdTiposDocumentosIdentificacao documentType = null;

            if (patient.IdentityDocument != null)
            {
                documentType = await this.dbContext.StdTiposDocumentosIdentificacao
                                                            .FirstOrDefaultAsync(x => x.M1SysClKey == patient.IdentityDocument.DocumentTypeId);
            }

            patientEntity.Pk_tipo_documento_identificacao = documentType?.Pk;
            patientEntity.Num_BI = patient.IdentityDocument?.Number;
            patientEntity.Validade_BI = patient.IdentityDocument?.ExpiryDate;
        }

        /// <summary>
        /// Fields copied straight across are cleared when OccupationalHealthCare is null.
        /// Pk_empresa, Pk_local_habitual_consultas and Pk_local_realizacao_exames_MT are written
        /// only when their ids are present, so a missing id keeps the stored value.
        /// Pk_estado_profissional and Pk_profissao are written by UpdatePatient instead.
        /// </summary>
        private async Task UpdateOccupationHealthCareAsync(Patient patient, CliUtentes patientEntity)
        {
            if (patient.OccupationalHealthCare?.CompanyId.HasValue ?? false)
            {
                var organizacao = await this.dbContext.OrgOrganizacoes.FirstOrDefaultAsync(x => x.M1SysClKey == patient.OccupationalHealthCare.CompanyId.Value);
                patientEntity.Pk_empresa = organizacao.Pk;
            }

            patientEntity.Data_admissao_empresa = patient.OccupationalHealthCare?.CompanyAdmissionDate;
            patientEntity.Pk_centro_custo = patient.OccupationalHealthCare?.CostCenterPk;
            patientEntity.Pk_estabelecimento = patient.OccupationalHealthCare?.EstablishmentPk;
            patientEntity.Data_admissao_funcao = patient.OccupationalHealthCare?.ProfessionalOccupationAdmissionDate;
            patientEntity.Pk_funcoes_desempenhadas = patient.OccupationalHealthCare?.ProfessionalOccupationPk;
            patientEntity.Pk_categoria_profissional = patient.OccupationalHealthCare?.ProfessionalCategoryPk;
            patientEntity.Pk_local_principal_trabalho = patient.OccupationalHealthCare?.WorkLocalPk;

            if (patient.OccupationalHealthCare?.ConsultationLocalId != null)
            {
                var consulationLocalOrganization = await this.dbContext.OrgLocaisOrganizacao
                    .FirstOrDefaultAsync(x => x.M1SysClKey == patient.OccupationalHealthCare.ConsultationLocalId.Value);
                patientEntity.Pk_local_habitual_consultas = consulationLocalOrganization.Pk;
            }

            if (patient.OccupationalHealthCare?.ExamLocalId != null)
            {
                var examLocalOrganization = await this.dbContext.OrgLocaisOrganizacao
                    .FirstOrDefaultAsync(x => x.M1SysClKey == patient.OccupationalHealthCare.ExamLocalId.Value);
                patientEntity.Pk_local_realizacao_exames_MT = examLocalOrganization.Pk;
            }

            patientEntity.Tem_servicos_MT = patient.OccupationalHealthCare?.HasOccupationalHealthCareServices;
            patientEntity.Servico_MT = patient.OccupationalHealthCare?.HasOccupationalHealthCareServices;
        }

        /// <summary>
        /// Overwrites the core patient columns. Marital status and nationality go through the same
        /// lookups as in AddPatient and are cleared when the model value is null.
        /// </summary>
        private async Task UpdatePatient(CliUtentes patientEntity, Patient patient)
        {
            patientEntity.Nome = patient.Name;
            patientEntity.Data_n = patient.DateOfBirth;
            patientEntity.Sexo = Convert.ToBoolean(patient.Gender);

            if (patient.MaritalStatusId != null)
            {
                var estadoCivil = await this.dbContext.StdEstadosCivis
                    .FirstOrDefaultAsync(x => x.M1SysClKey == patient.MaritalStatusId);

                patientEntity.Pk_estado_civil = estadoCivil.Pk;
            }
            else
            {
                patientEntity.Pk_estado_civil = null;
            }

            // Education level is looked up by Pk, not by M1SysClKey, so EducationLevelId carries
            // the Pk itself; GetByIdAsync returns StdEscolaridade.Pk for the same field.
            if (patient.EducationLevelId != null)
            {
                var estadoCivil = await this.dbContext.StdEscolaridade
                    .FirstOrDefaultAsync(x => x.Pk == patient.EducationLevelId);

                patientEntity.Pk_escolaridade = estadoCivil.Pk;
            }
            else
            {
                patientEntity.Pk_escolaridade = null;
            }

            patientEntity.Pk_estado_profissional = patient.PkEmploymentStatus;
            patientEntity.Pk_profissao = patient.PkProfession;

            if (patient.NationalityCode != null)
            {
                var nationality = await this.dbContext.CtPaises.FirstOrDefaultAsync(x => x.CodeISO3166 == patient.NationalityCode);
                patientEntity.Nacionalidade = nationality.Id;
            }
            else
            {
                patientEntity.Nacionalidade = null;
            }

            patientEntity.Num_nacional = patient.NationalHealthServiceNumber;

            patientEntity.Tipo_inscricao = patient.RegistrationTypeId;
            // DateTime.Now is the server's local time, not UTC. Np is not written in this method,
            // so an update leaves the stored process number as it is.
            patientEntity.Data_ultima_actualizacao = DateTime.Now;
            patientEntity.Data_inscricao = patient.RegistrationDate;

            // IsInHistory goes to the nullable No_historico, which GetByIdAsync reads back as
            // false when null.
            patientEntity.No_historico = patient.IsInHistory;
            patientEntity.Data_transferencia_historico = patient.DateOfTransferToHistory;
            patientEntity.Motivo_passagem_ao_historico = patient.ReasonOfTransferToHistory;

            // The model holds the user as SQL_username, the reverse of GetByIdAsync. It is turned
            // back into the user's Pk, or the column is cleared when the model has no user.
            if (patient.UserWhoTransferredToHistory.HasValue)
            {
                var userWhoTransferredToHistoryPk = await (from u in this.dbContext.OrgUtilizadores
                                                           where u.SQL_username == patient.UserWhoTransferredToHistory.Value
                                                           select u.Pk)
                                                          .FirstOrDefaultAsync();

                patientEntity.Pk_utilizador_transferiu_historico = userWhoTransferredToHistoryPk;
            }
            else
            {
                patientEntity.Pk_utilizador_transferiu_historico = null;
            }

            // Fotografia takes the model's Photo as it is, so it is overwritten on every update.
            patientEntity.Fotografia = patient.Photo;
        }

        /// <summary>
        /// Unlike AddPlaceOfBirthAsync, a null PlaceOfBirth clears the country and all three codes.
        /// </summary>
        private async Task UpdatePlaceOfBirthAsync(Patient patient, CliUtentes patientEntity)
        {
            if (patient.PlaceOfBirth?.CountryOfBirthCode != null)
            {
                var country = await this.dbContext.CtPaises.FirstOrDefaultAsync(x => x.CodeISO3166 == patient.PlaceOfBirth.CountryOfBirthCode);
                patientEntity.Pais_naturalidade = country.Id;
            }
            else
            {
                patientEntity.Pais_naturalidade = null;
            }

            patientEntity.Freguesia_naturalidade = patient.PlaceOfBirth?.ParishOfBirthCode;
            patientEntity.Concelho_naturalidade = patient.PlaceOfBirth?.CountyOfBirthCode;
            patientEntity.Distrito_naturalidade = patient.PlaceOfBirth?.DistrictOfBirthCode;
        }

        /// <summary>
        /// Unlike AddResidence, a null Residence clears all six address columns.
        /// </summary>
        private void UpdateResidence(Patient patient, CliUtentes patientEntity)
        {
            patientEntity.Morada = patient.Residence?.Address;
            patientEntity.Freguesia_residencia = patient.Residence?.ParishCode;
            patientEntity.Distrito_residencia = patient.Residence?.DistrictCode;
            patientEntity.Morada_Localidade = patient.Residence?.Locality;
            patientEntity.Concelho_residencia = patient.Residence?.CountyCode;
            patientEntity.Morada_CP = patient.Residence?.PostalCode;
        }
    }
}
