/*
 * Reads and adds customer satisfaction evaluations, and both lookups only see evaluations created
 * on the current day.
 */
using SeldeZo.Database.Contexts;
using SeldeZo.Domain.Inpatient.Models;
using SeldeZo.Domain.Inpatient.Repositories;
using Microsoft.EntityFrameworkCore;
using System;
using System.Linq;
using System.Threading.Tasks;

namespace SeldeZo.Database.Repositories.Inpatient
{
    public class InpatientRatingRepository : RepositoryBase, IInpatientRatingRepository
    {
        public InpatientRatingRepository(GarvaTecContext dbContext) : base(dbContext)
        {
        }

        /// <summary>
        /// The ratingCategoryId argument is compared with SubCategoryId, not CategoryId. The day
        /// comes from DateTime.Now, so local time decides where today ends. Returns null when no
        /// such evaluation exists today.
        /// </summary>
        public Task<CustomerSatisfactionEvaluation> GetByCustomerRatingSubCategoryIdAsync(int ratingCategoryId)
        {
            return dbContext.CustomerSatisfactionEvaluation.FirstOrDefaultAsync(x => x.SubCategoryId == ratingCategoryId && x.CreationDate.Date == DateTime.Now.Date);
        }

        public Task<CustomerSatisfactionEvaluation> GetByCustomerOpinionCategoryIdAsync(int opinionCategoryId)
        {
            return dbContext.CustomerSatisfactionEvaluation.FirstOrDefaultAsync(x => x.CategoryId == opinionCategoryId && x.CreationDate.Date == DateTime.Now.Date);
        }

        /// <summary>
        /// This only stages the new evaluation on the context, and it is written when the context
        /// saves.
        /// </summary>
        public void Add(CustomerSatisfactionEvaluation rating)
        {
            dbContext.CustomerSatisfactionEvaluation.Add(rating);
        }
    }
}
