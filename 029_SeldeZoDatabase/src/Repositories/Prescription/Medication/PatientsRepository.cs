/*
 * Loads a single patient from the CliUtentes table by its key and builds a domain Patient from
 * five of its columns. It returns null when no row matches.
 */
namespace SeldeZo.Database.Repositories.Prescription.Medication
{
    using SeldeZo.Database.Contexts;
    using SeldeZo.Database.Entities.Dbo;
    using SeldeZo.Domain.Prescription.ElectronicExams.Models;
    using SeldeZo.Domain.Prescription.ElectronicExams.Repositories;
    using Microsoft.EntityFrameworkCore;
    using System.Linq;
    using System.Threading.Tasks;

    /// <summary>
    /// Patient repository.
    /// </summary>
    public class PatientsRepository : RepositoryBase, IPatientsRepository
    {
        /// <summary>
        /// Instantiates a new patiens repository.
        /// </summary>
        /// <param name="dbContext">Database context.</param>
        public PatientsRepository(GarvaTecContext dbContext) : base(dbContext)
        {
        }

        /// <summary>
        /// Gets a patient by identifier.
        /// </summary>
        /// <param name="id">Patient identifier.</param>
        /// <returns>The requested patient.</returns>
        public async Task<Patient> GetByIdAsync(int id)
        {
            // The anonymous projection makes the query select only these five columns.
            // FirstOrDefaultAsync takes the first match without checking for duplicates, unlike
            // SingleOrDefaultAsync.
            var resultView = await dbContext.CliUtentes
                .Where(x => x.M1SysClKey == id)
                .Select(x => new
                {
                    x.M1SysClKey,
                    x.Np,
                    x.Nome,
                    x.Data_n,
                    x.Num_nacional
                })
                .FirstOrDefaultAsync();

            if (resultView == null)
            {
                return null;
            }

            // Patient.Load takes its arguments by position, so changing their order here would put
            // column values into the wrong fields.
            var result = Patient.Load(resultView.M1SysClKey, resultView.Np, resultView.Nome, resultView.Data_n, resultView.Num_nacional);

            return result;
        }
    }
}
