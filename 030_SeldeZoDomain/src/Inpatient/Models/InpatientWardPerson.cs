/*
 * Links a person to an inpatient area with a language; only LanguageId can be changed from
 * outside.
 */
using SeldeZo.Domain.Shared.Models;

namespace SeldeZo.Domain.Inpatient.Models
{
    public class InpatientWardPerson
    {
        public int Id { get; private set; }
        public int InpatientAreaId { get; private set; }
        public int PersonId { get; private set; }
        public int LanguageId { get; set; }
        public bool IsDeleted { get; private set; }
    }
}
