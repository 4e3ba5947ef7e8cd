/*
 * Passes SOAP calls on a proxy instance through a one-slot gate so they run one at a time. A call
 * is retried once when the service reports a certificate authentication fault and the
 * NeedAuthentication callback returns true; otherwise such faults become
 * InvalidUserCertificateAuthenticationException, and other faults are rethrown.
 */
using GarvaTec.Network.Exceptions;
using Microsoft.Web.Services3;
using System;
using System.Threading;
using System.Web.Services.Description;
using System.Web.Services.Protocols;
using System.Xml;

namespace GarvaTec.Network.Wse.Client
{
    public class ThreadSafeWebServicesClientProtocol : WebServicesClientProtocol
    {
        public static Func<bool> NeedAuthentication { get; set; }

        /// <summary>
        /// Starts signaled, so the first WaitOne passes at once; each WaitOne consumes the signal
        /// and the finally block restores it.
        /// </summary>
        protected AutoResetEvent m_resetEvent = new AutoResetEvent(true);

        protected new object[] Invoke(string methodName, object[] parameters)
        {
            try
            {
                m_resetEvent.WaitOne();
                return base.Invoke(methodName, parameters);
            }
            catch (SoapException e)
            {
                // Frees the gate while the callback runs, so other calls on this proxy can
                // proceed, and takes it again before the retry.
                m_resetEvent.Set();
                if (e.Code != default(XmlQualifiedName) && e.Code.Name == "NeedCertificateAuthenticationException" || e.Code.Name == "InvalidUserCertificateAuthenticationException")
                {
                    if (NeedAuthentication != null)
                    {
                        if (NeedAuthentication())
                        {
                            m_resetEvent.WaitOne();
                            return base.Invoke(methodName, parameters);
                        }
                        throw new InvalidUserCertificateAuthenticationException("", e);
                    }
                    throw new InvalidUserCertificateAuthenticationException("", e);
                }
                throw;
            }
            finally
            {
                m_resetEvent.Set();
            }
        }
    }
}
