/*
 * Holds an integer key, deletion flag, name and address.
 */
namespace SeldeZo.Database.Entities.M1List
{
    public partial class ActiveDirectoryDomain
    {
        public int Pk { get; set; }
        public bool M1SysDeleted { get; set; }
        public string Name { get; set; }
        public string Address { get; set; }
    }
}
