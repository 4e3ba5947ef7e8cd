using AutoMapper;
using SeldeZo.Application.Services.Helpers;
using Xunit;

namespace SeldeZo.Application.Services.Tests.Helpers
{
    public class MappingProfileTests
    {
        /// <summary>
        /// The profiles of the application assembly, as 019's AddAutoMapper loads them: MappingProfile
        /// builds a map for every IMapFrom type, so each one must be creatable.
        /// </summary>
        [Fact]
        public void The_application_profiles_load()
        {
            var configuration = new MapperConfiguration(c => c.AddMaps(typeof(MappingProfile).Assembly));

            Assert.NotNull(configuration.CreateMapper());
        }
    }
}
