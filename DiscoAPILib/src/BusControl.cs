/*
 * Exposes the bus controller's COM class to managed code and relays its remote-control events
 * through connection points. Subscribing to OnNewCommand looks up the component's connection point
 * on first use, then registers one sink helper per handler with Advise and keeps the returned
 * cookie. Each incoming command reaches the sink, which calls its handler with the command string.
 * Unsubscribing finds the first helper whose delegate equals the handler and calls Unadvise with
 * its cookie. When that was the last helper, it also releases the connection point, so the next
 * subscription looks it up again. Subscribe and unsubscribe both lock the provider, so calls on
 * one provider run one at a time over its shared list and connection point.
 */
namespace DiscoAPILib
{
    /// <summary>
    /// Sink object handed to the connection point; there is one instance per subscribed handler,
    /// and its cookie lets that exact registration be withdrawn.
    /// </summary>
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class _IRCEvents_SinkHelper : _IRCEvents
    {
        
        /// <summary>
        /// Handler called for each command; it stays null until the provider assigns it after
        /// Advise.
        /// </summary>
        public _IRCEvents_OnNewCommandEventHandler m_OnNewCommandDelegate;
        
        /// <summary>
        /// Cookie returned by Advise for this sink; Unadvise needs it to detach exactly this
        /// registration.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// Called by the component for each new command; with no handler set, the command is
        /// dropped without error.
        /// </summary>
        public void OnNewCommand(string command)
        {
            if ((this.m_OnNewCommandDelegate != null))
            {
                this.m_OnNewCommandDelegate(command);
                return;
            }
        }
        
        /// <summary>
        /// Internal, so only code in this assembly creates sinks; each starts with cookie 0 and no
        /// handler.
        /// </summary>
        internal _IRCEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnNewCommandDelegate = null;
        }
    }

    internal sealed partial class _IRCEvents_EventProvider : _IRCEvents_Event, System.IDisposable
    {
        
        /// <summary>
        /// Source object given to the constructor; Init queries it for the event connection point.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Sink helpers, one per current subscription; null until the first subscription and again
        /// after the last one is removed.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Null means not yet looked up or already released, which makes the next add call Init.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Looks up the connection point for the event interface by its GUID and starts an empty
        /// helper list; add_OnNewCommand runs it before any Advise.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
            System.Guid _IRCEvents_GUID = new System.Guid(new byte[] {
                        220,
                        16,
                        50,
                        216,
                        12,
                        161,
                        156,
                        79,
                        150,
                        253,
                        139,
                        218,
                        106,
                        82,
                        130,
                        23});
            this.m_ConnectionPointContainer.FindConnectionPoint(ref _IRCEvents_GUID, out pCP);
            this.m_ConnectionPoint = pCP;
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Each call creates a fresh sink, so adding the same handler twice gives two registrations
        /// and two calls per command.
        /// </summary>
        public void add_OnNewCommand(_IRCEvents_OnNewCommandEventHandler handler)
        {
            lock (this)
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                DiscoAPILib._IRCEvents_SinkHelper helper = new DiscoAPILib._IRCEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnNewCommandDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        /// Removes only the first sink whose delegate equals the handler; a handler that was never
        /// added leaves everything unchanged.
        /// </summary>
        public void remove_OnNewCommand(_IRCEvents_OnNewCommandEventHandler handler)
        {
            lock (this)
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int len = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < len); i = (i + 1))
                    {
                        DiscoAPILib._IRCEvents_SinkHelper helper = ((DiscoAPILib._IRCEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (((helper.m_OnNewCommandDelegate != null) 
                                    && helper.m_OnNewCommandDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // len is the count before removal. With two sinks (len 2) one remains
                            // and the connection point stays; with one sink (len 1) none remain
                            // and the cleanup below runs.
                            if ((len > 1))
                            {
                                break;
                            }
                            // Releasing the connection point and clearing both fields returns the
                            // provider to its starting state, so a later add calls Init again.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// A container that does not implement IConnectionPointContainer makes this cast throw
        /// InvalidCastException here rather than at the first subscription.
        /// </summary>
        public _IRCEvents_EventProvider(object container)
        {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }
        
        public void Dispose()
        {
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }

    public enum Channel
    {
        
        A = 0,
        
        B = 1,
        
        Sync = 2,
    }

    /// <summary>
    /// Runtime-callable wrapper for the COM class with this CLSID; creating it with new activates
    /// the component, and the runtime forwards each extern method to it.
    /// </summary>
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [global::System.Runtime.InteropServices.GuidAttribute("627CB2BE-A222-44FC-A5FE-7076CA43589F")]
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    public class CoBusControlClass : IBusControl, CoBusControl
    {
        
        /// <summary>
        /// Marshals the serial and ID strings as BSTRs, passes the open and update modes, and
        /// returns the component's result flag.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1)]
        public virtual extern bool Open(
            [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string deviceSerial, 
            [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string deviceGUID, 
            [global::System.Runtime.InteropServices.InAttribute()] DiscoAPILib.DeviceOpenMode openMode, 
            [global::System.Runtime.InteropServices.InAttribute()] DiscoAPILib.DeviceUpdateMode updateMode);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(2)]
        public virtual extern void Close();

        /// <summary>
        /// Takes the port index as a single byte, so indexes range from 0 to 255.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(4)]
        public virtual extern void Initialize(
            [global::System.Runtime.InteropServices.InAttribute()] byte portIndex);
        
        /// <summary>
        /// Passes a port index and a byte value and returns the byte the component gives back; all
        /// three are limited to 0–255.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(5)]
        public virtual extern byte Update(
            [global::System.Runtime.InteropServices.InAttribute()] byte portIndex, 
            [global::System.Runtime.InteropServices.InAttribute()] byte inValue);
    }
} // DiscoAPILib
