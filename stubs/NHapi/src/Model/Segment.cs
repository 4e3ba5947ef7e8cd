// Stand-in for NHapi.Model.V25.Segment (the NHapi package is not served): the HL7 v2.5 segments
// of an OML^O21 order, with the field numbers of the fields the anatomic pathology order builder
// of 021 fills.
using NHapi.Base.Model;
using NHapi.Model.V25.Datatype;

namespace NHapi.Model.V25.Segment
{
    /// <summary>Message header segment.</summary>
    public class MSH : AbstractSegment
    {
        /// <summary>
        /// NHapi's V25 MSH gives a property or getter for every field of the HL7 v2.5 MSH segment,
        /// but this stub has only the ones below, so fields such as MSH-8, MSH-13 and MSH-14 have
        /// no accessor here.
        /// </summary>
        public override string Name => "MSH";

        public ST FieldSeparator => Field<ST>(1);

        public ST EncodingCharacters => Field<ST>(2);

        public HD SendingApplication => Field<HD>(3);

        public HD SendingFacility => Field<HD>(4);

        public HD ReceivingApplication => Field<HD>(5);

        public HD ReceivingFacility => Field<HD>(6);

        public TS DateTimeOfMessage => Field<TS>(7);

        public MSG MessageType => Field<MSG>(9);

        public ST MessageControlID => Field<ST>(10);

        public PT ProcessingID => Field<PT>(11);

        public VID VersionID => Field<VID>(12);

        public ID AcceptAcknowledgmentType => Field<ID>(15);

        public ID ApplicationAcknowledgmentType => Field<ID>(16);

        public ID CountryCode => Field<ID>(17);

        public ID GetCharacterSet(int rep) => Field<ID>(18, rep);
    }

    /// <summary>Patient identification segment.</summary>
    public class PID : AbstractSegment
    {
        /// <summary>
        /// NHapi's PID likewise covers every PID field, while this stub leaves out the ones it does
        /// not list, such as PID-6, PID-9 and PID-10.
        /// </summary>
        public override string Name => "PID";

        public SI SetIDPID => Field<SI>(1);

        public CX PatientID => Field<CX>(2);

        public CX GetPatientIdentifierList(int rep) => Field<CX>(3, rep);

        public CX GetAlternatePatientIDPID(int rep) => Field<CX>(4, rep);

        public XPN GetPatientName(int rep) => Field<XPN>(5, rep);

        public TS DateTimeOfBirth => Field<TS>(7);

        public IS AdministrativeSex => Field<IS>(8);

        public XAD GetPatientAddress(int rep) => Field<XAD>(11, rep);

        public XTN GetPhoneNumberHome(int rep) => Field<XTN>(13, rep);
    }

    /// <summary>Patient visit segment.</summary>
    public class PV1 : AbstractSegment
    {
        public override string Name => "PV1";

        public SI SetIDPV1 => Field<SI>(1);

        public IS PatientClass => Field<IS>(2);

        public PL AssignedPatientLocation => Field<PL>(3);

        public IS AdmissionType => Field<IS>(4);

        public CX VisitNumber => Field<CX>(19);
    }

    /// <summary>Insurance segment.</summary>
    public class IN1 : AbstractSegment
    {
        public override string Name => "IN1";

        public SI SetIDIN1 => Field<SI>(1);

        public CX GetInsuranceCompanyID(int rep) => Field<CX>(3, rep);

        public CX GetInsuredSIDNumber(int rep) => Field<CX>(49, rep);
    }

    /// <summary>Common order segment.</summary>
    public class ORC : AbstractSegment
    {
        public override string Name => "ORC";

        public ID OrderControl => Field<ID>(1);

        public EI PlacerOrderNumber => Field<EI>(2);

        public XCN GetEnteredBy(int rep) => Field<XCN>(10, rep);

        public XCN GetOrderingProvider(int rep) => Field<XCN>(12, rep);
    }

    /// <summary>Observation request segment.</summary>
    public class OBR : AbstractSegment
    {
        public override string Name => "OBR";

        public SI SetIDOBR => Field<SI>(1);

        public EI PlacerOrderNumber => Field<EI>(2);

        public CE UniversalServiceIdentifier => Field<CE>(4);

        public TS RequestedDateTime => Field<TS>(6);

        public TQ GetQuantityTiming(int rep) => Field<TQ>(27, rep);
    }

    /// <summary>Observation/result segment.</summary>
    public class OBX : AbstractSegment
    {
        public override string Name => "OBX";

        public SI SetIDOBX => Field<SI>(1);

        public ID ValueType => Field<ID>(2);

        public CE ObservationIdentifier => Field<CE>(3);

        public Varies GetObservationValue(int rep) => Field<Varies>(5, rep);
    }

    /// <summary>Specimen segment.</summary>
    public class SPM : AbstractSegment
    {
        public override string Name => "SPM";

        public SI SetIDSPM => Field<SI>(1);

        public EIP SpecimenID => Field<EIP>(2);

        public CWE SpecimenType => Field<CWE>(4);

        public ST GetSpecimenDescription(int rep) => Field<ST>(14, rep);

        public DR SpecimenCollectionDateTime => Field<DR>(17);
    }

    /// <summary>Specimen container detail segment.</summary>
    public class SAC : AbstractSegment
    {
        public override string Name => "SAC";

        public EI ContainerIdentifier => Field<EI>(3);
    }
}
