/*
 * Patient associated with an app user: identity, organization, name, birth date and gender.
 */
using SeldeZo.Domain.Shared.Models.Enums;
using System;

namespace SeldeZo.Application.Services.Apps.Common.Models
{
    public class AppUserAssociatedPatient
    {
        public int Id { get; set; }

        public int OrganizationId { get; set; }

        public string Name { get; set; }

        public DateTime DateOfBirth { get; set; }

        public Gender Gender { get; set; }
    }
}
