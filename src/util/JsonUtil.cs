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
            string retorno = javaScriptSerializer.Serialize(objectToParser);
            return retorno;
        }
        public object toObject(string json, Type classe)
        {
            object objectParser = javaScriptSerializer.Deserialize(json, classe);
            return (objectParser);
        }
    }
}
