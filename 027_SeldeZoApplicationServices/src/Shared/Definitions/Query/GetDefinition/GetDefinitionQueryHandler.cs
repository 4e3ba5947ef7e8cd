/*
 * Turns a stored definition value into text. The handler first loads the definition record to
 * learn its value type. It then reads the value through DefinitionsService with the matching
 * nullable type, so a missing value arrives as null and becomes an error response rather than a
 * zero or false. Every branch formats its result with ToString, and an unrecognised value type
 * throws instead of returning an error.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using API.Services.Responses;
using SeldeZo.Application.Services.Helpers;
using SeldeZo.Application.Services.Shared.Definitions.Common;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.Domain.Shared.Definition.Models.Enums;
using MediatR;
using Microsoft.Extensions.Options;

namespace SeldeZo.Application.Services.Shared.Definitions.Query.GetDefinition
{
    public class GetDefinitionQueryHandler : QueryBase, IRequestHandler<GetDefinitionQuery, ServiceResponse<string>>
    { 
        private readonly IDefinitionsService definitionsService;
        public GetDefinitionQueryHandler(IOptions<ConnectionStrings> connectionStrings, IDefinitionsService definitionsService) : base(connectionStrings)
        {
            this.definitionsService = definitionsService;
        }

        public async Task<ServiceResponse<string>> Handle(GetDefinitionQuery request, CancellationToken cancellationToken)
        {
            // Without the record the value type is unknown, so no value read is attempted.
            var definition = await definitionsService.GetDefinition(request.DefinitionId);
            if (definition == null)
            {
                return ServiceResponse<string>.Error("Cannot get the definition");
            }
            switch (definition.DefinitionValueType)
            {
                case DefinitionValueType.BOOL:
                    // The type is nullable bool, not bool, because Dapper would return false for a
                    // missing row, and that could not be told apart from a stored false. A stored
                    // true becomes the text True.
                    var boolValue = await definitionsService.GetDefinitionValue<bool?>(request.DefinitionId);
                    
                    return boolValue == null
                        ? ServiceResponse<string>.Error("Cannot get the definition value")
                        : ServiceResponse<string>.Success(boolValue.ToString());
                case DefinitionValueType.NUMBER:
                    // Numbers are read as decimal so fractional values survive. ToString uses the
                    // current culture, so 2.5 may come out as 2,5.
                    var decimalValue = await definitionsService.GetDefinitionValue<decimal?>(request.DefinitionId);
                    
                    return decimalValue == null
                        ? ServiceResponse<string>.Error("Cannot get the definition value")
                        : ServiceResponse<string>.Success(decimalValue.ToString());
                case DefinitionValueType.DATE:
                    // Also formatted with the current culture, so the text form of the date varies
                    // with the server's regional settings.
                    var dateValue = await definitionsService.GetDefinitionValue<DateTime?>(request.DefinitionId);
                    
                    return dateValue == null
                        ? ServiceResponse<string>.Error("Cannot get the definition value")
                        : ServiceResponse<string>.Success(dateValue.ToString());
                case DefinitionValueType.HOUR:
                    // TimeSpan formats in its constant form, so eight and a half hours becomes
                    // 08:30:00.
                    var timeValue = await definitionsService.GetDefinitionValue<TimeSpan?>(request.DefinitionId);
                    
                    return timeValue == null
                        ? ServiceResponse<string>.Error("Cannot get the definition value")
                        : ServiceResponse<string>.Success(timeValue.ToString());
                case DefinitionValueType.LIST:
                    var numericValue = await definitionsService.GetDefinitionValue<int?>(request.DefinitionId);
                    
                    return numericValue == null
                        ? ServiceResponse<string>.Error("Cannot get the definition value")
                        : ServiceResponse<string>.Success(numericValue.ToString());
                // Simple list values are read as integers, like list ones.
                case DefinitionValueType.SIMPLE_LIST:
                    var codeValue = await definitionsService.GetDefinitionValue<int?>(request.DefinitionId);
                    
                    return codeValue == null
                        ? ServiceResponse<string>.Error("Cannot get the definition value")
                        : ServiceResponse<string>.Success(codeValue.ToString());
                default:
                    // Any value type not listed above, including one added to the enum later, ends
                    // the request with an exception rather than a response.
                    throw new ArgumentOutOfRangeException("DefinitionValueType not known");
            }
        }
    }
}
