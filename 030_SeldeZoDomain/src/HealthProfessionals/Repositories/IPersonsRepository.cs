/*
 * Contract for person storage: lookups by int id, Guid pk, organization id or health professional
 * national id, plus add and update.
 */
using SeldeZo.Domain.HealthProfessionals.Models;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace SeldeZo.Domain.HealthProfessionals.Repositories
{
    public interface IPersonsRepository
    {
        Task<Person> GetByIdAsync(int personId);
        Task<Person> GetByPkAsync(Guid pk);
        /// <summary>
        /// Both writes take a long insertUser alongside the entity; in UpdateAsync the entity
        /// parameter is named patient.
        /// </summary>
        Task AddAsync(Person person, long insertUser);
        Task UpdateAsync(Person patient, long insertUser);
        Task<List<Person>> GetByOrganizationIdAsync(int organizationId);
        Task<Person> GetByHealthProfessionalNationalIdAsync(string healthProfessionalNationalId);
    }
}
