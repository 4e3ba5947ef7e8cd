using System.Threading.Tasks;
using SeldeZo.Domain.OperatingRoom.Models;

namespace SeldeZo.Domain.OperatingRoom.Repositories
{
    /// <summary>
    /// Read-only lookup of microbial contamination classifications, keyed by an integer id.
    /// </summary>
    public interface ISurgeryMicrobialContaminationClassificationsRepository
    {
        /// <summary>
        ///     Returns SurgeryMicrobialContaminationClassification by id
        /// </summary>
        /// <param name="id">Id of SurgeryMicrobialContaminationClassification to return</param>
        /// <returns>SurgeryMicrobialContaminationClassification</returns>
        Task<SurgeryMicrobialContaminationClassification> GetByIdAsync(int id);
    }
}
