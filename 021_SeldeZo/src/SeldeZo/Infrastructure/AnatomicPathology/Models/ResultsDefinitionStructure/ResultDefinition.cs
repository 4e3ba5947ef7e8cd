/*
 * Describes one result field: its code, name, value type, a text value and a list of coded values.
 */
using System.Collections.Generic;

namespace SeldeZo.Infrastructure.AnatomicPathology.Models.ResultsDefinitionStructure
{
    public class ResultDefinition
    {
        public string Code { get; set; }
        public string Name { get; set; }
        public ResultValueType ResultType { get; set; }
        public string TextValue { get; set; }
        public List<ResultListValue> ListValues { get; set; }
    }
}
