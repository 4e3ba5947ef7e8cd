/*
 * Checks that PartialUpdate's Get and Contains go by ModifiedFields, not by the values set: Age
 * holds 7 but is not listed, so Get reports it absent with a null value, while the listed Name
 * comes back with its value.
 */
using System.Collections.Generic;
using API.Responses;
using Xunit;

namespace API.Responses.Tests
{
    public class UpdateName : PartialUpdate
    {
        public string Name { get; set; }
        public int? Age { get; set; }
    }

    public class PartialUpdateTests
    {
        [Fact]
        public void Get_GivesTheValueOnlyForFieldsSentInTheRequest()
        {
            var request = new UpdateName { Name = "Ana", Age = 7, ModifiedFields = new List<string> { "Name" } };

            var name = request.Get(() => request.Name);
            var age = request.Get(() => request.Age);

            Assert.True(name.IsInRequest);
            Assert.Equal("Ana", name.Value);
            Assert.False(age.IsInRequest);
            Assert.Null(age.Value);
            Assert.True(request.Contains(() => request.Name));
            Assert.False(request.Contains(() => request.Age));
        }
    }
}
