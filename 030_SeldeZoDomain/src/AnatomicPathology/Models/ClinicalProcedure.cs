/*
 * Describes a clinical procedure by its int id, Guid key and name, together with a list of result
 * definitions. Load sets only the three scalar values, so the list starts empty.
 */
using System;
using System.Collections.Generic;

namespace SeldeZo.Domain.AnatomicPathology.Models
{
    public class ClinicalProcedure
    {
        public int Id { get; private set; }
        public Guid Pk { get; private set; }
        public string Name { get; private set; }
        /// <summary>
        /// The setter is private but the list itself is mutable, so callers fill it by adding items
        /// to the returned list.
        /// </summary>
        public List<ClinicalProcedureResultDefinition> ClinicalProcedureResultDefinitions { get; private set; } 
            = new List<ClinicalProcedureResultDefinition>();


        private ClinicalProcedure(int id,
                                  Guid pk,
                                 string name)
        {
            Id = id;
            Pk = pk;
            Name = name;
        }

        public static ClinicalProcedure Load(int id,
                                             Guid pk,
                                             string name)
        {
            return new ClinicalProcedure(id,
                                         pk,
                                         name);
        }
    }
}
