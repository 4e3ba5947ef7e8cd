/*
 * Contract to export an object of reference type T to a file path, and to import one back.
 */
namespace Setup.Common.JsonLoader
{
    public interface IJsonLoaderTool
    {
        void Export<T>(T data, string filePath) where T : class;

        T Import<T>(string filePath)
            where T : class;
    }
}
