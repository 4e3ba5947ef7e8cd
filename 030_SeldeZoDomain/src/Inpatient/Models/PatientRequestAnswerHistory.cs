/*
 * Stores one answer given by a user to a patient request. The constructor sets the request, the
 * user and the text. Id and CreationDate are not set by it, and their setters are private.
 */
using System;
using SeldeZo.Domain.Shared.Models;

namespace SeldeZo.Domain.Inpatient.Models
{
    public class PatientRequestAnswerHistory
    {
        public int Id { get; private set; }        
        public long CreateUser { get; set; }
        public DateTime CreationDate { get; private set; }        
        public int PatientRequestId { get; set; }        
        public string Answer { get; set; }       
        public bool IsDeleted { get; private set; }

        public PatientRequestAnswerHistory(int patientRequestId, long createUser, string answer)
        {
            PatientRequestId = patientRequestId;
            CreateUser = createUser;
            Answer = answer;
        }
    }
}
