/*
 * Converts between objects and JSON text with JavaScriptSerializer, building a new serializer on
 * every call so no serializer state is shared between callers.
 */
using System.Web.Script.Serialization;

namespace Common
{
    public static class JsonToDictionary
    {
        /// <summary>
        /// json字符串转换为对象
        /// </summary>
        public static T JsonToObject<T>(string json)
        {
            return new JavaScriptSerializer().Deserialize<T>(json);
        }

        /// <summary>
        /// 对象转换为json字符串
        /// </summary>
        public static string ObjectToJson(object obj)
        {
            return new JavaScriptSerializer().Serialize(obj);
        }
    }
}
