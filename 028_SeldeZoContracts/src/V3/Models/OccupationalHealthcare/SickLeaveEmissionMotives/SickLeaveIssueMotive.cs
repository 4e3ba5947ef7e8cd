/*
 * Sick-leave issue motive as listed, keyed by an int Id. All three properties must be present and
 * non-null.
 */
using System.ComponentModel.DataAnnotations;

using Newtonsoft.Json;

namespace SeldeZo.Contracts.V3.Models.OccupationalHealthcare.SickLeaveEmissionMotives
{
    public class SickLeaveIssueMotive
    {
        [JsonRequired]
        public int Id { get; set; }

        [JsonRequired]
        public string Name { get; set; }

        [JsonRequired]
        public string Code { get; set; }
    }
}
