/*
 * Declares COM coclasses that .NET code can create with new. Each class carries a Guid used as its
 * CLSID, and every method has an extern body that the runtime forwards to the native object. The
 * four flasher classes share one member set with identical DispIds, so late-bound callers can
 * drive any of them the same way. The memory item exposes typed values indexed by a 32-bit
 * address, plus bulk VARIANT reads and writes. The emulator and memory mapping classes add
 * stepping, an indexed 32-bit value and mirror-address lookups; strings cross as BSTR and objects
 * as VARIANT or IDispatch.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace EcuAPILib
{
    /// <summary>
    /// ComImport with FCanCreate lets new CoXC27x5FlasherClass() activate the COM object registered
    /// under this Guid, and creation throws a COMException if that CLSID is not registered.
    /// ClassInterfaceType.None means no class interface is generated, so calls bind through the
    /// implemented interfaces.
    /// </summary>
    [Guid("3633DBC4-DA00-44D2-A244-2ECCFE1D9EE8")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport]
    public class CoXC27x5FlasherClass : IFlasher, CoXC27x5Flasher
    {
        /// <summary>
        /// The device argument is marshalled as an IDispatch pointer, so it must be an object that
        /// can be exposed through IDispatch.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void AttachDevice([In][MarshalAs(UnmanagedType.IDispatch)] object device);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(4)]
        public virtual extern void DetachDevice();

        /// <summary>
        /// No method here uses PreserveSig, so a failing HRESULT from the COM object is raised as a
        /// COMException or a mapped .NET exception rather than returned.
        /// </summary>
        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Connect();

        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Disconnect();

        /// <summary>
        /// No data buffer is passed: the target is named only by a BSTR memory name, a 32-bit start
        /// address and a 32-bit length. The managed side performs no range check, so start plus
        /// length is not validated before the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(12)]
        public virtual extern void Read([In][MarshalAs(UnmanagedType.BStr)] string memoryName, [In] uint startAddress, [In] uint length);

        /// <summary>
        /// Clear and Write take the same three arguments as Read, so the same 32-bit address and
        /// length limits apply.
        /// </summary>
        [DispId(13)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Clear([In][MarshalAs(UnmanagedType.BStr)] string memoryName, [In] uint startAddress, [In] uint length);

        [DispId(14)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Write([In][MarshalAs(UnmanagedType.BStr)] string memoryName, [In] uint startAddress, [In] uint length);

        /// <summary>
        /// Both verificationOptions and the result travel as VARIANTs. Passing null for the options
        /// marshals as VT_EMPTY, and the returned value arrives as whatever managed type its VT
        /// maps to, with VT_EMPTY becoming null, so check it before casting.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(15)]
        public virtual extern object Verify([In][MarshalAs(UnmanagedType.BStr)] string memoryName, [In][MarshalAs(UnmanagedType.BStr)] string verificationType, [In] uint startAddress, [In] uint length, [In][MarshalAs(UnmanagedType.Struct)] object verificationOptions);
    }

    /// <summary>
    /// Same members and DispIds as the XC27x5 class; only the CLSID and the second implemented
    /// interface differ.
    /// </summary>
    [Guid("D0B9FDEA-4A80-4067-975F-1146E3B3BEA5")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class CoTriCoreFlasherClass : IFlasher, CoTriCoreFlasher
    {
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void AttachDevice([In][MarshalAs(UnmanagedType.IDispatch)] object device);

        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void DetachDevice();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(7)]
        public virtual extern void Connect();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(8)]
        public virtual extern void Disconnect();

        [DispId(12)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Read([In][MarshalAs(UnmanagedType.BStr)] string memoryName, [In] uint startAddress, [In] uint length);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(13)]
        public virtual extern void Clear([In][MarshalAs(UnmanagedType.BStr)] string memoryName, [In] uint startAddress, [In] uint length);

        [DispId(14)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Write([In][MarshalAs(UnmanagedType.BStr)] string memoryName, [In] uint startAddress, [In] uint length);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(15)]
        public virtual extern object Verify([In][MarshalAs(UnmanagedType.BStr)] string memoryName, [In][MarshalAs(UnmanagedType.BStr)] string verificationType, [In] uint startAddress, [In] uint length, [In][MarshalAs(UnmanagedType.Struct)] object verificationOptions);
    }

    /// <summary>
    /// Same member set and DispIds as the other flasher classes, with its own CLSID.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("6815F173-C94E-486A-A1BD-FDC3457418EC")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport]
    public class CoXC164FlasherClass : IFlasher, CoXC164Flasher
    {
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void AttachDevice([In][MarshalAs(UnmanagedType.IDispatch)] object device);

        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void DetachDevice();

        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Connect();

        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Disconnect();

        [DispId(12)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Read([In][MarshalAs(UnmanagedType.BStr)] string memoryName, [In] uint startAddress, [In] uint length);

        [DispId(13)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Clear([In][MarshalAs(UnmanagedType.BStr)] string memoryName, [In] uint startAddress, [In] uint length);

        [DispId(14)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Write([In][MarshalAs(UnmanagedType.BStr)] string memoryName, [In] uint startAddress, [In] uint length);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(15)]
        public virtual extern object Verify([In][MarshalAs(UnmanagedType.BStr)] string memoryName, [In][MarshalAs(UnmanagedType.BStr)] string verificationType, [In] uint startAddress, [In] uint length, [In][MarshalAs(UnmanagedType.Struct)] object verificationOptions);
    }

    /// <summary>
    /// Same member set and DispIds as the other flasher classes, with its own CLSID.
    /// </summary>
    [Guid("9337F70E-952B-4144-8CE3-3CBAA7B919D1")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport]
    public class CoST10FlasherClass : IFlasher, CoST10Flasher
    {
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void AttachDevice([In][MarshalAs(UnmanagedType.IDispatch)] object device);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(4)]
        public virtual extern void DetachDevice();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(7)]
        public virtual extern void Connect();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(8)]
        public virtual extern void Disconnect();

        [DispId(12)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Read([In][MarshalAs(UnmanagedType.BStr)] string memoryName, [In] uint startAddress, [In] uint length);

        [DispId(13)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Clear([In][MarshalAs(UnmanagedType.BStr)] string memoryName, [In] uint startAddress, [In] uint length);

        [DispId(14)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Write([In][MarshalAs(UnmanagedType.BStr)] string memoryName, [In] uint startAddress, [In] uint length);

        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(15)]
        public virtual extern object Verify([In][MarshalAs(UnmanagedType.BStr)] string memoryName, [In][MarshalAs(UnmanagedType.BStr)] string verificationType, [In] uint startAddress, [In] uint length, [In][MarshalAs(UnmanagedType.Struct)] object verificationOptions);
    }

    /// <summary>
    /// Each get_/set_ pair shares one DispId and takes the address as its index, which is how a COM
    /// propget/propput pair with one index parameter is declared. SpecialName marks these as
    /// property accessors rather than plain methods.
    /// </summary>
    [Guid("9F5B5BF6-6E5E-4E12-847F-7E86F8035D46")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class CoMemoryItemClass : IMemoryItem, CoMemoryItem
    {
        /// <summary>
        /// The bool result is marshalled as a VARIANT_BOOL, the default for COM interop methods.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(2)]
        public virtual extern bool IsAddressAvailable([In] uint address, [In] uint length);

        /// <summary>
        /// Values come back at the width of the return type: 8-bit signed for CHAR, 16-bit for
        /// USHORT and SHORT, 32-bit for ULONG and LONG, and 64-bit for ULONGLONG and LONGLONG. The
        /// COM long names therefore map to C# uint and int.
        /// </summary>
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(5)]
        public virtual extern sbyte get_CHAR([In] uint address);

        /// <summary>
        /// In each setter the assigned value, pVal, is the last parameter after the address index,
        /// matching the propput layout.
        /// </summary>
        [SpecialName]
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void set_CHAR([In] uint address, [In] sbyte pVal);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(6)]
        [SpecialName]
        public virtual extern ushort get_USHORT([In] uint address);

        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern void set_USHORT([In] uint address, [In] ushort pVal);

        [DispId(7)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern short get_SHORT([In] uint address);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        [DispId(7)]
        public virtual extern void set_SHORT([In] uint address, [In] short pVal);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        [DispId(8)]
        public virtual extern uint get_ULONG([In] uint address);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        [DispId(8)]
        public virtual extern void set_ULONG([In] uint address, [In] uint pVal);

        [DispId(9)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int get_LONG([In] uint address);

        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(9)]
        public virtual extern void set_LONG([In] uint address, [In] int pVal);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        [DispId(10)]
        public virtual extern ulong get_ULONGLONG([In] uint address);

        [DispId(10)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void set_ULONGLONG([In] uint address, [In] ulong pVal);

        /// <summary>
        /// LONGLONG and ULONGLONG are the only 64-bit accessors, but their address index is still a
        /// 32-bit uint.
        /// </summary>
        [DispId(11)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern long get_LONGLONG([In] uint address);

        [DispId(11)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void set_LONGLONG([In] uint address, [In] long pVal);

        /// <summary>
        /// The result is a VARIANT whose managed type depends on the VT the server sets.
        /// fullLengthExpected crosses as a VARIANT_BOOL.
        /// </summary>
        [DispId(12)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object ReadData([In] uint address, [In] uint length, [In] bool fullLengthExpected);

        /// <summary>
        /// The VARIANT source, its start index and the length are passed through unmodified by the
        /// managed side. The uint result is whatever the COM method returns.
        /// </summary>
        [DispId(13)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern uint WriteData([In] uint address, [In][MarshalAs(UnmanagedType.Struct)] object newVal, [In] uint newValStartIndex, [In] uint length);

        /// <summary>
        /// This is a setter with no matching getter, so the property is write-only. By the accessor
        /// convention the last parameter, p1, is the assigned value, and newVal sits in the index
        /// position.
        /// </summary>
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(17)]
        public virtual extern void set_DuplicateData([In][MarshalAs(UnmanagedType.Struct)] object newVal, [In] uint p1);
    }

    /// <summary>
    /// The DData accessors form an indexed property keyed by a byte, so the index type limits it to
    /// 0 through 255.
    /// </summary>
    [Guid("C8431C32-1133-4EDD-B42F-3DC0EA25151B")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport]
    public class CoTriCoreEmulatorClass : ITriCoreEmulator, CoTriCoreEmulator
    {
        /// <summary>
        /// StepIn takes no arguments and returns nothing, so a failure can only surface as an
        /// exception translated from the HRESULT.
        /// </summary>
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void StepIn();

        /// <summary>
        /// The getter and setter share DispId 7 and the same byte index, and the value is a 32-bit
        /// unsigned word.
        /// </summary>
        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern uint get_DData([In] byte index);

        [DispId(7)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void set_DData([In] byte index, [In] uint pVal);
    }

    /// <summary>
    /// The two lookups each take one 32-bit address and return either a VARIANT or a single uint.
    /// </summary>
    [Guid("DBD8D364-2D90-400D-85CF-BEC59A4BF76C")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport]
    public class CoMemoryMappingClass : IMemoryMapping, CoMemoryMapping
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1)]
        public virtual extern void Clear();

        /// <summary>
        /// The VARIANT result's managed type depends on what the server places in it, so check it
        /// before casting; VT_EMPTY comes back as null.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(3)]
        public virtual extern object GetAddressMirrors([In] uint address);

        /// <summary>
        /// This returns a single uint rather than a VARIANT, so each call maps one address to one
        /// 32-bit result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(4)]
        public virtual extern uint GetMirrorAddress([In] uint address);
    }
}
