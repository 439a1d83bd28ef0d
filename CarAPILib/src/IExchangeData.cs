using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace CarAPILib
{
	/// <summary>Interface for support of sequence serialization</summary>
	[Guid("29E69C75-D8EE-4CFE-A08C-BDFB23865921")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	[ComImport]
	public interface IExchangeData
	{
		/// <summary>Returns GUID which is filled at run time</summary>
		[DispId(1)]
		Guid RuntimeGUID
		{
			[DispId(1)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[DispId(1)]
			[param: In]
			set;
		}

		/// <summary>Returns type of object</summary>
		[DispId(2)]
		Packet_PacketType Type
		{
			[DispId(2)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
		}

		/// <summary>Clears all objects</summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(3)]
		void Clear();

		/// <summary>Returns if inner objects equals</summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(4)]
		bool IsEqual([MarshalAs(UnmanagedType.Interface)][In] IExchangeData exchangeData, [In] bool verifyTimestamp);

		/// <summary>Recalculates inner objects</summary>
		[DispId(5)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void RecalculateContent([MarshalAs(UnmanagedType.Struct)][In] object constants);

		/// <summary>Duplicates object</summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(6)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IExchangeData Duplicate();

		/// <summary>Exports data to XML</summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(7)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IXMLDOMNode ExportToXML();

		/// <summary>Imports data from XML</summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(8)]
		bool ImportFromXML([MarshalAs(UnmanagedType.Interface)][In] IXMLDOMNode xmlDOMNode);

		/// <summary>Returns closest parent that is equal with searched or nothing</summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(9)]
		[return: MarshalAs(UnmanagedType.IUnknown)]
		object FindEqualObjectParent([MarshalAs(UnmanagedType.IUnknown)][In] object searchedObject, [In] bool useSelfIsEqualOptions, [In] bool verifyTimestamp);

		/// <summary>Searches for parent that contains searched object</summary>
		[DispId(10)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.IUnknown)]
		object FindParent([MarshalAs(UnmanagedType.IUnknown)][In] object childObject);

		/// <summary>Returns data as safe array</summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(11)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object ExportData([MarshalAs(UnmanagedType.Struct)][In] object exportOptions);

		/// <summary>Returns last timestamp of packet</summary>
		[DispId(12)]
		double LastTimeStamp
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[DispId(12)]
			get;
		}
	}
}
