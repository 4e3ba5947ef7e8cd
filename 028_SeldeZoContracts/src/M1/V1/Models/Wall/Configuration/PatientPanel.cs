/*
 * Holds the layout and styling for one patient panel on the wall: colours, line height, font size
 * and sort settings. It also holds three lists: columns, metric buttons and detail components. It
 * is the payload of the display structure response. Members marked Required.Always must be present
 * when Newtonsoft.Json reads the panel, and reference types among them must be non-null on both
 * read and write. Unmarked members keep the default setting and may be missing or null.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace SeldeZo.Contracts.M1.V1.Models.Wall.Configuration
{
    public class PatientPanel
    {
        [JsonProperty(Required = Required.Always)]
        public int Id { get; set; }
        [JsonProperty(Required = Required.Always)]
        public string Code { get; set; }
        [JsonProperty(Required = Required.Always)]
        public string Name { get; set; }
        [JsonProperty(Required = Required.Always)]
        public int ListTypeId { get; set; }
        /// <summary>
        /// Unlike the strings around it, Title is optional and stays null when the input omits it.
        /// </summary>
        public string Title { get; set; }
        [JsonProperty(Required = Required.Always)]
        public string BackgroundColor { get; set; }
        /// <summary>
        /// Both procedure names are optional and stay null when absent, whereas the Procedure of
        /// PatientDetailComponent is required.
        /// </summary>
        public string Procedure { get; set; }
        public string MetricsProcedure { get; set; }
        [JsonProperty(Required = Required.Always)]
        public short LineHeight { get; set; }
        [JsonProperty(Required = Required.Always)]
        public string HeadingBackgroundColor { get; set; }
        [JsonProperty(Required = Required.Always)]
        public string EvenRowsBackgroundColor { get; set; }
        [JsonProperty(Required = Required.Always)]
        public string OddRowsBackgroundColor { get; set; }
        /// <summary>
        /// With no order column given this stays null, yet AscendingOrder must still be sent.
        /// </summary>
        public string OrderColumn { get; set; }
        [JsonProperty(Required = Required.Always)]
        public bool AscendingOrder { get; set; }
        [JsonProperty(Required = Required.Always)]
        public short PatientDetailWidth { get; set; }
        [JsonProperty(Required = Required.Always)]
        public double FontSize { get; set; }
        [JsonProperty(Required = Required.Always)]
        public List<PatientPanelColumn> Columns { get; set; }
        [JsonProperty(Required = Required.Always)]
        public List<PatientPanelMetric> Metrics { get; set; }
        [JsonProperty(Required = Required.Always)]
        public List<PatientDetailComponent> PatientDetailComponents { get; set; }
    }
    
    public class PatientPanelColumn
    {
        [JsonProperty(Required = Required.Always)]
        public string Type { get; set; }
        /// <summary>
        /// Title is the only optional member of a column, and every other member must be supplied.
        /// </summary>
        public string Title { get; set; }
        [JsonProperty(Required = Required.Always)]
        public bool FixedWidth { get; set; }
        [JsonProperty(Required = Required.Always)]
        public short Width { get; set; }
        [JsonProperty(Required = Required.Always)]
        public string FieldName { get; set; }
        [JsonProperty(Required = Required.Always)]
        public string TextStyle { get; set; }
        [JsonProperty(Required = Required.Always)]
        public bool Visible { get; set; }
        [JsonProperty(Required = Required.Always)]
        public bool AlwaysVisible { get; set; }
        [JsonProperty(Required = Required.Always)]
        public short DisplayOrder { get; set; }
    }

    public class PatientPanelMetric
    {
        [JsonProperty(Required = Required.Always)]
        public string Description { get; set; }
        [JsonProperty(Required = Required.Always)]
        public string ButtonBackgroundColor { get; set; }
        [JsonProperty(Required = Required.Always)]
        public string ButtonHighlightColor { get; set; }
        /// <summary>
        /// FieldName is the only optional member of a metric and may be missing or null.
        /// </summary>
        public string FieldName { get; set; }
        [JsonProperty(Required = Required.Always)]
        public bool MainMetric { get; set; }
        [JsonProperty(Required = Required.Always)]
        public short DisplayOrder { get; set; }
    }
}
