/*
 * Implements the analyzer on top of a LUIS client. Settings come from the constructor or
 * SetPredictionResourceSettings. Each GetPatientRequests call opens a fresh client with those
 * settings, sends the text and disposes the client. On success the returned intents are filtered
 * down to PatientRequestEnum members; on failure the client's status code is converted through the
 * AutoMapper profile into this library's ResultEnum.
 */
using AutoMapper;
using GarvaTec.NLU.LUIS;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Ixmeno.NLU.PatientRequestsAnalyzer
{
    public class PatientRequestsTextAnalyzer : IPatientRequestsTextAnalyzer
    {
        private string _endpoint;
        private string _subscriptionKey;   
        private ILogger _logger;
        private readonly IMapper _mapper;

        private readonly Guid _appId = new Guid("00000000-0000-0000-0000-000000000000");
        private bool _isStaging = false;

        //----------------------------------------------------------------------------------------
        public PatientRequestsTextAnalyzer()
        {
            // Builds the mapper once per instance; its only profile converts the client's result
            // codes, which is all GetPatientRequests needs.
            var config = new MapperConfiguration(cfg =>
            {
                cfg.AddProfile<ResultEnumProfile>();
            });

            _mapper = config.CreateMapper();
        }
        //------------------------------------------------------------------------------------
        public PatientRequestsTextAnalyzer(string endpoint, string subscriptionKey, bool isStaging = false, ILogger logger = null) : this()
        {
            // Delegates so both construction paths store settings the same way.
            SetPredictionResourceSettings(endpoint, subscriptionKey, isStaging, logger);
        }
        //------------------------------------------------------------------------------------
        public void SetPredictionResourceSettings(string endpoint, string subscriptionKey, bool isStaging = false, ILogger logger = null)
        {
            // Overwrites earlier values; because a client is created per call, changes apply from
            // the next GetPatientRequests call.
            _endpoint = endpoint;
            _subscriptionKey = subscriptionKey;
            _isStaging = isStaging;
            _logger = logger;
        }
        //------------------------------------------------------------------------------------------
        public async Task<PatientRequestResult> GetPatientRequests(string text, double? confidenceThreshold = 0.75)
        {
            // Needs configuration first: an instance built with the parameterless constructor has
            // no endpoint or key until settings are set.
            using (LUISClient client = new LUISClient(_appId, _endpoint, _subscriptionKey, _isStaging, _logger))
            {
                var analyzeTextResult = await client.AnalyzeText(text, confidenceThreshold);

                if(analyzeTextResult != null)
                {
                    if (analyzeTextResult.Success)
                    {
                        var validPatientRequests = new List<PatientRequestEnum>();

                        // Intent names must match a member name exactly, since this TryParse is
                        // case-sensitive; unmatched intents are dropped, so a successful call can
                        // return an empty list.
                        foreach(var intent in analyzeTextResult.Intents)                        
                            if (Enum.TryParse<PatientRequestEnum>(intent, out PatientRequestEnum patientRequest))                            
                                validPatientRequests.Add(patientRequest);
                        
                        return new PatientRequestResult(ResultEnum.Success) { PatientRequests = validPatientRequests};
                    }
                    else
                        return new PatientRequestResult(_mapper.Map<ResultEnum>(analyzeTextResult.ResultEnum), analyzeTextResult.ResultMessage);
                }

                // A null response from the client becomes a plain Error with an empty message.
                return new PatientRequestResult(ResultEnum.Error);
            }            
        }
    }
}
