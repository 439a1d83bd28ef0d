/*
 * Declares the managed binding for a COM dual interface that extends IConnectionControl. It
 * redeclares Connect and Disconnect and adds a set of byte-sized ECU ids that callers add, remove
 * or clear.
 */
namespace CarAPILib
{
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("499CF91E-558A-48AC-895B-F1745496A819")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    public interface IKWP2000 : IConnectionControl
    {
        /// <summary>
        /// Redeclared with new so they take slots in this interface's vtable. DispIds 3 and 4 must
        /// match the type library.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new bool Connect();
        [System.Runtime.InteropServices.DispId(4)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new bool Disconnect();
        /// <summary>
        /// Only adding reports an outcome as a bool. RemoveECUID and ClearAllECUIDs return nothing,
        /// so a failed removal is not reported through this binding.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool AddECUID([System.Runtime.InteropServices.In()] byte ecuID);
        [System.Runtime.InteropServices.DispId(11)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RemoveECUID([System.Runtime.InteropServices.In()] byte ecuID);
        [System.Runtime.InteropServices.DispId(13)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ClearAllECUIDs();
    }
}
