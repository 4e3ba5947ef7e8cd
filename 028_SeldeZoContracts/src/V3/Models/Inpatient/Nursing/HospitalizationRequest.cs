/*
 * Plain record with no required markers, so absent JSON keys leave Id and ExecutionTimeInSeconds
 * at 0 and Date at DateTime.MinValue.
 */
namespace SeldeZo.Contracts.V3.Models.Inpatient.Nursing
{
    using Newtonsoft.Json;
    using System;

    public class HospitalizationRequest
    {
        public int Id { get; set; }
        public DateTime Date { get; set; }
        public int ExecutionTimeInSeconds { get; set; }
    }

}
