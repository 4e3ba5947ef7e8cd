/*
 * Pairs one application id with its FCM push broker, for lookup by application.
 */
using System;
using System.Security.Cryptography.X509Certificates;

namespace SeldeZo.Infrastructure.Notifications
{
    public class FcmBroker<T>
    {
        public int ApplicationId { get; set; }
        public FcmPushBroker<T> PushBroker { get; set; }
    }
}
