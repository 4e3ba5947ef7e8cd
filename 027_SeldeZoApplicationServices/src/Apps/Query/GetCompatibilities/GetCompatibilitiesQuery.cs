/*
 * Defines the request that lists version compatibility for one app bundle, and the flat item
 * returned for each version.
 */
using System.Collections.Generic;
using API.Services.Responses;
using SeldeZo.Domain.Apps.Models;
using MediatR;

namespace SeldeZo.Application.Services.Apps.Query.GetCompatibilities
{
    public class GetCompatibilitiesQuery : IRequest<ServiceResponse<List<VersionCompatibility>>>
    {
        public string BundleId { get; }
        public GetCompatibilitiesQuery(string bundleId)
        {
            this.BundleId = bundleId;
        }
    }
     
    /// <summary>
    /// Output row built from one stored application version, which repeats the owning app's code
    /// and name on every row.
    /// </summary>
    public class VersionCompatibility
    {
        /// <summary>
        /// Parameter names differ from the properties: the bundle id is stored as AppCode and the
        /// version as VersionCode.
        /// </summary>
        public VersionCompatibility(string bundleId, string name, string version, bool isCompatible)
        {
            AppCode = bundleId;
            Name = name;
            VersionCode = version;
            IsCompatible = isCompatible;
        }

        public bool IsCompatible { get; set; }
        public string VersionCode { get; set; }
        public string Name { get; set; }
        public string AppCode { get; set; }
    }
}
