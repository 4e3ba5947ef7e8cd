/*
 * Treats the transporter name, email and phone stored on the day-care external information row as
 * their own domain model. It reads them by clinical episode key and writes changes back onto the
 * tracked row.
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
    public class TransportationDataRepository : RepositoryBase, ITransportationDataRepository
    {
        public TransportationDataRepository(GarvaTecContext dbContext) : base(dbContext)
        {
        }

        public async Task<DayCareEpisodeTransportationData> GetAsync(Guid PkDayCareEpisode)
        {
            // The argument is matched against PkClinicalEpisode, so callers pass the clinical
            // episode key under the PkDayCareEpisode name.
            var dbContextDb = await dbContext.DayCareEpisodePatientExternalInformation.FirstOrDefaultAsync(x=> x.PkClinicalEpisode == PkDayCareEpisode);


            return DayCareEpisodeTransportationData.Load(
                    dbContextDb.PkClinicalEpisode,
                    dbContextDb.TransporterName,
                    dbContextDb.TransporterEmail,
                    dbContextDb.TransporterPhone);
        }

        public async Task UpdateAsync(SeldeZo.Domain.DayCareHospital.Hemodialysis.Models.DayCareEpisodeTransportationData transportationData)
        {
            // Only the three transporter columns are overwritten; the other external information
            // fields on the same row stay as loaded, and no save happens here.
            var ce = await dbContext.DayCareEpisodePatientExternalInformation.FirstOrDefaultAsync(x => x.PkClinicalEpisode == transportationData.PkClinicalEpisode);

            ce.TransporterName = transportationData.TransporterName;
            ce.TransporterEmail = transportationData.TransporterEmail;
            ce.TransporterPhone = transportationData.TransporterPhone;
        }
    }
}
