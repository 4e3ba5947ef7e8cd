/*
 * Links a local clinical-procedure record to its id in an external connector, with a modify date
 * and data text. Load and SetExternalSystemIdentifier both pass the data through EncodeXmlData, so
 * Data always holds it wrapped in CDATA markers.
 */
using System;

namespace SeldeZo.Domain.Shared.Common.Models.ExternalConectors
{
    public class ExternalConectorPatientClinicalProcedureLink
    {
        public short PkExternalConector { get; private set; }
        public Guid PkOriginalRecord { get; private set; }
        public DateTime ModifyDate { get; private set; }
        public string PkExternalRecord { get; private set; }
        public string Data { get; private set; }

        private ExternalConectorPatientClinicalProcedureLink(short pkExternalConector, Guid pkOriginalRecord, DateTime modifyDate, string pkExternalRecord, string data)
        {
            this.PkExternalConector = pkExternalConector;
            this.PkOriginalRecord = pkOriginalRecord;
            this.ModifyDate = modifyDate;
            this.PkExternalRecord = pkExternalRecord;
            // Data is stored already wrapped, so readers receive the markers as well.
            this.Data = EncodeXmlData(data);
        }

        private string EncodeXmlData(string dataToEncode)
        {
            // Wraps the input as-is; a null input gives empty markers, since string concatenation
            // treats null as empty.
            return "<![CDATA[" + dataToEncode + "]]>";
        }

        public static ExternalConectorPatientClinicalProcedureLink Load(short pkExternalConector, Guid pkOriginalRecord, DateTime modifyDate, string pkExternalRecord, string data)
        {
            return new ExternalConectorPatientClinicalProcedureLink(pkExternalConector, pkOriginalRecord, modifyDate, pkExternalRecord, data);
        }

        /// <summary>
        /// Replaces the id, date and data together. Each call wraps its input once more, so pass
        /// the data unwrapped.
        /// </summary>
        public void SetExternalSystemIdentifier(string pkExternalRecord, DateTime modifyDate, string xmlData)
        {
            this.PkExternalRecord = pkExternalRecord;
            this.ModifyDate = modifyDate;
            this.Data = EncodeXmlData(xmlData);
        }
    }
}
