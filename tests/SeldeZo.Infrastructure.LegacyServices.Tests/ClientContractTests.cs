/*
 * Checks by reflection that the generated client interface matches the service contract that
 * ServiceContractReader parses from source. The first test compares operation names, reply
 * actions, method names without the Async suffix, and request parameter names and order. For
 * replies that carry out parameters, it also compares their body members. The second test pairs
 * each service parameter and plain return type with its client type. Where the service writes a
 * type with a namespace qualifier, the client's data contract must carry the same name and the
 * matching namespace.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Xunit;

namespace SeldeZo.Infrastructure.LegacyServices.Tests
{
    /// <summary>
    /// The API's client (021 RaldeVan) and the legacy service (013) must meet on the wire: same
    /// operations, SOAP actions, parameter names and order, and data contract names and namespaces.
    /// </summary>
    public class ClientContractTests
    {
        /// <summary>
        /// Every client action is this prefix plus the operation name; ClientOperations cuts the
        /// prefix off to get the name.
        /// </summary>
        private const string ActionPrefix = "http://tempuri.org/IGarvaTecLegacyServices/";
        private const string DataContractNamespacePrefix = "http://schemas.datacontract.org/2004/07/GarvaTec.LegacyServices.";

        /// <summary>
        /// Parsed once when the class is first used and shared by both tests.
        /// </summary>
        private static readonly Dictionary<string, ServiceContractReader.Operation> ServiceOperations = ServiceContractReader.Read();

        /// <summary>
        /// Only methods with an OperationContract attribute count; the same action can yield more
        /// than one entry, which is why the name comparison below uses Distinct.
        /// </summary>
        private static IEnumerable<(string Operation, MethodInfo Method)> ClientOperations() =>
            typeof(RaldeVan.IGarvaTecLegacyServices).GetMethods()
                .Select(m => (Method: m, Attribute: m.GetCustomAttribute<OperationContractAttribute>()))
                .Where(x => x.Attribute != null)
                .Select(x => (x.Attribute.Action.Substring(ActionPrefix.Length), x.Method));

        /// <summary>
        /// Parameters as they travel: a message contract carries them as its body members.
        /// </summary>
        private static List<(string Name, Type Type)> RequestParts(MethodInfo method)
        {
            var parameters = method.GetParameters();
            // A lone parameter whose type is a message contract is unwrapped into its body
            // members, which are what travel.
            if (parameters.Length == 1 && parameters[0].ParameterType.GetCustomAttribute<MessageContractAttribute>() != null)
            {
                return BodyMembers(parameters[0].ParameterType);
            }
            return parameters.Select(p => (p.Name, p.ParameterType)).ToList();
        }

        /// <summary>
        /// Body members are ordered by their Order value, the wire order, and not by field
        /// declaration order.
        /// </summary>
        private static List<(string Name, Type Type)> BodyMembers(Type messageContract) =>
            messageContract.GetFields()
                .Select(f => (Field: f, Attribute: f.GetCustomAttribute<MessageBodyMemberAttribute>()))
                .Where(x => x.Attribute != null)
                .OrderBy(x => x.Attribute.Order)
                .Select(x => (x.Field.Name, x.Field.FieldType))
                .ToList();

        [Fact]
        public void ClientOperationsAreTheServiceOperationsWithTheSameParameters()
        {
            var client = ClientOperations().ToList();

            // Both sides are sorted, so only the set of operation names has to agree.
            Assert.Equal(ServiceOperations.Keys.OrderBy(x => x), client.Select(x => x.Operation).Distinct().OrderBy(x => x));

            foreach (var (operation, method) in client)
            {
                var attribute = method.GetCustomAttribute<OperationContractAttribute>();
                // The reply action is the request action with 'Response' appended.
                Assert.Equal(ActionPrefix + operation + "Response", attribute.ReplyAction);
                // A method named after its operation with or without a trailing 'Async' both pass.
                Assert.Equal(operation, Regex.Replace(method.Name, "Async$", ""));

                var service = ServiceOperations[operation];
                // Out parameters are not sent in the request, so only the in parameters are
                // compared, by name and by position.
                Assert.Equal(service.Parameters.Where(p => !p.IsOut).Select(p => p.Name), RequestParts(method).Select(p => p.Name));

                var outParameters = service.Parameters.Where(p => p.IsOut).Select(p => p.Name).ToList();
                // When the service has out parameters, the reply's body members must be
                // '<operation>Result' followed by those out parameters in order.
                if (outParameters.Any())
                {
                    // The reply message contract is the single generic argument of the client's
                    // return type.
                    var reply = method.ReturnType.GetGenericArguments().Single();
                    Assert.Equal(new[] { operation + "Result" }.Concat(outParameters), BodyMembers(reply).Select(p => p.Name));
                }
            }
        }

        [Fact]
        public void ClientDataContractsHaveTheServiceTypesNamesAndNamespaces()
        {
            // Counts the compared pairs so that a pattern matching almost nothing cannot pass;
            // more than 50 are required.
            var checkedTypes = 0;
            foreach (var (operation, method) in ClientOperations())
            {
                var service = ServiceOperations[operation];
                var serviceParameters = service.Parameters.Where(p => !p.IsOut).ToList();
                var clientParameters = RequestParts(method);

                // Pairs service and client parameters by position, the order the first test
                // checks.
                var pairs = serviceParameters.Select((p, i) => (p.Type, clientParameters[i].Type)).ToList();
                // A non-generic return type is used as it is; a generic one is unwrapped to its
                // single argument.
                var reply = method.ReturnType.IsGenericType ? method.ReturnType.GetGenericArguments().Single() : method.ReturnType;
                // Replies that are message contracts are left out; only plain return types are
                // paired with the service return type.
                if (reply.GetCustomAttribute<MessageContractAttribute>() == null)
                {
                    pairs.Add((service.ReturnType, reply));
                }

                foreach (var (serviceType, clientType) in pairs)
                {
                    // Only the service's own types, written qualified by their namespace
                    // (AppointmentService.X, DTOs.X, LegacyServices.StocksService.X).
                    var qualified = Regex.Match(serviceType, @"^(?:[\w.]*<)?(?:LegacyServices\.)?(?<ns>(?!System\b)\w+)\.(?<name>\w+)(?:>|\[\])?$");
                    if (!qualified.Success) continue;

                    // Arrays and nullables are checked through their element type, which carries
                    // the attribute.
                    var element = ElementType(clientType);
                    var contract = element.GetCustomAttribute<DataContractAttribute>();
                    Assert.True(contract != null, $"{operation}: {element} has no data contract");
                    Assert.Equal(qualified.Groups["name"].Value, contract.Name);
                    // The expected namespace is the fixed data-contract prefix followed by the
                    // captured ns segment.
                    Assert.Equal(DataContractNamespacePrefix + qualified.Groups["ns"].Value, contract.Namespace);
                    checkedTypes++;
                }
            }
            Assert.True(checkedTypes > 50);
        }

        /// <summary>
        /// Unwraps one level of array or Nullable; any other generic, such as a list, is returned
        /// unchanged.
        /// </summary>
        private static Type ElementType(Type type)
        {
            if (type.IsArray) return type.GetElementType();
            if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(Nullable<>)) return type.GetGenericArguments()[0];
            return type;
        }
    }
}
