/*
 * Class-only attribute that stores a name string, set once through its constructor and read-only
 * afterwards.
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
