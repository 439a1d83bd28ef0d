/*
 * Declares three COM interfaces that the runtime binds to existing native objects. The first two
 * are a response parameter and a script, each of which can be cleared, filled from an XML DOM node
 * and written back out to one; the third is a DOM attribute interface derived from the node
 * interface. Early-bound calls go through the vtable in declaration order, while each DispId
 * serves late-bound IDispatch callers, so members may be neither reordered nor renumbered. The
 * response parameter also accepts timestamped data samples and has add and remove calls for
 * listeners and invalidators.
 */
namespace ECUConfiguratorLib
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The Guid is the interface ID the runtime passes to QueryInterface when a native object is
    /// cast to this type. Changing it makes every such cast fail with InvalidCastException.
    /// </summary>
    [ComImport, Guid("4CBECD09-E3FF-42FE-81F0-53E574792B39")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IResponseParameter
    {
        /// <summary>
        /// None of these members uses PreserveSig, so a failing HRESULT becomes a COMException
        /// instead of a return value. Each bool result travels as a VARIANT_BOOL.
        /// </summary>
        [DispId(1)]
        void Clear();
        /// <summary>
        /// Fills the object from the given DOM node. The bool reports the outcome separately from
        /// any exception thrown for a failing HRESULT.
        /// </summary>
        [DispId(2)]
        bool load([In, MarshalAs(UnmanagedType.Interface)] IXMLDOMNode xmlParams);
        /// <summary>
        /// The resulting node comes back through the out parameter as a runtime-wrapped interface,
        /// which leaves the bool as the method's result.
        /// </summary>
        [DispId(3)]
        bool ToXML([MarshalAs(UnmanagedType.Interface)] out IXMLDOMNode xmlNodeDest);
        /// <summary>
        /// The Is...Default queries use DispIds 21 to 32, with no 25 or 26. Those gaps take no
        /// vtable slot, because slot position comes from declaration order alone.
        /// </summary>
        [DispId(21)]
        bool IsAbbreviationDefault();
        [DispId(22)]
        bool IsUnitDefault();
        [DispId(23)]
        bool IsDescriptionDefault();
        [DispId(24)]
        bool IsExpressionDefault();
        [DispId(27)]
        bool IsMinValueDefault();
        [DispId(28)]
        bool IsTypValueDefault();
        [DispId(29)]
        bool IsMaxValueDefault();
        [DispId(30)]
        bool IsMinAxisDefault();
        [DispId(31)]
        bool IsMaxAxisDefault();
        [DispId(32)]
        bool IsPrecisionDefault();
        /// <summary>
        /// This member is declared before ProcessData even though its DispId 44 is higher than the
        /// 37, 41 and 42 that follow. Sorting members by DispId would shift the vtable slots of
        /// ProcessData and every member after it.
        /// </summary>
        [DispId(44)]
        bool IsConfigurationStringDefault();
        /// <summary>
        /// data arrives as a VARIANT, so the runtime converts whatever the caller boxes. timestamp
        /// is a plain double passed by value.
        /// </summary>
        [DispId(37)]
        bool ProcessData([In, MarshalAs(UnmanagedType.Struct)] object data, double timestamp);
        /// <summary>
        /// The listener ID is a VARIANT rather than an interface, so listeners are identified by
        /// value, and RemoveListener takes the same kind of ID.
        /// </summary>
        [DispId(41)]
        void AddListener([In, MarshalAs(UnmanagedType.Struct)] object listenerID);
        [DispId(42)]
        void RemoveListener([In, MarshalAs(UnmanagedType.Struct)] object listenerID);
        /// <summary>
        /// All three invalidator calls marshal the object as IDispatch, so the argument must
        /// support late binding. AdviceInvalidator and UnadviceInvalidator form the pair for
        /// registering and unregistering one.
        /// </summary>
        [DispId(46)]
        void AdviceInvalidator([In, MarshalAs(UnmanagedType.IDispatch)] object invalidator);
        [DispId(47)]
        void UnadviceInvalidator([In, MarshalAs(UnmanagedType.IDispatch)] object invalidator);
        [DispId(48)]
        void Invalidate([In, MarshalAs(UnmanagedType.IDispatch)] object invalidator);
    }

    /// <summary>
    /// IScript gives Clear and load the same DispIds 1 and 2 as IResponseParameter, but gives ToXML
    /// DispId 5. DispIds only need to be unique within one interface.
    /// </summary>
    [ComImport, Guid("71B38653-7889-4018-9546-7799C846E481")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IScript
    {
        [DispId(1)]
        void Clear();
        [DispId(2)]
        bool load([In, MarshalAs(UnmanagedType.Interface)] IXMLDOMNode xmlScript);
        [DispId(5)]
        bool ToXML([MarshalAs(UnmanagedType.Interface)] out IXMLDOMNode xmlNodeDest);
    }

    /// <summary>
    /// The runtime builds a ComImport interface's vtable from that interface's own declarations
    /// only. That is why every IXMLDOMNode member is declared again here, ahead of the two
    /// attribute members name and value.
    /// </summary>
    [ComImport, Guid("2933BF85-7B36-11D2-B20E-00C04F983E60")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IXMLDOMAttribute : IXMLDOMNode
    {
        [DispId(2)]
        string nodeName { [DispId(2)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(3)]
        object nodeValue
        {
            [DispId(3)] [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [DispId(3)] [param: In, MarshalAs(UnmanagedType.Struct)]
            set;
        }
        [DispId(4), ComAliasName("ECUConfiguratorLib.DOMNodeType")]
        DOMNodeType nodeType { [DispId(4)] [return: ComAliasName("ECUConfiguratorLib.DOMNodeType")] get; }
        [DispId(6)]
        IXMLDOMNode parentNode { [DispId(6)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// childNodes, attributes and ownerDocument return a raw IntPtr instead of a wrapped
        /// interface. The caller must convert the pointer itself, for example with
        /// Marshal.GetObjectForIUnknown, and follow COM reference counting.
        /// </summary>
        [DispId(7)]
        IntPtr childNodes { [DispId(7)] get; }
        [DispId(8)]
        IXMLDOMNode firstChild { [DispId(8)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(9)]
        IXMLDOMNode lastChild { [DispId(9)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(10)]
        IXMLDOMNode previousSibling { [DispId(10)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(11)]
        IXMLDOMNode nextSibling { [DispId(11)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(12)]
        IntPtr attributes { [DispId(12)] get; }
        [DispId(13)] [return: MarshalAs(UnmanagedType.Interface)]
        IXMLDOMNode insertBefore([In, MarshalAs(UnmanagedType.Interface)] IXMLDOMNode newChild, [In, MarshalAs(UnmanagedType.Struct)] object refChild);
        [DispId(14)] [return: MarshalAs(UnmanagedType.Interface)]
        IXMLDOMNode replaceChild([In, MarshalAs(UnmanagedType.Interface)] IXMLDOMNode newChild, [In, MarshalAs(UnmanagedType.Interface)] IXMLDOMNode oldChild);
        [DispId(15)] [return: MarshalAs(UnmanagedType.Interface)]
        IXMLDOMNode removeChild([In, MarshalAs(UnmanagedType.Interface)] IXMLDOMNode childNode);
        [DispId(16)] [return: MarshalAs(UnmanagedType.Interface)]
        IXMLDOMNode appendChild([In, MarshalAs(UnmanagedType.Interface)] IXMLDOMNode newChild);
        [DispId(17)]
        bool hasChildNodes();
        [DispId(18)]
        IntPtr ownerDocument { [DispId(18)] get; }
        [DispId(19)] [return: MarshalAs(UnmanagedType.Interface)]
        IXMLDOMNode cloneNode([In] bool deep);
        /// <summary>
        /// Declaration order departs from DispId order here: nodeTypeString (21) comes before text
        /// (24), specified (22) and definition (23). The vtable slot follows position, not DispId.
        /// </summary>
        [DispId(21)]
        string nodeTypeString { [DispId(21)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(24)]
        string text
        {
            [DispId(24)] [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(24)] [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }
        [DispId(22)]
        bool specified { [DispId(22)] get; }
        [DispId(23)]
        IXMLDOMNode definition { [DispId(23)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(25)]
        object nodeTypedValue
        {
            [DispId(25)] [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [DispId(25)] [param: In, MarshalAs(UnmanagedType.Struct)]
            set;
        }
        /// <summary>
        /// The dataType property appears as a plain get_ and set_ pair sharing DispId 26, so C#
        /// callers invoke them as methods. The getter returns a VARIANT, while the setter takes a
        /// BStr.
        /// </summary>
        [DispId(26)] [return: MarshalAs(UnmanagedType.Struct)]
        object get_dataType();
        [DispId(26)]
        void set_dataType([In, MarshalAs(UnmanagedType.BStr)] string dataTypeName);
        [DispId(27)]
        string xml { [DispId(27)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(28)] [return: MarshalAs(UnmanagedType.BStr)]
        string transformNode([In, MarshalAs(UnmanagedType.Interface)] IXMLDOMNode stylesheet);
        [DispId(29)] [return: MarshalAs(UnmanagedType.Interface)]
        IXMLDOMNodeList selectNodes([In, MarshalAs(UnmanagedType.BStr)] string queryString);
        [DispId(30)] [return: MarshalAs(UnmanagedType.Interface)]
        IXMLDOMNode selectSingleNode([In, MarshalAs(UnmanagedType.BStr)] string queryString);
        [DispId(31)]
        bool parsed { [DispId(31)] get; }
        [DispId(32)]
        string namespaceURI { [DispId(32)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(33)]
        string prefix { [DispId(33)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(34)]
        string baseName { [DispId(34)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(35)]
        void transformNodeToObject([In, MarshalAs(UnmanagedType.Interface)] IXMLDOMNode stylesheet, [In, MarshalAs(UnmanagedType.Struct)] object outputObject);
        /// <summary>
        /// name and value, with DispIds 118 and 120, are the attribute-specific members. They must
        /// stay last so their slots follow all the repeated node members.
        /// </summary>
        [DispId(118)]
        string name { [DispId(118)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(120)]
        object value
        {
            [DispId(120)] [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [DispId(120)] [param: In, MarshalAs(UnmanagedType.Struct)]
            set;
        }
    }
}
