/*
 * Declares the row shape for available languages and a parameterless query for them. The handler
 * lists only active languages, sorted by Description.
 */
using System.Collections.Generic;
using API.Services.Responses;
using MediatR;
using System.Data.SqlClient;
using SeldeZo.Application.Services.Helpers;
using Dapper;
using SeldeZo.CrossCutting.Settings;
using Microsoft.Extensions.Options;

namespace SeldeZo.Application.Services.Apps.Query.ListLanguages
{
    public class ListLanguages
    {
        public int Id { get; set;  }
        public string Description { get; set; }

        public string Code { get; set; }
    }
    public class ListLanguagesQuery : IRequest<ServiceResponse<List<ListLanguages>>>
    {
        public ListLanguagesQuery()
        {
        }
    }
}
