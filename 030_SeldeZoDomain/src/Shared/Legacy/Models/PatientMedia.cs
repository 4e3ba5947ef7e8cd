/*
 * Patient media record created only through Load and then given content by one of two methods, one
 * storing PDF bytes and one storing a parsed URL. Each sets MediaContentType to match, and neither
 * clears the other's field, so after both calls MediaContent and MediaUrl are both set while the
 * type reflects the last call.
 */
using System;
using SeldeZo.Domain.Shared.Legacy.Models.Enums;

namespace SeldeZo.Domain.Shared.Legacy.Models
{
    public class PatientMedia
    {
        public Guid Pk { get; private set; }

        public Guid PkPatient { get; private set; }

        public Guid? PkOriginalRecord { get; private set; }

        public int? OriginalRecordId { get; private set; }

        public int OriginalTableId { get; private set; }

        public DateTime Date { get; private set; }

        public string Caption { get; private set; }

        public string Observations { get; private set; }

        public string Code { get; private set; }

        public long? InsertUserId { get; private set; }

        public DateTime InsertDate { get; private set; }

        public bool IsDeleted { get; private set; }

        public MediaContentType MediaContentType { get; private set; }

        public byte[] MediaContent { get; private set; }
        
        public Uri MediaUrl { get; private set; }

        /// <summary>
        /// Copies every identifying argument but stamps InsertDate with the clock at construction,
        /// so a record built by Load gets the current time; IsDeleted stays false and no content is
        /// set.
        /// </summary>
        private PatientMedia(Guid pk, Guid pkPatient, Guid? pkOriginalRecord, int? originalRecordId, int originalTableId,
            DateTime date, string caption, string observations, string code, long? insertUserId)
        {
            Pk = pk;
            PkPatient = pkPatient;
            PkOriginalRecord = pkOriginalRecord;
            OriginalRecordId = originalRecordId;
            OriginalTableId = originalTableId;
            Date = date;
            Caption = caption;
            Observations = observations;
            Code = code;
            InsertUserId = insertUserId;
            // Local time, not UTC.
            InsertDate = DateTime.Now;
        }

        /// <summary>
        /// The only public way to create an instance; forwards every argument unchanged to the
        /// private constructor.
        /// </summary>
        public static PatientMedia Load(Guid pk, Guid pkPatient, Guid? pkOriginalRecord, int? originalRecordId,
            int originalTableId, DateTime date, string caption, string observations, string code,
            long? insertUserId)
        {
            return new PatientMedia(pk, pkPatient, pkOriginalRecord, originalRecordId,
                originalTableId, date, caption, observations, code, insertUserId);
        }

        /// <summary>
        /// A null array throws ArgumentNullException before any field changes, so the previous
        /// content and type survive a failed call.
        /// </summary>
        public void AddMediaPdfContent(byte[] content)
        {
            MediaContent = content ?? throw new ArgumentNullException(nameof(content));
            MediaContentType = MediaContentType.PDF;
        }

        /// <summary>
        /// Null, empty or whitespace input throws ArgumentException, and a string that is not an
        /// absolute URI makes the Uri constructor throw UriFormatException, both before
        /// MediaContentType changes.
        /// </summary>
        public void AddMediaUrlContent(string url)
        {
            if (string.IsNullOrWhiteSpace(url))
                throw new ArgumentException($"'{nameof(url)}' cannot be null or whitespace.", nameof(url));
            
            MediaUrl = new Uri(url);
            MediaContentType = MediaContentType.URL;
        }
    }
}
