/*
 * Identity document value whose properties can only be set by its constructor, with the expiry
 * reduced to its calendar day on assignment.
 */
using System;

namespace SeldeZo.Domain.Patients.Models
{
    public class IdentityDocument
    {
        #region Fields

        private DateTime? expiryDate;

        #endregion

        #region Properties

        public int DocumentTypeId { get; private set; }
        public string Number { get; private set; }
        public DateTime? ExpiryDate
        {
            get => expiryDate;
            // Drops the time part, so an expiry given as 18:30 on some day is stored as midnight
            // of that day. Null passes through as null.
            private set => expiryDate = value?.Date;
        }
        
        #endregion
        
        #region Constructor

        public IdentityDocument(
            int documentTypeId,
            string number,
            DateTime? expiryDate)
        {
            DocumentTypeId = documentTypeId;
            Number         = number;
            ExpiryDate     = expiryDate;
        }

        #endregion
    }
}
