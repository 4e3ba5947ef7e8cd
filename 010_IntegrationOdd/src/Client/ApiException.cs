using System;
using Newtonsoft.Json;
using RestSharp;

namespace Integration.Odd.Client;

/// <summary>
/// Factory delegate for creating an ApiException
/// </summary>
public delegate Exception ExceptionFactory(string methodName, RestResponse response);
