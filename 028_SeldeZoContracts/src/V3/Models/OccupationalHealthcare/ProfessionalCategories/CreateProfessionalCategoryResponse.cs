/*
 * Success and error responses for creating a category. The success response carries a Guid. The
 * error constructor takes any number of details, and gets an empty array when none are passed.
 */
using System;
using API.Responses;

namespace SeldeZo.Contracts.V3.Models.OccupationalHealthcare.ProfessionalCategories
{
    public class CreateProfessionalCategoryResponse : SuccessResponse<Guid>
    {
        public CreateProfessionalCategoryResponse(Guid model, string message) : base(model, message) { }
    }
    
    public class CreateProfessionalCategoryErrorResponse : ErrorResponse<CreateProfessionalCategoryErrorCode>
    {
        public CreateProfessionalCategoryErrorResponse(string message, params ErrorDetail<CreateProfessionalCategoryErrorCode>[] details) : base(message, details) {}
    }
}
