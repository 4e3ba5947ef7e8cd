/*
 * Typed success responses for the system lookup lists, one per entry type. Each hands a list of
 * entries and a message straight to SuccessResponse. Counties and parishes also get error
 * responses, built from a message and any number of ErrorDetail entries keyed by their own error
 * code enum.
 */
using API.Responses;
using System.Collections.Generic;

namespace SeldeZo.Contracts.V2.Models.Shared.SystemLists
{
    #region Responses

    /// <summary>
    /// The message parameter has no default, so callers pass one explicitly, even if it is null.
    /// The same holds for every response in this region.
    /// </summary>
    public class CountriesListResponse : SuccessResponse<List<Country>>
    {
        public CountriesListResponse(List<Country> model, string message) : base(model, message)
        {
        }
    }

    public class MaritalStatusListResponse : SuccessResponse<List<MaritalStatus>>
    {
        public MaritalStatusListResponse(List<MaritalStatus> model, string message) : base(model, message)
        {
        }
    }

    public class RegistrationTypesListResponse : SuccessResponse<List<RegistrationType>>
    {
        public RegistrationTypesListResponse(List<RegistrationType> model, string message) : base(model, message)
        {
        }
    }

    public class IdentificationDocumentTypesListResponse : SuccessResponse<List<IdentificationDocumentType>>
    {
        public IdentificationDocumentTypesListResponse(List<IdentificationDocumentType> model, string message) : base(model, message)
        {
        }
    }

    /// <summary>
    /// Wraps the Organization lookup entries, whose Code is an int rather than a string as in the
    /// other entries that have a code.
    /// </summary>
    public class OrganizationsListResponse : SuccessResponse<List<Organization>>
    {
        public OrganizationsListResponse(List<Organization> model, string message) : base(model, message)
        {
        }
    }

    public class DistrictsListResponse : SuccessResponse<List<District>>
    {
        public DistrictsListResponse(List<District> model, string message) : base(model, message)
        {
        }
    }

    public class CountiesListResponse : SuccessResponse<List<County>>
    {
        public CountiesListResponse(List<County> model, string message) : base(model, message)
        {
        }
    }

    /// <summary>
    /// The params array lets a caller pass zero, one or several ErrorDetail values after the
    /// message; with none, details is an empty array.
    /// </summary>
    public class CountiesListErrorResponse : ErrorResponse<ListCountiesErrorCode>
    {
        public CountiesListErrorResponse(string message, params ErrorDetail<ListCountiesErrorCode>[] details) : base(message, details)
        {
        }
    }

    public class ParishesListResponse : SuccessResponse<List<Parish>>
    {
        public ParishesListResponse(List<Parish> model, string message) : base(model, message)
        {
        }
    }

    /// <summary>
    /// Built like CountiesListErrorResponse but keyed by ListParishesErrorCode, so the type system
    /// keeps parish error details apart from county codes.
    /// </summary>
    public class ParishesListErrorResponse : ErrorResponse<ListParishesErrorCode>
    {
        public ParishesListErrorResponse(string message, params ErrorDetail<ListParishesErrorCode>[] details) : base(message, details)
        {
        }
    }

    /// <summary>
    /// From here on the response names start with List rather than ending in ListResponse. The
    /// model types likewise carry a List prefix, except EducationLevel.
    /// </summary>
    public class ListPersonTypesResponse : SuccessResponse<List<ListPersonType>>
    {
        public ListPersonTypesResponse(List<ListPersonType> model, string message) : base(model, message)
        {
        }
    }

    public class ListLearningInstitutionsResponse : SuccessResponse<List<ListLearningInstitution>>
    {
        public ListLearningInstitutionsResponse(List<ListLearningInstitution> model, string message) : base(model, message)
        {
        }
    }

    public class ListProfessionalOrdersResponse : SuccessResponse<List<ListProfessionalOrder>>
    {
        public ListProfessionalOrdersResponse(List<ListProfessionalOrder> model, string message) : base(model, message)
        {
        }
    }

    public class ListEducationLevelsResponse : SuccessResponse<List<EducationLevel>>
    {
        public ListEducationLevelsResponse(List<EducationLevel> model, string message) : base(model, message)
        {
        }
    }

    public class ListSpecialtiesResponse : SuccessResponse<List<ListSpecialty>>
    {
        public ListSpecialtiesResponse(List<ListSpecialty> model, string message) : base(model, message)
        {
        }
    }
    #endregion
}
