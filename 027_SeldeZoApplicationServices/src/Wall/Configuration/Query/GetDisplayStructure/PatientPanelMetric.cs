/*
 * One metric of a patient panel: description, button background and highlight colours, bound field
 * name, display order and a flag that marks the main metric.
 */
namespace SeldeZo.Application.Services.Wall.Configuration.Query.GetDisplayStructure
{
    public class PatientPanelMetric
    {
        public string Description { get; set; }
        public string ButtonBackgroundColor { get; set; }
        public string ButtonHighlightColor { get; set; }
        public string FieldName { get; set; }
        public bool MainMetric { get; set; }
        public short DisplayOrder { get; set; }
    }
}
