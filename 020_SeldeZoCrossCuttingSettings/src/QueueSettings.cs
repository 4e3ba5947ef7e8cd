/*
 * Holds queue and topic settings in which configuration gives the name of an environment variable
 * rather than the queue name. Each read of a QueueName property looks that variable up at that
 * moment.
 */
using System;

namespace SeldeZo.CrossCutting.Settings
{
    public class QueueSettings
    {
        public string SqsUrl { get; set; }

        public string EnvironmentVariablePaymentCallback { get; set; }
        /// <summary>
        /// A null variable name becomes an empty string, because GetEnvironmentVariable rejects
        /// null.
        /// </summary>
        public string PaymentCallbackQueueName { get { return Environment.GetEnvironmentVariable(EnvironmentVariablePaymentCallback ?? string.Empty); } }
        public string PaymentCallbackTopicArn { get; set; }


        public string EnvironmentVariableTeleconsultationFileAdded { get; set; }
        public string TeleconsultationFileAddedQueueName { get { return Environment.GetEnvironmentVariable(EnvironmentVariableTeleconsultationFileAdded ?? string.Empty); } }
        public string TeleconsultationFileAddedTopicArn { get; set; }
    }
}
