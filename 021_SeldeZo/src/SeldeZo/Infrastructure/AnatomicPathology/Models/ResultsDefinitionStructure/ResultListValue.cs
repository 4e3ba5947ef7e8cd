/*
 * Holds one coded entry of a result's value list: a code paired with its value.
 */
namespace SeldeZo.Infrastructure.AnatomicPathology.Models.ResultsDefinitionStructure
{
    public class ResultListValue
    {
        public string Code { get; set; }
        public string Value { get; set; }
    }
}
