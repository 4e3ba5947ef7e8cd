/*
 * Links a care device to an optional inpatient bed, together with a language and the creating
 * user; call mode starts false and callers can switch it.
 */
using System;
using SeldeZo.Domain.Shared.Models;

namespace SeldeZo.Domain.Inpatient.Models
{
    public class InpatientCareDeviceConfiguration
    {
        /// <summary>
        /// Private parameterless constructor, so outside code must go through the public
        /// constructor that sets bed, device, language and user.
        /// </summary>
        private InpatientCareDeviceConfiguration() { }        

        public InpatientCareDeviceConfiguration(Guid? pkInpatientBed, int languageId, long createUser,
                                                InpatientCareDevice inpatientCareDevice)
        {
           PkInpatientBed = pkInpatientBed;
           InpatientCareDevice = inpatientCareDevice;
           LanguageId = languageId;
           CreateUser = createUser;
        }    

        public int Id { get; private set; }
        public bool IsInCallMode { get; set; }
        public Guid? PkInpatientBed { get; set; }
        /// <summary>
        /// The public constructor sets only the InpatientCareDevice reference; it does not fill
        /// this id from the passed device.
        /// </summary>
        public int InpatientCareDeviceId { get; private set; }
        public InpatientCareDevice InpatientCareDevice { get; private set; }
        public bool IsDeleted { get; private set; }
        public int LanguageId { get; set; }
        public long CreateUser { get; private set; }        
    }
}
