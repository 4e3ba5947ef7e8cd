/*
 * Request states numbered 1000 to 1005; zero, the default, is not a defined state.
 */
namespace SeldeZo.Domain.Inpatient.Enums
{
    public enum PatientRequestState:short 
    {
        
        Sent = 1000,
        Received = 1001,
        Assigned = 1002,
        Completed = 1003,
        CancelledByProfessional = 1004,
        CancelledBySystem = 1005
    }
    
}
