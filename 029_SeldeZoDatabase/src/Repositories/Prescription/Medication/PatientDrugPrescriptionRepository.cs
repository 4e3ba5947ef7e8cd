namespace SeldeZo.Database.Repositories.Prescription.Medication
{
    using SeldeZo.Database.Contexts;
    using SeldeZo.Domain.Prescription.Medication.Models;
    using SeldeZo.Domain.Prescription.Medication.Repositories;
    using Microsoft.EntityFrameworkCore;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;

    /// <summary>
    /// Patient medication prescription repository.
    /// </summary>
    public class PatientDrugPrescriptionRepository : RepositoryBase, IPatientDrugPrescriptionRepository
    {
        /// <summary>
        /// Instantiates a new patient drug prescription repository.
        /// </summary>
        /// <param name="dbContext">Database context.</param>
        public PatientDrugPrescriptionRepository(GarvaTecContext dbContext) : base(dbContext)
        {
        }

        /// <summary>
        /// Gets a patient drug prescription by id.
        /// </summary>
        /// <param name="id">Patient drug prescription id.</param>
        /// <returns>The requested patient drug prescription.</returns>
        public Task<PatientDrugPrescription> GetByIdAsync(long id)
        {
            // Loads the prescription with its managed entries and both their pauses and schedules;
            // Include is repeated because each ThenInclude branch starts from its own Include.
            return this.dbContext
                .PatientDrugPrescriptions
                .Include(x => x.PatientPrescription)
                .Include(x => x.PatientManagedDrugPrescriptions)
                .ThenInclude(x => x.PatientManagedDrugPrescriptionPauses)
                .Include(x => x.PatientManagedDrugPrescriptions)
                .ThenInclude(x => x.PatientManagedDrugPrescriptionSchedules)
                .SingleOrDefaultAsync(x => x.Id == id);
        }

        /// <summary>
        /// Lists patient drug prescriptions to add to medication management.
        /// </summary>
        /// <param name="pkPatient">Patient personal key.</param>
        /// <returns>A list of patient drug prescriptions.</returns>
        public async Task<List<PatientDrugPrescription>> ListToAddByPatientAsync(Guid pkPatient)
        {
            // Only prescriptions that are no longer pending and not yet under medication
            // management, for this patient, can be added.
            var dbQuery = this.dbContext
                .PatientDrugPrescriptions
                .Include(x => x.PatientPrescription)
                .Include(x => x.PatientManagedDrugPrescriptions)
                .Where(x => !x.PatientPrescription.IsPending && !x.PatientManagedDrugPrescriptions.Any() && x.PkPatient == pkPatient);

            // Including PatientManagedDrugPrescriptions loads nothing extra, because the filter
            // keeps only rows whose collection is empty.
            return await dbQuery.ToListAsync();
        }
    }
}
