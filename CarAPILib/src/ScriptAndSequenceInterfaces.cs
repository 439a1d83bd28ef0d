#pragma warning disable 1591

namespace CarAPILib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    // No file here states the Guid of these default interfaces, so they carry none and are not
    // ComImport; their members are those that their coclasses declare for them.
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IRecorder
    {
        /// <summary>
        /// These two interfaces mark their members InternalCall without MethodCodeType.Runtime,
        /// which every interface after them adds.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        void Add([In, MarshalAs(UnmanagedType.IDispatch)] object pVal);
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        void Remove([In, MarshalAs(UnmanagedType.IDispatch)] object pVal);
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        void Clear();
        /// <summary>
        /// The directory and the file name cross as two separate BSTRs, so the callee receives them
        /// as separate strings.
        /// </summary>
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        void Export([In, MarshalAs(UnmanagedType.BStr)] string fileDirectory, [In, MarshalAs(UnmanagedType.BStr)] string fileName);
    }

    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IResponseParameterRecorder
    {
        /// <summary>
        /// DispIds need not start at 1 or be contiguous, and changing one changes which member a
        /// late-bound call reaches.
        /// </summary>
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        void Clear();
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        bool IsTimeStampPresented([In] double TimeStamp);
        /// <summary>
        /// UnmanagedType.Struct on an object return marshals it as a VARIANT, so the managed result
        /// is whatever type the component puts in it.
        /// </summary>
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetValueByTimeStamp([In] double TimeStamp);
    }

    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IScript : IConnectionControl
    {
        /// <summary>
        /// new hides the IConnectionControl member with the same signature, giving IScript its own
        /// slot for it with DispId 3.
        /// </summary>
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new bool Connect();
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new bool Disconnect();
    }

    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IScriptExchange : IExchange
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new bool AttachDiagnostics([In, MarshalAs(UnmanagedType.Interface)] IDiagnosticsDevice diagnostics);
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new bool IsDiagnosticsAttached();
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new void DetachDiagnostics();
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new IDiagnosticsDevice GetDiagnostics();
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new bool StartListening();
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new bool StopListening();
        /// <summary>
        /// The argument is typed as the base IExchange, so any exchange object can be compared, not
        /// only a script exchange.
        /// </summary>
        [DispId(12), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new bool IsEqualSettings([In, MarshalAs(UnmanagedType.Interface)] IExchange exchangeObj);
        [DispId(15), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void TerminateSequence();
        /// <summary>
        /// taskID crosses as a VARIANT, so any value the marshaler can put in one is accepted.
        /// </summary>
        [DispId(16), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool ProcessSequence([In, MarshalAs(UnmanagedType.Interface)] IExchangeStorage sequence, [In, MarshalAs(UnmanagedType.Struct)] object taskID, [In] bool waitForCompletion);
    }

    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface ISecurityManager : IDiagnosticsDeviceSupport
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new bool AttachDiagnostics([In, MarshalAs(UnmanagedType.Interface)] IDiagnosticsDevice diagnostics);
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new bool IsDiagnosticsAttached();
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new void DetachDiagnostics();
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new IDiagnosticsDevice GetDiagnostics();
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object QueryPipeID([In] SecurityType SecurityType);
        /// <summary>
        /// Both the argument and the result cross as VARIANTs, the same form QueryPipeID returns.
        /// </summary>
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object PipeExchange([In, MarshalAs(UnmanagedType.Struct)] object pipeID);
        /// <summary>
        /// lGroup crosses as a BSTR; a null string passes as a null BSTR.
        /// </summary>
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool ApplyLGroup([In, MarshalAs(UnmanagedType.BStr)] string lGroup);
    }

    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface ISequenceExecutor
    {
        /// <summary>
        /// targetID and sourceID are single bytes here, 0 to 255, while the ISOTP variant below
        /// takes 16-bit ids, 0 to 65535.
        /// </summary>
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool ProcessSequence_KWP2000([In, MarshalAs(UnmanagedType.Interface)] IExchangeStorage sequence, [In, MarshalAs(UnmanagedType.Struct)] object taskID, [In] bool waitForCompletion, [In] byte targetID, [In] byte sourceID);
        /// <summary>
        /// Unlike the KWP2000 and ISOTP variants, this one and the Script variant take no target or
        /// source id.
        /// </summary>
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool ProcessSequence_Quavirix([In, MarshalAs(UnmanagedType.Interface)] IExchangeStorage sequence, [In, MarshalAs(UnmanagedType.Struct)] object taskID, [In] bool waitForCompletion);
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool ProcessSequence_ISOTP([In, MarshalAs(UnmanagedType.Interface)] IExchangeStorage sequence, [In, MarshalAs(UnmanagedType.Struct)] object taskID, [In] bool waitForCompletion, [In] ushort targetID, [In] ushort sourceID);
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool ProcessSequence_Script([In, MarshalAs(UnmanagedType.Interface)] IExchangeStorage sequence, [In, MarshalAs(UnmanagedType.Struct)] object taskID, [In] bool waitForCompletion);
        /// <summary>
        /// It takes no argument, unlike the ProcessSequence methods, which each take a taskID.
        /// </summary>
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void TerminateSequence();
    }

    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface ISequenceProcessor
    {
        /// <summary>
        /// The parameter is the coclass type CoSequenceExecutor rather than ISequenceExecutor,
        /// marshaled as an interface pointer.
        /// </summary>
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ListenTo([In, MarshalAs(UnmanagedType.Interface)] CoSequenceExecutor SequenceExecutor);
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void StopListening([In, MarshalAs(UnmanagedType.Interface)] CoSequenceExecutor SequenceExecutor);
    }

    /// <summary>
    /// Unlike the interfaces above, this one is ComImport with a fixed Guid, so casting a COM
    /// object to it queries for that id; it declares no members to call.
    /// </summary>
    [ComImport, Guid("2933BF80-7B36-11D2-B20E-00C04F983E60"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IXMLDOMNode
    {
    }

    /// <summary>
    /// None of these enums declares a named value, so a variable of any of them holds whatever int
    /// it is given and defaults to 0.
    /// </summary>
    public enum KWP2000Packet_PacketType
    {
    }

    public enum KWP2000SendingType
    {
    }

    public enum ISOTPPacket_HeaderComparisionResult
    {
    }

    public enum ISOTPPacket_PacketType
    {
    }

    public enum ISOTPPacket_TargetAddressType
    {
    }

    public enum Packet_PacketType
    {
    }

    public enum PowerLine
    {
    }

    public enum PowerLineState
    {
    }

    public enum ProtocolType
    {
    }

    public enum SearchingState
    {
    }

    /// <summary>
    /// QueryPipeID takes this enum, which crosses as its underlying int.
    /// </summary>
    public enum SecurityType
    {
    }
}

#pragma warning restore 1591
