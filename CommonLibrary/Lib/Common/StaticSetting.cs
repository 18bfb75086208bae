/*
 * Stores the public static properties of a static settings class as one JSON object. A missing
 * file is written from the current (default) values; a broken one makes Read return false and
 * leaves the values as they were.
 */
using System.Reflection;

using CommonLibrary.Lib.IO;

using log4net;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace CommonLibrary.Lib.Common
{
    public static class StaticSetting
    {
        private static readonly ILog mLogger = LogManager.GetLogger(typeof(StaticSetting));

        private static IEnumerable<PropertyInfo> GetProperties(Type type)
        {
            return type.GetProperties(BindingFlags.Public | BindingFlags.Static).Where(p => p.CanRead && p.CanWrite);
        }

        public static bool Read(string path, Type type)
        {
            if (!File.Exists(path))
            {
                return Write(path, type);
            }

            if (!JsonFile.TryRead(path, out var json))
            {
                mLogger.Error($"Read Setting.Error : {path}");
                return false;
            }

            try
            {
                var values = new List<(PropertyInfo Property, object? Value)>();
                foreach (var property in GetProperties(type))
                {
                    if (json.TryGetValue(property.Name, out var token))
                    {
                        values.Add((property, token.ToObject(property.PropertyType)));
                    }
                }

                foreach (var (property, value) in values)
                {
                    property.SetValue(null, value);
                }

                return true;
            }
            catch (Exception ex) when (ex is JsonException || ex is ArgumentException || ex is FormatException)
            {
                mLogger.Error($"Read Setting.Error : {path}", ex);
                return false;
            }
        }

        public static bool Write(string path, Type type)
        {
            var json = new JObject();
            foreach (var property in GetProperties(type))
            {
                json[property.Name] = JToken.FromObject(property.GetValue(null) ?? JValue.CreateNull());
            }

            return JsonFile.TryWrite(path, json);
        }
    }
}
