/*
 * Declares managed views of COM components whose state is loaded from MSXML DOM nodes or
 * documents, cleared, and written back out as XML. The three creatable classes are marked
 * ComImport. The runtime creates the COM object registered under each Guid and forwards every
 * extern member to it, so no method body runs in managed code. The interfaces describe dual COM
 * interfaces. Callers can bind through the vtable, where the order of declaration fixes each slot,
 * or through IDispatch, where the DispId selects the member. Many of the types share a cycle of
 * Clear, load from XML, and ToXML back to a node.
 */
namespace ECUConfiguratorLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// FCanCreate marks the object as creatable through its Guid. ClassInterfaceType.None means no
    /// class interface is generated, so native and late-bound callers reach it only through the
    /// interfaces it lists.
    /// </summary>
    [Guid("6FE93FA5-CA27-41B7-B7DA-39411C6F2585")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class CoProtocolClass : IProtocol, CoProtocol
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        public virtual extern void Clear();
        /// <summary>
        /// DispIds do not follow declaration order here: 0x15 (21) sits between 1 and 2. Late-bound
        /// callers depend on these numbers, so changing one breaks dispatch calls even when the
        /// member order is kept.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x15)]
        public virtual extern bool LoadSettings([MarshalAs(UnmanagedType.Interface), In] IXMLDOMNode xmlProtocol);
        /// <summary>
        /// The default file name crosses as a BSTR. The bool is the COM return value, and a failing
        /// HRESULT is raised as an exception instead of coming back as false, so callers must
        /// handle both outcomes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        public virtual extern bool load([MarshalAs(UnmanagedType.Interface), In] IXMLDOMNode xmlProtocol, [MarshalAs(UnmanagedType.BStr), In] string defaultFile, [MarshalAs(UnmanagedType.Interface), In] IXMLDOMDocument dtcListsDoc);
        /// <summary>
        /// Takes only the document, unlike load, which also needs a node and a default file.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x16)]
        public virtual extern bool ReloadDTCList([MarshalAs(UnmanagedType.Interface), In] IXMLDOMDocument dtcListsDoc);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
        public virtual extern void CreateRuntimeObjects();
        /// <summary>
        /// The node comes back through the out parameter as an interface pointer, while the bool
        /// carries the outcome.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)]
        public virtual extern bool ToXML([MarshalAs(UnmanagedType.Interface), Out] out IXMLDOMNode xmlNodeDest);
    }

    /// <summary>
    /// ComSourceInterfaces names the event source interface by its full name in a null-separated,
    /// double-null-terminated string, which is why it ends in \0\0. Implementing
    /// _IResponseParameterEvents_Event is what exposes OnChangeValue to managed subscribers.
    /// </summary>
    [Guid("E7AC2BC3-C421-4261-9E6E-27655084917C")]
    [ComSourceInterfaces("ECUConfiguratorLib._IResponseParameterEvents\0\0")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class CoResponseParameterClass : IResponseParameter, CoResponseParameter, _IResponseParameterEvents_Event
    {
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Clear();
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool load([In, MarshalAs(UnmanagedType.Interface)] IXMLDOMNode xmlParams);
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool ToXML([MarshalAs(UnmanagedType.Interface), Out] out IXMLDOMNode xmlNodeDest);
        /// <summary>
        /// Each Is…Default query returns a bool for one setting. Their DispIds run 0x15 to 0x20
        /// with 0x19 and 0x1a unused, and IsConfigurationStringDefault sits apart at 0x2c.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x15)]
        public virtual extern bool IsAbbreviationDefault();
        [DispId(0x16)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool IsUnitDefault();
        [DispId(0x17)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool IsDescriptionDefault();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x18)]
        public virtual extern bool IsExpressionDefault();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1b)]
        public virtual extern bool IsMinValueDefault();
        [DispId(0x1c)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool IsTypValueDefault();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1d)]
        public virtual extern bool IsMaxValueDefault();
        /// <summary>
        /// 30 is decimal and equals 0x1e, so this member continues the hex sequence between 0x1d
        /// and 0x1f.
        /// </summary>
        [DispId(30)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool IsMinAxisDefault();
        [DispId(0x1f)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool IsMaxAxisDefault();
        [DispId(0x20)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool IsPrecisionDefault();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x2c)]
        public virtual extern bool IsConfigurationStringDefault();
        /// <summary>
        /// UnmanagedType.Struct on an object parameter marshals it as a VARIANT, so data can carry
        /// any value that maps to a VARIANT. The timestamp crosses as a plain double.
        /// </summary>
        [DispId(0x25)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool ProcessData([In, MarshalAs(UnmanagedType.Struct)] object data, double timestamp);
        /// <summary>
        /// listenerID is also marshaled as a VARIANT. RemoveListener below takes it in the same
        /// form.
        /// </summary>
        [DispId(0x29)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AddListener([In, MarshalAs(UnmanagedType.Struct)] object listenerID);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x2a)]
        public virtual extern void RemoveListener([In, MarshalAs(UnmanagedType.Struct)] object listenerID);
        /// <summary>
        /// The invalidator must be an object COM can expose through IDispatch, since it is
        /// marshaled as an IDispatch pointer. UnadviceInvalidator and Invalidate take it in the
        /// same form.
        /// </summary>
        [DispId(0x2e)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AdviceInvalidator([In, MarshalAs(UnmanagedType.IDispatch)] object invalidator);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x2f)]
        public virtual extern void UnadviceInvalidator([In, MarshalAs(UnmanagedType.IDispatch)] object invalidator);
        [DispId(0x30)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Invalidate([In, MarshalAs(UnmanagedType.IDispatch)] object invalidator);
        /// <summary>
        /// Adding or removing a handler goes through the runtime's COM event support for the source
        /// interface named in ComSourceInterfaces, not through a managed delegate field.
        /// </summary>
        public virtual extern event _IResponseParameterEvents_OnChangeValueEventHandler OnChangeValue;
    }

    /// <summary>
    /// ToXML uses DispId 5 while load uses 2, so IDs 3 and 4 are unused in this class.
    /// </summary>
    [Guid("27A3ED5D-A3E4-4F24-8488-C149D23CDBA2")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class CoScriptClass : IScript, CoScript
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        public virtual extern void Clear();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        public virtual extern bool load([MarshalAs(UnmanagedType.Interface), In] IXMLDOMNode xmlScript);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)]
        public virtual extern bool ToXML([MarshalAs(UnmanagedType.Interface), Out] out IXMLDOMNode xmlNodeDest);
    }

    /// <summary>
    /// Numbering follows the W3C DOM nodeType codes, from 1 for an element to 12 for a notation,
    /// with 0 as NODE_INVALID. Casting a numeric node type picks the member, so 3 gives NODE_TEXT
    /// and 9 gives NODE_DOCUMENT.
    /// </summary>
    public enum DOMNodeType
    {
        NODE_INVALID = 0,
        NODE_ELEMENT = 1,
        NODE_ATTRIBUTE = 2,
        NODE_TEXT = 3,
        NODE_CDATA_SECTION = 4,
        NODE_ENTITY_REFERENCE = 5,
        NODE_ENTITY = 6,
        NODE_PROCESSING_INSTRUCTION = 7,
        NODE_COMMENT = 8,
        NODE_DOCUMENT = 9,
        NODE_DOCUMENT_TYPE = 10,
        NODE_DOCUMENT_FRAGMENT = 11,
        NODE_NOTATION = 12
    }

    /// <summary>
    /// FDual means this interface serves both vtable and IDispatch callers. Reordering its members
    /// shifts vtable slots and breaks early-bound callers even if every DispId stays the same.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("F869474A-4B8C-4A3C-99EC-C504076DF4BF")]
    [ComImport]
    public interface ICollectionSupport
    {
        [DispId(1)]
        void Clear();
        /// <summary>
        /// ecuName crosses as a VARIANT, while all subgroup names arrive together in one BSTR.
        /// </summary>
        [DispId(2)]
        bool Add([MarshalAs(UnmanagedType.Struct), In] object ecuName, [MarshalAs(UnmanagedType.BStr), In] string subgroupNames);
    }

    [TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("57A37722-AF4C-44D1-928D-4DC9C059178B")]
    [ComImport]
    public interface IDeviceUnit
    {
        [DispId(1)]
        void Clear();
        /// <summary>
        /// Besides the XML node, load receives a CoParameters object, passed as an interface
        /// pointer.
        /// </summary>
        [DispId(2)]
        bool load([MarshalAs(UnmanagedType.Interface), In] IXMLDOMNode xmlDeviceUnit, [MarshalAs(UnmanagedType.Interface), In] CoParameters Parameters);
        [DispId(0x10)]
        bool AddItem([MarshalAs(UnmanagedType.Interface), In] CoExchangeGroup exchangeGroup);
        /// <summary>
        /// The index is unsigned, so a negative value cannot be passed. The result is a bool rather
        /// than an exception for the caller to test.
        /// </summary>
        [DispId(0x11)]
        bool DeleteItem([In] uint index);
        [DispId(0x12)]
        bool ToXML([MarshalAs(UnmanagedType.Interface), Out] out IXMLDOMNode xmlNodeDest);
    }

    [TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("BA126C4F-3DB1-4883-8ED6-FA6509851D99")]
    [ComImport]
    public interface IDevicesList
    {
        [DispId(1)]
        void Clear();
        /// <summary>
        /// load is declared before AddItem yet has the higher DispId (6 versus 2). Vtable order and
        /// DispIds are independent, so each must be kept separately.
        /// </summary>
        [DispId(6)]
        bool load([MarshalAs(UnmanagedType.Interface), In] IXMLDOMNode xmlDevices, [MarshalAs(UnmanagedType.Interface), In] CoParameters Parameters);
        [DispId(2)]
        bool AddItem([MarshalAs(UnmanagedType.Interface), In] CoDeviceUnit device);
        [DispId(3)]
        bool DeleteItem([In] uint index);
    }

    [TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("2D7D54CF-4DCA-41F4-BA1A-BA59D8895F66")]
    [ComImport]
    public interface IECUAbbreviationGroup
    {
        /// <summary>
        /// get_item and set_item are the get and put halves of one indexed property, item. Dispatch
        /// tells them apart by invoke kind, so both must keep DispId 3.
        /// </summary>
        [DispId(3)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_item([In] uint index);
        [DispId(3)]
        [SpecialName]
        void set_item([In] uint index, [MarshalAs(UnmanagedType.BStr), In] string ecuAbbreviation);
        [DispId(6)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_subgroupNames([In] uint itemIndex);
        /// <summary>
        /// Like item, subgroupNames is an indexed property whose get and put halves share DispId 6.
        /// </summary>
        [DispId(6)]
        [SpecialName]
        void set_subgroupNames([In] uint itemIndex, [MarshalAs(UnmanagedType.BStr), In] string pVal);
        [DispId(7)]
        [SpecialName]
        uint get_SubgroupNamesCount([In] uint itemIndex);
        /// <summary>
        /// Takes two indices: itemIndex first, then index.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(8)]
        [SpecialName]
        string get_SubgroupName([In] uint itemIndex, [In] uint index);
        /// <summary>
        /// Returns a uint rather than the bool that other add methods return.
        /// </summary>
        [DispId(9)]
        uint AppendItem([MarshalAs(UnmanagedType.BStr), In] string name);
    }

    [TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("4E65CE1C-3744-4B67-B7F5-4CE2117BB9A7")]
    [ComImport]
    public interface IECUConfigurator
    {
        [DispId(1)]
        void Clear();
        /// <summary>
        /// Unlike the other load methods, this one takes configDoc as a BSTR string, not a DOM
        /// node. SaveAs also takes a string, while save takes none.
        /// </summary>
        [DispId(2)]
        bool load([MarshalAs(UnmanagedType.BStr), In] string configDoc);
        [DispId(0x0b)]
        bool SelectNode([MarshalAs(UnmanagedType.BStr), In] string ecuName);
        [DispId(0x0f)]
        bool ReloadDTCList();
        [DispId(3)]
        bool save();
        [DispId(9)]
        bool SaveAs([MarshalAs(UnmanagedType.BStr), In] string configDoc);
        /// <summary>
        /// Returns a whole IXMLDOMDocument through the out parameter, not a single node.
        /// </summary>
        [DispId(8)]
        bool ToXML([MarshalAs(UnmanagedType.Interface), Out] out IXMLDOMDocument xmlDocDest);
        /// <summary>
        /// Returns the found item as a CoECUNode interface pointer.
        /// </summary>
        [DispId(10)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CoECUNode GetItemByName([MarshalAs(UnmanagedType.BStr), In] string itemName);
    }

    [Guid("D529AB2C-8E06-4323-B28A-4E378A9E524C")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IECUNode
    {
        [DispId(1)]
        void Clear();
        /// <summary>
        /// load below receives no XML node, unlike the loads of the other types. PreLoad is the
        /// member of this interface that accepts one.
        /// </summary>
        [DispId(11)]
        bool PreLoad([MarshalAs(UnmanagedType.Interface), In] IXMLDOMNode xmlNode);
        /// <summary>
        /// defaultDataFolder is marshaled as a VARIANT, not a BSTR.
        /// </summary>
        [DispId(2)]
        bool load([MarshalAs(UnmanagedType.Interface), In] IXMLDOMDocument dtcListsDoc, [MarshalAs(UnmanagedType.Struct), In] object defaultDataFolder);
        [DispId(13)]
        bool ReloadDTCList([MarshalAs(UnmanagedType.Interface), In] IXMLDOMDocument dtcListsDoc);
        [DispId(7)]
        bool AddItem([MarshalAs(UnmanagedType.Interface), In] CoProtocol protocol);
        [DispId(8)]
        bool DeleteItem([In] uint index);
        [DispId(9)]
        bool ToXML([MarshalAs(UnmanagedType.Interface), Out] out IXMLDOMNode xmlNodeDest);
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(10)]
        CoProtocol GetProtocolByName([MarshalAs(UnmanagedType.BStr), In] string name);
    }

    [Guid("9B23D50D-5A05-4D4C-AE72-2C467E161D9F")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IEmulator
    {
        [DispId(1)]
        void Clear();
        [DispId(2)]
        bool load([MarshalAs(UnmanagedType.Interface), In] IXMLDOMNode xmlEmulatorNode);
        /// <summary>
        /// Returns void, unlike IECUConfigurator.save, which returns a bool.
        /// </summary>
        [DispId(3)]
        void save();
    }

    [TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("29E69C75-D8EE-4CFE-A08C-BDFB23865921")]
    [ComImport]
    public interface IExchangeData
    {
        /// <summary>
        /// The getter and setter share DispId 1. The Guid value crosses as a GUID struct.
        /// </summary>
        [DispId(1)]
        Guid RuntimeGUID { [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }
        /// <summary>
        /// Read-only: only a getter is declared.
        /// </summary>
        [DispId(2)]
        Packet_PacketType type { [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
        void Clear();
        /// <summary>
        /// The other object is passed as this same interface type. verifyTimestamp is a separate
        /// bool flag.
        /// </summary>
        [DispId(4)]
        bool IsEqual([MarshalAs(UnmanagedType.Interface), In] IExchangeData exchangeData, [In] bool verifyTimestamp);
        [DispId(5)]
        void RecalculateContent([MarshalAs(UnmanagedType.Struct), In] object constants);
        [DispId(6)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IExchangeData Duplicate();
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(7)]
        IXMLDOMNode ExportToXML();
        [DispId(8)]
        bool ImportFromXML([MarshalAs(UnmanagedType.Interface), In] IXMLDOMNode xmlDOMNode);
        /// <summary>
        /// Both the searched object and the result cross as IUnknown pointers, so any COM object
        /// can be passed.
        /// </summary>
        [DispId(9)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object FindEqualObjectParent([MarshalAs(UnmanagedType.IUnknown), In] object searchedObject, [In] bool useSelfIsEqualOptions, [In] bool verifyTimestamp);
        [DispId(10)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object FindParent([MarshalAs(UnmanagedType.IUnknown), In] object childObject);
        /// <summary>
        /// Options go in and data comes out as VARIANTs, so the concrete types on either side are
        /// not fixed by this signature.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(11)]
        object ExportData([MarshalAs(UnmanagedType.Struct), In] object exportOptions);
        /// <summary>
        /// Read-only double with only a getter, at DispId 12.
        /// </summary>
        [DispId(12)]
        double LastTimeStamp { [DispId(12), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
    }
}
