/*
 * Redeclares Connect and Disconnect with DispIds 3 and 4 on a COM dual interface, marking them new
 * so calls through this type bind to these declarations.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace CarAPILib
{
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [Guid("7EA103BC-EABA-47AD-905A-A6D770DEDF21")]
    public interface IQuavirix : IConnectionControl
    {
		[MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
		new bool Connect();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4)]
		new bool Disconnect();
    }
}
