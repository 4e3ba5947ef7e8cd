/*
 * Read-only lookups of billing clinical procedures, either by appointment Guid or by int episode
 * id.
 */
using SeldeZo.Domain.ClinicalEpisodes.Models;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace SeldeZo.Domain.ClinicalEpisodes.Repositories
{
    public interface IBillingClinicalProceduresRepository
    {
      Task<List<BillingClinicalProcedure>> GetPendingByAppointmentPkAsync(Guid appointmentPk);
      /// <summary>
      /// Unlike the lookup above, this one takes an int episode id together with an isBilled flag.
      /// </summary>
      Task<List<BillingClinicalProcedure>> GetByEpisodeIdAsync(int episodeId, bool isBilled);

    }
}
