/*
 * Declares the C# view of the ECU configurator's COM objects and their event sources. Each
 * Co-prefixed interface carries CoClass, so new CoX() creates the matching CoXClass and returns it
 * typed as the interface. For each event source, an IDispatch interface with DispIds lists the
 * callbacks, and ComVisible(false) delegates give them C# types. An _Event interface marked
 * ComEventInterface then lists them as events, and its provider forwards add and remove to add_
 * and remove_ methods. Empty XML DOM interfaces and an empty enum serve as opaque types. Warning
 * CS1591 is suppressed for the file.
 */
#pragma warning disable 1591

namespace ECUConfiguratorLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// new CoCollectionSupport() creates a CoCollectionSupportClass and hands it back as this
    /// interface. The empty body adds nothing to ICollectionSupport.
    /// </summary>
    [ComImport, Guid("F869474A-4B8C-4A3C-99EC-C504076DF4BF"), CoClass(typeof(CoCollectionSupportClass))]
    public interface CoCollectionSupport : ICollectionSupport
    {
    }

    [ComImport, Guid("57A37722-AF4C-44D1-928D-4DC9C059178B"), CoClass(typeof(CoDeviceUnitClass))]
    public interface CoDeviceUnit : IDeviceUnit
    {
    }

    [ComImport, Guid("BA126C4F-3DB1-4883-8ED6-FA6509851D99"), CoClass(typeof(CoDevicesListClass))]
    public interface CoDevicesList : IDevicesList
    {
    }

    [ComImport, Guid("2D7D54CF-4DCA-41F4-BA1A-BA59D8895F66"), CoClass(typeof(CoECUAbbreviationGroupClass))]
    public interface CoECUAbbreviationGroup : IECUAbbreviationGroup
    {
    }

    /// <summary>
    /// Also inherits _IECUConfiguratorEvents_Event, so OnECUNodeLoaded can be subscribed through a
    /// reference of this interface type, not only through the class.
    /// </summary>
    [ComImport, Guid("4E65CE1C-3744-4B67-B7F5-4CE2117BB9A7"), CoClass(typeof(CoECUConfiguratorClass))]
    public interface CoECUConfigurator : IECUConfigurator, _IECUConfiguratorEvents_Event
    {
    }

    [ComImport, Guid("D529AB2C-8E06-4323-B28A-4E378A9E524C"), CoClass(typeof(CoECUNodeClass))]
    public interface CoECUNode : IECUNode
    {
    }

    [ComImport, Guid("9B23D50D-5A05-4D4C-AE72-2C467E161D9F"), CoClass(typeof(CoEmulatorClass))]
    public interface CoEmulator : IEmulator
    {
    }

    [ComImport, Guid("26685CAF-F90D-495D-ACD1-089F6AD2697B"), CoClass(typeof(CoExchangeGroupClass))]
    public interface CoExchangeGroup : IExchangeGroup
    {
    }

    [ComImport, Guid("3BCF0B81-62F2-43FB-9B7B-04C38F27C0B2"), CoClass(typeof(CoExchangeGroupsListClass))]
    public interface CoExchangeGroupsList : IExchangeGroupsList
    {
    }

    /// <summary>
    /// Inherits _IExchangeUnitEvents_Event, so parameter arrival and delete events are reachable
    /// from the interface type.
    /// </summary>
    [ComImport, Guid("20FBCAB7-0C71-4E34-9FCF-F9EACC7BFABF"), CoClass(typeof(CoExchangeUnitClass))]
    public interface CoExchangeUnit : IExchangeUnit, _IExchangeUnitEvents_Event
    {
    }

    [ComImport, Guid("417B7186-A67D-4E1B-B8B1-535D2C57B1DC"), CoClass(typeof(CoExchangeUnitsListClass))]
    public interface CoExchangeUnitsList : IExchangeUnitsList
    {
    }

    /// <summary>
    /// Inherits _IPackerEvents_Event, which exposes progress and completion events on the interface
    /// type.
    /// </summary>
    [ComImport, Guid("37E12E84-3DE5-4545-B7DB-4C546D605269"), CoClass(typeof(CoPackerClass))]
    public interface CoPacker : IPacker, _IPackerEvents_Event
    {
    }

    [ComImport, Guid("74CA94FB-01F0-47F2-AA7F-51EB58B45FB1"), CoClass(typeof(CoParametersClass))]
    public interface CoParameters : IParameters
    {
    }

    /// <summary>
    /// Inherits _IParametersListEvents_Event alongside IParametersList.
    /// </summary>
    [ComImport, Guid("1E1C92A7-7371-40B7-8993-78B6A6DD8FA9"), CoClass(typeof(CoParametersListClass))]
    public interface CoParametersList : IParametersList, _IParametersListEvents_Event
    {
    }

    [ComImport, Guid("141F357C-7226-44C2-8D4B-DD0E3E0C57CA"), CoClass(typeof(CoProtocolClass))]
    public interface CoProtocol : IProtocol
    {
    }

    /// <summary>
    /// Inherits _IResponseParameterEvents_Event, so OnChangeValue is reachable through this
    /// interface.
    /// </summary>
    [ComImport, Guid("4CBECD09-E3FF-42FE-81F0-53E574792B39"), CoClass(typeof(CoResponseParameterClass))]
    public interface CoResponseParameter : IResponseParameter, _IResponseParameterEvents_Event
    {
    }

    [ComImport, Guid("71B38653-7889-4018-9546-7799C846E481"), CoClass(typeof(CoScriptClass))]
    public interface CoScript : IScript
    {
    }

    /// <summary>
    /// A source interface based on IDispatch only. The server invokes these callbacks by DispId 1
    /// and 2, so those ids have to match what the server sends.
    /// </summary>
    [ComImport, Guid("9E475A25-D16F-49A0-99BA-4D804AEACBC1"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IParametersListEvents
    {
        /// <summary>
        /// PreserveSig keeps the signature as declared, with no HRESULT translated into an
        /// exception.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnParameterArrival([MarshalAs(UnmanagedType.Interface)] CoResponseParameter parameter);
        [DispId(2), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnParameterDelete([MarshalAs(UnmanagedType.Interface)] CoResponseParameter parameter);
    }

    /// <summary>
    /// These delegates give the two callbacks C# types, and ComVisible(false) keeps them out of
    /// what COM sees.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IParametersListEvents_OnParameterArrivalEventHandler([MarshalAs(UnmanagedType.Interface)] CoResponseParameter parameter);

    [ComVisible(false)]
    public delegate void _IParametersListEvents_OnParameterDeleteEventHandler([MarshalAs(UnmanagedType.Interface)] CoResponseParameter parameter);

    /// <summary>
    /// ComEventInterface links this event list to _IParametersListEvents and to the provider type
    /// that makes the connection when a handler is added.
    /// </summary>
    [ComEventInterface(typeof(_IParametersListEvents), typeof(_IParametersListEvents_EventProvider)), TypeLibType(TypeLibTypeFlags.FHidden), ComVisible(false)]
    public interface _IParametersListEvents_Event
    {
        event _IParametersListEvents_OnParameterArrivalEventHandler OnParameterArrival;
        event _IParametersListEvents_OnParameterDeleteEventHandler OnParameterDelete;
    }

    internal sealed partial class _IParametersListEvents_EventProvider
    {
        /// <summary>
        /// The explicit implementations forward add and remove to the provider's
        /// add_OnParameterArrival and remove_OnParameterArrival methods, so the connection logic
        /// sits in those methods.
        /// </summary>
        event _IParametersListEvents_OnParameterArrivalEventHandler _IParametersListEvents_Event.OnParameterArrival { add { add_OnParameterArrival(value); } remove { remove_OnParameterArrival(value); } }
        event _IParametersListEvents_OnParameterDeleteEventHandler _IParametersListEvents_Event.OnParameterDelete { add { add_OnParameterDelete(value); } remove { remove_OnParameterDelete(value); } }
    }

    /// <summary>
    /// Has the same callbacks, DispIds and parameter type as _IParametersListEvents but its own
    /// interface id, so its delegates are distinct types. A delegate instance of one family cannot
    /// be added to the other's event, though one method can back both.
    /// </summary>
    [ComImport, Guid("5CE0154F-0C12-45F6-B306-7B8B874CA0E4"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IExchangeUnitEvents
    {
        [DispId(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnParameterArrival([MarshalAs(UnmanagedType.Interface)] CoResponseParameter parameter);
        [DispId(2), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnParameterDelete([MarshalAs(UnmanagedType.Interface)] CoResponseParameter parameter);
    }

    [ComVisible(false)]
    public delegate void _IExchangeUnitEvents_OnParameterArrivalEventHandler([MarshalAs(UnmanagedType.Interface)] CoResponseParameter parameter);

    [ComVisible(false)]
    public delegate void _IExchangeUnitEvents_OnParameterDeleteEventHandler([MarshalAs(UnmanagedType.Interface)] CoResponseParameter parameter);

    /// <summary>
    /// Binds these events to _IExchangeUnitEvents and its provider, the same pattern the
    /// parameters-list events use.
    /// </summary>
    [ComEventInterface(typeof(_IExchangeUnitEvents), typeof(_IExchangeUnitEvents_EventProvider)), TypeLibType(TypeLibTypeFlags.FHidden), ComVisible(false)]
    public interface _IExchangeUnitEvents_Event
    {
        event _IExchangeUnitEvents_OnParameterArrivalEventHandler OnParameterArrival;
        event _IExchangeUnitEvents_OnParameterDeleteEventHandler OnParameterDelete;
    }

    internal sealed partial class _IExchangeUnitEvents_EventProvider
    {
        /// <summary>
        /// Forwards subscription for both events to the provider's add_ and remove_ methods.
        /// </summary>
        event _IExchangeUnitEvents_OnParameterArrivalEventHandler _IExchangeUnitEvents_Event.OnParameterArrival { add { add_OnParameterArrival(value); } remove { remove_OnParameterArrival(value); } }
        event _IExchangeUnitEvents_OnParameterDeleteEventHandler _IExchangeUnitEvents_Event.OnParameterDelete { add { add_OnParameterDelete(value); } remove { remove_OnParameterDelete(value); } }
    }

    /// <summary>
    /// Progress arrives as a double paired with a processCompleted flag. OnProcessCompleted carries
    /// only a success flag.
    /// </summary>
    [ComImport, Guid("3D18635F-B915-442F-9D39-3F6A1FB6DF8F"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IPackerEvents
    {
        [DispId(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnProgressChanged(double progress, bool processCompleted);
        [DispId(2), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnProcessCompleted(bool success);
    }

    [ComVisible(false)]
    public delegate void _IPackerEvents_OnProgressChangedEventHandler(double progress, bool processCompleted);

    [ComVisible(false)]
    public delegate void _IPackerEvents_OnProcessCompletedEventHandler(bool success);

    /// <summary>
    /// Binds the packer events to _IPackerEvents through its provider type.
    /// </summary>
    [ComEventInterface(typeof(_IPackerEvents), typeof(_IPackerEvents_EventProvider)), TypeLibType(TypeLibTypeFlags.FHidden), ComVisible(false)]
    public interface _IPackerEvents_Event
    {
        event _IPackerEvents_OnProgressChangedEventHandler OnProgressChanged;
        event _IPackerEvents_OnProcessCompletedEventHandler OnProcessCompleted;
    }

    internal sealed partial class _IPackerEvents_EventProvider
    {
        /// <summary>
        /// Forwards OnProgressChanged and OnProcessCompleted subscription to the provider's
        /// accessor methods.
        /// </summary>
        event _IPackerEvents_OnProgressChangedEventHandler _IPackerEvents_Event.OnProgressChanged { add { add_OnProgressChanged(value); } remove { remove_OnProgressChanged(value); } }
        event _IPackerEvents_OnProcessCompletedEventHandler _IPackerEvents_Event.OnProcessCompleted { add { add_OnProcessCompleted(value); } remove { remove_OnProcessCompleted(value); } }
    }

    /// <summary>
    /// ecuProperties is a VARIANT received as object, so handlers have to cast it. taskNumber and
    /// nodeIndex arrive as plain ints.
    /// </summary>
    [ComImport, Guid("E333C44F-F877-4269-BBD7-1DE97C931E5F"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IECUConfiguratorEvents
    {
        [DispId(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnECUNodeLoaded(int taskNumber, int nodeIndex, [MarshalAs(UnmanagedType.Struct)] object ecuProperties);
    }

    [ComVisible(false)]
    public delegate void _IECUConfiguratorEvents_OnECUNodeLoadedEventHandler(int taskNumber, int nodeIndex, [MarshalAs(UnmanagedType.Struct)] object ecuProperties);

    [ComEventInterface(typeof(_IECUConfiguratorEvents), typeof(_IECUConfiguratorEvents_EventProvider)), TypeLibType(TypeLibTypeFlags.FHidden), ComVisible(false)]
    public interface _IECUConfiguratorEvents_Event
    {
        event _IECUConfiguratorEvents_OnECUNodeLoadedEventHandler OnECUNodeLoaded;
    }

    internal sealed partial class _IECUConfiguratorEvents_EventProvider
    {
        /// <summary>
        /// Only one event exists for this source, and its add and remove go to add_OnECUNodeLoaded
        /// and remove_OnECUNodeLoaded.
        /// </summary>
        event _IECUConfiguratorEvents_OnECUNodeLoadedEventHandler _IECUConfiguratorEvents_Event.OnECUNodeLoaded { add { add_OnECUNodeLoaded(value); } remove { remove_OnECUNodeLoaded(value); } }
    }

    /// <summary>
    /// samplingTime is a VARIANT received as object, while the value itself arrives as the double
    /// Fvalue.
    /// </summary>
    [ComImport, Guid("67A14167-3DF7-4122-9852-E2070CB2700F"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IResponseParameterEvents
    {
        [DispId(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnChangeValue(int taskNumber, [MarshalAs(UnmanagedType.Struct)] object samplingTime, double Fvalue);
    }

    [ComVisible(false)]
    public delegate void _IResponseParameterEvents_OnChangeValueEventHandler(int taskNumber, [MarshalAs(UnmanagedType.Struct)] object samplingTime, double Fvalue);

    [ComEventInterface(typeof(_IResponseParameterEvents), typeof(_IResponseParameterEvents_EventProvider)), TypeLibType(TypeLibTypeFlags.FHidden), ComVisible(false)]
    public interface _IResponseParameterEvents_Event
    {
        event _IResponseParameterEvents_OnChangeValueEventHandler OnChangeValue;
    }

    internal sealed partial class _IResponseParameterEvents_EventProvider
    {
        /// <summary>
        /// Forwards OnChangeValue subscription to the provider's accessor methods.
        /// </summary>
        event _IResponseParameterEvents_OnChangeValueEventHandler _IResponseParameterEvents_Event.OnChangeValue { add { add_OnChangeValue(value); } remove { remove_OnChangeValue(value); } }
    }

    /// <summary>
    /// Declares no named members, so its only values are integer casts, with 0 as the default.
    /// </summary>
    public enum Packet_PacketType
    {
    }

    /// <summary>
    /// Declared with no members, so objects of this type can be held and passed to the load,
    /// PreLoad and ToXML calls but not navigated through this declaration.
    /// </summary>
    [ComImport, Guid("2933BF80-7B36-11D2-B20E-00C04F983E60"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IXMLDOMNode
    {
    }

    [ComImport, Guid("2933BF82-7B36-11D2-B20E-00C04F983E60"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IXMLDOMNodeList
    {
    }

    /// <summary>
    /// Inherits IXMLDOMNode, so a document reference converts to a node reference wherever a node
    /// is expected.
    /// </summary>
    [ComImport, Guid("2933BF81-7B36-11D2-B20E-00C04F983E60"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IXMLDOMDocument : IXMLDOMNode
    {
    }
}

#pragma warning restore 1591
