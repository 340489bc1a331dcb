/*
 * Lets a JSON claim hold either one value or an array, and yields a List<T> in both cases.
 * ReadJson loads the token, converts an array directly and wraps any other token in a one-element
 * list. WriteJson emits an array, or null.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace SoldaVex.Std.Models
{
    class RolesConverter<T> : JsonConverter
    {
        #region Method

        public override bool CanConvert(Type objectType)
        {
            return objectType == typeof(List<T>);
        }

        /// <summary>
        /// For T = string, "roles": "Admin" becomes ["Admin"], and "roles": ["A","B"] becomes a
        /// two-item list.
        /// </summary>
        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            var item = JToken.Load(reader);

            if (item.Type == JTokenType.Array)
                return item.ToObject<List<T>>();

            var t = item.ToObject<T>();
            return new List<T> { t };
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            // A null value is written as JSON null.
            if (value == null)
            {
                writer.WriteNull();
                return;
            }

            writer.WriteStartArray();
            foreach (var element in (List<T>)value)
                serializer.Serialize(writer, element);
            writer.WriteEndArray();
        }

        #endregion
    }
}
