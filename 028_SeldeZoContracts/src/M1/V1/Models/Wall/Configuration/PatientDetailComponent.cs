/*
 * Describes one component of a patient detail view and the columns it lays out, and a PatientPanel
 * holds a list of these. Every property of both classes is marked Required.Always. Newtonsoft.Json
 * therefore throws when reading input that omits any of them or sets a string or list to null. It
 * also throws when writing an instance where one of those is null.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace SeldeZo.Contracts.M1.V1.Models.Wall.Configuration
{
    public class PatientDetailComponent
    {
        [JsonProperty(Required = Required.Always)]
        public int Id { get; set; }
        [JsonProperty(Required = Required.Always)]
        public string Name { get; set; }
        [JsonProperty(Required = Required.Always)]
        public short LineHeight { get; set; }
        [JsonProperty(Required = Required.Always)]
        public bool LineBreak { get; set; }
        [JsonProperty(Required = Required.Always)]
        public string Procedure { get; set; }
        [JsonProperty(Required = Required.Always)]
        public short DisplayOrder { get; set; }
        /// <summary>
        /// Columns must be present, but an empty list passes the required check.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public List<PatientDetailComponentColumn> Columns { get; set; }
    }
    
    public class PatientDetailComponentColumn
    {
        [JsonProperty(Required = Required.Always)]
        public string Title { get; set; }
        [JsonProperty(Required = Required.Always)]
        public string Type { get; set; }
        [JsonProperty(Required = Required.Always)]
        public string FieldName { get; set; }
        [JsonProperty(Required = Required.Always)]
        public short Width { get; set; }
        [JsonProperty(Required = Required.Always)]
        public short DisplayOrder { get; set; }
        [JsonProperty(Required = Required.Always)]
        public bool Visible { get; set; }
        [JsonProperty(Required = Required.Always)]
        public string TextStyle { get; set; }
    }
}
