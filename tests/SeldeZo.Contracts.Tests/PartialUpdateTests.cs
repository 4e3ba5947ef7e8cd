/*
 * Deserializes partial-update bodies with Json.NET and checks that each model lists in
 * ModifiedFields exactly the JSON keys present, in the order they were sent. Keys sent as null
 * count, and a nested section keeps its own list.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using Xunit;
using DsModels = SeldeZo.Contracts.DS.V1.Models.Patients;
using V3Models = SeldeZo.Contracts.V3.Models.Patients;

namespace SeldeZo.Contracts.Tests
{
    /// <summary>
    /// The update controllers apply only the fields named in ModifiedFields, so a partial-update
    /// body must mark exactly the keys the client sent.
    /// </summary>
    public class PartialUpdateTests
    {
        [Fact]
        public void UpdatePatient_MarksOnlyTheSentKeys_AlsoInsideNestedSections()
        {
            var request = JsonConvert.DeserializeObject<V3Models.UpdatePatient>(
                "{\"PatientId\":42,\"Name\":null,\"Residence\":{\"PostalCode\":\"1000-001\"}}");

            // Name is marked even though its value is null, so sending null differs from leaving
            // the key out.
            Assert.Equal(new List<string> { "PatientId", "Name", "Residence" }, request.ModifiedFields);
            // The nested section tracks its own keys; the outer list only shows that the section
            // itself was sent.
            Assert.Equal(new List<string> { "PostalCode" }, request.Residence.ModifiedFields);
            Assert.Equal("1000-001", request.Residence.PostalCode);
        }

        [Fact]
        public void PatientContact_StoresTheValueAndMarksThePropertyName()
        {
            var contact = JsonConvert.DeserializeObject<DsModels.UpdatePatientContact>(
                "{\"EmailAddress\":\"a@b.pt\"}");

            Assert.Equal("a@b.pt", contact.EmailAddress);
            Assert.Equal(new List<string> { "EmailAddress" }, contact.ModifiedFields);
        }
    }
}
