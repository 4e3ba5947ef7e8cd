/*
 * Links a patient id to a language id, with all setters private.
 */
namespace SeldeZo.Database.Entities.M1Patient
{
    public partial class PatientLanguage
    {
        public int Id { get; private set; }
        public int LanguageId { get; private set; }
        public int PatientId { get; private set; }
        public bool IsDeleted { get; private set; }
    }
}
