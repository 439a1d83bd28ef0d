/*
 * Declares the coclass interfaces: each one names its implementing class through CoClass, so
 * writing new on the interface creates that class. It also declares the event interface that
 * routes OnNewCommand subscriptions to the event provider. Warning 1591 for missing XML comments
 * is off until the restore at the end.
 */
#pragma warning disable 1591

namespace DiscoAPILib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Writing new CoBusControl() compiles to constructing a CoBusControlClass, which activates the
    /// component registered under that class's GUID.
    /// </summary>
    [ComImport]
    [Guid("E3CEE44A-0223-4703-83B6-857F3668FC93")]
    [CoClass(typeof(CoBusControlClass))]
    public interface CoBusControl : IBusControl
    {
    }

    [ComImport]
    [Guid("358BCFF4-85B8-4199-A7A1-63450E64A978")]
    [CoClass(typeof(CoDiscoAPIClass))]
    public interface CoDiscoAPI : IDevice
    {
    }

    [ComImport]
    [Guid("1DB8772F-1AB2-4C65-8142-A59275FD1FE5")]
    [CoClass(typeof(CoDiscoLoaderAPIClass))]
    public interface CoDiscoLoaderAPI : ILoader
    {
    }

    [ComImport]
    [Guid("F3F2311F-72D1-4F96-8E80-FDA2CAF6C372")]
    [CoClass(typeof(CoDiscoSynchronizerAPIClass))]
    public interface CoDiscoSynchronizerAPI : ISynchronizer
    {
    }

    [ComImport]
    [Guid("438E1C1B-BF71-4B1F-A1E6-2303FDD0431A")]
    [CoClass(typeof(CoIRReceiverClass))]
    public interface CoIRReceiver : IIRReceiver, _IRCEvents_Event
    {
    }

    [ComImport]
    [Guid("18477861-8EA5-4D90-AAFB-986249A4242D")]
    [CoClass(typeof(CoMMKeyClass))]
    public interface CoMMKey : IMMKey, _IRCEvents_Event
    {
    }

    [ComImport]
    [Guid("D7CBA3E2-ECD3-4990-9DBA-34E772B78DFF")]
    [CoClass(typeof(MultiscopeClass))]
    public interface Multiscope : IMultiscope
    {
    }

    /// <summary>
    /// ComEventInterface pairs this interface with the _IRCEvents sink interface and with the
    /// provider class that holds the subscriptions.
    /// </summary>
    [ComEventInterface(typeof(_IRCEvents), typeof(_IRCEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _IRCEvents_Event
    {
        event _IRCEvents_OnNewCommandEventHandler OnNewCommand;
    }

    internal sealed partial class _IRCEvents_EventProvider
    {
        /// <summary>
        /// Because the implementation is explicit, the event is reachable only through an
        /// _IRCEvents_Event reference, and both accessors go to the locked add and remove methods.
        /// </summary>
        event _IRCEvents_OnNewCommandEventHandler _IRCEvents_Event.OnNewCommand { add { add_OnNewCommand(value); } remove { remove_OnNewCommand(value); } }
    }
}

#pragma warning restore 1591
