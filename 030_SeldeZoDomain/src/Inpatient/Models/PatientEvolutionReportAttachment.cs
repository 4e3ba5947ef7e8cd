/*
 * A file attached to an evolution report, holding a name, its bytes and the creating user; the
 * report key is not set here.
 */
using System;
using SeldeZo.Domain.Shared.Models;

namespace SeldeZo.Domain.Inpatient.Models
{
    public class PatientEvolutionReportAttachment
    {
        public int Id { get; private set; }
        public bool IsDeleted { get; private set; }
        public long CreationUser { get; private set; }
        public DateTime CreationDate { get; private set; }
        public int PkPatientEvolutionReport { get; private set; }
        public string Filename { get; private set; }
        public byte[] Filedata { get; private set; }

        public PatientEvolutionReportAttachment(long creationUser, string filename, byte[] filedata)
        {
            // Name and data are both kept only when the filename is not blank. Otherwise both stay
            // null even if data was passed. The creating user is recorded in either case.
            if (!string.IsNullOrWhiteSpace(filename))
            {
                Filename = filename;
                Filedata = filedata;
            }

            CreationUser = creationUser;
        }
    }
}
