using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace CarAPILib
{
	/// <summary>Provides writable wrapper for DTC codes and states</summary>
	[Guid("BD6CAF4E-F6E0-46FC-AE79-00302DEE8F87")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	[ComImport]
	public interface IDTCList : IEnumerable
	{
		/// <summary>Gets the specified enumerator interface</summary>
		[DispId(-4)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		new IEnumerator GetEnumerator();
		/// <summary>Adds a DTC code to the list</summary>
		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Add([MarshalAs(UnmanagedType.Interface)][In] CoDTCItem dtcItem);
		/// <summary>Removes a DTC code from the list based on an index</summary>
		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Remove([In] int index);
		/// <summary>Clears the collection</summary>
		[DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Clear();
		/// <summary>Determination of equality of two DTC lists</summary>
		[DispId(5)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		bool IsEqual([MarshalAs(UnmanagedType.Interface)][In] CoDTCList dtcList, [In] bool vefiryTimestamp);
		/// <summary>Removes a DTC code from the list based on a code</summary>
		[DispId(7)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		bool RemoveByCode([MarshalAs(UnmanagedType.BStr)][In] string dtcCode);
	}
}
