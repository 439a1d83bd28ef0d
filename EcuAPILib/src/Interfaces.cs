/*
 * Declares COM interfaces for reading and writing target memory at 32-bit addresses, for flashing,
 * mapping mirror addresses, streaming and stepping an emulator. IDataItem supplies typed accessors
 * plus bulk ReadData and WriteData. IMemory and IMemoryItem extend it and repeat its members with
 * new, in the same order, because the runtime lays out a ComImport interface's vtable from that
 * interface's own declarations only. IMemory adds item creation and file load and save, IFlasher
 * works on address ranges of a named memory and takes a device through AttachDevice, and
 * IMemoryMapping resolves mirror addresses. Every member runs through runtime COM stubs, and a
 * failing HRESULT surfaces as a COMException.
 */
namespace EcuAPILib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// No InterfaceType is given, so the interface is dual. IUnknown and IDispatch fill the first
    /// seven vtable slots, and the members below follow in declaration order.
    /// </summary>
    [ComImport, Guid("4831b88a-ca4b-4279-b078-c52d1d658124"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IDataItem
    {
        /// <summary>
        /// InternalCall with MethodCodeType.Runtime means there is no managed body. The runtime
        /// supplies a stub that forwards the call through the vtable slot given by the member's
        /// position.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        bool IsAddressAvailable([In] uint address, [In] uint length);
        /// <summary>
        /// get_CHAR and set_CHAR are marked SpecialName and share DispId 5, making them the get and
        /// put halves of one property indexed by address. C# cannot declare such indexed named
        /// properties, so they stay methods, and the same pattern repeats for each width below.
        /// </summary>
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        sbyte get_CHAR([In] uint address);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5), SpecialName]
        void set_CHAR([In] uint address, [In] sbyte pVal);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(6), SpecialName]
        ushort get_USHORT([In] uint address);
        [SpecialName, DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_USHORT([In] uint address, [In] ushort pVal);
        [DispId(7), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short get_SHORT([In] uint address);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(7), SpecialName]
        void set_SHORT([In] uint address, [In] short pVal);
        /// <summary>
        /// As the uint, int, ulong and long types show, ULONG and LONG are 32 bits wide and
        /// ULONGLONG and LONGLONG are 64 bits.
        /// </summary>
        [DispId(8), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        uint get_ULONG([In] uint address);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(8)]
        void set_ULONG([In] uint address, [In] uint pVal);
        [SpecialName, DispId(9), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int get_LONG([In] uint address);
        [DispId(9), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_LONG([In] uint address, [In] int pVal);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(10)]
        ulong get_ULONGLONG([In] uint address);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(10)]
        void set_ULONGLONG([In] uint address, [In] ulong pVal);
        [SpecialName, DispId(11), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        long get_LONGLONG([In] uint address);
        [SpecialName, DispId(11), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_LONGLONG([In] uint address, [In] long pVal);
        /// <summary>
        /// The block comes back as a VARIANT, so the caller must cast the returned object. address
        /// and length are uint, so neither can be negative.
        /// </summary>
        [DispId(12), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Struct)]
        object ReadData([In] uint address, [In] uint length, [In] bool fullLengthExpected);
        /// <summary>
        /// newVal travels as a VARIANT alongside a start index and a length, all passed by value.
        /// The uint result is the native method's return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(13)]
        uint WriteData([In] uint address, [In, MarshalAs(UnmanagedType.Struct)] object newVal, [In] uint newValStartIndex, [In] uint length);
    }

    /// <summary>
    /// The eight flasher coclass interfaces carry this IID, so all of them reach these members.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("d920a350-0ee9-422a-8038-65e9122abc90")]
    public interface IFlasher
    {
        /// <summary>
        /// The device is marshaled as IDispatch, so the argument must be a COM object that supports
        /// late binding.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
        void AttachDevice([In, MarshalAs(UnmanagedType.IDispatch)] object device);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)]
        void DetachDevice();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(7)]
        void Connect();
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Disconnect();
        /// <summary>
        /// Read, Clear and Write share one shape: a memory name marshaled as a BStr plus a start
        /// address and a length. They return nothing, so failures show up only as HRESULT
        /// exceptions.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(12)]
        void Read([MarshalAs(UnmanagedType.BStr), In] string memoryName, [In] uint startAddress, [In] uint length);
        [DispId(13), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Clear([MarshalAs(UnmanagedType.BStr), In] string memoryName, [In] uint startAddress, [In] uint length);
        [DispId(14), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Write([MarshalAs(UnmanagedType.BStr), In] string memoryName, [In] uint startAddress, [In] uint length);
        /// <summary>
        /// Verify adds a verification type string and a VARIANT of options. Its result is a VARIANT
        /// the caller must unpack.
        /// </summary>
        [DispId(15), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Struct)]
        object Verify([MarshalAs(UnmanagedType.BStr), In] string memoryName, [MarshalAs(UnmanagedType.BStr), In] string verificationType, [In] uint startAddress, [In] uint length, [In, MarshalAs(UnmanagedType.Struct)] object verificationOptions);
    }

    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("50e0b5c9-3070-4206-83ed-12ce26fed447")]
    public interface IM75Streamer
    {
        /// <summary>
        /// The port index is a byte, so only values 0 through 255 can be passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)]
        void OpenPort([In] byte index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)]
        void ClosePort();
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RestartStreaming();
    }

    /// <summary>
    /// IDataItem's members are repeated here with new, in the same order and with the same DispIds,
    /// so IMemory's own members take the slots right after them. Dropping or reordering any
    /// repeated member would shift CreateItem and every later call onto the wrong native method.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("7090a1c8-508d-427f-bd58-88193bbb3b09")]
    public interface IMemory : EcuAPILib.IDataItem
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        new bool IsAddressAvailable([In] uint address, [In] uint length);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)]
        new sbyte get_CHAR([In] uint address);
        [DispId(5), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new void set_CHAR([In] uint address, [In] sbyte pVal);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(6)]
        new ushort get_USHORT([In] uint address);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(6)]
        new void set_USHORT([In] uint address, [In] ushort pVal);
        [DispId(7), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new short get_SHORT([In] uint address);
        [SpecialName, DispId(7), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new void set_SHORT([In] uint address, [In] short pVal);
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        new uint get_ULONG([In] uint address);
        [SpecialName, DispId(8), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new void set_ULONG([In] uint address, [In] uint pVal);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(9), SpecialName]
        new int get_LONG([In] uint address);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(9), SpecialName]
        new void set_LONG([In] uint address, [In] int pVal);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(10)]
        new ulong get_ULONGLONG([In] uint address);
        [DispId(10), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new void set_ULONGLONG([In] uint address, [In] ulong pVal);
        [SpecialName, DispId(11), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new long get_LONGLONG([In] uint address);
        [DispId(11), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        new void set_LONGLONG([In] uint address, [In] long pVal);
        [DispId(12), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Struct)]
        new object ReadData([In] uint address, [In] uint length, [In] bool fullLengthExpected);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(13)]
        new uint WriteData([In] uint address, [In, MarshalAs(UnmanagedType.Struct)] object newVal, [In] uint newValStartIndex, [In] uint length);
        /// <summary>
        /// CreateItem takes the item data as a VARIANT, a byte-order flag, a duplicate count and a
        /// read-only flag. AddItem instead accepts an item object that already exists.
        /// </summary>
        [DispId(14), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CreateItem([In] uint baseAddress, [In] bool bigEndian, [In, MarshalAs(UnmanagedType.Struct)] object data, [In] uint duplicateDataCount, [In] bool ReadOnly);
        /// <summary>
        /// The parameter is typed as CoMemoryItem, whose IID is IMemoryItem's, so the runtime
        /// passes an IMemoryItem pointer.
        /// </summary>
        [DispId(15), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AddItem([In, MarshalAs(UnmanagedType.Interface)] EcuAPILib.CoMemoryItem memoryItem);
        /// <summary>
        /// DispIds switch between hex and decimal: 0x10 is 16, 0x13 is 19, then 20, and 0x15 is 21.
        /// DispIds 17 and 18 do not appear on this interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x10)]
        void Clear();
        [DispId(0x13), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SaveToFile([In] uint address, [In] uint length, [MarshalAs(UnmanagedType.BStr), In] string fileName);
        /// <summary>
        /// LoadFromFile takes a file name, an offset into the file, a length and a target address,
        /// plus the same byte-order and read-only flags that CreateItem takes.
        /// </summary>
        [DispId(20), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void LoadFromFile([MarshalAs(UnmanagedType.BStr), In] string fileName, [In] uint fileOffset, [In] uint length, [In] uint address, [In] bool bigEndian, [In] bool ReadOnly);
        /// <summary>
        /// SaveItemsToFile takes addresses, lengths and fileOffsets as three separate VARIANTs,
        /// alongside a total fileLength, a filler byte and the file name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x15)]
        void SaveItemsToFile([In] uint fileLength, [In, MarshalAs(UnmanagedType.Struct)] object addresses, [In, MarshalAs(UnmanagedType.Struct)] object lengths, [In, MarshalAs(UnmanagedType.Struct)] object fileOffsets, [In] byte filler, [MarshalAs(UnmanagedType.BStr), In] string fileName);
    }

    /// <summary>
    /// The same repetition rule as IMemory applies: IDataItem's members come first with new, so
    /// set_DuplicateData lands in the slot after WriteData.
    /// </summary>
    [Guid("1701ac26-d60a-491b-8ac3-ad0a2819b4a9"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), ComImport]
    public interface IMemoryItem : EcuAPILib.IDataItem
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        new bool IsAddressAvailable([In] uint address, [In] uint length);
        [SpecialName, DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new sbyte get_CHAR([In] uint address);
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        new void set_CHAR([In] uint address, [In] sbyte pVal);
        [SpecialName, DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new ushort get_USHORT([In] uint address);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(6)]
        new void set_USHORT([In] uint address, [In] ushort pVal);
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        new short get_SHORT([In] uint address);
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        new void set_SHORT([In] uint address, [In] short pVal);
        [SpecialName, DispId(8), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new uint get_ULONG([In] uint address);
        [DispId(8), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new void set_ULONG([In] uint address, [In] uint pVal);
        [SpecialName, DispId(9), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new int get_LONG([In] uint address);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(9), SpecialName]
        new void set_LONG([In] uint address, [In] int pVal);
        [DispId(10), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        new ulong get_ULONGLONG([In] uint address);
        [SpecialName, DispId(10), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new void set_ULONGLONG([In] uint address, [In] ulong pVal);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(11)]
        new long get_LONGLONG([In] uint address);
        [DispId(11), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        new void set_LONGLONG([In] uint address, [In] long pVal);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(12)][return: MarshalAs(UnmanagedType.Struct)]
        new object ReadData([In] uint address, [In] uint length, [In] bool fullLengthExpected);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(13)]
        new uint WriteData([In] uint address, [In, MarshalAs(UnmanagedType.Struct)] object newVal, [In] uint newValStartIndex, [In] uint length);
        /// <summary>
        /// Only the put half of DuplicateData is declared, under DispId 0x11 (17), so it can be
        /// written but not read through this interface. newVal comes before the uint argument p1.
        /// </summary>
        [DispId(0x11), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        void set_DuplicateData([In, MarshalAs(UnmanagedType.Struct)] object newVal, [In] uint p1);
    }

    /// <summary>
    /// IMemoryMapping extends no managed interface, so Clear, GetAddressMirrors and
    /// GetMirrorAddress take the first three slots after IUnknown and IDispatch. Their DispIds are
    /// 1, 3 and 4, skipping 2.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("4fc35100-c2d5-49ff-99ae-319d180ec836"), ComImport]
    public interface IMemoryMapping
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Clear();
        /// <summary>
        /// For one address, GetAddressMirrors returns a VARIANT, while GetMirrorAddress returns a
        /// single uint.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)][return: MarshalAs(UnmanagedType.Struct)]
        object GetAddressMirrors([In] uint address);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)]
        uint GetMirrorAddress([In] uint address);
    }

    /// <summary>
    /// Exposes StepIn and an indexed DData property as a get_ and set_ pair under DispId 7. The
    /// byte index allows only 0 through 255, and each value is a 32-bit uint.
    /// </summary>
    [Guid("f0cffeed-e69f-4f8d-9a1f-c4ba5080a44e"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), ComImport]
    public interface ITriCoreEmulator
    {
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void StepIn();
        [SpecialName, DispId(7), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        uint get_DData([In] byte index);
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        void set_DData([In] byte index, [In] uint pVal);
    }
}
