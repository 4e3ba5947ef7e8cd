/*
 * Sends hand-built SOAP 1.1 requests over HTTP to the self-hosted service, which LegacyPrograms
 * starts once for the whole class, and checks the answers the legacy system gives back through it.
 */
using System;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Xml.Linq;
using Xunit;

namespace GarvaTec.LegacyServices.Tests
{
    public class RelayTests : IClassFixture<LegacyPrograms>
    {
        private static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        private static readonly XNamespace Tempuri = "http://tempuri.org/";
        private readonly LegacyPrograms programs;

        public RelayTests(LegacyPrograms programs)
        {
            this.programs = programs;
        }

        /// <summary>
        /// Builds the body as the operation element in the tempuri namespace, with one child per
        /// argument named and valued as given. For example, ("sqlUsername", 1042L) becomes a
        /// sqlUsername element with text 1042.
        /// </summary>
        private XElement Call(string operation, params (string Name, object Value)[] arguments)
        {
            var body = new XElement(Tempuri + operation, arguments.Select(a => new XElement(Tempuri + a.Name, a.Value)));
            var request = new HttpRequestMessage(HttpMethod.Post, LegacyPrograms.ServiceAddress)
            {
                Content = new StringContent(new XElement(Soap + "Envelope", new XElement(Soap + "Body", body)).ToString(), Encoding.UTF8, "text/xml"),
            };
            // The SOAPAction header is the quoted tempuri contract action for the operation.
            request.Headers.Add("SOAPAction", "\"http://tempuri.org/IGarvaTecLegacyServices/" + operation + "\"");
            HttpResponseMessage response = programs.Client.Send(request);
            // Blocks on the send and on the read, then takes the single element inside the
            // envelope Body; Single throws if Body holds none or several.
            XElement reply = XElement.Parse(response.Content.ReadAsStringAsync().Result).Element(Soap + "Body").Elements().Single();
            // A SOAP fault fails the test, with the full reply XML as the message.
            Assert.True(reply.Name != Soap + "Fault", reply.ToString());
            return reply;
        }

        [Fact]
        public void A_password_change_is_relayed_to_the_legacy_system_and_its_answer_returned()
        {
            // The WCF operation relays through RaldeVanProxy's WSE client (zipped, audited, signed as user
            // 1042) to the legacy system, which keeps the password history: a fresh password is taken, the same
            // one again is refused as one of the most recent.
            (string, object)[] change =
            {
                ("pkUtilizador", Guid.NewGuid()), ("pkUtilizadorInt", 7L), ("hashPwdAntiga", "OLD-HASH"), ("hashPwdNova", "NEW-HASH"), ("sqlUsername", 1042L),
            };

            XElement first = Call("ConfiguracaoUtilizadoresService_AtualizarHistoricoPasswordsUtilizador", change);
            // The same arguments, including the same user Guid, are sent a second time.
            XElement again = Call("ConfiguracaoUtilizadoresService_AtualizarHistoricoPasswordsUtilizador", change);

            Assert.Equal("true", first.Value);
            Assert.Equal("false", again.Value);
        }
    }
}
