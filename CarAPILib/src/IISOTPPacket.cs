/*
 * Declares the managed binding for a COM dual interface, so .NET code can drive an unmanaged
 * packet object either through its vtable or through IDispatch by DispId. No accessor or method
 * has a managed body; each is marked InternalCall, and the runtime forwards the call to the COM
 * object behind the runtime-callable wrapper. DispIds 1 to 11 repeat the IPacket members, and
 * later DispIds add header fields, IsEqualOption flags, data-cursor access, header comparison and
 * response factories. Values cross the boundary as VARIANTs, BSTRs, interface pointers or plain
 * integers, as the MarshalAs attributes on each member choose.
 */
namespace CarAPILib
{
    /// <summary>
    /// ComImport and this Guid make a cast to IISOTPPacket a QueryInterface for exactly this IID,
    /// so changing the GUID breaks binding to the native object. InterfaceIsDual and the
    /// TypeLibType flags mirror the type library: calls use the vtable, and late-bound callers use
    /// the DispIds.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("89E861D1-7B67-49A5-BB28-3E5B09366FC9")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    public interface IISOTPPacket : CarAPILib.IPacket
    {
        /// <summary>
        /// The eleven IPacket members are redeclared with new because a ComImport interface's
        /// vtable is built only from its own declarations. Removing or reordering them would shift
        /// every later slot, so calls would reach the wrong native method.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        new CarAPILib.Packet_PacketType PacketType
        {
            // The accessor repeats the property's DispId. InternalCall marks it as having no
            // managed body, so the runtime routes it to the COM object.
            [System.Runtime.InteropServices.DispId(1)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        [System.Runtime.InteropServices.DispId(2)]
        new bool ReadOnly
        {
            // Getter and setter share DispId 2. IDispatch tells a property get from a property put
            // by the invoke flags, not by the id.
            [System.Runtime.InteropServices.DispId(2)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // In() marks the value as copied only toward the native side; nothing is marshaled
            // back.
            [System.Runtime.InteropServices.DispId(2)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        /// <summary>
        /// The timestamp travels as a plain double in both directions, with no VARIANT conversion.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        new double TimeStamp
        {
            [System.Runtime.InteropServices.DispId(3)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispId(3)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        /// <summary>
        /// UnmanagedType.Struct on an object means a VARIANT. The getter returns whatever VARIANT
        /// the object holds, already converted to a managed value.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        new object IsEqualOptions
        {
            [System.Runtime.InteropServices.DispId(4)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            get;
            // An assigned value must be convertible to a VARIANT; for example, an int becomes
            // VT_I4 and a managed array becomes a SAFEARRAY.
            [System.Runtime.InteropServices.DispId(4)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            set;
        }
        /// <summary>
        /// The other packet arrives as an IPacket interface pointer, and the options as a VARIANT,
        /// the same type as the IsEqualOptions property. A bool in a COM interface method marshals
        /// by default as VARIANT_BOOL, so the native side sees -1 or 0.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new bool IsEqual([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] CarAPILib.IPacket packet, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object IsEqualOptions, [System.Runtime.InteropServices.In()] bool verifyTimestamp);
        [System.Runtime.InteropServices.DispId(6)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new void RecalculateContent([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object constants);
        /// <summary>
        /// The copy comes back typed as IPacket. Reaching the members from DispId 12 onward needs a
        /// cast to IISOTPPacket, which performs a QueryInterface on the returned object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        new CarAPILib.IPacket Duplicate();
        /// <summary>
        /// The node is returned as an IXMLDOMNode interface pointer, not as text. ImportFromXML
        /// takes the same kind of node, and ImportFromXMLText takes a BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        new CarAPILib.IXMLDOMNode ExportToXML();
        [System.Runtime.InteropServices.DispId(9)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new bool ImportFromXML([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] CarAPILib.IXMLDOMNode xmlDOMNode);
        /// <summary>
        /// The string is marshaled as a BSTR that lives only for the call. The bool result is
        /// whatever the native import reports.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new bool ImportFromXMLText([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string xmlText);
        /// <summary>
        /// Both the options and the result are VARIANTs, so the shape of the exported data is fixed
        /// by the native object, not by this declaration.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        new object ExportData([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object exportOptions);
        /// <summary>
        /// Members declared in this interface start here, at DispId 12. Their vtable slots come
        /// after the redeclared base members, so new members must go at the end to keep existing
        /// slots in place.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        CarAPILib.ISOTPPacket_PacketType ISOTPPacketType
        {
            [System.Runtime.InteropServices.DispId(12)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispId(12)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        /// <summary>
        /// A byte, so only 0 to 255 can be set. A larger managed value must be narrowed by the
        /// caller before assignment.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        byte Priority
        {
            [System.Runtime.InteropServices.DispId(13)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispId(13)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        /// <summary>
        /// The enum crosses the boundary as its underlying integer. A cast that is not a defined
        /// member still passes through unchecked on the managed side.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        CarAPILib.ISOTPPacket_TargetAddressType TargetAddressType
        {
            [System.Runtime.InteropServices.DispId(14)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispId(14)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        /// <summary>
        /// A ushort limits the target address to 16 bits, 0 to 65535. A 29-bit value such as
        /// 0x18DA10F1 cannot be stored here without truncation.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        ushort TargetAddress
        {
            [System.Runtime.InteropServices.DispId(15)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispId(15)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        /// <summary>
        /// Same 16-bit range as TargetAddress. SourceAddress and TargetAddress are separate
        /// DispIds, 16 and 15.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        ushort SourceAddress
        {
            [System.Runtime.InteropServices.DispId(16)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispId(16)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        /// <summary>
        /// A byte, 0 to 255, held separately from TargetAddress, with its own IsEqualOption flag at
        /// DispId 28.
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        byte TargetAddressExtension
        {
            [System.Runtime.InteropServices.DispId(17)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispId(17)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        [System.Runtime.InteropServices.DispId(18)]
        byte SourceAddressExtension
        {
            [System.Runtime.InteropServices.DispId(18)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispId(18)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        /// <summary>
        /// A single byte, compared under IsEqualOption_VerifySID when that flag is set on the
        /// object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(19)]
        byte SID
        {
            [System.Runtime.InteropServices.DispId(19)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispId(19)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        /// <summary>
        /// The payload is a VARIANT, not a typed byte array, so its element type is decided by the
        /// native object. The lower-case name is the one the type library exposes to late-bound
        /// callers.
        /// </summary>
        [System.Runtime.InteropServices.DispId(20)]
        object data
        {
            [System.Runtime.InteropServices.DispId(20)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            get;
            // Assigning replaces the whole VARIANT value. appendData, at DispId 33, is the
            // separate member that takes a partial chunk.
            [System.Runtime.InteropServices.DispId(20)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            set;
        }
        /// <summary>
        /// The returned BSTR is converted to a managed string, and the interop marshaler frees the
        /// native BSTR after the call.
        /// </summary>
        [System.Runtime.InteropServices.DispId(21)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetAsString();
        /// <summary>
        /// Each IsEqualOption_ property is a per-field bool named after the header property it
        /// pairs with. DispIds continue at 24 below with no 23; ids come from the type library, so
        /// none should be renumbered to fill the gap.
        /// </summary>
        [System.Runtime.InteropServices.DispId(22)]
        bool IsEqualOption_VerifyISOTPPacketType
        {
            [System.Runtime.InteropServices.DispId(22)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispId(22)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        [System.Runtime.InteropServices.DispId(24)]
        bool IsEqualOption_VerifyPriority
        {
            [System.Runtime.InteropServices.DispId(24)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispId(24)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        [System.Runtime.InteropServices.DispId(25)]
        bool IsEqualOption_VerifyTargetAddressType
        {
            [System.Runtime.InteropServices.DispId(25)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispId(25)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        [System.Runtime.InteropServices.DispId(26)]
        bool IsEqualOption_VerifyTargetAddress
        {
            [System.Runtime.InteropServices.DispId(26)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispId(26)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        [System.Runtime.InteropServices.DispId(27)]
        bool IsEqualOption_VerifySourceAddress
        {
            [System.Runtime.InteropServices.DispId(27)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispId(27)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        [System.Runtime.InteropServices.DispId(28)]
        bool IsEqualOption_VerifyTargetAddressExtension
        {
            [System.Runtime.InteropServices.DispId(28)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispId(28)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        [System.Runtime.InteropServices.DispId(29)]
        bool IsEqualOption_VerifySourceAddressExtension
        {
            [System.Runtime.InteropServices.DispId(29)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispId(29)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        [System.Runtime.InteropServices.DispId(30)]
        bool IsEqualOption_VerifySID
        {
            [System.Runtime.InteropServices.DispId(30)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispId(30)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        /// <summary>
        /// The mask is a VARIANT, unlike the bool flags around it, so the caller chooses its
        /// element type and length.
        /// </summary>
        [System.Runtime.InteropServices.DispId(31)]
        object IsEqualOption_DataVerificationMask
        {
            [System.Runtime.InteropServices.DispId(31)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            get;
            [System.Runtime.InteropServices.DispId(31)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            set;
        }
        /// <summary>
        /// A plain bool beside the VARIANT mask at DispId 31; both are set on the packet object
        /// itself, not passed to a call.
        /// </summary>
        [System.Runtime.InteropServices.DispId(32)]
        bool IsEqualOption_FullDataVerification
        {
            [System.Runtime.InteropServices.DispId(32)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispId(32)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        /// <summary>
        /// Takes a VARIANT chunk, unlike the data setter, which replaces the whole payload.
        /// AvailableDataCountToAppending, declared next, is read-only from this interface.
        /// </summary>
        [System.Runtime.InteropServices.DispId(33)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void appendData([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object partOfData);
        /// <summary>
        /// There is only a getter, so the count is computed by the native object and cannot be
        /// assigned through this binding.
        /// </summary>
        [System.Runtime.InteropServices.DispId(34)]
        uint AvailableDataCountToAppending
        {
            [System.Runtime.InteropServices.DispId(34)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// A uint position, 0 to 4294967295, that can be read and written, unlike the two counts
        /// declared around it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(35)]
        uint DataCursorPosition
        {
            [System.Runtime.InteropServices.DispId(35)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispId(35)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        /// <summary>
        /// The count is a uint passed by value, and the result is a VARIANT whose element type is
        /// chosen by the native side. DataCursorPosition and DataCountFromCursor are separate
        /// members, at DispIds 35 and 37.
        /// </summary>
        [System.Runtime.InteropServices.DispId(36)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetDataFromCursor([System.Runtime.InteropServices.In()] uint Count);
        /// <summary>
        /// A read-only uint, paired by name with DataCursorPosition and GetDataFromCursor.
        /// </summary>
        [System.Runtime.InteropServices.DispId(37)]
        uint DataCountFromCursor
        {
            [System.Runtime.InteropServices.DispId(37)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// The address is a 32-bit uint, wider than the ushort TargetAddress and SourceAddress, so
        /// values above 65535 can be passed. Two bools and a single byte follow, and the result
        /// enum comes back as its underlying integer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(38)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        CarAPILib.ISOTPPacket_HeaderComparisionResult CompareHeaderData([System.Runtime.InteropServices.In()] uint address, [System.Runtime.InteropServices.In()] bool extendedAddress, [System.Runtime.InteropServices.In()] bool rtr, [System.Runtime.InteropServices.In()] byte data0);
        /// <summary>
        /// The pair is passed as an IISOTPPacket interface pointer, not as an IPacket, with a uint
        /// byte count alongside it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(39)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool IsValidPair([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] CarAPILib.IISOTPPacket pairPacket, [System.Runtime.InteropServices.In()] uint validatedBytesInDataCount);
        /// <summary>
        /// Read-only from this interface, like IsNegativeResponse and NegativeResponseCode, so all
        /// three are derived by the native object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(40)]
        bool IsResponse
        {
            [System.Runtime.InteropServices.DispId(40)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        [System.Runtime.InteropServices.DispId(41)]
        bool IsNegativeResponse
        {
            [System.Runtime.InteropServices.DispId(41)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        [System.Runtime.InteropServices.DispId(42)]
        byte NegativeResponseCode
        {
            [System.Runtime.InteropServices.DispId(42)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// Returns a new IISOTPPacket interface pointer, which the caller receives as its own
        /// wrapper, separate from this packet.
        /// </summary>
        [System.Runtime.InteropServices.DispId(43)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        CarAPILib.IISOTPPacket CreateEmptyPositiveResponse();
        /// <summary>
        /// The single byte argument is the code for the packet the call returns. The
        /// positive-response factory above takes no arguments.
        /// </summary>
        [System.Runtime.InteropServices.DispId(44)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        CarAPILib.IISOTPPacket CreateNegativeResponse([System.Runtime.InteropServices.In()] byte responseCode);
    }
}
