/*
 * Saves any reference-type object as indented JSON and reads it back, using Newtonsoft.Json.
 */
using System.IO;
using Newtonsoft.Json;

namespace Setup.Common.JsonLoader
{
    public class JsonLoaderTool : IJsonLoaderTool
    {
        public void Export<T>(T data, string filePath)
             where T : class
        {
            // A path without an extension gets .json, so settings becomes settings.json while
            // settings.txt is kept as it is; Import applies the same rule.
            if (!Path.HasExtension(filePath))
                filePath += ".json";

            // CreateText replaces any existing file at this path.
            using (var sw = File.CreateText(filePath))
            {
                JsonSerializer serializer = new JsonSerializer
                {
                    Formatting = Formatting.Indented
                };
                serializer.Serialize(sw, data);
            }
        }

        public T Import<T>(string filePath)
            where T : class
        {
            if (!Path.HasExtension(filePath))
                filePath += ".json";

            return JsonConvert.DeserializeObject<T>(File.ReadAllText(filePath));
        }
    }
}
