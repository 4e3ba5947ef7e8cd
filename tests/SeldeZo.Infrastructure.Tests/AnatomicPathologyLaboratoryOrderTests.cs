/*
 * Builds an anatomic pathology requisition with a patient, an episode, a financial entity and two
 * samples. It converts the requisition to an HL7 v2 message and checks segment order and selected
 * fields by splitting on carriage returns and pipes. In the split, index 0 is the segment name and
 * index i is field i. MSH is the exception: its field separator is not a field, so every index
 * there is one less than the field number.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SeldeZo.Domain.AnatomicPathology.Models;
using SeldeZo.Infrastructure.AnatomicPathology.Models;
using Xunit;

namespace SeldeZo.Infrastructure.Tests
{
    public class AnatomicPathologyLaboratoryOrderTests
    {
        /// <summary>
        /// With no report the message carries no OBX segment; with one it carries the report as an
        /// observation.
        /// </summary>
        internal AnatomicPathologyRequisition Requisition(AnatomicPathologyDocumentReport report = null)
        {
            var clinicalRequisition = new AnatomicPathologyPatientClinicalRequisition(1, 100, "REQ-1", new DateTime(2030, 3, 4, 9, 15, 0), "NW",
                Guid.NewGuid(), 2, 1, true, "L123", "Rui Pedro Sousa", "SP1", "Pathology", "AP01", "Biopsy", 3, "EXT");
            clinicalRequisition.SetOrganizationEntityCode("POC-9");
            var patient = new AnatomicPathologyPatient(1, 555, "123456789", 987654321, "BI-1", "Ana Maria Silva Costa", new DateTime(1980, 5, 6),
                false, "Rua A|1", "Porto", "4000-001", "220000000", "ana@example.org", "910000000");
            return AnatomicPathologyRequisition.Load(clinicalRequisition, patient, new AnatomicPathologyClinicalEpisode("EP-7", "URG"),
                new AnatomicPathologyFinancialEntity("935601", "SNS", "BEN-1"),
                new List<AnatomicPathologyCollectSample>
                {
                    new AnatomicPathologyCollectSample("S1", "T1", "Skin", "Arm", new DateTime(2030, 3, 4, 8, 0, 0)),
                    new AnatomicPathologyCollectSample("S2", "T2", "Liver", "Abdomen", null),
                },
                report);
        }

        /// <summary>
        /// Returns the fields of the first segment with the given name; First throws if there is
        /// none.
        /// </summary>
        private static string[] Segment(string message, string name) =>
            message.Split('\r').First(x => x.StartsWith(name + "|")).Split('|');

        [Fact]
        public void The_requisition_becomes_an_OML_O21_order()
        {
            var message = AnatomicPathologyLaboratoryOrder.LoadHL7(Requisition(null), "FAC-1");
            // Drops the empty piece after a trailing separator and keeps only the three-letter
            // segment names.
            var segments = message.Split('\r', StringSplitOptions.RemoveEmptyEntries).Select(x => x.Substring(0, 3)).ToList();

            // Each sample gets its own SPM followed by a SAC, and OBX is absent without a report.
            Assert.Equal(new[] { "MSH", "PID", "PV1", "IN1", "ORC", "OBR", "SPM", "SAC", "SPM", "SAC" }, segments);
            var msh = Segment(message, "MSH");
            // msh[1] is MSH-2, the encoding characters, and msh[8] is MSH-9, the message type.
            Assert.Equal(@"^~\&", msh[1]);
            Assert.Equal(new[] { "GARVATEC", "FAC-1", "IMP", "IMP PORTO" }, msh.Skip(2).Take(4));
            Assert.Equal("OML^O21^OML_O21", msh[8]);
            Assert.Equal("2.5", msh[11]);
            Assert.Equal("8859/1", msh[17]);

            var pid = Segment(message, "PID");
            // The last word of the full name becomes the family name, the first word the given
            // name, and the words in between follow as a third component.
            Assert.Equal("Costa^Ana^Maria Silva", pid[5]);
            // Birth date as yyyyMMddHHmmss with a zero time.
            Assert.Equal("19800506000000", pid[7]);
            Assert.Equal("F", pid[8]);
            // The pipe inside the street value is escaped as \F\ so it is not read as a field
            // separator.
            Assert.Equal(@"Rua A\F\1^^Porto^^4000-001", pid[11]);
            Assert.Equal("123456789^^^^NIF", pid[3]);
            // Two identifiers repeated with '~', each with its type code in the fifth component.
            Assert.Equal("BI-1^^^^N_BI~987654321^^^^N_BENEF", pid[4]);

            // The episode type 'URG' appears as U in PV1-4.
            Assert.Equal("U", Segment(message, "PV1")[4]);
            // ORC-12 is the ordering provider; components 2 and 3 hold the last and first words of
            // the doctor's name.
            Assert.Equal("Sousa^Rui", string.Join("^", Segment(message, "ORC")[12].Split('^').Skip(1).Take(2)));
            Assert.Equal("REQ-1^GARVATEC", Segment(message, "OBR")[2]);

            var specimens = message.Split('\r').Where(x => x.StartsWith("SPM|")).Select(x => x.Split('|')).ToList();
            // Samples are numbered from 1 in SPM-1.
            Assert.Equal(new[] { "1", "2" }, specimens.Select(x => x[1]));
            Assert.Equal("S1", specimens[0][2]);
            Assert.Equal("20300304080000", specimens[0][17]);
            // A sample with a collection time fills all 17 fields; without one the segment ends
            // earlier, because trailing empty fields are not written.
            Assert.Equal(17, specimens[0].Length - 1);
            Assert.True(specimens[1].Length - 1 < 17);
            Assert.DoesNotContain("OBX|", message);
        }

        [Fact]
        public void A_report_with_content_is_sent_as_a_base64_pdf_observation()
        {
            var report = AnatomicPathologyDocumentReport.Load(77, "Report");
            // The bytes 1, 2, 3 encode to 'AQID' in Base64, which is what OBX-5 must carry.
            report.SetDocumentContent(new byte[] { 1, 2, 3 });

            var obx = Segment(AnatomicPathologyLaboratoryOrder.LoadHL7(Requisition(report), "FAC-1"), "OBX");

            // ED is the encapsulated-data value type; OBX-3 carries the report id and name with
            // BASE64PDF as the coding system.
            Assert.Equal("ED", obx[2]);
            Assert.Equal("77^Report^^BASE64PDF", obx[3]);
            Assert.Equal("^^^Base64^AQID", obx[5]);
        }
    }
}
