/*
 * Request body for creating a sick-leave issue motive. Name and Code must be sent and non-blank,
 * with at most 150 and 15 characters.
 */
using API.Responses;
using System.ComponentModel.DataAnnotations;

using Newtonsoft.Json;

namespace SeldeZo.Contracts.V3.Models.OccupationalHealthcare.SickLeaveEmissionMotives
{
    public class CreateSickLeaveIssueMotive
    {
        [Required(AllowEmptyStrings = false)]
        [JsonRequired]
        [StringLength(150)]
        public string Name { get; set; }

        [Required(AllowEmptyStrings = false)]
        [JsonRequired]
        [StringLength(15)]
        public string Code { get; set; }
    }
}
