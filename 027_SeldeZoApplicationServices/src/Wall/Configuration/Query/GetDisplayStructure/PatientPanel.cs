/*
 * Display settings for a patient panel. Scalar styling covers colours, line height, font size,
 * detail width and sort column with direction. It nests three lists of columns, metrics and
 * patient detail components, and each element carries its own DisplayOrder. Procedure and
 * MetricsProcedure are kept as plain strings.
 */
using System.Collections.Generic;

namespace SeldeZo.Application.Services.Wall.Configuration.Query.GetDisplayStructure
{
    public class PatientPanel
    {
        public int Id { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public int ListTypeId { get; set; }
        public string Title { get; set; }
        public string BackgroundColor { get; set; }
        public string Procedure { get; set; }
        public string MetricsProcedure { get; set; }
        public short LineHeight { get; set; }
        public string HeadingBackgroundColor { get; set; }
        public string EvenRowsBackgroundColor { get; set; }
        public string OddRowsBackgroundColor { get; set; }
        public string OrderColumn { get; set; }
        public bool AscendingOrder { get; set; }
        public short PatientDetailWidth { get; set; }
        public double FontSize { get; set; }
        public List<PatientPanelColumn> Columns { get; set; }
        public List<PatientPanelMetric> Metrics { get; set; }
        public List<PatientDetailComponent> PatientDetailComponents { get; set; }
    }
}
