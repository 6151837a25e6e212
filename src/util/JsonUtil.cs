/*
 * Converts objects to JSON strings and back through one JavaScriptSerializer made in the
 * constructor; toObject returns a plain object that the caller casts to the type it passed.
 */
using System;
using System.Web.Script.Serialization;

namespace BralaVan.util
{
    class JsonUtil
    {
        private JavaScriptSerializer javaScriptSerializer;
        public JsonUtil() {
            javaScriptSerializer = new JavaScriptSerializer();
        }
        public string toJson(object objectToParser)
        {
            return javaScriptSerializer.Serialize(objectToParser);
        }
        public object toObject(string json, Type classe)
        {
            return javaScriptSerializer.Deserialize(json, classe);
        }
    }
}
