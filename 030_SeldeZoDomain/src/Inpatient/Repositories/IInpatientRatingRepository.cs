/*
 * Contract for customer satisfaction evaluations: add one, or fetch one by rating subcategory id
 * or by opinion category id.
 */
using SeldeZo.Domain.Inpatient.Models;
using System.Threading.Tasks;

namespace SeldeZo.Domain.Inpatient.Repositories
{
    public interface IInpatientRatingRepository
    {
        void Add(CustomerSatisfactionEvaluation rating);
        Task<CustomerSatisfactionEvaluation> GetByCustomerRatingSubCategoryIdAsync(int ratingCategoryId);
        Task<CustomerSatisfactionEvaluation> GetByCustomerOpinionCategoryIdAsync(int opinionCategoryId);
    }
}
