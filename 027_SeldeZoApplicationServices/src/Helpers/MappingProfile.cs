/*
 * Registers AutoMapper maps by scanning this assembly for public types that implement IMapFrom<T>,
 * creating an instance of each and letting it add its maps to this profile.
 */
using System;
using System.Linq;
using System.Reflection;
using AutoMapper;

namespace SeldeZo.Application.Services.Helpers
{
    public interface IMapFrom<T>
    {
        /// <summary>
        /// Default map from T to the implementing type; a class can declare its own public Mapping
        /// to register something else.
        /// </summary>
        public void Mapping(Profile profile) => profile.CreateMap(typeof(T), GetType());
    }
    
    public class MappingProfile : Profile
    {
        public MappingProfile()
        {
            ApplyMappingsFromAssembly(Assembly.GetExecutingAssembly());
        }

        private void ApplyMappingsFromAssembly(Assembly assembly)
        {
            var types = assembly.GetExportedTypes()
                .Where(t => t.GetInterfaces().Any(i =>
                    i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IMapFrom<>))).ToList();

            foreach (var type in types)
            {
                var instance = Activator.CreateInstance(type);
                // A public Mapping on the class itself is used when present; otherwise the
                // interface's default body is invoked.
                var methodInfo = type.GetMethod("Mapping")
                                 ?? type.GetInterface("IMapFrom`1").GetMethod("Mapping");

                if (methodInfo == null)
                {
                    continue;
                }

                methodInfo.Invoke(instance, new object[] { this });
            }
        }
    }
}
