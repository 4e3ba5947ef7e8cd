/*
 * One column of a patient detail component: title, type, bound field name, width, display order,
 * visibility and text style, with ComponentId as an int reference.
 */
namespace SeldeZo.Application.Services.Wall.Configuration.Query.GetDisplayStructure
{
    public class PatientDetailComponentColumn
    {
        public string Title { get; set; }
        public int ComponentId { get; set; }
        public string Type { get; set; }
        public string FieldName { get; set; }
        public short Width { get; set; }
        public short DisplayOrder { get; set; }
        public bool Visible { get; set; }
        public string TextStyle { get; set; }
    }
}
