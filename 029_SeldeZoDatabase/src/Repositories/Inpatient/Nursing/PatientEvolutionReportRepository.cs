/*
 * Adds patient evolution reports to the context as pending inserts and reads the reports created
 * on a given day for inpatient episodes that have an external contact with a given pairing code.
 */
using AutoMapper;
 using Microsoft.EntityFrameworkCore;
 using SeldeZo.Database.Contexts;
 using SeldeZo.Domain.Inpatient.Models;
 using SeldeZo.Domain.Inpatient.Repositories;
 using System;
 using System.Collections.Generic;
 using System.Linq;
 using System.Threading.Tasks;

 namespace SeldeZo.Database.Repositories.Inpatient.Nursing
{
    public class PatientEvolutionReportRepository : RepositoryBase, IPatientEvolutionReportRepository
    {
        private readonly IMapper mapper;
        public PatientEvolutionReportRepository(GarvaTecContext dbContext, IMapper mapper) : base(dbContext)
        {
            this.mapper = mapper;
        }

        public void Add(PatientEvolutionReport patientEvolutionReport)
        {
            dbContext.PatientEvolutionReports.Add(patientEvolutionReport);
        }

        public async Task<List<PatientEvolutionReport>> GetByDate(DateTime date, string pairingCode)
        {
            // Attachments load with each report, and only the calendar dates are compared, so the
            // time of day is ignored. The inner join keeps reports whose episode has a contact
            // with this code; two matching contacts on one episode return the report twice.
            var res = await dbContext.PatientEvolutionReports
                .Include(x => x.ReportAttachments)
                .Where(x => x.CreationDate.Date == date.Date)
                .Join(dbContext.InpatientEpisodeExternalContacts.Where(cont => cont.ValidationCode == pairingCode),
                evo => evo.PkInpatientEpisode, cont => cont.PkInpatientEpisode,
                (evo, cont) => evo
                )
                .ToListAsync();

            return res;
        }
    }
}
