/*
 * Read-only settings of one installation. The private constructor means instances come only from
 * Load, which copies the three stored values; nothing afterwards can change them.
 */
using SeldeZo.Domain.Shared.Models.Enums;

namespace SeldeZo.Domain.Patients.Models
{
    

    public class Installation
    {
        #region Properties
        
        public short Id { get; private set; }
        public PatientVisibilityLevel PatientVisibilityLevel { get; private set; }
        public bool IsFullTextSearchActive { get; private set; }
        
        #endregion
        
        #region Constructor
        private Installation()
        { }
        #endregion
        
        #region Static Methods

        /// <summary>
        /// Rebuilds an installation from stored data. Every property has a private setter, so these
        /// values stay exactly as loaded.
        /// </summary>
        public static Installation Load(
            short id,
            PatientVisibilityLevel patientVisibilityLevel,
            bool isFullTextSearchActive)
        {
            return new Installation
            {
                Id                     = id,
                PatientVisibilityLevel = patientVisibilityLevel,
                IsFullTextSearchActive = isFullTextSearchActive
            };
        }

        #endregion
        
    }
}
