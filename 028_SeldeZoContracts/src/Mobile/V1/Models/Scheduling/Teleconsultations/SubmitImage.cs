/*
 * Pairs an uploaded image, held as an ASP.NET Core IFormFile, with the Guid of the group it
 * belongs to.
 */
using System;
using Microsoft.AspNetCore.Http;
using Newtonsoft.Json;

namespace SeldeZo.Contracts.Mobile.V1.Models.Scheduling.Teleconsultations
{
    public class SubmitImage
    {
        [JsonProperty(Required = Required.Always)]
        public Guid GroupId { get; set; }

        [JsonProperty(Required = Required.Always)]
        public IFormFile Image { get; set; }
    }
}
