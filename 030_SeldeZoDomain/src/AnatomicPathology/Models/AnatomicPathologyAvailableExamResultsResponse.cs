/*
 * Holds the identifiers of exam results that are available, as a list that starts empty or is
 * supplied whole to Create. HasAvailableResults is true once the list holds at least one entry.
 */
using System;
using System.Collections.Generic;

namespace SeldeZo.Domain.AnatomicPathology.Models
{
    public class AnatomicPathologyAvailableExamResultsResponse
    {
        public List<String> AvailableResults { get; private set; }

        public bool HasAvailableResults => AvailableResults.Count > 0;

        private AnatomicPathologyAvailableExamResultsResponse()
        {
            AvailableResults = new List<string>();
        }

        public static AnatomicPathologyAvailableExamResultsResponse Create(List<string> availableResults)
        {
            return new AnatomicPathologyAvailableExamResultsResponse { AvailableResults = availableResults };
        }

        /// <summary>
        /// Adds an identifier only when it is not already present, so adding "A" twice leaves one
        /// entry.
        /// </summary>
        public void AddAvailableResult(string resultIdentifier)
        {
            if (!AvailableResults.Contains(resultIdentifier))
            {
                AvailableResults.Add(resultIdentifier);
            }            
        }
    }
}
