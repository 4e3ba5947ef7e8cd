/*
 * Defines a MediatR query that carries a list of pairing codes, and the result shape it expects
 * back. Each result is an organization record with contact entries, coordinates held as strings,
 * and a flag for active internments. The constructor starts the contact list empty.
 * AddOrganizationContact appends a contact only when its number has text.
 */
using API.Services.Responses;
using MediatR;
using System.Collections.Generic;
namespace SeldeZo.Application.Services.Inpatient.Nursing.Query.ListOrganizationsBySharedInternments
{
    public class ListOrganizationsBySharedInternments
    {
        public int OrganizationId { get; set; }
        public string OrganizationName { get; set; }
        public List<OrganizationContact> OrganizationContacts { get; set; }
        public string OrganizationLatitude { get; set; }
        public string OrganizationLongitude { get; set; }
        public bool ActiveInternments { get; set; }

        public ListOrganizationsBySharedInternments()
        {
            OrganizationContacts = new List<OrganizationContact>();
        }

        public void AddOrganizationContact(string name, string number)
        {
            // A null, empty or whitespace-only number drops the contact silently, while a null or
            // blank name is still accepted when the number is present.
            if (string.IsNullOrWhiteSpace(number))
                return;

            OrganizationContacts.Add(new OrganizationContact() { Name = name, Number = number });
        }
    }

    public class OrganizationContact
    {
        public string Name { get; set; }
        public string Number { get; set; }
    }


    public class ListOrganizationsBySharedInternmentsQuery : IRequest<ServiceResponse<System.Collections.Generic.List<ListOrganizationsBySharedInternments>>>
    {
        public ListOrganizationsBySharedInternmentsQuery(System.Collections.Generic.List<string> pairingCodes)
        {
            PairingCodes = pairingCodes;
        }
       
        public System.Collections.Generic.List<string> PairingCodes { get; }
    }
}
