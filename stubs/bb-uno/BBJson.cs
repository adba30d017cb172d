// Stand-in for the host app's framework (bb-uno): its JSON, on the Newtonsoft.Json package.
using System;
using System.Reflection;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Serialization;

namespace Talmenix.Uno
{
    /// <summary>
    /// A field or property marked with this is neither written nor read by BBJson.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property)]
    public class BBJsonIgnore : Attribute
    {
    }

    /// <summary>
    /// A parsed JSON object.
    /// </summary>
    public class BBJsonObject : JObject
    {
        public BBJsonObject(JObject other) : base(other)
        {
        }
    }

    public static class BBJson
    {
        static readonly JsonSerializerSettings _settings = new JsonSerializerSettings
        {
            ContractResolver = new IgnoringResolver(),
            ReferenceLoopHandling = ReferenceLoopHandling.Ignore,
        };

        /// <summary>
        /// Never throws: a value that JSON cannot hold is written as its ToString().
        /// </summary>
        public static string Serialize(object value)
        {
            try
            {
                return JsonConvert.SerializeObject(value, _settings);
            }
            catch (Exception)
            {
                return Convert.ToString(value);
            }
        }

        public static T Deserialize<T>(string json)
        {
            return JsonConvert.DeserializeObject<T>(json, _settings);
        }

        class IgnoringResolver : DefaultContractResolver
        {
            protected override JsonProperty CreateProperty(MemberInfo member, MemberSerialization memberSerialization)
            {
                JsonProperty property = base.CreateProperty(member, memberSerialization);
                property.Ignored |= member.IsDefined(typeof(BBJsonIgnore), true);
                return property;
            }
        }
    }
}
