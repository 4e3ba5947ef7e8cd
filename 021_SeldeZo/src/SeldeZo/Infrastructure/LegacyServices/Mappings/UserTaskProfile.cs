/*
 * AutoMapper profile for user tasks. It maps the legacy task identifier into UserTaskResult, and
 * maps the domain UserTask to the legacy Tarefa and back. The legacy types use lowercase names
 * with a "Field" suffix, so each member pair is named explicitly.
 */
#nullable disable
using AutoMapper;
using SeldeZo.Domain.Shared.Legacy.Models;
using SeldeZo.Domain.Shared.Legacy.Models.Enums;
using RaldeVan;

namespace SeldeZo.Infrastructure.LegacyServices.Mappings
{
    public class UserTaskProfile : Profile
    {
        public UserTaskProfile()
        {
            // Only Number and Pk are set from the identifier.
            CreateMap<TaskId, UserTaskResult>()
                .ForMember(dest => dest.Number, opt => opt.MapFrom(x => x.numberField))
                .ForMember(dest => dest.Pk, opt => opt.MapFrom(x => x.pkField));

            // ReverseMap also creates Tarefa to UserTask, inverting these explicit pairs so each
            // field reads back into the property it came from.
            CreateMap<UserTask, Tarefa>()
                .ForMember(dest => dest.pkTipoTarefaField, opt => opt.MapFrom(x => x.PkTaskType))
                .ForMember(dest => dest.tipoTarefaField, opt => opt.MapFrom(x => x.TaskType))
                .ForMember(dest => dest.pkUtilizadorOrigemField, opt => opt.MapFrom(x => x.PkSenderUser))
                .ForMember(dest => dest.pkUtilizadorDestinoField, opt => opt.MapFrom(x => x.PkDestinationUser))
                .ForMember(dest => dest.npUtenteField, opt => opt.MapFrom(x => x.PatientProcessNumber))
                .ForMember(dest => dest.nomeUtenteField, opt => opt.MapFrom(x => x.PatientName))
                .ForMember(dest => dest.observacoesField, opt => opt.MapFrom(x => x.Observations))
                .ForMember(dest => dest.utilizadorInsField, opt => opt.MapFrom(x => x.UserId)) // Override default auto mapper configuration that infers incorrectly this mapping
                .ReverseMap();
        }
    }
}
