/*
 * Stand-in for the host's part that COM does on Windows and Mono lacks, and no more: putting the
 * control object into an AxTimelineControl and connecting its events, as AxHost does when the
 * control's handle is made, and building the event provider that the runtime builds when a handler
 * is added to a COM object's event.
 */
namespace TimelineAxLib.Stubs
{
    using System;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Windows.Forms;
    using AxTimelineAxLib;

    public static class ComHost
    {
        /// <summary>
        /// Puts ocx where CoCreateInstance would, lets the control attach to it, and advises a new
        /// event multicaster on its connection point, as ConnectionPointCookie would. CreateSink is
        /// not called: Mono's ConnectionPointCookie kills the process at exit.
        /// </summary>
        public static void Activate(AxTimelineControl control, object ocx)
        {
            typeof(AxHost).GetField("instance", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(control, ocx);
            typeof(AxTimelineControl).GetMethod("AttachInterfaces", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, null);
            Guid events = typeof(_ITimelineControlEvents).GUID;
            IConnectionPoint connectionPoint;
            ((IConnectionPointContainer) ocx).FindConnectionPoint(ref events, out connectionPoint);
            int cookie;
            connectionPoint.Advise(new AxTimelineControlEventMulticaster(control), out cookie);
        }

        /// <summary>
        /// The event provider named by the ComEventInterface attribute of the event interface,
        /// created over ocx.
        /// </summary>
        public static _ITimelineControlEvents_Event EventsOf(object ocx)
        {
            var eventInterface = (ComEventInterfaceAttribute) Attribute.GetCustomAttribute(typeof(_ITimelineControlEvents_Event), typeof(ComEventInterfaceAttribute));
            return (_ITimelineControlEvents_Event) Activator.CreateInstance(eventInterface.EventProvider, ocx);
        }
    }
}
