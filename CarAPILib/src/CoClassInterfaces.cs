#pragma warning disable 1591

namespace CarAPILib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// For example, new CoCustomPacketProcessor_KWP2000() constructs
    /// CoCustomPacketProcessor_KWP2000Class, and the result is reached through
    /// ICustomPacketProcessor members, since this interface adds none of its own.
    /// </summary>
    [ComImport]
    [Guid("FEB24FB5-D778-42AD-93D1-D22600D6A53A")]
    [CoClass(typeof(CoCustomPacketProcessor_KWP2000Class))]
    public interface CoCustomPacketProcessor_KWP2000 : ICustomPacketProcessor
    {
    }

    /// <summary>
    /// It carries the same Guid as the KWP2000 processor interface above, so the CoClass attribute,
    /// not the Guid, decides which class new activates.
    /// </summary>
    [ComImport]
    [Guid("FEB24FB5-D778-42AD-93D1-D22600D6A53A")]
    [CoClass(typeof(CoCustomPacketProcessor_QuavirixClass))]
    public interface CoCustomPacketProcessor_Quavirix : ICustomPacketProcessor
    {
    }

    [ComImport]
    [Guid("896C414E-A984-4C48-9AC6-210AAB113BB9")]
    [CoClass(typeof(CoDTCItemClass))]
    public interface CoDTCItem : IDTCItem
    {
    }

    /// <summary>
    /// Extending _IDTCEvents_Event puts the DTC events on this interface, so handlers can be
    /// attached to a CoDTCList reference directly.
    /// </summary>
    [ComImport]
    [Guid("BD6CAF4E-F6E0-46FC-AE79-00302DEE8F87")]
    [CoClass(typeof(CoDTCListClass))]
    public interface CoDTCList : IDTCList, _IDTCEvents_Event
    {
    }

    /// <summary>
    /// It combines two event sources, DTC and common events, so one reference serves both processor
    /// calls and both event sets.
    /// </summary>
    [ComImport]
    [Guid("4D675E19-EEB7-4B43-A15E-78E789CC0E04")]
    [CoClass(typeof(CoDTCProcessorClass))]
    public interface CoDTCProcessor : IDTCProcessor, _IDTCEvents_Event, _ICommonEvents_Event
    {
    }

    /// <summary>
    /// This is the first of six device coclass interfaces that share one Guid and the
    /// IDiagnosticsDevice contract, so switching adapters changes only the type named in new.
    /// </summary>
    [ComImport]
    [Guid("375359F6-70C6-49D3-967A-83DA27A0B0C1")]
    [CoClass(typeof(CoDiagnosticsDevice_COMClass))]
    public interface CoDiagnosticsDevice_COM : IDiagnosticsDevice
    {
    }

    [ComImport]
    [Guid("375359F6-70C6-49D3-967A-83DA27A0B0C1")]
    [CoClass(typeof(CoDiagnosticsDevice_DiSco2CANClass))]
    public interface CoDiagnosticsDevice_DiSco2CAN : IDiagnosticsDevice
    {
    }

    [ComImport]
    [Guid("375359F6-70C6-49D3-967A-83DA27A0B0C1")]
    [CoClass(typeof(CoDiagnosticsDevice_ELM327Class))]
    public interface CoDiagnosticsDevice_ELM327 : IDiagnosticsDevice
    {
    }

    /// <summary>
    /// It is the only device interface that also extends an event interface, matching
    /// CoDiagnosticsDevice_MMKeyClass as the only device class with a ComSourceInterfaces
    /// attribute.
    /// </summary>
    [ComImport]
    [Guid("375359F6-70C6-49D3-967A-83DA27A0B0C1")]
    [CoClass(typeof(CoDiagnosticsDevice_MMKeyClass))]
    public interface CoDiagnosticsDevice_MMKey : IDiagnosticsDevice, _IRCEvents_Event
    {
    }

    [ComImport]
    [Guid("375359F6-70C6-49D3-967A-83DA27A0B0C1")]
    [CoClass(typeof(CoDiagnosticsDevice_SMClass))]
    public interface CoDiagnosticsDevice_SM : IDiagnosticsDevice
    {
    }

    [ComImport]
    [Guid("375359F6-70C6-49D3-967A-83DA27A0B0C1")]
    [CoClass(typeof(CoDiagnosticsDevice_ScanMasterCANClass))]
    public interface CoDiagnosticsDevice_ScanMasterCAN : IDiagnosticsDevice
    {
    }

    /// <summary>
    /// With the finder events on the same reference, handlers can be attached before Start is
    /// called on that object.
    /// </summary>
    [ComImport]
    [Guid("4DDB17A6-259D-4C63-A128-D19CDA8ED867")]
    [CoClass(typeof(CoECUFinderClass))]
    public interface CoECUFinder : IECUFinder, _IECUFinderEvents_Event
    {
    }

    [ComImport]
    [Guid("0EED2026-0A85-43CA-A028-CC1E80AFC515")]
    [CoClass(typeof(CoEmulatorExecutorClass))]
    public interface CoEmulatorExecutor : IEmulatorExecutor
    {
    }

    [ComImport]
    [Guid("71AEBD5A-315D-4FFE-945D-454680F080A4")]
    [CoClass(typeof(CoExchangeGateClass))]
    public interface CoExchangeGate : IExchangeGate
    {
    }

    [ComImport]
    [Guid("2CFD4249-F856-4F14-BCEF-13DF7F22FBD9")]
    [CoClass(typeof(CoExchangeGroupExecutorClass))]
    public interface CoExchangeGroupExecutor : IExchangeGroupExecutor
    {
    }

    [ComImport]
    [Guid("5FC9861C-853D-4762-B9BF-3843F24E5D36")]
    [CoClass(typeof(CoExchangeUnitExecutorClass))]
    public interface CoExchangeUnitExecutor : IExchangeUnitExecutor
    {
    }

    /// <summary>
    /// CoKWP2000, CoQuavirix and CoScript all extend _IConnectionControlEvents_Event, so one
    /// handler method fits the connection events of any of them.
    /// </summary>
    [ComImport]
    [Guid("A555BC28-AF97-472F-82E2-F0AEC103C89D")]
    [CoClass(typeof(CoISO15765Class))]
    public interface CoISO15765 : IISO15765, _IConnectionControlEvents_Event
    {
    }

    /// <summary>
    /// CoKWP2000Exchange, CoQuavirixExchange and CoScriptExchange share _IExchangeEvents_Event in
    /// the same way.
    /// </summary>
    [ComImport]
    [Guid("257B8CAF-9AEA-4579-9B45-EA0F7E0043B5")]
    [CoClass(typeof(CoISOTPClass))]
    public interface CoISOTP : IISOTP, _IExchangeEvents_Event
    {
    }

    [ComImport]
    [Guid("499CF91E-558A-48AC-895B-F1745496A819")]
    [CoClass(typeof(CoKWP2000Class))]
    public interface CoKWP2000 : IKWP2000, _IConnectionControlEvents_Event
    {
    }

    [ComImport]
    [Guid("B89036A2-058D-4DD3-987C-40A35A225E2F")]
    [CoClass(typeof(CoKWP2000ExchangeClass))]
    public interface CoKWP2000Exchange : IKWP2000Exchange, _IExchangeEvents_Event
    {
    }

    [ComImport]
    [Guid("20CC31A6-A319-4815-A65F-AB0FA277C289")]
    [CoClass(typeof(CoPacketProcessorClass))]
    public interface CoPacketProcessor : IPacketProcessor
    {
    }

    /// <summary>
    /// Power-management events are exposed here alongside the IPowerManagment members.
    /// </summary>
    [ComImport]
    [Guid("CDC1A67A-FB28-4615-BD63-5704AA7E4542")]
    [CoClass(typeof(CoPowerManagmentClass))]
    public interface CoPowerManagment : IPowerManagment, _IPowerManagmentEvents_Event
    {
    }

    [ComImport]
    [Guid("E35CEE4D-F4A5-4B8B-9B58-7C5380303039")]
    [CoClass(typeof(CoPrioritySenderClass))]
    public interface CoPrioritySender : IPrioritySender
    {
    }

    [ComImport]
    [Guid("D97A48E4-17AC-466F-BC25-8F1E73E636F2")]
    [CoClass(typeof(CoProtocolManagerClass))]
    public interface CoProtocolManager : IProtocolManager
    {
    }

    [ComImport]
    [Guid("7EA103BC-EABA-47AD-905A-A6D770DEDF21")]
    [CoClass(typeof(CoQuavirixClass))]
    public interface CoQuavirix : IQuavirix, _IConnectionControlEvents_Event
    {
    }

    [ComImport]
    [Guid("643991C7-E1B6-42FF-BA7D-E1961CBA4AC3")]
    [CoClass(typeof(CoQuavirixExchangeClass))]
    public interface CoQuavirixExchange : IQuavirixExchange, _IExchangeEvents_Event
    {
    }

    // No file here states the Guid of the default interfaces below (see ScriptAndSequenceInterfaces.cs),
    // so these coclass interfaces carry none and are not ComImport.
    [CoClass(typeof(CoRecorderClass))]
    public interface CoRecorder : IRecorder
    {
    }

    /// <summary>
    /// C# accepts new on an interface only when it is ComImport, so here construct
    /// CoResponseParameterRecorderClass directly. A variable of this interface type still gives
    /// both the recorder members and its events.
    /// </summary>
    [CoClass(typeof(CoResponseParameterRecorderClass))]
    public interface CoResponseParameterRecorder : IResponseParameterRecorder, _IResponseParameterRecorderEvents_Event
    {
    }

    [CoClass(typeof(CoScriptClass))]
    public interface CoScript : IScript, _IConnectionControlEvents_Event
    {
    }

    [CoClass(typeof(CoScriptExchangeClass))]
    public interface CoScriptExchange : IScriptExchange, _IExchangeEvents_Event
    {
    }

    [CoClass(typeof(CoSecurityManagerClass))]
    public interface CoSecurityManager : ISecurityManager
    {
    }

    /// <summary>
    /// Like the other Guid-less interfaces, it still joins its events to ISequenceExecutor for
    /// callers holding this type.
    /// </summary>
    [CoClass(typeof(CoSequenceExecutorClass))]
    public interface CoSequenceExecutor : ISequenceExecutor, _ISequenceExecutorEvents_Event
    {
    }

    /// <summary>
    /// Unlike CoSequenceExecutor, it adds no event interface, so it exposes only ISequenceProcessor
    /// members.
    /// </summary>
    [CoClass(typeof(CoSequenceProcessorClass))]
    public interface CoSequenceProcessor : ISequenceProcessor
    {
    }
}

#pragma warning restore 1591
