using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace CarAPILib
{
	/// <summary>Base interface for all diagnostics devices</summary>
	[Guid("375359F6-70C6-49D3-967A-83DA27A0B0C1")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	[ComImport]
	public interface IDiagnosticsDevice
	{
		/// <summary>Attaches device with specified serial number</summary>
		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		bool AttachDevice([In] DeviceType DeviceType, [MarshalAs(UnmanagedType.BStr)][In] string deviceSerial, [MarshalAs(UnmanagedType.BStr)][In] string deviceGUID);
		/// <summary>Detaches device</summary>
		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void DetachDevice();
		/// <summary>Returns flag that indicates if device functionality is supported</summary>
		[DispId(8)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		bool IsDeviceFunctionalitySupported([In] DeviceFunctionality DeviceFunctionality);
		/// <summary>Returns flag that indicates if device functionality is available for opening</summary>
		[DispId(9)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		bool IsDeviceFunctionalityAvailableForOpening([In] DeviceFunctionality DeviceFunctionality);
		/// <summary>Returns flag that indicates if device functionality is opened</summary>
		[DispId(10)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		bool IsDeviceFunctionalityOpened([In] DeviceFunctionality DeviceFunctionality);
		/// <summary>Opens device functionality</summary>
		[DispId(11)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void OpenDeviceFunctionality([In] DeviceFunctionality DeviceFunctionality);
		/// <summary>Closes device functionality</summary>
		[DispId(12)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void CloseDeviceFunctionality([In] DeviceFunctionality DeviceFunctionality);
		/// <summary>Returns flag that indicates if internal device pointer is available</summary>
		[DispId(13)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		bool IsInternalDevicePointerAvailable([In] DeviceFunctionality DeviceFunctionality);
		/// <summary>Synchronizes internal device interface</summary>
		[DispId(14)]
		[return: MarshalAs(UnmanagedType.IUnknown)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		object CatchInternalDevicePointer([In] DeviceFunctionality DeviceFunctionality);
		/// <summary>Returns internal device interface to device</summary>
		[DispId(15)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void ReleaseInternalDevicePointer([In] DeviceFunctionality DeviceFunctionality, [MarshalAs(UnmanagedType.IUnknown)][In] object pInterface);
	}
}
