/*
 * Defines the request for health professionals that a given app user's patients see often, split
 * by consultation mode, and the flat result type the handler returns. AutoMapper fills the result
 * type from the Common.Models type of the same name by matching property names, so renaming a
 * property here stops it from being filled.
 */
using System.Collections.Generic;
using API.Services.Responses;
using AutoMapper;
using SeldeZo.Application.Services.Helpers;
using SeldeZo.Application.Services.Scheduling.Appointment.Common;
using SeldeZo.Domain.Apps.Repositories;
using SeldeZo.Domain.Scheduling.Appointment.Models.Enums;
using MediatR;
using Microsoft.Extensions.Logging;
using System;
using SeldeZo.Application.Services.Scheduling.Appointment.Common.Models;

namespace SeldeZo.Application.Services.Scheduling.Appointment.Query.ListFrequentHealthProfessionalsByAppUser
{
    public class ListFrequentHealthProfessionalsByAppUserQuery : IRequest<ServiceResponseWithSuccess<List<VacancySearchFrequentHealthProfessional>>>
    {
        public ListFrequentHealthProfessionalsByAppUserQuery(VacancySearchType vacancySearchType, int appUserId)
        {
            VacancySearchType = vacancySearchType;
            AppUserId = appUserId;
        }

        public VacancySearchType VacancySearchType { get; }
        public int AppUserId { get; }
    }

    /// <summary>
    /// The generic argument is fully qualified because, inside this namespace, the simple name
    /// resolves to this class and not to the Common.Models one.
    /// </summary>
    public class VacancySearchFrequentHealthProfessional : IMapFrom<Scheduling.Appointment.Common.Models.VacancySearchFrequentHealthProfessional>
    {
        public int ScheduleOwnerId { get; set; }
        public Guid ScheduleOwnerPk { get; set; }
        public string ScheduleOwnerName { get; set; }
        public string ScheduleOwnerTitle { get; set; }
        public string ScheduleOwnerFullName { get; set; }
        public int OrganizationId { get; set; }
        public string OrganizationName { get; set; }
        public int SpecialtyId { get; set; }
        public string SpecialtyName { get; set; }
        public int ClinicalProcedureId { get; set; }

    }
}
