/*
 * Reads enums from JSON the way StringEnumConverter does, but returns a configured fallback value
 * when reading fails.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;
using System.Reflection;

namespace GarmeRen.JsonConverters
{
    public class DefaultUnknownEnumConverter : StringEnumConverter
    {
        private readonly int _defaultValue;

        public DefaultUnknownEnumConverter()
        {
        }

        public DefaultUnknownEnumConverter(int defaultValue)
        {
            _defaultValue = defaultValue;
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            try
            {
                return base.ReadJson(reader, objectType, existingValue, serializer);
            }
            catch
            {
                // Any read failure returns the fallback, parsed from its numeric string form.
                return Enum.Parse(objectType, $"{_defaultValue}");
            }
        }

        /// <summary>
        /// The parameterless constructor leaves the fallback at 0, so in that case only enums that
        /// define 0 qualify.
        /// </summary>
        public override bool CanConvert(Type objectType)
            => base.CanConvert(objectType) && 
               objectType.GetTypeInfo().IsEnum && 
               Enum.IsDefined(objectType, _defaultValue);
    }
}
