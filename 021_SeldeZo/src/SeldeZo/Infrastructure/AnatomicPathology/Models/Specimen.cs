/*
 * Holds one specimen's id, type code and name, container id and collection date; the date is a
 * non-nullable DateTime, so it cannot be null.
 */
using NHapi.Model.V25.Group;
using System;

namespace SeldeZo.Infrastructure.AnatomicPathology.Models
{
    public class Specimen
    {
        public string SpecimenId { get; set; }
        public string SpecimenTypeCode { get; set; }
        public string SpecimenTypeName { get; set; }
        public string SpecimenContainerId { get; set; }
        public DateTime SpecimenCollectionDate { get; set; }
    }
}
