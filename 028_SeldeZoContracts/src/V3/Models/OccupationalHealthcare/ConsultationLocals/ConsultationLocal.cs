using System;

using Newtonsoft.Json;

namespace SeldeZo.Contracts.V3.Models.OccupationalHealthcare.ConsultationLocals
{
    /// <summary>
    /// A consultation place; the nullable links are absent when the place has none.
    /// </summary>
    public class ConsultationLocal
    {
        [JsonRequired]
        public int Id { get; set; }

        [JsonRequired]
        public Guid Pk { get; set; }

        [JsonRequired]
        public string Code { get; set; }

        [JsonRequired]
        public string Name { get; set; }

        public Guid? LocalTypePk { get; set; }

        [JsonRequired]
        public int OrganizationId { get; set; }

        public int? OrganicUnitId { get; set; }

        public Guid? ParentLocalPk { get; set; }

        public Guid? SpecialtyPk { get; set; }
    }
}
