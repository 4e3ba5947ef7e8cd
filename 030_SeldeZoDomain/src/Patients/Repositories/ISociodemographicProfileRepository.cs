using System;
using System.Threading.Tasks;
using SeldeZo.Domain.Patients.Models;

namespace SeldeZo.Domain.Patients.Repositories
{
    /// <summary>
    /// Add is synchronous and returns void, while the reads and updates are async.
    /// </summary>
    public interface ISociodemographicProfileRepository
    {
        /// <summary>
        /// The profile is looked up through the patient's Guid primary key.
        /// </summary>
        Task<SociodemographicProfile> GetAsync(Guid pkPatient);

        /// <summary>
        ///     Updates <see cref="SociodemographicProfile"/>
        /// </summary>
        /// <param name="sociodemographicProfile">Updated entity</param>
        /// <returns></returns>
        Task UpdateAsync(SociodemographicProfile sociodemographicProfile);

        /// <summary>
        /// Adds a new <see cref="SociodemographicProfile"/>
        /// </summary>
        /// <param name="sociodemographicProfile"><see cref="SociodemographicProfile"/> to add</param>
        void Add(SociodemographicProfile sociodemographicProfile);
    }
}
