/*
 * Declares dispatch-only COM event interfaces whose methods the component invokes by DISPID, plus
 * managed delegates that mirror each callback's signature for handlers, and a node-kind
 * enumeration; warning 1591 is silenced so these public members need no XML docs.
 */
#pragma warning disable 1591

namespace CarAPILib
{

    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Events Interface
    /// </summary>
    [Guid("D722981A-1DEB-420D-A847-8616AC035DD4")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IResponseParameterRecorderEvents
    {

        /// <summary>
        /// The DISPID is what the component invokes by, so it must stay fixed; PreserveSig keeps
        /// the declared signature without HRESULT-to-exception mapping.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnNewValue([In()] double TimeStamp);
    }

    /// <summary>
    /// Signature must match OnNewValue exactly so a handler can be called from the event sink.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IResponseParameterRecorderEvents_OnNewValueEventHandler([In()] double TimeStamp);

    /// <summary>
    /// Events Interface
    /// </summary>
    [Guid("F5D60F50-CAC6-4464-9304-D9494C3984D3")]
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _ISequenceExecutorEvents
    {

        /// <summary>
        /// taskID arrives as a VARIANT, so any COM type may appear; currentStepIndex and
        /// sequenceSize report progress through the sequence.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnSequenceStep([MarshalAs(UnmanagedType.Interface)] IExchangeStorage sequence, [MarshalAs(UnmanagedType.Struct)] object taskID, uint currentStepIndex, uint sequenceSize);

        [DispId(2)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnSequenceComplete([MarshalAs(UnmanagedType.Interface)] IExchangeStorage sequence, [MarshalAs(UnmanagedType.Struct)] object taskID, bool succeeded);
    }

    /// <summary>
    /// Must mirror OnSequenceStep's parameters and marshaling.
    /// </summary>
    [ComVisible(false)]
    public delegate void _ISequenceExecutorEvents_OnSequenceStepEventHandler([MarshalAs(UnmanagedType.Interface)] IExchangeStorage sequence, [MarshalAs(UnmanagedType.Struct)] object taskID, uint currentStepIndex, uint sequenceSize);

    /// <summary>
    /// Must mirror OnSequenceComplete's parameters and marshaling.
    /// </summary>
    [ComVisible(false)]
    public delegate void _ISequenceExecutorEvents_OnSequenceCompleteEventHandler([MarshalAs(UnmanagedType.Interface)] IExchangeStorage sequence, [MarshalAs(UnmanagedType.Struct)] object taskID, bool succeeded);

    /// <summary>
    /// Values 1 through 12 follow the W3C DOM nodeType numbering, so renumbering breaks interop.
    /// </summary>
    public enum tagDOMNodeType
    {
        NODE_INVALID = 0,
        NODE_ELEMENT = 1,
        NODE_ATTRIBUTE = 2,
        NODE_TEXT = 3,
        NODE_CDATA_SECTION = 4,
        NODE_ENTITY_REFERENCE = 5,
        NODE_ENTITY = 6,
        NODE_PROCESSING_INSTRUCTION = 7,
        NODE_COMMENT = 8,
        NODE_DOCUMENT = 9,
        NODE_DOCUMENT_TYPE = 10,
        NODE_DOCUMENT_FRAGMENT = 11,
        NODE_NOTATION = 12,
    }
}

#pragma warning restore 1591
