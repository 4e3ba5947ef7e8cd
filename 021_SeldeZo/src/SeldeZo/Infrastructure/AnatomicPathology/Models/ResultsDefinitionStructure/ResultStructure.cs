/*
 * Wraps the list of result definitions that make up one result structure.
 */
using System.Collections.Generic;

namespace SeldeZo.Infrastructure.AnatomicPathology.Models.ResultsDefinitionStructure
{
    public class ResultStructure
    {
        public List<ResultDefinition> ResultDefinitions { get; set; }
    }
}
