/*
 * Turns a free-text request into a PatientRequestAnalyzer result, imported from the inpatient
 * enums.
 */
using SeldeZo.Domain.Inpatient.Enums;
using System.Threading.Tasks;

namespace SeldeZo.Domain.Shared.Infrastructure
{
    public interface IRequestAnalyzer
    {
        Task<PatientRequestAnalyzer> RequestAnalysis(string textRequest);
    }
}
