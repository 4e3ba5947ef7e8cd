/*
 * Builds a patient's full record for GetPatientQuery. Once the permission service confirms the
 * requesting user may see the patient, one SQL statement joins the patient view with lookup,
 * billing, contact, relationship and change-history views. Dapper splits each row into a Patient
 * plus five child objects, and the map callback attaches each child only when it carries data.
 * Health plans are then fetched separately through the patient info service and copied onto the
 * patient before the success response is returned. If access is denied, an inaccessible_patient
 * error is returned with the patient id as detail.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using API.Services.Responses;
using MediatR;
using SeldeZo.Application.Services.Helpers;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.Domain.Shared.Common;
using Microsoft.Extensions.Options;
using Dapper;
using SeldeZo.Domain.Patients.Models;
using SeldeZo.Domain.Patients.Models.Enums;
using System.Data.SqlClient;
using SeldeZo.Application.Services.Patients.Common;

namespace SeldeZo.Application.Services.Patients.Query.GetPatient
{
    public class GetPatientQueryHandler : QueryBase, IRequestHandler<GetPatientQuery, ServiceResponse<Patient>>
    {
        private readonly IUserPermissionService userPermissionService;
        private readonly IPatientInfoService patientInfoService;

        public GetPatientQueryHandler(IOptions<ConnectionStrings> connectionStrings, IUserPermissionService userPermissionService, IPatientInfoService patientInfoService) : base(connectionStrings)
        {
            this.userPermissionService = userPermissionService;
            this.patientInfoService = patientInfoService;
        }

        public async Task<ServiceResponse<Patient>> Handle(GetPatientQuery request, CancellationToken cancellationToken)
        {
            // The check runs before any database work, so a denied user never causes the query to
            // run.
            bool doesUserHaveAccessToPatient = await userPermissionService.UserHasAccessToPatientAsync(request.InsertUser, request.PatientId);
            if (!doesUserHaveAccessToPatient)
            {
                return ServiceResponse<Patient>.Error("Patient is inaccessbile", new ServiceErrorDetail(GetPatientQueryErrorCode.inaccessible_patient, request.PatientId.ToString()));
            }

            await using (SqlConnection connection = new SqlConnection(GarvaTecConnectionString))
            {
                // The five names in splitOn cut each row into six objects in the type order listed
                // here: Patient up to DefaulPlaceConsultationId, the identity document from
                // DocumentTypeId, the tax number from the second Number column, then residence,
                // contact and family from the constant marker columns. Aliases must keep matching
                // property names, and reordering columns would move fields into the wrong object.
                var result = await connection.QueryAsync<Patient, PatientIdentityDocument, PatientTaxNumber, PatientResidence, PatientContact, PatientFamilyMembership, Patient>(
                    sql: @"
            SELECT u.M1SysClKey AS Id
	            ,u.Nome AS Name
	            ,u.Data_n AS DateOfBirth
	            ,u.Data_m AS DateOfDeath
	            ,u.Sexo AS Gender
	            ,o.M1SysClKey AS OrganizationId
	            ,u.Np AS ProcessNumber
	            ,u.Num_nacional AS NationalHealthServiceNumber
	            ,u.Tipo_inscricao AS RegistrationTypeId
	            ,u.Data_inscricao AS RegistrationDate
	            ,u.Num_trabalhador AS EmployeeNumber
	            ,ec.M1SysClKey AS MaritalStatusId
	            ,esco.Pk AS EducationLevelId
	            ,nac.Codigo_ISO3166 AS NationalityCode
	            ,nat.Codigo_ISO3166 AS CountryOfBirthCode
                ,u.Freguesia_naturalidade as ParishOfBirthCode
                ,u.Concelho_naturalidade as CountyOfBirthCode
                ,u.Distrito_naturalidade as DistrictOfBirthCode
	            ,h.InformationValidated as IsValidated
	            ,isnull(u.no_historico,cast(0 as bit)) AS IsInHistory
				,p.M1SysClKey as AttendingDoctorId 
				,ol.M1SysClKey as DefaulPlaceConsultationId 
	            ,di.M1SysClKey as DocumentTypeId
	            ,u.Num_BI as Number
	            ,u.Data_BI as ExpiryDate
	            ,pb.TaxPayerNationalIdentifier as Number
	            ,pbc.Codigo_ISO3166 AS CountryCode
                ,'' as ResidenceSplit
	            ,u.Morada as Address
	            ,u.Morada_Localidade as Locality
	            ,u.Morada_CP as PostalCode
	            ,u.Freguesia_residencia as ParishCode 
	            ,u.Concelho_residencia as CountyCode
	            ,u.Distrito_residencia as  DistrictCode 
                ,'' as splitContact
	            ,phone.ContactInformation as Phone
	            ,mobile.ContactInformation as MobilePhone
	            ,email.ContactInformation as EmailAddress
                ,'' as splitFamily
	            ,father.PkRelatedPatient as FatherPatientId
	            ,father.RelationName as FatherName
                ,father.RelationValidated as IsFatherValidated
	            ,mother.PkRelatedPatient as MotherPatientId
	            ,mother.RelationName as MotherName
                ,mother.RelationValidated as IsMotherValidated
	            ,spouse.PkRelatedPatient as SpousePatientId
	            ,spouse.RelationName as SpouseName
                ,spouse.RelationValidated as IsSpouseValidated
            FROM ViewCLI_UTENTES u
            INNER JOIN ViewORG_ORGANIZACOES o ON u.Pk_organizacao = o.Pk
            LEFT JOIN ViewSTD_ESTADOS_CIVIS ec ON ec.Pk = u.Pk_estado_civil
            LEFT JOIN ViewSTD_ESCOLARIDADE esco ON esco.Pk = u.Pk_escolaridade
            LEFT JOIN ViewCT_PAISES nac ON nac.Codigo = u.Nacionalidade
            LEFT JOIN ViewCT_PAISES nat ON nat.Codigo = u.Pais_naturalidade
            LEFT JOIN ViewSTD_TIPOS_DOCUMENTOS_IDENTIFICACAO di on di.Pk = u.Pk_tipo_documento_identificacao
            LEFT JOIN M1PATIENT.ViewPatientBillingInfo pb on pb.PkPatient = u.Pk
            LEFT JOIN ViewCT_PAISES pbc on pbc.Codigo = pb.PkCountry
            LEFT JOIN VIEWORG_PESSOAS p on p.pk = u.Pk_medico1
            LEFT JOIN VIEWORG_LOCAIS_ORGANIZACAO ol on ol.pk = u.Pk_local_habitual_consultas
            LEFT JOIN M1PATIENT.ContactInformation phone on phone.PkPatient = u.M1SysClKey and phone.IsMainContact = 1 and phone.PkPersonContactType = @phone
            LEFT JOIN M1PATIENT.ContactInformation mobile on mobile.PkPatient = u.M1SysClKey and mobile.IsMainContact = 1 and mobile.PkPersonContactType = @mobile
            LEFT JOIN M1PATIENT.ContactInformation email on email.PkPatient = u.M1SysClKey and email.IsMainContact = 1 and email.PkPersonContactType = @email
            LEFT JOIN M1PATIENT.ViewPatientRelationship father on father.PkPatient = u.M1SysClKey and father.PkPatientRelation = @father
            LEFT JOIN M1PATIENT.ViewPatientRelationship mother on mother.PkPatient = u.M1SysClKey and mother.PkPatientRelation = @mother
            LEFT JOIN M1PATIENT.ViewPatientRelationship spouse on spouse.PkPatient = u.M1SysClKey and spouse.PkPatientRelation = @spouse
            LEFT JOIN M1LOGGING.ViewPatientPersonalInformationChangeHistory h on h.PkPatient = u.M1SysClKey
            WHERE u.M1SysClKey = @patientId",
                map: (Patient a, PatientIdentityDocument identityDocument, PatientTaxNumber taxNumber, PatientResidence residence, PatientContact contact, PatientFamilyMembership family) =>
                {
                    // The marker columns are constant empty strings, so Dapper always builds
                    // residence, contact and family and they are read below without null checks.
                    // The identity document starts at a nullable column and may arrive null, hence
                    // the ?. and the test that leaves IdentityDocument unset when Number is null
                    // or empty.
                    if (!String.IsNullOrEmpty(identityDocument?.Number))
                    {
                        a.IdentityDocument = identityDocument;
                    }

                    // The tax number is attached without any emptiness test, unlike the other
                    // child objects, so whatever Dapper produced for those columns lands on the
                    // patient.
                    a.TaxNumber = taxNumber;
                    // Residence is kept when any one of its six text fields has content; for
                    // example, a row with only a postal code still gets a Residence, while
                    // all-null address columns leave it unset.
                    if (!String.IsNullOrEmpty(residence.Address) || !String.IsNullOrEmpty(residence.CountyCode) || !String.IsNullOrEmpty(residence.DistrictCode) || !String.IsNullOrEmpty(residence.Locality) || !String.IsNullOrEmpty(residence.ParishCode) || !String.IsNullOrEmpty(residence.PostalCode))
                    {
                        a.Residence = residence;
                    }

                    // Contacts are kept when at least one of phone, mobile or email has a value;
                    // the joins above pick only the main contact of each type.
                    if (!string.IsNullOrEmpty(contact.EmailAddress) || !string.IsNullOrEmpty(contact.MobilePhone) || !string.IsNullOrEmpty(contact.Phone))
                    {
                        a.Contacts = contact;
                    }

                    // Family is kept when any name or related patient id exists, so a father id
                    // with no name still counts.
                    if (!string.IsNullOrEmpty(family.FatherName) || !string.IsNullOrEmpty(family.MotherName) || !string.IsNullOrEmpty(family.SpouseName) || family.FatherPatientId.HasValue || family.MotherPatientId.HasValue || family.SpousePatientId.HasValue)
                    {
                        a.FamilyMembership = family;
                    }

                    return a;
                },
                param: new
                {
                    patientId = request.PatientId,
                    phone = ContactType.PHONE,
                    mobile = ContactType.MOBILE,
                    email = ContactType.EMAIL,
                    father = FamilyMemberRelationship.Father,
                    mother = FamilyMemberRelationship.Mother,
                    spouse = FamilyMemberRelationship.Spouse
                },
                splitOn: "DocumentTypeId, Number, ResidenceSplit, splitContact, splitFamily");

                // First throws if the statement returns no row, for instance when the INNER JOIN
                // finds no organization; if a left-joined view yields several rows for the
                // patient, only the first is kept.
                var patient = result.First();
                // Health plans come from the patient info service rather than the SQL above, and
                // each plan's validity range is flattened into StartDate and EndDate.
                var healthplans = await patientInfoService.ListPatientHealthPlansAsync(request.PatientId, true);
                patient.HealthPlans = healthplans.Select(x =>
                     new PatientHealthPlan
                     {
                         Id = x.Id,
                         BeneficiaryNumber = x.BeneficiaryNumber,
                         EndDate = x.ValidDates.End,
                         FinancialEntityId = x.FinancialEntityId,
                         HealthPlanId = x.HealthPlanId,
                         StartDate = x.ValidDates.Start,
                     }).ToList();

                // The connection stays open while health plans are loaded and closes after this
                // return.
                return ServiceResponse<Patient>.Success(patient);
            }
        }
    }
}
