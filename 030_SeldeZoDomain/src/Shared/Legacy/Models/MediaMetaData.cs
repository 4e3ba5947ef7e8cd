/*
 * Descriptive metadata for a stored media item: owning patient, date, media type, origin record
 * and table, caption, notes, link, equipment, import flag, code, DICOM properties, follicle notes,
 * family, insert audit and deletion flag.
 */
using System;
using SeldeZo.Domain.Shared.Legacy.Models.Enums;

namespace SeldeZo.Domain.Shared.Legacy.Models
{
    public class MediaMetaData
    {
        public Guid Pk { get; set; }
        public Guid? PkPatient { get; set; }
        public DateTime Date { get; set; }
        public MediaType MediaType { get; set; }
        /// <summary>
        /// The origin is given by a Guid record key, an optional int record id and a long table id.
        /// </summary>
        public Guid PkOriginRecord { get; set; }
        public long PkOriginTable { get; set; }
        public string Caption { get; set; }
        public string Observations { get; set; }
        public string MediaLink { get; set; }
        public Guid? PkEquipment { get; set; }
        public bool? IsExternalImageImported { get; set; }
        public string Code { get; set; }
        public string DicomProperties { get; set; }
        public string FollicleObservationsInUltrasound { get; set; }
        public Guid? PkFamily { get; set; }
        public int? OriginRecordId { get; set; }
        public long? InsertUserId { get; set; }
        public DateTime InsertDate { get; set; }
        public bool IsDeleted { get; set; }
    }
}
