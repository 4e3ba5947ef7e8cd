/*
 * Clinical procedure recorded for a surgery, with a main-procedure flag and an optional K value,
 * laterality and patient health plan key; every property has a public setter.
 */
using System;

namespace SeldeZo.Domain.OperatingRoom.Models
{
    public class SurgeryClinicalProcedure
    {
        public int Id { get; set; }
        public Guid Pk { get; set; }
        public int ClinicalProcedureId { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public decimal? KValue { get; set; }
        public bool IsMainProcedure { get; set; }
        public byte? LateralityId { get; set; }
        public Guid? PatientHealthPlanPk { get; set; }
    }
}
