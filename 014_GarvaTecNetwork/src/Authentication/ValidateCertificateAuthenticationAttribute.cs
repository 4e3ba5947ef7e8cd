/*
 * Marker attribute with no data, allowed once per method and not inherited by overrides.
 */
using System;
using System.Runtime.Remoting;
using System.Security.Cryptography.X509Certificates;

namespace GarvaTec.Network.Authentication
{
    [AttributeUsage(AttributeTargets.Method, Inherited = false, AllowMultiple = false)]
    public sealed class ValidateCertificateAuthenticationAttribute : Attribute
    {
        public ValidateCertificateAuthenticationAttribute()
        {
        }
    }
}
