/*
 * Declares COM interop views of unmanaged objects that load, hold, compare and serialize exchange
 * groups, exchange units, exchange storage, parameter lists, a packer and a protocol. Each
 * interface is bound to its COM GUID and every member is InternalCall with no managed body, so the
 * runtime forwards each call to the COM object through its vtable. Data mostly enters as XML DOM
 * nodes or node lists, and the group, unit and list load methods also receive a CoParametersList.
 * Results leave through ToXML out parameters or ExportToXML. Strings cross as BSTRs, loosely typed
 * values as VARIANTs, and object references as COM interface pointers.
 */
namespace ECUConfiguratorLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Dual interface: managed calls bind by vtable slot in declaration order, so members must stay
    /// in the COM interface's order. DispIds serve only late-bound IDispatch callers and need not
    /// be sequential, as the run 1, 2, 5, 11, 6 here shows.
    /// </summary>
    [ComImport, Guid("26685CAF-F90D-495D-ACD1-089F6AD2697B"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IExchangeGroup
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        void Clear();
        /// <summary>
        /// The bool comes back from COM marshalled as VARIANT_BOOL by default. A failing HRESULT is
        /// raised as an exception, not returned as false.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        bool load([In, MarshalAs(UnmanagedType.Interface)] IXMLDOMNode xmlExchangeGroup, [In, MarshalAs(UnmanagedType.Interface)] CoParametersList defParamsList);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        bool ToXML([MarshalAs(UnmanagedType.Interface)] out IXMLDOMNode xmlNodeDest);
        /// <summary>
        /// Unlike IExchangeUnit.IsEqual, this one returns void and delivers its answer through the
        /// out parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(11)]
        void IsEqual([In, MarshalAs(UnmanagedType.Interface)] CoExchangeGroup groupToCompare, out bool IsEqual);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
        void Run();
    }

    /// <summary>
    /// The list loads a whole node list in one call, and each group can then be looked up by its
    /// name string.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("3BCF0B81-62F2-43FB-9B7B-04C38F27C0B2")]
    public interface IExchangeGroupsList
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        void Clear();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        bool load([In, MarshalAs(UnmanagedType.Interface)] IXMLDOMNodeList xmlGroupsList, [In, MarshalAs(UnmanagedType.Interface)] CoParametersList defParamsList);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(8)]
        bool AddItem([In, MarshalAs(UnmanagedType.Interface)] CoExchangeGroup group);
        /// <summary>
        /// Removal is by unsigned position, so a negative int index must be cast before the call.
        /// The sibling DeleteItemSelf removes by object reference instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(9)]
        bool DeleteItem([In] uint index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(10)]
        bool DeleteItemSelf([In, MarshalAs(UnmanagedType.Interface)] CoExchangeGroup group);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        CoExchangeGroup GetGroupByName([In, MarshalAs(UnmanagedType.BStr)] string name);
    }

    [ComImport, Guid("125BA426-38B4-4A3C-80A4-FC917B092CD9"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IExchangeStorage
    {
        /// <summary>
        /// Both accessors share DispId 1, as COM property get/put pairs do. The value crosses as a
        /// VARIANT, so any VARIANT-compatible value can be passed.
        /// </summary>
        [DispId(1)]
        object GUID { [return: MarshalAs(UnmanagedType.Struct)] [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] get; [param: In, MarshalAs(UnmanagedType.Struct)] [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] set; }
        /// <summary>
        /// Owner is marshalled as an IDispatch pointer, so the assigned object must be exposable
        /// through IDispatch.
        /// </summary>
        [DispId(2)]
        object Owner { [return: MarshalAs(UnmanagedType.IDispatch)] [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] get; [param: In, MarshalAs(UnmanagedType.IDispatch)] [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] set; }
        /// <summary>
        /// Script events are keyed by name strings. This check can precede GetScriptEventByName,
        /// and SetScriptEventByName stores content under the same key.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        bool IsScriptEventPresented([In, MarshalAs(UnmanagedType.BStr)] string eventName);
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        string GetScriptEventByName([In, MarshalAs(UnmanagedType.BStr)] string eventName);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        void SetScriptEventByName([In, MarshalAs(UnmanagedType.BStr)] string eventName, [In, MarshalAs(UnmanagedType.BStr)] string eventContent);
        [DispId(6)]
        uint count { [MethodImpl(MethodImplOptions.InternalCall), DispId(6)] get; }
        /// <summary>
        /// IndexerName exposes this indexer to COM and other languages as "Items". Its get/put pair
        /// shares DispId 7, and count gives the number of entries it covers.
        /// </summary>
        [IndexerName("Items"), DispId(7)]
        IExchangeData this[[In] uint index] { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall), DispId(7)] get; [param: In, MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall), DispId(7)] set; }
        [MethodImpl(MethodImplOptions.InternalCall), DispId(8)]
        void AddItem([In, MarshalAs(UnmanagedType.Interface)] IExchangeData packet);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(9)]
        void DeleteItem([In] uint index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(10)]
        void Clear();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(11)]
        bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] IExchangeStorage exchangeStorage, [In] bool verifyTimestamp);
        /// <summary>
        /// The constants argument is passed as a VARIANT, so its shape is defined by the COM side
        /// rather than by a managed type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(12)]
        void RecalculateContent([In, MarshalAs(UnmanagedType.Struct)] object constants);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(13)]
        IExchangeStorage Duplicate();
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(14), MethodImpl(MethodImplOptions.InternalCall)]
        IXMLDOMNode ExportToXML();
        /// <summary>
        /// Two import paths mirror ExportToXML: one takes a DOM node, the next takes raw XML text
        /// as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(15)]
        bool ImportFromXML([In, MarshalAs(UnmanagedType.Interface)] IXMLDOMNode xmlDOMNode);
        /// <summary>
        /// 0x10 is 16, continuing the decimal sequence after 15. Likewise 0x11 is 17, 0x12 is 18,
        /// 0x13 is 19, then 20, 0x15 is 21 and 0x16 is 22.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10)]
        bool ImportFromXMLText([In, MarshalAs(UnmanagedType.BStr)] string xmlText);
        /// <summary>
        /// Arguments and result cross as raw IUnknown pointers, so any COM object can be searched
        /// for and returned.
        /// </summary>
        [return: MarshalAs(UnmanagedType.IUnknown)]
        [DispId(0x11), MethodImpl(MethodImplOptions.InternalCall)]
        object FindEqualObjectParent([In, MarshalAs(UnmanagedType.IUnknown)] object searchedObject, [In] bool useSelfIsEqualOptions, [In] bool verifyTimestamp);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x12)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object FindParent([In, MarshalAs(UnmanagedType.IUnknown)] object childObject);
        [DispId(0x13)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object ExportData([In, MarshalAs(UnmanagedType.Struct)] object exportOptions);
        /// <summary>
        /// LastTimeStamp is read-only, since only a getter is declared.
        /// </summary>
        [DispId(20)]
        double LastTimeStamp { [MethodImpl(MethodImplOptions.InternalCall), DispId(20)] get; }
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x15)]
        bool IsNamedItemPresented([In, MarshalAs(UnmanagedType.BStr)] string name);
        /// <summary>
        /// SpecialName with get_/set_ names declares a parameterized property NamedItemIndex[name],
        /// which C# cannot declare directly. Both methods share DispId 0x16 (22), and the getter
        /// must stay before the setter to keep their vtable slots.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x16), SpecialName]
        uint get_NamedItemIndex([In, MarshalAs(UnmanagedType.BStr)] string name);
        /// <summary>
        /// In the setter, name is the key and pVal is the index value being assigned.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x16)]
        void set_NamedItemIndex([In, MarshalAs(UnmanagedType.BStr)] string name, [In] uint pVal);
    }

    /// <summary>
    /// Units hold CoResponseParameter items and use the same load, ToXML and IsEqual pattern as
    /// exchange groups.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("20FBCAB7-0C71-4E34-9FCF-F9EACC7BFABF")]
    public interface IExchangeUnit
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        void Clear();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        bool load([In, MarshalAs(UnmanagedType.Interface)] IXMLDOMNode xmlParams, [In, MarshalAs(UnmanagedType.Interface)] CoParametersList defParamsList);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        bool AddItem([In, MarshalAs(UnmanagedType.Interface)] CoResponseParameter parameter);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        bool DeleteItem([In] uint index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(14)]
        bool DeleteItemSelf([In, MarshalAs(UnmanagedType.Interface)] CoResponseParameter parameter);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        bool ToXML([MarshalAs(UnmanagedType.Interface)] out IXMLDOMNode xmlNodeDest);
        /// <summary>
        /// Here IsEqual returns its bool directly, whereas IExchangeGroup.IsEqual uses an out
        /// parameter.
        /// </summary>
        [DispId(15), MethodImpl(MethodImplOptions.InternalCall)]
        bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] CoExchangeUnit unitToCompare);
    }

    /// <summary>
    /// Same list shape as IExchangeGroupsList, with name lookup returning a CoExchangeUnit.
    /// </summary>
    [ComImport, Guid("417B7186-A67D-4E1B-B8B1-535D2C57B1DC"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IExchangeUnitsList
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        void Clear();
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        bool load([In, MarshalAs(UnmanagedType.Interface)] IXMLDOMNodeList xmlUnitsList, [In, MarshalAs(UnmanagedType.Interface)] CoParametersList defParamsList);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(7)]
        bool AddItem([In, MarshalAs(UnmanagedType.Interface)] CoExchangeUnit Unit);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(8)]
        bool DeleteItem([In] uint index);
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall)]
        bool DeleteItemSelf([In, MarshalAs(UnmanagedType.Interface)] CoExchangeUnit Unit);
        [DispId(11), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CoExchangeUnit GetUnitByName([In, MarshalAs(UnmanagedType.BStr)] string name);
    }

    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("37E12E84-3DE5-4545-B7DB-4C546D605269")]
    public interface IPacker
    {
        /// <summary>
        /// Pack returns a VARIANT, and Unpack takes such a VARIANT back together with a path
        /// string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Pack([In, MarshalAs(UnmanagedType.BStr)] string path);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        void Unpack([In, MarshalAs(UnmanagedType.Struct)] object data, [In, MarshalAs(UnmanagedType.BStr)] string path);
    }

    [ComImport, Guid("74CA94FB-01F0-47F2-AA7F-51EB58B45FB1"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IParameters
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        void Clear();
        /// <summary>
        /// Unlike the other load methods, this one takes a default file name string in place of a
        /// parameter list.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        bool load([In, MarshalAs(UnmanagedType.Interface)] IXMLDOMNode xmlParamsList, [In, MarshalAs(UnmanagedType.BStr)] string defaultFile);
    }

    [ComImport, Guid("1E1C92A7-7371-40B7-8993-78B6A6DD8FA9"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IParametersList
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        void Clear();
        /// <summary>
        /// The outcome comes back through a ref bool marshalled as an in/out pointer, so C# callers
        /// must assign the variable before the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        void load([In, MarshalAs(UnmanagedType.BStr)] string file, ref bool funcResult);
        /// <summary>
        /// save takes no file argument, while SaveAs writes to the path it is given.
        /// </summary>
        [DispId(12), MethodImpl(MethodImplOptions.InternalCall)]
        bool save();
        [DispId(13), MethodImpl(MethodImplOptions.InternalCall)]
        bool SaveAs([In, MarshalAs(UnmanagedType.BStr)] string file);
        [DispId(14), MethodImpl(MethodImplOptions.InternalCall)]
        bool AddItem([In, MarshalAs(UnmanagedType.Interface)] CoResponseParameter parameter);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        bool DeleteItem([In] uint index);
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall)]
        bool DeleteItemSelf([In, MarshalAs(UnmanagedType.Interface)] CoResponseParameter parameter);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(15)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CoResponseParameter ItemByName([In, MarshalAs(UnmanagedType.BStr)] string name);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(11)]
        bool IsParameterPresented([In, MarshalAs(UnmanagedType.BStr)] string parameterName);
        /// <summary>
        /// ListenTo and StopListening take the unit as a raw IUnknown pointer rather than a typed
        /// interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(9)]
        void ListenTo([In, MarshalAs(UnmanagedType.IUnknown)] object pIExchangeUnit);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(10)]
        void StopListening([In, MarshalAs(UnmanagedType.IUnknown)] object pIExchangeUnit);
    }

    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("141F357C-7226-44C2-8D4B-DD0E3E0C57CA")]
    public interface IProtocol
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        void Clear();
        /// <summary>
        /// LoadSettings (0x15 = 21) and ReloadDTCList (0x16 = 22) sit in the vtable between DispIds
        /// 1 and 2. This shows again that declaration order, not DispId, fixes the slot.
        /// </summary>
        [DispId(0x15), MethodImpl(MethodImplOptions.InternalCall)]
        bool LoadSettings([In, MarshalAs(UnmanagedType.Interface)] IXMLDOMNode xmlProtocol);
        /// <summary>
        /// Loading takes the protocol node, a default file name and a separate XML document of DTC
        /// lists. ReloadDTCList accepts such a document again later.
        /// </summary>
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        bool load([In, MarshalAs(UnmanagedType.Interface)] IXMLDOMNode xmlProtocol, [In, MarshalAs(UnmanagedType.BStr)] string defaultFile, [In, MarshalAs(UnmanagedType.Interface)] IXMLDOMDocument dtcListsDoc);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x16)]
        bool ReloadDTCList([In, MarshalAs(UnmanagedType.Interface)] IXMLDOMDocument dtcListsDoc);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        void CreateRuntimeObjects();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        bool ToXML([MarshalAs(UnmanagedType.Interface)] out IXMLDOMNode xmlNodeDest);
    }
}
