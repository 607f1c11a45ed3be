/*
 * Persists a method call to be replayed later as a SQLite row. It holds the target type as text,
 * the method name, the arguments as JSON, whether the call needs internet and a failure count.
 */
using Newtonsoft.Json;
using System;
using SQLite;

namespace Sporty.Shared.Dal.PersistenceModels.Mimevo
{
    public class QueuedMethod
    {
		/// <summary>
		/// TypeNameHandling.All writes each object's type into the JSON, so arguments read back as
		/// their original types rather than as JSON tokens.
		/// </summary>
		public static JsonSerializerSettings JsonSerializerSettings = new JsonSerializerSettings
		{
			TypeNameHandling = TypeNameHandling.All
		};

		[PrimaryKey]
		[AutoIncrement]
		public int Id { get; set; }
		public string Type { get; set; }
		public string MethodName { get; set; }
		public bool RequiresInternet { get; set; }

		object[] _parameters;
		[Ignore]
		public object[] Parameters
		{
			get
			{
				if (_parameters == null)
				{
					_parameters = JsonConvert.DeserializeObject<object[]>(ParametersJson, JsonSerializerSettings);
				}

				return _parameters;
			}

			set
			{
				ParametersJson = JsonConvert.SerializeObject(value, Formatting.Indented, JsonSerializerSettings);
			}
		}
		public string ParametersJson { get; set; }
		public int Failures { get; set; }
		public static QueuedMethod FromType<T>(
			string methodName,
			object[] parameters)
		{
			Type type = typeof(T);
			return new QueuedMethod
			{
				Type = type.FullName + ", " + type.Assembly.GetName().Name,
				MethodName = methodName,
				RequiresInternet = true,
				Parameters = parameters
			};
		}
	}
}
