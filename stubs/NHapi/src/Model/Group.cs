// Stand-in for NHapi.Model.V25.Group and NHapi.Model.V25.Message (the NHapi package is not
// served): the OML^O21 laboratory order message and the groups of it the anatomic pathology order
// builder of 021 fills, with their children in the order of the v2.5 message structure.
using NHapi.Base.Model;
using NHapi.Model.V25.Group;
using NHapi.Model.V25.Segment;

namespace NHapi.Model.V25.Group
{
    /// <summary>PATIENT group: PID, PATIENT_VISIT, INSURANCE (repeating).</summary>
    public class OML_O21_PATIENT : AbstractGroup
    {
        public OML_O21_PATIENT()
        {
            Add("PID");
            Add("PATIENT_VISIT");
            Add("INSURANCE");
        }

        public override string Name => "PATIENT";

        public PID PID => Get<PID>("PID");

        public OML_O21_PATIENT_VISIT PATIENT_VISIT => Get<OML_O21_PATIENT_VISIT>("PATIENT_VISIT");

        public OML_O21_INSURANCE GetINSURANCE(int rep) => Get<OML_O21_INSURANCE>("INSURANCE", rep);
    }

    /// <summary>PATIENT_VISIT group: PV1.</summary>
    public class OML_O21_PATIENT_VISIT : AbstractGroup
    {
        public OML_O21_PATIENT_VISIT()
        {
            Add("PV1");
        }

        public override string Name => "PATIENT_VISIT";

        public PV1 PV1 => Get<PV1>("PV1");
    }

    /// <summary>INSURANCE group: IN1.</summary>
    public class OML_O21_INSURANCE : AbstractGroup
    {
        public OML_O21_INSURANCE()
        {
            Add("IN1");
        }

        public override string Name => "INSURANCE";

        public IN1 IN1 => Get<IN1>("IN1");
    }

    /// <summary>ORDER group: ORC, OBSERVATION_REQUEST.</summary>
    public class OML_O21_ORDER : AbstractGroup
    {
        public OML_O21_ORDER()
        {
            Add("ORC");
            Add("OBSERVATION_REQUEST");
        }

        public override string Name => "ORDER";

        public ORC ORC => Get<ORC>("ORC");

        public OML_O21_OBSERVATION_REQUEST OBSERVATION_REQUEST => Get<OML_O21_OBSERVATION_REQUEST>("OBSERVATION_REQUEST");
    }

    /// <summary>OBSERVATION_REQUEST group: OBR, OBSERVATION (repeating), SPECIMEN (repeating).</summary>
    public class OML_O21_OBSERVATION_REQUEST : AbstractGroup
    {
        public OML_O21_OBSERVATION_REQUEST()
        {
            Add("OBR");
            Add("OBSERVATION");
            Add("SPECIMEN");
        }

        public override string Name => "OBSERVATION_REQUEST";

        public OBR OBR => Get<OBR>("OBR");

        public OML_O21_OBSERVATION GetOBSERVATION(int rep) => Get<OML_O21_OBSERVATION>("OBSERVATION", rep);

        public OML_O21_SPECIMEN AddSPECIMEN() => AddNew<OML_O21_SPECIMEN>("SPECIMEN");
    }

    /// <summary>OBSERVATION group: OBX.</summary>
    public class OML_O21_OBSERVATION : AbstractGroup
    {
        public OML_O21_OBSERVATION()
        {
            Add("OBX");
        }

        public override string Name => "OBSERVATION";

        public OBX OBX => Get<OBX>("OBX");
    }

    /// <summary>SPECIMEN group: SPM, CONTAINER (repeating).</summary>
    public class OML_O21_SPECIMEN : AbstractGroup
    {
        public OML_O21_SPECIMEN()
        {
            Add("SPM");
            Add("CONTAINER");
        }

        public override string Name => "SPECIMEN";

        public SPM SPM => Get<SPM>("SPM");

        public OML_O21_CONTAINER AddCONTAINER() => AddNew<OML_O21_CONTAINER>("CONTAINER");
    }

    /// <summary>CONTAINER group: SAC.</summary>
    public class OML_O21_CONTAINER : AbstractGroup
    {
        public OML_O21_CONTAINER()
        {
            Add("SAC");
        }

        public override string Name => "CONTAINER";

        public SAC SAC => Get<SAC>("SAC");
    }
}

namespace NHapi.Model.V25.Message
{
    /// <summary>
    /// OML^O21 laboratory order: MSH, PATIENT, ORDER (repeating). The header carries the field
    /// separator, the encoding characters and the message type from the start.
    /// </summary>
    public class OML_O21 : AbstractMessage
    {
        public OML_O21()
        {
            Add("MSH");
            Add("PATIENT");
            Add("ORDER");

            MSH.FieldSeparator.Value = "|";
            MSH.EncodingCharacters.Value = "^~\\&";
            MSH.MessageType.MessageCode.Value = "OML";
            MSH.MessageType.TriggerEvent.Value = "O21";
            MSH.MessageType.MessageStructure.Value = "OML_O21";
        }

        public override string Name => "OML_O21";

        public MSH MSH => Get<MSH>("MSH");

        public OML_O21_PATIENT PATIENT => Get<OML_O21_PATIENT>("PATIENT");

        public OML_O21_ORDER GetORDER(int rep) => Get<OML_O21_ORDER>("ORDER", rep);
    }
}
