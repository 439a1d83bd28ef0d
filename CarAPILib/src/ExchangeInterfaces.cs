/*
 * Declares managed views of unmanaged COM objects for diagnostic exchanges. A storage holds
 * ordered exchange-data items and named script events. Exchange data pairs a request packet with a
 * list of response packets. The ISO-TP and ISO 15765 objects connect, attach a diagnostics device,
 * send packets and run stored sequences. No method body exists here: every call goes through the
 * runtime's COM interop to the registered server, which binds by these GUIDs and by member
 * declaration order. Reordering, inserting or removing members, or changing a GUID, breaks that
 * binding.
 */
namespace CarAPILib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// FDual lets clients reach each member either through the vtable or by DispId through
    /// IDispatch. Each DispId must therefore stay matched to the server's type library.
    /// </summary>
    [Guid("125BA426-38B4-4A3C-80A4-FC917B092CD9"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), ComImport]
    public interface IExchangeStorage
    {
        /// <summary>
        /// MarshalAs Struct carries the value as a VARIANT. The getter returns whatever VARIANT
        /// type the server stores, boxed as object, so callers must test the runtime type before
        /// casting.
        /// </summary>
        [DispId(1)]
        object GUID { [DispId(1), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; [DispId(1), MethodImpl(MethodImplOptions.InternalCall)] [param: MarshalAs(UnmanagedType.Struct), In] set; }

        /// <summary>
        /// Owner crosses as an IDispatch pointer, so any object assigned to it must be exposable
        /// through IDispatch.
        /// </summary>
        [DispId(2)]
        object Owner { [DispId(2), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.IDispatch)] get; [DispId(2), MethodImpl(MethodImplOptions.InternalCall)] [param: MarshalAs(UnmanagedType.IDispatch), In] set; }

        /// <summary>
        /// Script events are keyed by name, and both names and contents are marshalled as BSTR
        /// strings in each direction.
        /// </summary>
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        bool IsScriptEventPresented([In, MarshalAs(UnmanagedType.BStr)] string eventName);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetScriptEventByName([In, MarshalAs(UnmanagedType.BStr)] string eventName);
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
        void SetScriptEventByName([In, MarshalAs(UnmanagedType.BStr)] string eventName, [In, MarshalAs(UnmanagedType.BStr)] string eventContent);
        /// <summary>
        /// Count is unsigned 32-bit, matching the Items index type. A loop such as for (uint i = 0;
        /// i &lt; Count; i++) needs no casts. Counting down with i &gt;= 0 would never end, because
        /// a uint never goes below zero.
        /// </summary>
        [DispId(6)]
        uint Count { [DispId(6), MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// IndexerName makes the emitted property be called Items instead of Item. It carries
        /// DispId 7, not the default-member DispId 0, so late-bound clients must reach it by name.
        /// </summary>
        [DispId(7), IndexerName("Items")]
        IExchangeData this[[In] uint index] { [DispId(7), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [DispId(7), MethodImpl(MethodImplOptions.InternalCall)] [param: MarshalAs(UnmanagedType.Interface), In] set; }

        /// <summary>
        /// AddItem accepts any IExchangeData. DeleteItem removes by the same unsigned index the
        /// Items indexer uses.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(8)]
        void AddItem([In, MarshalAs(UnmanagedType.Interface)] IExchangeData packet);
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall)]
        void DeleteItem([In] uint index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(10)]
        void Clear();
        /// <summary>
        /// verifyTimestamp is forwarded unchanged; its effect on the comparison is decided by the
        /// server.
        /// </summary>
        [DispId(11), MethodImpl(MethodImplOptions.InternalCall)]
        bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] IExchangeStorage exchangeStorage, [In] bool verifyTimestamp);
        /// <summary>
        /// constants crosses as a VARIANT, so a number, string or array can be passed. The same
        /// signature appears on IGeneralExchangeData and IExchangeUnitExecutor.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(12)]
        void RecalculateContent([In, MarshalAs(UnmanagedType.Struct)] object constants);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(13)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IExchangeStorage Duplicate();
        /// <summary>
        /// Export and import use the MSXML IXMLDOMNode interface. ImportFromXMLText takes raw XML
        /// as a BSTR instead, and both imports report their outcome through the bool result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(14)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IXMLDOMNode ExportToXML();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(15)]
        bool ImportFromXML([In, MarshalAs(UnmanagedType.Interface)] IXMLDOMNode xmlDOMNode);
        [DispId(0x10), MethodImpl(MethodImplOptions.InternalCall)]
        bool ImportFromXMLText([In, MarshalAs(UnmanagedType.BStr)] string xmlText);
        /// <summary>
        /// Search arguments and results are bare IUnknown pointers, so a result must be cast to a
        /// specific interface before use.
        /// </summary>
        [DispId(0x11), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object FindEqualObjectParent([In, MarshalAs(UnmanagedType.IUnknown)] object searchedObject, [In] bool useSelfIsEqualOptions, [In] bool verifyTimestamp);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x12)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object FindParent([In, MarshalAs(UnmanagedType.IUnknown)] object childObject);
        [DispId(0x13), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ExportData([In, MarshalAs(UnmanagedType.Struct)] object exportOptions);
        /// <summary>
        /// No setter is declared, so managed code can only read this timestamp.
        /// </summary>
        [DispId(20)]
        double LastTimeStamp { [DispId(20), MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(0x15), MethodImpl(MethodImplOptions.InternalCall)]
        bool IsNamedItemPresented([In, MarshalAs(UnmanagedType.BStr)] string name);
        /// <summary>
        /// C# cannot declare a named property that takes a parameter. The NamedItemIndex property
        /// is therefore spelled out as SpecialName accessor methods sharing DispId 0x16, and
        /// callers invoke get_NamedItemIndex(name) and set_NamedItemIndex(name, index) directly.
        /// </summary>
        [DispId(0x16), SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        uint get_NamedItemIndex([In, MarshalAs(UnmanagedType.BStr)] string name);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x16), SpecialName]
        void set_NamedItemIndex([In, MarshalAs(UnmanagedType.BStr)] string name, [In] uint pVal);
    }

    [Guid("5FC9861C-853D-4762-B9BF-3843F24E5D36"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), ComImport]
    public interface IExchangeUnitExecutor
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        void RecalculateContent([In, MarshalAs(UnmanagedType.Struct)] object constants);
        /// <summary>
        /// Execute takes the connection object to run on and reports its outcome as a bool.
        /// IISO15765 derives from IConnectionControl, so an instance of it qualifies here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        bool Execute([In, MarshalAs(UnmanagedType.Interface)] IConnectionControl ConnectionControl);
    }

    /// <summary>
    /// Members marked new redeclare same-named members of IExchangeData. For ComImport interfaces
    /// the runtime lays out vtable slots only from members declared in the interface itself, so
    /// these redeclarations keep the slot order the server expects.
    /// </summary>
    [Guid("1F588DBE-68C3-4966-98B8-C3C86E098A08"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), ComImport]
    public interface IGeneralExchangeData : IExchangeData
    {
        /// <summary>
        /// RuntimeGUID is marshalled as a plain GUID struct, unlike IExchangeStorage.GUID, which
        /// crosses as a VARIANT.
        /// </summary>
        [DispId(1)]
        Guid RuntimeGUID { [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] [param: In] set; }

        [DispId(2)]
        new Packet_PacketType Type { [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] get; }

        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        new void Clear();
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] IExchangeData exchangeData, [In] bool verifyTimestamp);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        void RecalculateContent([In, MarshalAs(UnmanagedType.Struct)] object constants);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IExchangeData Duplicate();
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IXMLDOMNode ExportToXML();
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall)]
        bool ImportFromXML([In, MarshalAs(UnmanagedType.Interface)] IXMLDOMNode xmlDOMNode);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(9)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object FindEqualObjectParent([In, MarshalAs(UnmanagedType.IUnknown)] object searchedObject, [In] bool useSelfIsEqualOptions, [In] bool verifyTimestamp);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(10)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object FindParent([In, MarshalAs(UnmanagedType.IUnknown)] object childObject);
        [DispId(11), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ExportData([In, MarshalAs(UnmanagedType.Struct)] object exportOptions);
        [DispId(12)]
        new double LastTimeStamp { [DispId(12), MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// request and response each hold one IPacket reference that can be replaced. ResponseCount
        /// and the Responses indexer give uint-indexed access to a list of packets.
        /// </summary>
        [DispId(13)]
        IPacket request { [DispId(13), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [DispId(13), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }

        [DispId(14)]
        IPacket response { [DispId(14), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [DispId(14), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }

        [DispId(15)]
        uint ResponseCount { [DispId(15), MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// The Responses indexer has no setter. From managed code the list changes only through
        /// AppendResponse, DeleteResponse and MarkLastResponseAsGeneral.
        /// </summary>
        [IndexerName("Responses"), DispId(0x10)]
        IPacket this[[In] uint responseIndex] { [DispId(0x10), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// generalResponse is forwarded with the packet as a plain bool.
        /// </summary>
        [DispId(0x11), MethodImpl(MethodImplOptions.InternalCall)]
        void AppendResponse([In, MarshalAs(UnmanagedType.Interface)] IPacket newResponse, [In] bool generalResponse);
        [DispId(0x12), MethodImpl(MethodImplOptions.InternalCall)]
        void DeleteResponse([In] uint responseIndex);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x13)]
        void MarkLastResponseAsGeneral();
    }

    [Guid("A555BC28-AF97-472F-82E2-F0AEC103C89D"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), ComImport]
    public interface IISO15765 : IConnectionControl
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        bool Connect();
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        bool Disconnect();
        /// <summary>
        /// ECU identifiers are unsigned 16-bit values. Only AddECUID reports an outcome;
        /// RemoveECUID and ClearAllECUIDs return nothing.
        /// </summary>
        [DispId(10), MethodImpl(MethodImplOptions.InternalCall)]
        bool AddECUID([In] ushort ecuID);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(11)]
        void RemoveECUID([In] ushort ecuID);
        [DispId(13), MethodImpl(MethodImplOptions.InternalCall)]
        void ClearAllECUIDs();
    }

    /// <summary>
    /// IISOTP derives from IExchange, which is also the parameter type of IsEqualSettings. Two
    /// ISO-TP objects can therefore be compared directly.
    /// </summary>
    [Guid("257B8CAF-9AEA-4579-9B45-EA0F7E0043B5"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), ComImport]
    public interface IISOTP : IExchange
    {
        /// <summary>
        /// AttachDiagnostics, IsDiagnosticsAttached, GetDiagnostics and DetachDiagnostics all work
        /// with one IDiagnosticsDevice reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        bool AttachDiagnostics([In, MarshalAs(UnmanagedType.Interface)] IDiagnosticsDevice diagnostics);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        bool IsDiagnosticsAttached();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        void DetachDiagnostics();
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDiagnosticsDevice GetDiagnostics();
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
        bool StartListening();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
        bool StopListening();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(12)]
        bool IsEqualSettings([In, MarshalAs(UnmanagedType.Interface)] IExchange exchangeObj);
        /// <summary>
        /// baudrate is a double, so non-integer rates can be passed for checking.
        /// </summary>
        [DispId(15), MethodImpl(MethodImplOptions.InternalCall)]
        bool IsExchangeBaudrateSupported([In] double baudrate);
        [DispId(20), MethodImpl(MethodImplOptions.InternalCall)]
        void TerminateSequence();
        /// <summary>
        /// SendPacket returns an IGeneralExchangeData. This gives the caller the request together
        /// with its response list through that interface.
        /// </summary>
        [DispId(0x15), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IGeneralExchangeData SendPacket([In, MarshalAs(UnmanagedType.Interface)] IISOTPPacket packet);
        /// <summary>
        /// The reply comes back through an out parameter marshalled as an interface pointer.
        /// failsAtNegativeResponse is forwarded unchanged, and the bool result reports the outcome.
        /// </summary>
        [DispId(0x16), MethodImpl(MethodImplOptions.InternalCall)]
        bool ExchangePackets([In, MarshalAs(UnmanagedType.Interface)] IISOTPPacket requestPacket, [MarshalAs(UnmanagedType.Interface)] out IISOTPPacket responsePacket, [In] bool failsAtNegativeResponse);
        /// <summary>
        /// taskID crosses as a VARIANT. targetID and sourceID are unsigned 16-bit, the same width
        /// as the ECU identifiers of IISO15765, and waitForCompletion is forwarded as a plain bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x17)]
        bool ProcessSequence([In, MarshalAs(UnmanagedType.Interface)] IExchangeStorage sequence, [In, MarshalAs(UnmanagedType.Struct)] object taskID, [In] bool waitForCompletion, [In] ushort targetID, [In] ushort sourceID);
    }
}
