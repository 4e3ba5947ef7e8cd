/*
 * Loads one patient with the main contacts and address through a single SQL query that Dapper
 * multi-maps into three objects. Two empty marker columns split each row into the patient, the
 * contact and the address parts. The map function then turns the flat contact columns into a typed
 * contact list and attaches the address only when it has any content. If the query returns no row,
 * the result is an invalid_patient error.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using API.Services.Responses;
using Dapper;
using SeldeZo.Application.Services.Helpers;
using SeldeZo.CrossCutting.Settings;
using MediatR;
using Microsoft.Extensions.Options;

namespace SeldeZo.Application.Services.Handy.Query.GetPatient
{
    public class GetPatientQueryHandler : QueryBase, IRequestHandler<GetPatientQuery, ServiceResponseWithSuccessOrError<Patient, GetPatientQueryErrorCode>>
    {
        public GetPatientQueryHandler(
            IOptions<ConnectionStrings> connectionStrings): 
            base(connectionStrings) { }

        public async Task<ServiceResponseWithSuccessOrError<Patient, GetPatientQueryErrorCode>> Handle(GetPatientQuery request, CancellationToken cancellationToken)
        {
            // The connection string comes from QueryBase, and await using disposes the connection
            // when the method returns.
            await using SqlConnection connection = new SqlConnection(GarvaTecConnectionString);

            // The empty splitContact and splitAddress columns only mark where Dapper cuts the row;
            // each LEFT JOIN picks the main contact of one type, so a missing contact gives NULL
            // rather than dropping the patient. The INNER JOIN means a patient with no matching
            // organisation row returns no row at all.
            var query = @"SELECT u.M1SysClKey as PatientId
                                                                                                    ,u.Nome AS Name
	                                                                                                ,u.Data_n AS BirthDate
                                                                                                    ,'' as splitContact
	                                                                                                ,phone.ContactInformation as Phone
	                                                                                                ,mobile.ContactInformation as MobilePhone
	                                                                                                ,email.ContactInformation as EmailAddress
                                                                                                    ,'' as splitAddress
	                                                                                                ,u.Morada_rua as Street
	                                                                                                ,u.Morada_porta as DoorNumber
	                                                                                                ,u.Morada_andar as Floor
	                                                                                                ,u.Morada_CP as PostalCode 
	                                                                                                ,u.Morada_Localidade as Locality
                                                                                                FROM ViewCLI_UTENTES u
                                                                                                INNER JOIN ViewORG_ORGANIZACOES o ON u.Pk_organizacao = o.Pk
                                                                                                LEFT JOIN M1PATIENT.ContactInformation phone on phone.PkPatient = u.M1SysClKey and phone.IsMainContact = 1 and phone.PkPersonContactType = @phone
                                                                                                LEFT JOIN M1PATIENT.ContactInformation mobile on mobile.PkPatient = u.M1SysClKey and mobile.IsMainContact = 1 and mobile.PkPersonContactType = @mobile
                                                                                                LEFT JOIN M1PATIENT.ContactInformation email on email.PkPatient = u.M1SysClKey and email.IsMainContact = 1 and email.PkPersonContactType = @email
                                                                                                WHERE u.M1SysClKey = @patientId";

            // The map runs once per row and builds the final Patient from the three parts Dapper
            // produced.
            Func<Patient, PatientContact, Address, Patient> map = (patient, contact, address) =>
            {
                // The address is attached only if at least one field has text; for a patient whose
                // address columns are all NULL or empty, Address stays null.
                if (!String.IsNullOrEmpty(address.Street) || !String.IsNullOrEmpty(address.DoorNumber) || !String.IsNullOrEmpty(address.Floor) || !String.IsNullOrEmpty(address.PostalCode) || !String.IsNullOrEmpty(address.Locality))
                {
                    patient.Address = address;
                }
                // Contacts is always a new list, even when empty. Entries are added in the order
                // email, mobile, phone, and each one is marked principal because the joins only
                // pick main contacts.
                patient.Contacts = new List<Contact>();

                // Example: a row with only EmailAddress set gives Contacts holding a single Email
                // entry.
                if (!String.IsNullOrEmpty(contact.EmailAddress))
                {
                    patient.Contacts.Add(new Contact()
                    {
                        Type = ContactType.Email,
                        Value = contact.EmailAddress,
                        IsPrincipal = true
                    }); ;
                }
                if (!String.IsNullOrEmpty(contact.MobilePhone))
                {
                    patient.Contacts.Add(new Contact()
                    {
                        Type = ContactType.MobilePhone,
                        Value = contact.MobilePhone,
                        IsPrincipal = true
                    });
                }
                if (!String.IsNullOrEmpty(contact.Phone))
                {
                    patient.Contacts.Add(new Contact()
                    {
                        Type = ContactType.Phone,
                        Value = contact.Phone,
                        IsPrincipal = true
                    });
                }

                return patient;
            };

            // The anonymous object supplies @patientId and the three contact type codes used in
            // the joins.
            var patient = (await connection.QueryAsync<Patient, PatientContact, Address, Patient>(query, map, new {
                patientId = request.PatientId, 
                phone = SeldeZo.Domain.Patients.Models.Enums.ContactType.PHONE, 
                mobile = SeldeZo.Domain.Patients.Models.Enums.ContactType.MOBILE, 
                email = SeldeZo.Domain.Patients.Models.Enums.ContactType.EMAIL 
            }, splitOn: " splitContact, splitAddress")).FirstOrDefault();
            // A null here means the query returned no row for this id.
            if(patient == null){
                return ServiceResponseWithSuccessOrError<Patient, GetPatientQueryErrorCode>.Error(new ServiceErrorDetail<GetPatientQueryErrorCode>(GetPatientQueryErrorCode.invalid_patient));
            }
            return ServiceResponseWithSuccessOrError<Patient, GetPatientQueryErrorCode>.Success(patient);
        }
    }

    /// <summary>
    /// Holds the middle slice of each row, between the two marker columns, which is the flat phone,
    /// mobile and email values the map turns into Contact entries.
    /// </summary>
    public class PatientContact
    {
        public string Phone { get; set; }
        public string MobilePhone { get; set; }
        public string EmailAddress { get; set; }
    }
}
