/*
 * Generic EventArgs that carries one settable Model value of type T.
 */
using System;

namespace GarmeRen.EventsArgs;

public class EventArgs<T> : EventArgs
{
    public EventArgs(T model)
    {
        Model = model;
    }

    public T Model { get; set; }
}
