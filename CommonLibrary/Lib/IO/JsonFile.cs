/*
 * Reads and writes a JSON file as UTF-8 text; the folder is created when missing.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace CommonLibrary.Lib.IO
{
    public static class JsonFile
    {
        /// <summary>
        /// 파일이 없거나 JSON 객체가 아니면 false.
        /// </summary>
        public static bool TryRead(string path, out JObject json)
        {
            try
            {
                json = JObject.Parse(File.ReadAllText(path));
                return true;
            }
            catch (Exception ex) when (ex is IOException || ex is JsonException || ex is UnauthorizedAccessException)
            {
                json = new JObject();
                return false;
            }
        }

        public static bool TryWrite(string path, JToken json)
        {
            try
            {
                Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(path))!);
                File.WriteAllText(path, json.ToString(Formatting.Indented));
                return true;
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
            {
                return false;
            }
        }
    }
}
