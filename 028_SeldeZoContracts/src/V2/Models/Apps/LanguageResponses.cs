/*
 * Replies for app language features: the selected language, the full list of languages, and errors
 * from setting a language. Every constructor forwards its arguments unchanged to the base.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using API.Responses;

namespace SeldeZo.Contracts.V2.Models.Apps {
    public class GetSelectedLanguageResponse : SuccessResponse<GetSelectedLanguage> {
        public GetSelectedLanguageResponse(GetSelectedLanguage model, string message) : base(model, message) {

        }
    }

    public class ListLanguagesResponse : SuccessResponse<List<ListLanguages>> {
        public ListLanguagesResponse(List<ListLanguages> model, string message) : base(model, message) {

        }
    }

    /// <summary>
    /// Setting a language is the only operation here with an error type; because the details are
    /// params, the list of details may be empty.
    /// </summary>
    public class SetLanguageErrorResponse : ErrorResponse<SetLanguageErrorCode> {
        public SetLanguageErrorResponse(string message, params ErrorDetail<SetLanguageErrorCode>[] details) : base(message, details) {

        }
    }
}
