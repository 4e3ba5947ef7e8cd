using System;

namespace SeldeZo.Infrastructure.Payment.Models.Sibs.GatewayApi.Client
{
    /// <summary>
    /// Error of a gateway API call, with the HTTP status it stands for.
    /// </summary>
    public class ApiException : Exception
    {
        public int ErrorCode { get; }

        public ApiException(int errorCode, string message)
            : base(message)
        {
            ErrorCode = errorCode;
        }
    }
}
