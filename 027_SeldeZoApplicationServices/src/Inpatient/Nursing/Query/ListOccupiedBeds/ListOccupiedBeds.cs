/*
 * Occupied-bed row holding the bed key, number, description and room number. The occupying patient
 * is in BedPatientInfo, which Dapper fills from the columns after the second Id.
 */
using System;

namespace SeldeZo.Application.Services.Inpatient.Nursing.Query.ListOccupiedBeds
{
    public class ListOccupiedBeds
    {
        public int Id { get; set; }
        public string Code { get; set; }
        public string Description { get; set; }
        public string RoomCode { get; set; }
        public BedPatient BedPatientInfo { get; set; }


        /// <summary>
        /// The patient in the bed, filled from the second Id column and the Name and Birthdate
        /// columns that follow it.
        /// </summary>
        public class BedPatient
        {
            public int Id { get; set; }
            public string Name { get; set; }
            public DateTime Birthdate { get; set; }

        }
    }
}
