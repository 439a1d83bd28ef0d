/*
 * Declares the managed view of a COM dual interface for a packet object, so .NET code can call an
 * object implemented outside the runtime. Callers can bind early through vtable slots or late
 * through IDispatch by DispId. Every member carries InternalCall, so there is no managed body and
 * the runtime forwards each call to the COM object. Arguments marked Struct travel as VARIANTs,
 * BStr as BSTR strings and Interface as COM interface pointers. No member uses PreserveSig, so a
 * failing HRESULT surfaces as a .NET exception, and each declared return value is the COM
 * out-retval result.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace CarAPILib
{
    /// <summary>
    /// Dual and dispatchable let callers use either the vtable or IDispatch; non-extensible fixes
    /// the dispatch set to the members declared here.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [Guid("F85A27DD-67E1-4E04-81C4-DC4006730679")]
    [ComImport]
    public interface IKWP2000Packet : IPacket
    {
        /// <summary>
        /// Get-only, so managed code cannot assign it through this interface.
        /// </summary>
        [DispId(1)]
        Packet_PacketType PacketType { [DispId(1), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(2)]
        bool ReadOnly { [DispId(2), MethodImpl(MethodImplOptions.InternalCall)] get; [param: In] [DispId(2), MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(3)]
        double TimeStamp { [DispId(3), MethodImpl(MethodImplOptions.InternalCall)] get; [param: In] [DispId(3), MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Marshalled as a VARIANT in both directions, so the managed value is whatever object the
        /// VARIANT converts to.
        /// </summary>
        [DispId(4)]
        object IsEqualOptions { [DispId(4)] [return: MarshalAs(UnmanagedType.Struct)] [MethodImpl(MethodImplOptions.InternalCall)] get; [param: In, MarshalAs(UnmanagedType.Struct)] [DispId(4), MethodImpl(MethodImplOptions.InternalCall)] set; }
		/// <summary>
		/// The packet goes across as an interface pointer and the options as a VARIANT; bool
		/// parameters and results marshal as VARIANT_BOOL by default in COM interop.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(5)]
		bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] IPacket packet, [In, MarshalAs(UnmanagedType.Struct)] object IsEqualOptions, [In] bool verifyTimestamp);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(6)]
		void RecalculateContent([In, MarshalAs(UnmanagedType.Struct)] object constants);
		/// <summary>
		/// The returned interface pointer is wrapped in a runtime callable wrapper for the managed
		/// caller.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(7)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IPacket Duplicate();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(8)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IXMLDOMNode ExportToXML();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(9)]
		bool ImportFromXML([In, MarshalAs(UnmanagedType.Interface)] IXMLDOMNode xmlDOMNode);
		/// <summary>
		/// The text is converted to a BSTR for the call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(10)]
		bool ImportFromXMLText([In, MarshalAs(UnmanagedType.BStr)] string xmlText);
		/// <summary>
		/// Both the options and the result cross as VARIANTs, so the caller must cast the returned
		/// object to the type it expects.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(11)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object ExportData([In, MarshalAs(UnmanagedType.Struct)] object exportOptions);
        [DispId(12)]
        KWP2000SendingType SendingType { [DispId(12), MethodImpl(MethodImplOptions.InternalCall)] get; [param: In] [DispId(12), MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(13)]
        KWP2000Packet_PacketType KWP2000Type { [DispId(13), MethodImpl(MethodImplOptions.InternalCall)] get; [param: In] [DispId(13), MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Typed as byte, so only values 0 to 255 can be set; the same holds for Source and SID.
        /// </summary>
        [DispId(14)]
        byte target { [DispId(14), MethodImpl(MethodImplOptions.InternalCall)] get; [param: In] [DispId(14), MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(15)]
        byte Source { [DispId(15), MethodImpl(MethodImplOptions.InternalCall)] get; [param: In] [DispId(15), MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(16)]
        bool UseAdditionalLength { [DispId(16), MethodImpl(MethodImplOptions.InternalCall)] get; [param: In] [DispId(16), MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(17)]
        byte SID { [DispId(17), MethodImpl(MethodImplOptions.InternalCall)] get; [param: In] [DispId(17), MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Held as a VARIANT, like RawPacket below.
        /// </summary>
        [DispId(18)]
        object data { [DispId(18)] [return: MarshalAs(UnmanagedType.Struct)] [MethodImpl(MethodImplOptions.InternalCall)] get; [param: In, MarshalAs(UnmanagedType.Struct)] [DispId(18), MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(19)]
        object RawPacket { [DispId(19)] [return: MarshalAs(UnmanagedType.Struct)] [MethodImpl(MethodImplOptions.InternalCall)] get; [param: In, MarshalAs(UnmanagedType.Struct)] [DispId(19), MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// IsResponse, IsNegativeResponse and NegativeResponseDescription are get-only and have no
        /// setter through this interface.
        /// </summary>
        [DispId(20)]
        bool IsResponse { [DispId(20), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(21)]
        bool IsNegativeResponse { [DispId(21), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(22)]
        string NegativeResponseDescription { [DispId(22)] [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
		/// <summary>
		/// validatedBytesInDataCount is an unsigned 32-bit count, so negative values cannot be
		/// passed.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(23)]
		bool IsValidPair([In, MarshalAs(UnmanagedType.Interface)] IKWP2000Packet pairPacket, [In] uint validatedBytesInDataCount);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(24)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IKWP2000Packet CreateEmptyPositiveResponse();
		/// <summary>
		/// The response code is a single byte, range 0 to 255.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(25)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IKWP2000Packet CreateNegativeResponse([In] byte responseCode);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(26)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetAsString();
		/// <summary>
		/// The flag is a plain bool marshalled as VARIANT_BOOL; the result comes back as a VARIANT.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(27)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object ExportToBinary([In] bool exportResponse);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(28)]
		bool ImportFromBinary([In, MarshalAs(UnmanagedType.Struct)] object data, [In] bool importResponse);
        /// <summary>
        /// Each IsEqualOption_ flag is a separate read-write property with its own DispId, settable
        /// one at a time.
        /// </summary>
        [DispId(29)]
        bool IsEqualOption_VerifySendingType { [DispId(29), MethodImpl(MethodImplOptions.InternalCall)] get; [param: In] [DispId(29), MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(30)]
        bool IsEqualOption_VerifyKWP2000PacketType { [DispId(30), MethodImpl(MethodImplOptions.InternalCall)] get; [param: In] [DispId(30), MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(31)]
        bool IsEqualOption_VerifyTarget { [DispId(31), MethodImpl(MethodImplOptions.InternalCall)] get; [param: In] [DispId(31), MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(32)]
        bool IsEqualOption_VerifySource { [DispId(32), MethodImpl(MethodImplOptions.InternalCall)] get; [param: In] [DispId(32), MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(33)]
        bool IsEqualOption_VerifySID { [DispId(33), MethodImpl(MethodImplOptions.InternalCall)] get; [param: In] [DispId(33), MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(34)]
        bool IsEqualOption_VerifyAdditionalLength { [DispId(34), MethodImpl(MethodImplOptions.InternalCall)] get; [param: In] [DispId(34), MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// The mask is a VARIANT rather than a typed array, so any object the marshaller can
        /// convert is accepted.
        /// </summary>
        [DispId(35)]
        object IsEqualOption_DataVerificationMask { [DispId(35)] [return: MarshalAs(UnmanagedType.Struct)] [MethodImpl(MethodImplOptions.InternalCall)] get; [param: In, MarshalAs(UnmanagedType.Struct)] [DispId(35), MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(36)]
        bool IsEqualOption_FullDataVerification { [DispId(36), MethodImpl(MethodImplOptions.InternalCall)] get; [param: In] [DispId(36), MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Get-only byte, range 0 to 255.
        /// </summary>
        [DispId(37)]
        byte NegativeResponseCode { [DispId(37), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(38)]
        bool IsEqualOption_VerifyPairPacketKWP2000PacketType { [DispId(38), MethodImpl(MethodImplOptions.InternalCall)] get; [param: In] [DispId(38), MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(39)]
        bool IsEqualOption_VerifyPairPacketTarget { [DispId(39), MethodImpl(MethodImplOptions.InternalCall)] get; [param: In] [DispId(39), MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(40)]
        bool IsEqualOption_VerifyPairPacketSource { [DispId(40), MethodImpl(MethodImplOptions.InternalCall)] get; [param: In] [DispId(40), MethodImpl(MethodImplOptions.InternalCall)] set; }
		/// <summary>
		/// Returns nothing, so a failure can only surface as an exception from the HRESULT.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(41)]
		void appendData([In, MarshalAs(UnmanagedType.Struct)] object partOfData);
        /// <summary>
        /// Get-only unsigned count.
        /// </summary>
        [DispId(42)]
        uint AvailableDataCountToAppending { [DispId(42), MethodImpl(MethodImplOptions.InternalCall)] get; }
    }
}
