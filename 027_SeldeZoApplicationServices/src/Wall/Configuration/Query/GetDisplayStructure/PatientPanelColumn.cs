/*
 * One column of a patient panel: type, title, bound field name, width with a fixed-width flag,
 * text style, display order, and separate Visible and AlwaysVisible flags.
 */
namespace SeldeZo.Application.Services.Wall.Configuration.Query.GetDisplayStructure
{
    public class PatientPanelColumn
    {
        public string Type { get; set; }
        public string Title { get; set; }
        public bool FixedWidth { get; set; }
        public short Width { get; set; }
        public string FieldName { get; set; }
        public string TextStyle { get; set; }
        public bool Visible { get; set; }
        public bool AlwaysVisible { get; set; }
        public short DisplayOrder { get; set; }
    }
}
