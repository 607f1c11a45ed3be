/*
 * String-keyed bag of objects, with case-sensitive ordinal keys by default.
 */
using System.Collections.Generic;

namespace GarmeRen.EventsArgs;

public class EventBag : Dictionary<string, object>
{
}
