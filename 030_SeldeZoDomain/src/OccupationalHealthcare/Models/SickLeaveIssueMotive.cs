namespace SeldeZo.Domain.OccupationalHealthcare.Models
{
    /// <summary>
    /// Motive for issuing a sick leave, keyed by an int Id and unique by code.
    /// </summary>
    public class SickLeaveIssueMotive
    {
        public SickLeaveIssueMotive() {}

        public int Id { get; private set; }
        public string Code { get; private set; }
        public string Name { get; private set; }
        public bool IsDeleted { get; private set; }

        /// <summary>
        /// Id stays 0 until the repository sets it when the motive is added.
        /// </summary>
        public static SickLeaveIssueMotive Create(string code, string name)
        {
            return new SickLeaveIssueMotive()
            {
                Code = code,
                Name = name
            };
        }

        public void SetId(int id)
        {
            Id = id;
        }
    }
}
