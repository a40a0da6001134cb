/*
 * Converts between JSON text and objects using Newtonsoft.Json: any object is serialized to a
 * string, and JSON is read back as one Entity-derived instance or a list of them.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Linq;
using cl.dratanix.core;

namespace cl.dratanix.bus.Response
{
    public static class ContextResponser
    {
        /// <summary>
        /// Returns an string Json object from JsonSerializer library
        /// </summary>
        public static string SerializeResponse(object Serializer)
        {
            return JsonConvert.SerializeObject(Serializer);
        }

        public static T DeserializeSingleObjectResponse<T>(string jsonObject) where T : Entity
        {
            return JsonConvert.DeserializeObject<T>(jsonObject);
        }

        public static List<T> DeserializeListObjectResponse<T>(string jsonObject) where T : Entity
        {
            // Deserializes through the non-generic overload with typeof(List<T>), then casts; JSON
            // text "null" yields a null list.
            return (List<T>)JsonConvert.DeserializeObject(jsonObject, typeof(List<T>));
        }
    }

}
