/*
 * Defines one error entry whose code is a member of a caller-chosen enum. GetDescription reads its
 * text from that member's Description attribute, falling back to "Missing description". Code and
 * Description must appear in JSON, while InvalidData may be left out.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;

namespace API.Responses
{
    public class ErrorDetail<T> where T : Enum
    {
        public ErrorDetail() { }

        public ErrorDetail(T code, params string[] invalidData)
        {
            Code = code;
            Description = code.GetDescription();
            // Both a null and an empty invalidData leave InvalidData null rather than an empty
            // list.
            InvalidData = invalidData != null && invalidData.Any() ? invalidData.ToList() : null;
        }

        [JsonProperty(Required = Newtonsoft.Json.Required.Always)]
        public T Code { get; set; }

        [JsonProperty(Required = Newtonsoft.Json.Required.Always)]
        public string Description { get; set; }

        public List<string> InvalidData { get; set; }
    }

    public static class ErrorDetailExtensions
    {
        public static string GetDescription(this Enum errorCodeEnum)
        {
            var type = errorCodeEnum.GetType();
            // For an undefined number or a combined flags value, ToString gives text such as "5"
            // or "A, B" that names no member. GetMember then returns nothing and the placeholder
            // is used.
            var memInfo = type.GetMember(errorCodeEnum.ToString());

            if (memInfo != null && memInfo.Any())
            {
                var attributes = memInfo.First().GetCustomAttributes(typeof(System.ComponentModel.DescriptionAttribute), false);

                if (attributes != null && attributes.Any())
                {
                    return ((System.ComponentModel.DescriptionAttribute)attributes.First()).Description;
                }
            }
            return "Missing description";
        }
    }
}
