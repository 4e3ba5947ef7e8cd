/*
 * Holds an electronic exam request as loaded from storage: its identifiers, the request date, the
 * provider and place codes and descriptions, and a conclusion text. Instances come only through
 * Load, which passes its arguments straight to the private constructor.
 */
using System;

namespace SeldeZo.Domain.Prescription.ElectronicExams.Models
{
    public class PNBElectronicRequest
    {
        public int Id { get; private set; }
        public string RequestIdentifier { get; private set; }
        public string IXROLIXId { get; private set; }
        public DateTime RequestDate { get; private set; }
        public string ProviderCode { get; private set; }
        public string ProviderName { get; private set; }
        public string PlaceCode { get; private set; }
        public string PlaceDescription { get; private set; }
        public string Conclusion { get; private set; }

        private PNBElectronicRequest(int id, string requestIdentifier, string ixrolixId, DateTime requestDate, string providerCode, string providerName, string placeCode, string placeDescription, string conclusion)
        {
            Id = id;
            RequestIdentifier = requestIdentifier;
            IXROLIXId = ixrolixId;
            RequestDate = requestDate;
            ProviderCode = providerCode;
            ProviderName = providerName;
            PlaceCode = placeCode;
            PlaceDescription = placeDescription;
            // A null, empty or whitespace-only conclusion, such as "   ", is replaced by a fixed
            // default text. Conclusion is therefore never blank after construction, while every
            // other field is stored exactly as given.
            Conclusion = !string.IsNullOrWhiteSpace(conclusion) ? conclusion : "Ver relatório em anexo";
        }

        public static PNBElectronicRequest Load(int id, string requestIdentifier, string ixrolixId, DateTime requestDate, string providerCode, string providerName, string placeCode, string placeDescription, string conclusion)
        {
            return new PNBElectronicRequest(id, requestIdentifier, ixrolixId, requestDate, providerCode, providerName, placeCode, placeDescription, conclusion);
        }
    }
}
