// Part of the SolidWorks stand-in, not a SolidWorks name: lets the host side raise an event of the
// application or of a document by its name, with the event's arguments, as SolidWorks would.
using System;
using System.Reflection;

namespace SolidWorks.Interop.sldworks
{
    public abstract class EventSource
    {
        // Returns what the last handler answered to SolidWorks, 0 when nothing is hooked.
        public int Raise(string eventName, params object[] args)
        {
            FieldInfo field = this.GetType().GetField(eventName, BindingFlags.Instance | BindingFlags.NonPublic);
            if (field == null)
            {
                throw new ArgumentException("No event " + eventName + " on " + this.GetType().Name);
            }
            Delegate handlers = (Delegate)field.GetValue(this);
            return handlers == null ? 0 : (int)handlers.DynamicInvoke(args);
        }
    }
}
