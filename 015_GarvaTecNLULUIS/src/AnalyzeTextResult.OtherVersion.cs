/*
 * Collects the outcome of a text analysis: a result code and message, plus intent names and entity
 * values gathered from one or more predictions. Both collections start null and are created by
 * whichever Add method runs first. Entities keep the first value seen for a key. Intents are
 * appended in call order, and repeats are kept.
 */
using System.Collections.Generic;

namespace GarvaTec.NLU.LUIS
{
    public class AnalyzeTextResult
    {
        public IList<string>? Intents { get; private set; } = null;
        public IDictionary<string, object>? Entities { get; private set; } = null;

        public ResultEnum ResultCode { get; private set; }
        public string? ResultMessage { get; private set; }

        /// <summary>
        /// Null entities or intents arguments leave the matching property null until an Add method
        /// runs.
        /// </summary>
        public AnalyzeTextResult(ResultEnum resultCode, string resultMessage, IDictionary<string, object>? entities = null, IList<string>? intents = null)
        {
            ResultCode = resultCode;
            ResultMessage = resultMessage;

            if (entities != null)
                Entities = entities;

            if (intents != null)
                Intents = intents;
        }

        public void AddEntity(string? entityName, object? entityValue)
        {
            if (Entities == null)
                Entities = new Dictionary<string, object>();

            // An entity is stored only when the name is not blank, the value is non-null with a
            // non-empty string form, and the key is new; otherwise the call does nothing.
            if (!string.IsNullOrWhiteSpace(entityName) && entityValue != null && !Entities.ContainsKey(entityName) && (entityValue.ToString() != null && entityValue.ToString() != ""))
                Entities.Add(entityName, entityValue);
        }

        public void AddIntent(string intentName)
        {
            if (Intents == null)
                Intents = new List<string>();

            if (!string.IsNullOrWhiteSpace(intentName))
                Intents.Add(intentName);
        }

        public void AddEntities(IDictionary<string, object> entities)
        {
            if (Entities == null)
                Entities = new Dictionary<string, object>();

            foreach (var entity in entities)
            {
                // The first value wins: if a key is already present, for example from an earlier
                // text chunk, the new value is dropped.
                if (!Entities.ContainsKey(entity.Key))
                    Entities.Add(entity.Key, entity.Value);
            }
        }

        public void AddIntents(IEnumerable<string>? intents)
        {
            if (Intents == null)
                Intents = new List<string>();

            if (intents != null)
            {
                foreach (string intent in intents)
                {
                    // Unlike AddIntent, there is no blank-name check here, so every given string
                    // is appended, repeats included.
                    Intents.Add(intent);
                }
            }
        }
    };
}
