/*
 * Layout data for a patient detail component: line height, line break flag, a Procedure string,
 * display order and its list of PatientDetailComponentColumn entries.
 */
using System.Collections.Generic;

namespace SeldeZo.Application.Services.Wall.Configuration.Query.GetDisplayStructure
{
    public class PatientDetailComponent
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public short LineHeight { get; set; }
        public bool LineBreak { get; set; }
        public string Procedure { get; set; }
        public short DisplayOrder { get; set; }
        public List<PatientDetailComponentColumn> Columns { get; set; }
    }
}
