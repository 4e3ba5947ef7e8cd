/*
 * Pairs a financial entity's numeric id with its name.
 */
namespace SeldeZo.Application.Services.Patients.Common.Models
{
    public class PatientFinancialEntity
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }
}
