/*
 * Builds an HL7 v2.5 OML^O21 laboratory order from an anatomic pathology requisition and returns
 * it as pipe-delimited text. One static method fills the message in segment order. The MSH header
 * comes from fixed constants plus the caller's sending facility. PID and PV1 come from the patient
 * and clinical episode, IN1 from the financial entity, then ORC and OBR describe the single order.
 * An OBX carrying the report document as Base64 is added only when the requisition has document
 * content. One SPM with a container follows for each collected sample, and free-text values pass
 * through an HL7 encoding helper before they are set.
 */
using HL7.Dotnetcore;
using NHapi.Base.Model;
using NHapi.Base.Parser;
using NHapi.Model.V25.Group;
using NHapi.Model.V25.Message;
using SeldeZo.Domain.AnatomicPathology.Models;
using SeldeZo.Infrastructure.AnatomicPathology.Helpers;
using System;
using System.Linq;

namespace SeldeZo.Infrastructure.AnatomicPathology.Models
{
    /// <summary>
    /// Has no instance state; the private constructor leaves LoadHL7 as the only way to use it.
    /// </summary>
    public class AnatomicPathologyLaboratoryOrder
    {
        /// <summary>
        /// Fixed MSH header values; SendingApplication is also reused as the namespace of the
        /// placer order number in both ORC and OBR.
        /// </summary>
        private const string SendingApplication = "GARVATEC";
        private const string ReceivingApplication = "IMP";
        private const string ReceivingFacility = "IMP PORTO";
        private const string ProcessingMode = "P";
        private const string VersionID = "2.5";
        private const string AcceptAcknowledgmentType = "AL";
        private const string ApplicationAcknowledgmentType = "AL";
        private const string CountryCode = "PT";
        private const string CharacterSet = "8859/1";

        /// <summary>
        /// Identifier type codes that tag which patient number sits in each PID identifier
        /// repetition.
        /// </summary>
        private const string PatientTaxNumberIdentifierCode = "NIF";
        private const string PatientNationalHealthServiceNumberIdentifierCode = "N_BENEF";
        private const string PatientIdentificationDocumentNumberIdentifierCode = "N_BI";
        private const string PatientClass = "U";

        /// <summary>
        /// Value type, encoding and identifier tag used by the optional OBX that carries the report
        /// document.
        /// </summary>
        private const string ObservationValueType = "ED";
        private const string ObservationEncoding = "Base64";
        private const string ObservationIdentifierEncoding = "BASE64PDF";

        private AnatomicPathologyLaboratoryOrder() { }

        /// <summary>
        /// Each call builds a new message, so the timestamp and message control ID differ between
        /// calls even for the same requisition.
        /// </summary>
        public static string LoadHL7(AnatomicPathologyRequisition anatomicPathologyRequisition, string sendingFacility)
        {
            // Free text such as names, address, procedure name, document title and sample names
            // goes through encoding.Encode; codes, postal code, phones and email are set as they
            // are.
            var encoding = new HL7MessageEncoding();

            var oml = new OML_O21();

            oml.MSH.SendingApplication.NamespaceID.Value = SendingApplication;
            oml.MSH.SendingFacility.NamespaceID.Value = sendingFacility;
            oml.MSH.ReceivingApplication.NamespaceID.Value = ReceivingApplication;
            oml.MSH.ReceivingFacility.NamespaceID.Value = ReceivingFacility;
            // Uses local time, not UTC, at second precision.
            oml.MSH.DateTimeOfMessage.Time.SetLongDateWithSecond(DateTime.Now);
            // A new uppercase GUID per message keeps each message control ID distinct.
            oml.MSH.MessageControlID.Value = Guid.NewGuid().ToString().ToUpper();
            oml.MSH.ProcessingID.ProcessingID.Value = ProcessingMode;
            oml.MSH.VersionID.VersionID.Value = VersionID;
            oml.MSH.AcceptAcknowledgmentType.Value = AcceptAcknowledgmentType;
            oml.MSH.ApplicationAcknowledgmentType.Value = ApplicationAcknowledgmentType;
            oml.MSH.CountryCode.Value = CountryCode;
            oml.MSH.GetCharacterSet(0).Value = CharacterSet;

            oml.PATIENT.PID.SetIDPID.Value = "1";
            oml.PATIENT.PID.PatientID.IDNumber.Value = anatomicPathologyRequisition.Patient.ProcessNumber.ToString();
            // The tax number goes in PID-3 repetition 0, while the process number above goes in
            // PID-2.
            oml.PATIENT.PID.GetPatientIdentifierList(0).IDNumber.Value = anatomicPathologyRequisition.Patient.TaxNumber.ToString();
            oml.PATIENT.PID.GetPatientIdentifierList(0).IdentifierTypeCode.Value = PatientTaxNumberIdentifierCode;
            // PID-4 holds two repetitions: 0 is the identification document number and 1 is the
            // national health service number.
            oml.PATIENT.PID.GetAlternatePatientIDPID(0).IDNumber.Value = anatomicPathologyRequisition.Patient.DocumentIdentificationNumber.ToString();
            oml.PATIENT.PID.GetAlternatePatientIDPID(0).IdentifierTypeCode.Value = PatientIdentificationDocumentNumberIdentifierCode;
            oml.PATIENT.PID.GetAlternatePatientIDPID(1).IDNumber.Value = anatomicPathologyRequisition.Patient.NationalHealthServiceNumber.ToString();
            oml.PATIENT.PID.GetAlternatePatientIDPID(1).IdentifierTypeCode.Value = PatientNationalHealthServiceNumberIdentifierCode;

            // The encoded name is split on spaces with empty entries dropped, so runs of spaces do
            // not create empty name parts.
            var names = encoding.Encode(anatomicPathologyRequisition.Patient.Name).SplitString(" ", StringSplitOptions.RemoveEmptyEntries);

            // First part becomes the given name and last part the surname; a one-word name fills
            // both with the same word.
            oml.PATIENT.PID.GetPatientName(0).GivenName.Value = names.First();
            oml.PATIENT.PID.GetPatientName(0).FamilyName.Surname.Value = names.Last();

            // Only names of three or more parts set the middle field, e.g. "Ana Maria Silva Costa"
            // gives given "Ana", surname "Costa", middle "Maria Silva".
            if (names.Count > 2)
            {
                oml.PATIENT.PID.GetPatientName(0).SecondAndFurtherGivenNamesOrInitialsThereof.Value = string.Join(" ", names.Skip(1).SkipLast(1));
            }

            oml.PATIENT.PID.DateTimeOfBirth.Time.SetLongDateWithSecond(anatomicPathologyRequisition.Patient.BirthDate);
            // Only Gender.MALE maps to "M"; every other value is sent as "F".
            oml.PATIENT.PID.AdministrativeSex.Value = anatomicPathologyRequisition.Patient.Gender == Domain.Shared.Models.Enums.Gender.MALE ? "M" : "F";

            oml.PATIENT.PID.GetPatientAddress(0).StreetAddress.StreetOrMailingAddress.Value = encoding.Encode(anatomicPathologyRequisition.Patient.Street);
            oml.PATIENT.PID.GetPatientAddress(0).City.Value = encoding.Encode(anatomicPathologyRequisition.Patient.City);
            oml.PATIENT.PID.GetPatientAddress(0).ZipOrPostalCode.Value = anatomicPathologyRequisition.Patient.PostalCode;

            oml.PATIENT.PID.GetPhoneNumberHome(0).TelephoneNumber.Value = anatomicPathologyRequisition.Patient.Phone;
            oml.PATIENT.PID.GetPhoneNumberHome(0).EmailAddress.Value = anatomicPathologyRequisition.Patient.Email;
            // The mobile phone is placed in the LocalNumber component of the same home phone
            // repetition, not in a separate repetition.
            oml.PATIENT.PID.GetPhoneNumberHome(0).LocalNumber.Value = anatomicPathologyRequisition.Patient.MobilePhone;

            oml.PATIENT.PATIENT_VISIT.PV1.SetIDPV1.Value = "1";
            oml.PATIENT.PATIENT_VISIT.PV1.PatientClass.Value = PatientClass;
            oml.PATIENT.PATIENT_VISIT.PV1.AssignedPatientLocation.PointOfCare.Value = anatomicPathologyRequisition.PatientClinicalRequisition.OrganizationEntityCode;
            // Admission type is "U" when the request is urgent and "R" otherwise.
            oml.PATIENT.PATIENT_VISIT.PV1.AdmissionType.Value = anatomicPathologyRequisition.PatientClinicalRequisition.RequestIsUrgent ? "U" : "R";
            oml.PATIENT.PATIENT_VISIT.PV1.VisitNumber.IDNumber.Value = anatomicPathologyRequisition.ClinicalEpisode.EpisodeIdentifier;

            oml.PATIENT.GetINSURANCE(0).IN1.GetInsuranceCompanyID(0).IDNumber.Value = anatomicPathologyRequisition.FinancialEntity.EntityCode;
            oml.PATIENT.GetINSURANCE(0).IN1.GetInsuredSIDNumber(0).IDNumber.Value = anatomicPathologyRequisition.FinancialEntity.BeneficiaryNumber;

            // The order control code is copied straight from the requisition, so new, change or
            // cancel semantics depend on the caller's value.
            oml.GetORDER(0).ORC.OrderControl.Value = anatomicPathologyRequisition.PatientClinicalRequisition.RequisitionOperationCode;
            oml.GetORDER(0).ORC.PlacerOrderNumber.EntityIdentifier.Value = anatomicPathologyRequisition.PatientClinicalRequisition.RequisitionCode;
            oml.GetORDER(0).ORC.PlacerOrderNumber.NamespaceID.Value = SendingApplication;
            oml.GetORDER(0).ORC.GetEnteredBy(0).IDNumber.Value = anatomicPathologyRequisition.PatientClinicalRequisition.DoctorLicenseNumber;

            // The doctor's name is split the same way as the patient's, but only the first and
            // last parts are kept; middle names are dropped.
            var docNames = encoding.Encode(anatomicPathologyRequisition.PatientClinicalRequisition.DoctorName).SplitString(" ", StringSplitOptions.RemoveEmptyEntries);
            var op = oml.GetORDER(0).ORC.GetOrderingProvider(0);

            op.GivenName.Value = docNames.First();
            op.FamilyName.Surname.Value = docNames.Last();

            var doctorSpecialtyCode = anatomicPathologyRequisition.PatientClinicalRequisition.DoctorSpecialtyCode;
            var doctorSpecialtyName = anatomicPathologyRequisition.PatientClinicalRequisition.DoctorSpecialtyName;

            // Specialty code and name go in the ordering provider's assigning agency component.
            op.AssigningAgencyOrDepartment.Identifier.Value = doctorSpecialtyCode;
            op.AssigningAgencyOrDepartment.Text.Value = doctorSpecialtyName;

            oml.GetORDER(0).OBSERVATION_REQUEST.OBR.SetIDOBR.Value = "1";
            // The OBR placer order number repeats the ORC one, code and namespace, so both
            // segments identify the same order.
            oml.GetORDER(0).OBSERVATION_REQUEST.OBR.PlacerOrderNumber.EntityIdentifier.Value = anatomicPathologyRequisition.PatientClinicalRequisition.RequisitionCode;
            oml.GetORDER(0).OBSERVATION_REQUEST.OBR.PlacerOrderNumber.NamespaceID.Value = SendingApplication;

            oml.GetORDER(0).OBSERVATION_REQUEST.OBR.UniversalServiceIdentifier.Identifier.Value = anatomicPathologyRequisition.PatientClinicalRequisition.ClinicalProcedureCode;
            oml.GetORDER(0).OBSERVATION_REQUEST.OBR.UniversalServiceIdentifier.Text.Value = encoding.Encode(anatomicPathologyRequisition.PatientClinicalRequisition.ClinicalProcedureName);

            oml.GetORDER(0).OBSERVATION_REQUEST.OBR.RequestedDateTime.Time.SetLongDateWithSecond(anatomicPathologyRequisition.PatientClinicalRequisition.RequisitionDate);
            // The request quantity is written as text into the first quantity/timing repetition.
            oml.GetORDER(0).OBSERVATION_REQUEST.OBR.GetQuantityTiming(0).Quantity.Quantity.Value = anatomicPathologyRequisition.PatientClinicalRequisition.RequestQuantity.ToString();

            // The observation group is created only when a report exists and has content;
            // otherwise no OBX is written.
            if (anatomicPathologyRequisition.DocumentReport != null && anatomicPathologyRequisition.DocumentReport.HasDocumentContent())
            {
                oml.GetORDER(0).OBSERVATION_REQUEST.GetOBSERVATION(0).OBX.SetIDOBX.Value = "1";
                oml.GetORDER(0).OBSERVATION_REQUEST.GetOBSERVATION(0).OBX.ValueType.Value = ObservationValueType;
                oml.GetORDER(0).OBSERVATION_REQUEST.GetOBSERVATION(0).OBX.ObservationIdentifier.Identifier.Value = anatomicPathologyRequisition.DocumentReport.DocumentId.ToString();
                oml.GetORDER(0).OBSERVATION_REQUEST.GetOBSERVATION(0).OBX.ObservationIdentifier.Text.Value = encoding.Encode(anatomicPathologyRequisition.DocumentReport.DocumentTitle);
                oml.GetORDER(0).OBSERVATION_REQUEST.GetOBSERVATION(0).OBX.ObservationIdentifier.AlternateIdentifier.Value = ObservationIdentifierEncoding;

                // The ED datatype is created with the message as owner and holds the document
                // content as Base64 data.
                var observationValue = new NHapi.Model.V25.Datatype.ED(oml)
                {
                    Encoding = { Value = ObservationEncoding },
                    Data = { Value = anatomicPathologyRequisition.DocumentReport.GetDocumentContentBase64() }
                };
                oml.GetORDER(0).OBSERVATION_REQUEST.GetOBSERVATION(0).OBX.GetObservationValue(0).Data = observationValue;
            }

            // The counter is post-incremented, so specimens are numbered from 1 in list order: 1,
            // 2, 3.
            var idx = 1;
            // Specimens are added in list order; an empty sample list produces no SPM segments.
            anatomicPathologyRequisition.CollectSamples.ForEach(x =>
            {
                var specimen = oml.GetORDER(0).OBSERVATION_REQUEST.AddSPECIMEN();
                specimen.SPM.SetIDSPM.Value = (idx++).ToString();
                // The sample Id serves as both the placer specimen ID here and the container's
                // universal ID below.
                specimen.SPM.SpecimenID.PlacerAssignedIdentifier.EntityIdentifier.Value = x.Id;
                specimen.SPM.SpecimenType.Identifier.Value = x.SampleTypeCode;
                // The collection start time is written only when the sample date has a value.
                if (x.SampleDate.HasValue)
                {
                    specimen.SPM.SpecimenCollectionDateTime.RangeStartDateTime.Time.SetLongDateWithSecond(x.SampleDate.Value);
                }
                specimen.SPM.GetSpecimenDescription(0).Value = encoding.Encode(x.SampleTypeName);
                specimen.AddCONTAINER().SAC.ContainerIdentifier.UniversalID.Value = x.Id.ToString();
            });

            // PipeParser serializes the assembled message into HL7 pipe-delimited text, which is
            // the method's result.
            return new PipeParser().Encode(oml);
        }
    }
}
