/*
 * Carries the outcome of a text analysis: a status code with an optional message, plus intents and
 * entities merged in afterwards through the internal add methods. Each instance starts with
 * non-null empty collections, so repeated add calls accumulate rather than replace.
 */
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;

namespace GarvaTec.NLU.LUIS {
    public class AnalyzeTextResult {
        private AnalyzeTextResult() {
            ResultMessage = string.Empty;
            Intents = new List<string>();
            Entities = new Dictionary<string, List<string>>();
        }

        public AnalyzeTextResult(ResultEnum resultEnum, string resultMessage = "") : this() {
            ResultEnum = resultEnum;
            ResultMessage = resultMessage;
        }

        public bool Success => ResultEnum == ResultEnum.Success;
        public ResultEnum ResultEnum { get; private set; }
        public string ResultMessage { get; private set; }
        public List<string> Intents { get; private set; }
        public IDictionary<string, List<string>> Entities { get; private set; }

        internal void AddIntents(IEnumerable<string> intents) {
            if (intents == null) return;
            // Union drops duplicates while keeping first-seen order, e.g. [a, b] plus [b, c] gives
            // [a, b, c].
            Intents = Intents.Union(intents).ToList();
        }

        internal void AddEntities(IDictionary<string, object> entities) {
            if (entities == null) return;
            foreach (var item in entities) {
                // Round-tripping through JSON turns each value into a string array; values for an
                // existing key are appended without removing duplicates.
                var json = JsonConvert.SerializeObject(item.Value);
                if (string.IsNullOrWhiteSpace(json)) continue;
                var array = JsonConvert.DeserializeObject<string[]>(json);
                if (Entities.ContainsKey(item.Key))
                    Entities[item.Key].AddRange(array);
                else
                    Entities.Add(item.Key, array.ToList());
            }
        }
    }
}
