/*
 * Reply types for the health professional operations. Each error response passes a message and
 * ErrorDetail entries, typed by its own error code, to ErrorResponse. Because details is a params
 * array, callers may pass none, one or several, and with none the base receives an empty array.
 * Success responses pass their model and message to SuccessResponse, except UpdateUserResponse,
 * which carries only a message. None of these classes add members or logic of their own; their
 * behaviour comes from the base types.
 */
using API.Responses;
using Newtonsoft.Json;

namespace SeldeZo.Contracts.Public.V1.Models.HealthProfessionals
{
	public class AddUserActiveDirectoryErrorResponse : ErrorResponse<AddUserActiveDirectoryErrorCode>
	{
		public AddUserActiveDirectoryErrorResponse(string message, params ErrorDetail<AddUserActiveDirectoryErrorCode>[] details) : base(message, details)
		{ }
	}
}

namespace SeldeZo.Contracts.Public.V1.Models.HealthProfessionals
{
    public class AddUserProfilesErrorResponse : ErrorResponse<AddUserProfilesErrorCode>
    {
        public AddUserProfilesErrorResponse(string message, params ErrorDetail<AddUserProfilesErrorCode>[] details) : base(message, details)
        { }
    }
}

namespace SeldeZo.Contracts.Public.V1.Models.HealthProfessionals
{
	public class CreatePersonErrorResponse : ErrorResponse<CreatePersonErrorCode>
	{
		public CreatePersonErrorResponse(string message, params ErrorDetail<CreatePersonErrorCode>[] details) : base(message, details)
		{ }
	}
	/// <summary>
	/// Returns the new person's identifier as a HealthProfessionalIdentifier, the same shape
	/// CreateUserResponse returns. PersonId is always present and UserId may be null.
	/// </summary>
	public class CreatePersonResponse : SuccessResponse<HealthProfessionalIdentifier>
	{
		public CreatePersonResponse(HealthProfessionalIdentifier model, string message) : base(model, message)
		{ }
	}
}

namespace SeldeZo.Contracts.Public.V1.Models.HealthProfessionals
{
	public class CreateUserErrorResponse : ErrorResponse<CreateUserErrorCode>
	{
		public CreateUserErrorResponse(string message, params ErrorDetail<CreateUserErrorCode>[] details) : base(message, details)
		{ }
	}
	/// <summary>
	/// Reuses HealthProfessionalIdentifier from CreatePersonResponse, so a created user is reported
	/// by PersonId and a nullable UserId.
	/// </summary>
	public class CreateUserResponse : SuccessResponse<HealthProfessionalIdentifier>
	{
		public CreateUserResponse(HealthProfessionalIdentifier model, string message) : base(model, message)
		{ }
	}
}

namespace SeldeZo.Contracts.Public.V1.Models.HealthProfessionals
{
	public class RemoveUserActiveDirectoryErrorResponse : ErrorResponse<RemoveUserActiveDirectoryErrorCode>
	{
		public RemoveUserActiveDirectoryErrorResponse(string message, params ErrorDetail<RemoveUserActiveDirectoryErrorCode>[] details) : base(message, details)
		{ }
	}
}

namespace SeldeZo.Contracts.Public.V1.Models.HealthProfessionals
{
  public class RemoveUserProfilesErrorResponse : ErrorResponse<RemoveUserProfilesErrorCode>
  {
    public RemoveUserProfilesErrorResponse(string message, params ErrorDetail<RemoveUserProfilesErrorCode>[] details) : base(message, details)
    { }
  }
}

namespace SeldeZo.Contracts.Public.V1.Models.HealthProfessionals
{
	public class UpdatePersonErrorResponse : ErrorResponse<UpdatePersonErrorCode>
	{
		public UpdatePersonErrorResponse(string message, params ErrorDetail<UpdatePersonErrorCode>[] details) : base(message, details)
		{ }
	}
}

namespace SeldeZo.Contracts.Public.V1.Models.HealthProfessionals
{
	public class UpdateUserActiveDirectoryErrorResponse : ErrorResponse<UpdateUserActiveDirectoryErrorCode>
	{
		public UpdateUserActiveDirectoryErrorResponse(string message, params ErrorDetail<UpdateUserActiveDirectoryErrorCode>[] details) : base(message, details)
		{ }
	}
}

namespace SeldeZo.Contracts.Public.V1.Models.HealthProfessionals
{
	public class UpdateUserErrorResponse : ErrorResponse<UpdateUserErrorCode>
	{
		public UpdateUserErrorResponse(string message, params ErrorDetail<UpdateUserErrorCode>[] details) : base(message, details)
		{ }
	}
	/// <summary>
	/// Uses the non-generic SuccessResponse, so this reply has a message but no model, and callers
	/// get no updated user back.
	/// </summary>
	public class UpdateUserResponse : SuccessResponse
	{
		public UpdateUserResponse(string message) : base(message)
		{ }
	}
}

namespace SeldeZo.Contracts.Public.V1.Models.HealthProfessionals
{
	public class GetHealthProfessionalErrorResponse : ErrorResponse<GetHealthProfessionalErrorCode>
	{
		public GetHealthProfessionalErrorResponse(string message, params ErrorDetail<GetHealthProfessionalErrorCode>[] details) : base(message, details)
		{ }
	}
	public class GetHealthProfessionalResponse : SuccessResponse<GetHealthProfessional>
	{
		public GetHealthProfessionalResponse(GetHealthProfessional model, string message) : base(model, message)
		{ }
	}
}

namespace SeldeZo.Contracts.Public.V1.Models.HealthProfessionals
{
	public class GetPersonPhotoErrorResponse : ErrorResponse<GetPersonPhotoErrorCode>
	{
		public GetPersonPhotoErrorResponse(string message, params ErrorDetail<GetPersonPhotoErrorCode>[] details) : base(message, details)
		{ }
	}
}

namespace SeldeZo.Contracts.Public.V1.Models.HealthProfessionals
{
	/// <summary>
	/// Failure reply for a person search. The message and SearchPersonErrorCode details go
	/// unchanged to ErrorResponse.
	/// </summary>
	public class SearchPersonErrorResponse : ErrorResponse<SearchPersonErrorCode>
	{
		public SearchPersonErrorResponse(string message, params ErrorDetail<SearchPersonErrorCode>[] details) : base(message, details)
		{ }
	}
	/// <summary>
	/// Search results are paged: the model is a PagedModel of SearchPersonResult rows rather than a
	/// plain list, unlike the billing list responses.
	/// </summary>
	public class SearchPersonResponse : SuccessResponse<PagedModel<SearchPersonResult>>
	{
		public SearchPersonResponse(PagedModel<SearchPersonResult> model, string message) : base(model, message)
		{ }
	}
}
