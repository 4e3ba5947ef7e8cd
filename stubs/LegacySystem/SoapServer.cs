// A stand-in for the legacy system's ASMX hosting with WSE 3: takes SOAP 1.1 requests over HTTP, runs the
// service side of 014's GarvaTecPolicy on them and answers from the stand-in's own services.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Security.Principal;
using System.Web;
using System.Web.Services.Protocols;
using System.Xml;
using System.Xml.Serialization;
using GarvaTec.Network;
using GarvaTec.Network.Authentication;
using GarvaTec.Network.Encryption;
using GarvaTec.Network.Wse.Policies;
using Microsoft.Web.Services3;
using Microsoft.Web.Services3.Design;
using Microsoft.Web.Services3.Security.Tokens;

namespace LegacySystem
{
    /// <summary>
    /// Each request passes GarvaTecPolicy's service input filters (security header checked against the users'
    /// secret, body unzipped, audit headers read). Its operation is found by SOAPAction among the
    /// [SoapDocumentMethod]s of the legacy proxies, whose signatures are the legacy contract; its wrapped
    /// literal parameters are read with those signatures, the stand-in's method of the same service and name
    /// answers, and the reply goes back through the policy's output filters (zipped).
    /// </summary>
    internal class SoapServer
    {
        private readonly HttpListener listener = new HttpListener();
        private readonly Services services;
        private readonly GarvaTecPolicy policy = new GarvaTecPolicy();
        private readonly Dictionary<string, MethodInfo> operations = new Dictionary<string, MethodInfo>();
        private readonly Dictionary<string, XmlSerializer> serializers = new Dictionary<string, XmlSerializer>();

        public SoapServer(string prefix, string secret, Assembly contract, Services services)
        {
            this.services = services;
            listener.Prefixes.Add(prefix);
            UsernameTokenManager.Current = new UserSecretTokenManager(secret);
            // XmlSerializer reads its configuration once; once a request's HttpContext is made, Mono's System.Web
            // answers configuration reads as an ASP.NET host would, which this is not.
            var warmUp = new XmlSerializer(typeof(string));
            warmUp.Serialize(new StringWriter(), string.Empty);
            warmUp.Deserialize(new StringReader("<string />"));
            foreach (Type type in contract.GetTypes().Where(t => typeof(WebServicesClientProtocol).IsAssignableFrom(t)))
            {
                foreach (MethodInfo method in type.GetMethods())
                {
                    var attribute = method.GetCustomAttribute<SoapDocumentMethodAttribute>();
                    if (attribute != null && !operations.ContainsKey(attribute.Action))
                    {
                        operations.Add(attribute.Action, method);
                    }
                }
            }
        }

        public void Run()
        {
            listener.Start();
            // Requests are served one at a time on this thread, each finished before the next is
            // taken, unlike ASMX under IIS or the ASP.NET host, which serves requests
            // concurrently; a slow operation here holds up every other caller.
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                try
                {
                    Handle(context);
                }
                catch (Exception e)
                {
                    Console.Error.WriteLine(e);
                    context.Response.Abort();
                }
            }
        }

        private void Handle(HttpListenerContext http)
        {
            string action = (http.Request.Headers["SOAPAction"] ?? string.Empty).Trim('"');
            HttpContext.Current = new HttpContext(new HttpRequest(string.Empty, http.Request.Url.GetLeftPart(UriPartial.Path), http.Request.Url.Query.TrimStart('?')), new HttpResponse(TextWriter.Null));
            Pipeline pipeline = policy.CreateServicePipeline(new PipelineCreationContext(typeof(Services)));
            SoapEnvelope reply;
            int status = 200;
            try
            {
                var request = new SoapEnvelope();
                // Every request, whatever its HTTP method, is read as a SOAP envelope, so an empty
                // body fails to load and is answered as a fault with status 500, whereas ASMX
                // answers a GET with its help page, or with the service description when the query
                // is ?wsdl.
                request.Load(http.Request.InputStream);
                pipeline.ProcessInputMessage(request);
                Console.WriteLine("{0:O} {1} user={2} device={3} login={4}\\{5} mac={6} tz={7}", DateTime.UtcNow, action, ClientContext.Current.Username,
                    http.Request.Headers["DeviceName"], http.Request.Headers["DomainName"], http.Request.Headers["DeviceLogin"], http.Request.Headers["MacAddress"], http.Request.Headers["UserTimeZone"]);
                // The HttpContext is for the policy's filters only: with one, Mono reads configuration as an
                // ASP.NET host would, which this is not.
                HttpContext.Current = null;
                reply = Dispatch(action, request);
            }
            catch (Exception e)
            {
                e = (e as TargetInvocationException)?.InnerException ?? e;
                Console.WriteLine("{0:O} {1} fault: {2}", DateTime.UtcNow, action, e);
                reply = Fault(e);
                status = 500;
            }
            finally
            {
                HttpContext.Current = null;
            }
            pipeline.ProcessOutputMessage(reply);
            byte[] data = reply.ToBytes();
            http.Response.StatusCode = status;
            http.Response.ContentType = "text/xml; charset=utf-8";
            http.Response.ContentLength64 = data.Length;
            http.Response.OutputStream.Write(data, 0, data.Length);
            http.Response.Close();
        }

        private SoapEnvelope Dispatch(string action, SoapEnvelope request)
        {
            MethodInfo operation;
            if (!operations.TryGetValue(action, out operation))
            {
                throw new SoapException("The legacy system has no operation " + action + ".", SoapException.ClientFaultCode);
            }
            var attribute = operation.GetCustomAttribute<SoapDocumentMethodAttribute>();
            ParameterInfo[] parameters = operation.GetParameters();
            string service = operation.DeclaringType.Name.EndsWith("Wse") ? operation.DeclaringType.Name.Substring(0, operation.DeclaringType.Name.Length - 3) : operation.DeclaringType.Name;
            object target;
            MethodInfo implementation = services.Find(service, operation.Name, parameters.Select(p => p.ParameterType).ToArray(), out target);
            if (implementation == null)
            {
                throw new SoapException("The legacy system stand-in does not provide " + service + "." + operation.Name + ".", SoapException.ServerFaultCode);
            }

            ParameterInfo[] inputs = parameters.Where(p => !p.IsOut).ToArray();
            XmlSerializer reader = Serializer(action + "#in", string.IsNullOrEmpty(attribute.RequestElementName) ? operation.Name : attribute.RequestElementName, attribute.RequestNamespace,
                inputs.Select(p => Member(p.Name, p.ParameterType, p)));
            XmlElement wrapper = request.Body?.ChildNodes.OfType<XmlElement>().FirstOrDefault();
            object[] read = wrapper == null ? new object[inputs.Length] : (object[])reader.Deserialize(new XmlNodeReader(wrapper));
            var arguments = new object[parameters.Length];
            for (int i = 0, j = 0; i < parameters.Length; i++)
            {
                arguments[i] = parameters[i].IsOut ? null : read[j++];
            }

            object result = implementation.Invoke(target, arguments);

            var members = new List<XmlReflectionMember>();
            var values = new List<object>();
            if (operation.ReturnType != typeof(void))
            {
                members.Add(Member(operation.Name + "Result", operation.ReturnType, operation.ReturnTypeCustomAttributes));
                values.Add(result);
            }
            for (int i = 0; i < parameters.Length; i++)
            {
                if (parameters[i].ParameterType.IsByRef)
                {
                    members.Add(Member(parameters[i].Name, parameters[i].ParameterType, parameters[i]));
                    values.Add(arguments[i]);
                }
            }
            XmlSerializer writer = Serializer(action + "#out", string.IsNullOrEmpty(attribute.ResponseElementName) ? operation.Name + "Response" : attribute.ResponseElementName, attribute.ResponseNamespace, members);
            SoapEnvelope reply = NewEnvelope();
            var document = new XmlDocument();
            using (var stream = new MemoryStream())
            {
                writer.Serialize(stream, values.ToArray());
                stream.Position = 0;
                document.Load(stream);
            }
            reply.Body.AppendChild(reply.ImportNode(document.DocumentElement, true));
            return reply;
        }

        private XmlSerializer Serializer(string key, string element, string ns, IEnumerable<XmlReflectionMember> members)
        {
            XmlSerializer serializer;
            if (!serializers.TryGetValue(key, out serializer))
            {
                XmlMembersMapping mapping = new XmlReflectionImporter().ImportMembersMapping(element, ns, members.ToArray(), true);
                serializers[key] = serializer = XmlSerializer.FromMappings(new XmlMapping[] { mapping })[0];
            }
            return serializer;
        }

        private static XmlReflectionMember Member(string name, Type type, ICustomAttributeProvider attributes)
        {
            return new XmlReflectionMember
            {
                MemberName = name,
                MemberType = type.IsByRef ? type.GetElementType() : type,
                XmlAttributes = new XmlAttributes(attributes),
            };
        }

        private static SoapEnvelope NewEnvelope()
        {
            var envelope = new SoapEnvelope();
            envelope.LoadXml("<soap:Envelope xmlns:soap=\"" + SoapEnvelope.SoapNamespace + "\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\"><soap:Header /><soap:Body /></soap:Envelope>");
            return envelope;
        }

        private static SoapEnvelope Fault(Exception error)
        {
            XmlQualifiedName code = (error as SoapException)?.Code ?? SoapException.ServerFaultCode;
            SoapEnvelope envelope = NewEnvelope();
            XmlElement fault = envelope.CreateElement("soap", "Fault", SoapEnvelope.SoapNamespace);
            XmlElement faultCode = envelope.CreateElement("faultcode");
            faultCode.SetAttribute("xmlns:c", code.Namespace);
            faultCode.InnerText = "c:" + code.Name;
            XmlElement faultString = envelope.CreateElement("faultstring");
            faultString.InnerText = error.Message;
            fault.AppendChild(faultCode);
            fault.AppendChild(faultString);
            envelope.Body.AppendChild(fault);
            return envelope;
        }

        /// <summary>The secret of every user is the M1 hash of the system's secret under the user's name.</summary>
        private class UserSecretTokenManager : UsernameTokenManager
        {
            private readonly string secret;

            public UserSecretTokenManager(string secret)
            {
                this.secret = secret;
            }

            protected override string AuthenticateToken(UsernameToken token)
            {
                long userId;
                var login = new LoginInfo { Username = token.Username, UserId = long.TryParse(token.Username, out userId) ? userId : 0 };
                token.Principal = new GenericPrincipal(new GarvaTecGenericIdentity(login), new string[0]);
                return SecurityHelpers.M1HashPassword(token.Username, secret);
            }
        }
    }
}
