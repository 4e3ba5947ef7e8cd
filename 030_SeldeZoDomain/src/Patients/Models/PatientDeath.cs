/*
 * Mutable holder for death details with a public parameterless constructor. Only the cause is
 * normalized, with empty text becoming null; the date is stored exactly as given, time included.
 */
using System;

namespace SeldeZo.Domain.Patients.Models
{
    public class PatientDeath
    {
        #region Fields

        private DateTime? dateOfDeath;
        private string causeOfDeath;

        #endregion
        
        #region Properties
        
        public int Id { get; private set; }
        public string CauseOfDeath { get => causeOfDeath; set => causeOfDeath = string.IsNullOrEmpty(value) ? null : value; }
        public DateTime? DateOfDeath { get => dateOfDeath; set => dateOfDeath = value; }
        public Guid? CauseOfDeathPathologyId { get; set; }
        
        #endregion
        
        #region Constructor
        public PatientDeath() { }
        #endregion
    }
}
