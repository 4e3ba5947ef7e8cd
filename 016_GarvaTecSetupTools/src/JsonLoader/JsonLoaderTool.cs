/*
 * Writes an object to a file as indented JSON and reads one back with Newtonsoft.Json. Both
 * methods add ".json" only when the path has no extension, so "settings" becomes "settings.json"
 * while "settings.txt" is kept as is. Export replaces any existing file.
 */
using Newtonsoft.Json;
using System.IO;

namespace GarvaTec.SetupTools.JsonLoader
{
    public class JsonLoaderTool : IJsonLoaderTool
    {
        public void Export<T>(T data, string filePath) where T : class
        {
            if (!Path.HasExtension(filePath))
            {
                filePath += ".json";
            }

            using (StreamWriter file = File.CreateText(filePath))
            {
                JsonSerializer serializer = new JsonSerializer();
                serializer.Formatting = Formatting.Indented;
                serializer.Serialize(file, data);
            }
        }

        public T Import<T>(string filePath) where T : class
        {
            if (!Path.HasExtension(filePath))
            {
                filePath += ".json";
            }

            return JsonConvert.DeserializeObject<T>(File.ReadAllText(filePath));
        }
    }
}
