/*
 * Saves objects to indented JSON files and loads them back with Newtonsoft.Json, adding .json to
 * any path without an extension so Export and Import resolve the same file.
 */
namespace Setup.Common.JsonLoader
{
    using Newtonsoft.Json;
    using System.IO;

    public class JsonLoaderTool : IJsonLoaderTool
    {
        public void Export<T>(T data, string filePath) where T : class
        {
            // An extension is added only when the path has none: settings becomes settings.json,
            // while settings.txt is left as is.
            if (!Path.HasExtension(filePath))
                filePath += ".json";

            // CreateText replaces any existing file at the path.
            using (StreamWriter file = File.CreateText(filePath))
            {
                JsonSerializer serializer = new JsonSerializer
                {
                    Formatting = Formatting.Indented
                };
                serializer.Serialize(file, data);
            }
        }

        public T Import<T>(string filePath) where T : class
        {
            if (!Path.HasExtension(filePath))
                filePath += ".json";

            // Reads the whole file into memory and deserializes it in one call.
            return JsonConvert.DeserializeObject<T>(File.ReadAllText(filePath));
        }
    }
}
