/*
 * Maps a record's Guid key to its string key in an external connector, alongside a free-form data
 * string.
 */
using System;
using Newtonsoft.Json;

namespace SeldeZo.Domain.Integration.Models
{
    public class ExternalConectorClinicalActPatientLink
    {
        public int PkExternalConector { get; set; }
        public Guid PkOriginalRecord { get; set; }
        public string PkExternalRecord { get; set; }
        public string Data { get; set; }
    }
}
