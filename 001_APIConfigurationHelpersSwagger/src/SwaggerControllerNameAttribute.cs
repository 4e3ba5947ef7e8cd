/*
 * Attaches a read-only name string to a class; the attribute is limited to classes by its usage
 * setting.
 */
using System;

namespace API.Configuration.Helpers.Swagger
{
    [AttributeUsage(AttributeTargets.Class)]
    public class SwaggerControllerNameAttribute : Attribute
    {
        public SwaggerControllerNameAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; }
    }
}
