namespace SeldeZo.Application.Services.Shared.OrganizationLists.Query.ListOrganicUnitSpecialties
{
    /// <summary>
    /// One specialty of an organic unit.
    /// </summary>
    public class Specialty
    {
        public Specialty(int id, string name)
        {
            Id = id;
            Name = name;
        }

        public int Id { get; set; }

        public string Name { get; set; }
    }
}
