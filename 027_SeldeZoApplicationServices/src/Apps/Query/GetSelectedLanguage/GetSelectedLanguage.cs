/*
 * Declares the language row returned for a user's selection and the query that asks for it by user
 * id and inpatient area. The handler fills the row from SQL whose column aliases match these
 * property names.
 */
using API.Services.Responses;
using MediatR;
using System.Data.SqlClient;
using SeldeZo.Application.Services.Helpers;
using Dapper;
using SeldeZo.CrossCutting.Settings;
using Microsoft.Extensions.Options;

namespace SeldeZo.Application.Services.Apps.Query.GetSelectedLanguage
{
    public class GetSelectedLanguage
    {
        public int Id { get; set;  }
        public string Code {get; set;}
        public string Description { get; set; }
    }
    public class GetSelectedLanguageQuery : IRequest<ServiceResponse<GetSelectedLanguage>>
    {
        public long UserId { get; }

        public int InpatientAreaId { get; }

        public GetSelectedLanguageQuery(long userId, int inpatientAreaId)
        {
            UserId = userId;
            InpatientAreaId = inpatientAreaId;
        }
    }
}
