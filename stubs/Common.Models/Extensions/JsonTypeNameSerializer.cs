// Stand-in for an outside assembly of the program: JSON that keeps type names, through Newtonsoft.Json.
using Newtonsoft.Json;

namespace Brimerel.Xcalibur.Common.Models.Extensions
{
    /// <summary>
    /// Writes the type names where an object's type differs from the declared one, so that derived
    /// data comes back as its own type.
    /// </summary>
    public static class JsonTypeNameSerializer
    {
        private static readonly JsonSerializerSettings Settings = new JsonSerializerSettings
        {
            TypeNameHandling = TypeNameHandling.Auto
        };

        public static string Serialize<T>(T value)
        {
            return JsonConvert.SerializeObject(value, typeof(T), Settings);
        }

        public static T Deserialize<T>(string json)
        {
            return JsonConvert.DeserializeObject<T>(json, Settings);
        }
    }
}
