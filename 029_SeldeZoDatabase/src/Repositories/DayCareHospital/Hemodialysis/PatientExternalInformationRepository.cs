/*
 * Reads and writes a day-care episode's external information, which is spread over three tables
 * sharing one clinical episode key: the clinical episode holds the start date, the day-care
 * episode holds the person and observations, and the external information row holds clinic, doctor
 * and process identifiers. GetAsync joins the three rows and flattens them into the domain model
 * through its Load factory. UpdateAsync copies the model back onto the three tracked rows.
 */
using SeldeZo.Database.Contexts;
using SeldeZo.Domain.DayCareHospital.Hemodialysis.Models;
using SeldeZo.Domain.DayCareHospital.Hemodialysis.Repositories;
using Microsoft.EntityFrameworkCore;
using System;
using System.Linq;
using System.Threading.Tasks;

namespace SeldeZo.Database.Repositories.DayCareHospital.Hemodialysis
{
    public class PatientExternalInformationRepository: RepositoryBase, IPatientExternalInformationRepository
    {
        public PatientExternalInformationRepository(GarvaTecContext dbContext) : base(dbContext)
        {
        }

        public async Task<SeldeZo.Domain.DayCareHospital.Hemodialysis.Models.DayCareEpisodePatientExternalInformation> GetAsync(Guid pkClinicalEpisode)
        {

            // Both joins are inner joins, so an episode lacking a day-care row or an external
            // information row produces no match. The key filter is applied after the projection,
            // and EF Core translates the whole chain into one query returning at most one row.
            var dayCareEpisodeCEInfo =
                   await(from ce in dbContext
                            .ClinicalEpisodes
                         join dc in dbContext.DayCareEpisode on ce.Pk equals dc.PkClinicalEpisode
                            select new { Episode = new { Pk = ce.Pk, StartDate = ce.StartDate, PkPerson  = dc.PkPerson, Observations = dc.Observations }})
                   .Join(dbContext.DayCareEpisodePatientExternalInformation, ce => ce.Episode.Pk, ei => ei.PkClinicalEpisode, (ce, ei) => new
                   {
                       PkPerson = ce.Episode.PkPerson,
                       StartDate = ce.Episode.StartDate,
                       Observations = ce.Episode.Observations,
                       PkClinicalEpisode = ei.PkClinicalEpisode,
                       ClinicGroupName = ei.ClinicGroupName,
                       ClinicName = ei.ClinicName,
                       ExternalProcessId=ei.ExternalProcessId,
                       FamilyDoctor = ei.FamilyDoctor,
                       GIDProcessId = ei.GIDProcessId,
                       ReferenceHospitalName = ei.ReferenceHospitalName
                   }).FirstOrDefaultAsync(x => x.PkClinicalEpisode == pkClinicalEpisode);

            // Load takes the fields in its own parameter order, which differs from the anonymous
            // type's order, so any reordering of Load's parameters must be mirrored here.
            return SeldeZo.Domain.DayCareHospital.Hemodialysis.Models.DayCareEpisodePatientExternalInformation.
                Load(dayCareEpisodeCEInfo.PkClinicalEpisode,
                    dayCareEpisodeCEInfo.StartDate,
                    dayCareEpisodeCEInfo.PkPerson, 
                    dayCareEpisodeCEInfo.ClinicGroupName, 
                    dayCareEpisodeCEInfo.ClinicName,
                    dayCareEpisodeCEInfo.ExternalProcessId,
                    dayCareEpisodeCEInfo.FamilyDoctor,
                    dayCareEpisodeCEInfo.GIDProcessId,
                    dayCareEpisodeCEInfo.ReferenceHospitalName,
                    dayCareEpisodeCEInfo.Observations);
        }

        public async Task UpdateAsync(SeldeZo.Domain.DayCareHospital.Hemodialysis.Models.DayCareEpisodePatientExternalInformation patientExternalInformation)
        {
            //Update the DayCareEpisode

            var ce = await dbContext.ClinicalEpisodes.FirstOrDefaultAsync(x => x.Pk == patientExternalInformation.PkClinicalEpisode);
            // Each row is loaded by the clinical episode key and its fields are assigned in place.
            // The context tracks these changes, and this method does not save them, so they reach
            // the database only when the caller saves.
            ce.StartDate = patientExternalInformation.StartDate;

            var dc = await dbContext.DayCareEpisode.FirstOrDefaultAsync(x => x.PkClinicalEpisode== patientExternalInformation.PkClinicalEpisode);

            // The model's PersonId is written to the day-care episode's PkPerson column, the same
            // column GetAsync reads back as PkPerson.
            dc.PkPerson = patientExternalInformation.PersonId;
            dc.Observations = patientExternalInformation.Observations;


            //Update the DayCareEpisodePatientExternalInformation
            var ei = await dbContext.DayCareEpisodePatientExternalInformation.FirstOrDefaultAsync(x => x.PkClinicalEpisode == patientExternalInformation.PkClinicalEpisode);
            
            ei.ReferenceHospitalName= patientExternalInformation.ReferenceHospitalName;
            ei.ClinicGroupName = patientExternalInformation.ClinicGroupName;

            ei.ClinicName = patientExternalInformation.ClinicName;
            ei.ExternalProcessId = patientExternalInformation.ExternalProcessId;
            ei.FamilyDoctor= patientExternalInformation.FamilyDoctor;
            ei.GIDProcessId= patientExternalInformation.GIDProcessId;
        }
    }
}
