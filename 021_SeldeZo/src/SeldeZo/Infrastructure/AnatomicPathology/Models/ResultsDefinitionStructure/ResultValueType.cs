/*
 * Defines two kinds of result value, list and text, with explicit values 3 and 4.
 */
namespace SeldeZo.Infrastructure.AnatomicPathology.Models.ResultsDefinitionStructure
{
    public enum ResultValueType
    {
        LIST = 3,
        TEXT = 4,
    }
}
