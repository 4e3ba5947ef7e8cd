using System;
using System.Text;
using System.Linq;
using System.ComponentModel;
using System.Reflection;

namespace API.Configuration.Helpers.Swagger
{
    /// <summary>
    /// This helper builds the HTML value list shared by the enum parameter and schema filters.
    /// </summary>
    public static class SwaggerEnumDescriptorHelper
    {
        /// <summary>
        /// Build Enum Description in a README way.
        /// </summary>
        /// <param name="enumType"></param>
        /// <returns></returns>
        public static string BuildDescription(Type enumType)
        {
            //Gets every possible value of the enum
            var values = enumType.GetEnumValues();

            StringBuilder stb = new StringBuilder();
            //Add <p>Description of values<i></p> to the schema
            stb.Append("<p><i>Description of values:</i></p>");

            bool shouldReturnIntro = false;

            foreach (var value in values)
            {

                // Looking up members by name means enum values that share a number resolve to the
                // first name reported for that value.
                var member = enumType.GetMember(value.ToString()).First();

                var descriptionAttribute = member.GetCustomAttribute<DescriptionAttribute>();
                if (descriptionAttribute != null )
                {
                    shouldReturnIntro = true;
                    // Only values marked with Description are listed. An undecorated value is left
                    // out of the list.
                    stb.AppendFormat("<p>* <code>{0}</code> - {1}</p>", value.ToString().Trim(), descriptionAttribute.Description.Trim());
                }
            }

            // The intro header is dropped when no value has a Description, so an empty list never
            // shows up.
            return shouldReturnIntro ? stb.ToString() : string.Empty;
        }
    }
}
