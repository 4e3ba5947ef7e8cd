/*
 * Gives each target system a fixed short code, numbered one to five.
 */
namespace Database.Updater.Common.Helpers
{
    public enum SystemType : short
    {
        API = 1, 
        Gateway = 2, 
        Identity = 3,  
        ClinicalBrain = 4,
        CommunicationServices = 5
    }
}
