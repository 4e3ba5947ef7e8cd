// Stand-in for NHapi.Model.V25.Datatype (the NHapi package is not served): the HL7 v2.5 data
// types the anatomic pathology order builder of 021 fills, with their component numbers.
using System;
using System.Globalization;
using NHapi.Base.Model;

namespace NHapi.Model.V25.Datatype
{
    /// <summary>String.</summary>
    public class ST : AbstractPrimitive
    {
    }

    /// <summary>Coded value for HL7 tables.</summary>
    public class ID : AbstractPrimitive
    {
    }

    /// <summary>Coded value for user-defined tables.</summary>
    public class IS : AbstractPrimitive
    {
    }

    /// <summary>Sequence ID.</summary>
    public class SI : AbstractPrimitive
    {
    }

    /// <summary>Numeric.</summary>
    public class NM : AbstractPrimitive
    {
    }

    /// <summary>Text data.</summary>
    public class TX : AbstractPrimitive
    {
    }

    /// <summary>Date/time.</summary>
    public class DTM : AbstractPrimitive
    {
        /// <summary>Sets the value to the date and time to the second: YYYYMMDDHHMMSS.</summary>
        public void SetLongDateWithSecond(DateTime value)
        {
            Value = value.ToString("yyyyMMddHHmmss", CultureInfo.InvariantCulture);
        }
    }

    /// <summary>Time stamp.</summary>
    public class TS : AbstractComposite
    {
        public TS() : base(2)
        {
        }

        public DTM Time => Component<DTM>(1);

        public ID DegreeOfPrecision => Component<ID>(2);
    }

    /// <summary>Hierarchic designator.</summary>
    public class HD : AbstractComposite
    {
        public HD() : base(3)
        {
        }

        public IS NamespaceID => Component<IS>(1);

        public ST UniversalID => Component<ST>(2);

        public ID UniversalIDType => Component<ID>(3);
    }

    /// <summary>Message type.</summary>
    public class MSG : AbstractComposite
    {
        public MSG() : base(3)
        {
        }

        public ID MessageCode => Component<ID>(1);

        public ID TriggerEvent => Component<ID>(2);

        public ID MessageStructure => Component<ID>(3);
    }

    /// <summary>Processing type.</summary>
    public class PT : AbstractComposite
    {
        public PT() : base(2)
        {
        }

        public ID ProcessingID => Component<ID>(1);

        public ID ProcessingMode => Component<ID>(2);
    }

    /// <summary>Version identifier.</summary>
    public class VID : AbstractComposite
    {
        public VID() : base(3)
        {
        }

        public ID VersionID => Component<ID>(1);
    }

    /// <summary>Extended composite ID with check digit.</summary>
    public class CX : AbstractComposite
    {
        public CX() : base(10)
        {
        }

        public ST IDNumber => Component<ST>(1);

        public ID IdentifierTypeCode => Component<ID>(5);
    }

    /// <summary>Family name.</summary>
    public class FN : AbstractComposite
    {
        public FN() : base(5)
        {
        }

        public ST Surname => Component<ST>(1);
    }

    /// <summary>Extended person name.</summary>
    public class XPN : AbstractComposite
    {
        public XPN() : base(14)
        {
        }

        public FN FamilyName => Component<FN>(1);

        public ST GivenName => Component<ST>(2);

        public ST SecondAndFurtherGivenNamesOrInitialsThereof => Component<ST>(3);
    }

    /// <summary>Street address.</summary>
    public class SAD : AbstractComposite
    {
        public SAD() : base(3)
        {
        }

        public ST StreetOrMailingAddress => Component<ST>(1);
    }

    /// <summary>Extended address.</summary>
    public class XAD : AbstractComposite
    {
        public XAD() : base(14)
        {
        }

        public SAD StreetAddress => Component<SAD>(1);

        public ST City => Component<ST>(3);

        public ST ZipOrPostalCode => Component<ST>(5);
    }

    /// <summary>Extended telecommunication number.</summary>
    public class XTN : AbstractComposite
    {
        public XTN() : base(12)
        {
        }

        public ST TelephoneNumber => Component<ST>(1);

        public ST EmailAddress => Component<ST>(4);

        public NM LocalNumber => Component<NM>(7);
    }

    /// <summary>Person location.</summary>
    public class PL : AbstractComposite
    {
        public PL() : base(11)
        {
        }

        public IS PointOfCare => Component<IS>(1);
    }

    /// <summary>Entity identifier.</summary>
    public class EI : AbstractComposite
    {
        public EI() : base(4)
        {
        }

        public ST EntityIdentifier => Component<ST>(1);

        public IS NamespaceID => Component<IS>(2);

        public ST UniversalID => Component<ST>(3);

        public ID UniversalIDType => Component<ID>(4);
    }

    /// <summary>Entity identifier pair.</summary>
    public class EIP : AbstractComposite
    {
        public EIP() : base(2)
        {
        }

        public EI PlacerAssignedIdentifier => Component<EI>(1);

        public EI FillerAssignedIdentifier => Component<EI>(2);
    }

    /// <summary>Coded with exceptions.</summary>
    public class CWE : AbstractComposite
    {
        public CWE() : base(9)
        {
        }

        public ST Identifier => Component<ST>(1);

        public ST Text => Component<ST>(2);
    }

    /// <summary>Coded element.</summary>
    public class CE : AbstractComposite
    {
        public CE() : base(6)
        {
        }

        public ST Identifier => Component<ST>(1);

        public ST Text => Component<ST>(2);

        public ST AlternateIdentifier => Component<ST>(4);
    }

    /// <summary>Extended composite ID number and name for persons.</summary>
    public class XCN : AbstractComposite
    {
        public XCN() : base(23)
        {
        }

        public ST IDNumber => Component<ST>(1);

        public FN FamilyName => Component<FN>(2);

        public ST GivenName => Component<ST>(3);

        public CWE AssigningAgencyOrDepartment => Component<CWE>(23);
    }

    /// <summary>Composite quantity with units.</summary>
    public class CQ : AbstractComposite
    {
        public CQ() : base(2)
        {
        }

        public NM Quantity => Component<NM>(1);
    }

    /// <summary>Timing quantity.</summary>
    public class TQ : AbstractComposite
    {
        public TQ() : base(12)
        {
        }

        public CQ Quantity => Component<CQ>(1);
    }

    /// <summary>Date/time range.</summary>
    public class DR : AbstractComposite
    {
        public DR() : base(2)
        {
        }

        public TS RangeStartDateTime => Component<TS>(1);

        public TS RangeEndDateTime => Component<TS>(2);
    }

    /// <summary>Encapsulated data, bound to the message it is placed in.</summary>
    public class ED : AbstractComposite
    {
        public ED(IMessage message) : base(5)
        {
            Message = message;
        }

        public IMessage Message { get; }

        public HD SourceApplication => Component<HD>(1);

        public ID TypeOfData => Component<ID>(2);

        public ID DataSubtype => Component<ID>(3);

        public ID Encoding => Component<ID>(4);

        public TX Data => Component<TX>(5);
    }
}
