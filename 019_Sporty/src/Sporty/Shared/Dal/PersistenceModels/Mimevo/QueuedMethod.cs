/*
 * Stores a deferred method call as a table row. The row holds the target type name, the method
 * name, an internet flag, a failure count and the call arguments as JSON. Arguments are serialized
 * with embedded type names so they read back as their concrete types. FromType fills a row for a
 * given type, marking it as needing internet.
 */
using Newtonsoft.Json;
using SQLite;
using System;

namespace Sporty.Shared.Dal.PersistenceModels.Mimevo
{
    public class QueuedMethod
    {
        /// <summary>
        /// SQLite assigns this value when the row is inserted.
        /// </summary>
        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }
        public string Type { get; set; }
        public string MethodName { get; set; }
        public bool RequiresInternet { get; set; }

        private object[] _parameters;
        /// <summary>
        /// Excluded from the table; only ParametersJson is stored.
        /// </summary>
        [Ignore]
        public object[] Parameters
        {
            get
            {
                // ParametersJson is deserialized on the first read and then cached in the field.
                if (_parameters == null)
                {
                    _parameters = JsonConvert.DeserializeObject<object[]>(ParametersJson, JsonSerializerSettings);
                }
                return _parameters;
            }
            set => ParametersJson = JsonConvert.SerializeObject(value, Formatting.Indented, JsonSerializerSettings);
        }

        /// <summary>
        /// TypeNameHandling.All writes type metadata for every object, so arguments deserialize to
        /// their original types rather than to generic JSON objects.
        /// </summary>
        public static JsonSerializerSettings JsonSerializerSettings = new JsonSerializerSettings
        {
            TypeNameHandling = TypeNameHandling.All
        };

        public string ParametersJson { get; set; }
        public int Failures { get; set; }

        public static QueuedMethod FromType<T>(string methodName, params object[] parameters)
        {
            // The type is stored as its full name plus the assembly's simple name, the
            // assembly-qualified form.
            var t = typeof(T);
            return new QueuedMethod
            {
                Type = t.FullName + ", " + t.Assembly.GetName().Name,
                MethodName = methodName,
                RequiresInternet = true,
                Parameters = parameters
            };
        }
    }
}
