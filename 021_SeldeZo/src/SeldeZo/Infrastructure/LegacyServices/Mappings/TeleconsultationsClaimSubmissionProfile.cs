/*
 * AutoMapper profile that turns the legacy teleconsultation claim result into the domain
 * claim-submit result. Fields nested under the response object are flattened into top-level
 * properties. The item map and the result map below supply the conversions for the nested
 * collection and the submit-result member. All three maps go one way, from legacy type to domain
 * type.
 */
#nullable disable
using AutoMapper;
using SeldeZo.Domain.Shared.Legacy.Models;
using SeldeZo.Domain.Shared.Legacy.Models.Enums;
using RaldeVan;

namespace SeldeZo.Infrastructure.LegacyServices.Mappings
{
    public class TeleconsultationsClaimSubmissionProfile : Profile
    {
        /// <summary>
        /// With providerDataField null, ProviderDecimalPlaces becomes 2 and ProviderID and
        /// ProviderName become null. Otherwise all three are copied from the provider data. A null
        /// daltenoClaimResponseField is not handled by these expressions.
        /// </summary>
        public TeleconsultationsClaimSubmissionProfile()
        {
            // Every claim field is read through daltenoClaimResponseField, so that response is
            // expected to be present; only the provider data is checked for null.
            CreateMap<TeleconsultationClaimResult, DaltenoClaimSubmitResult>()
                .ForMember(dest => dest.ClaimId, opt => opt.MapFrom(x => x.daltenoClaimResponseField.claimIdField))
                .ForMember(dest => dest.ClaimStatus, opt => opt.MapFrom(x => x.daltenoClaimResponseField.claimStatusField))
                .ForMember(dest => dest.ClaimStatusReason, opt => opt.MapFrom(x => x.daltenoClaimResponseField.claimStatusReasonField))
                .ForMember(dest => dest.DaltenoClaimItems, opt => opt.MapFrom(x => x.daltenoClaimResponseField.daltenoClaimItemsField))
                .ForMember(dest => dest.TotalCharge, opt => opt.MapFrom(x => x.daltenoClaimResponseField.totalChargeField))
                .ForMember(dest => dest.TotalPayable, opt => opt.MapFrom(x => x.daltenoClaimResponseField.totalPayableField))
                .ForMember(dest => dest.PatientPayedValue, opt => opt.MapFrom(x => x.daltenoClaimResponseField.patientPayedValueField))
                .ForMember(dest => dest.ProviderDecimalPlaces, opt => opt.MapFrom(x => x.daltenoClaimResponseField.providerDataField == null ? 2 : x.daltenoClaimResponseField.providerDataField.providerDecimalPlacesField))
                .ForMember(dest => dest.ProviderID, opt => opt.MapFrom(x => x.daltenoClaimResponseField.providerDataField == null ? null : x.daltenoClaimResponseField.providerDataField.providerIDField))
                .ForMember(dest => dest.ProviderName, opt => opt.MapFrom(x => x.daltenoClaimResponseField.providerDataField == null ? null : x.daltenoClaimResponseField.providerDataField.providerNameField))
                .ForMember(dest => dest.DaltenoSubmitResult, opt => opt.MapFrom(x => x.daltenoClaimResultField));

            // Element map that AutoMapper applies to each entry of daltenoClaimItemsField when
            // filling DaltenoClaimItems above. Without it, no type map exists for those elements.
            // Each legacy field with the "Field" suffix is named explicitly.
            CreateMap<DaltenoClaimItemOutput, DaltenoClaimItem>()
                .ForMember(dest => dest.ClaimServiceCode, opt => opt.MapFrom(x => x.claimServiceCodeField))
                .ForMember(dest => dest.EntityAmount, opt => opt.MapFrom(x => x.entityAmountField))
                .ForMember(dest => dest.ItemDescription, opt => opt.MapFrom(x => x.itemDescriptionField))
                .ForMember(dest => dest.PatientAmount, opt => opt.MapFrom(x => x.patientAmountField))
                .ForMember(dest => dest.TotalItemPrice, opt => opt.MapFrom(x => x.totalItemPriceField));

            // Backs the DaltenoSubmitResult member and has no explicit members, so it relies on
            // AutoMapper matching member names by convention.
            CreateMap<DaltenoClaimResults, DaltenoClaimResult>();
        }
    }
}
