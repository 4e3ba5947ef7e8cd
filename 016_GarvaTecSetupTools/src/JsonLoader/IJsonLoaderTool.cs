/*
 * Declares generic JSON import and export of reference-type objects by file path.
 */
namespace GarvaTec.SetupTools.JsonLoader
{
    public interface IJsonLoaderTool
    {
        T Import<T>(string filePath) where T : class;
        void Export<T>(T data, string filePath) where T : class;
    }
}
