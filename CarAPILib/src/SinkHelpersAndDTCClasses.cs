#pragma warning disable 1591

namespace CarAPILib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// FHidden keeps this class out of type library browsers, and ClassInterfaceType.None gives it
    /// no class interface, so COM sees it only through _ISequenceExecutorEvents; the internal
    /// constructor limits creation to this assembly.
    /// </summary>
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FHidden)]
    public sealed class _ISequenceExecutorEvents_SinkHelper : CarAPILib._ISequenceExecutorEvents
    {
        /// <summary>
        /// Receives OnSequenceStep callbacks; a null value means no subscriber, and the field is
        /// public so handlers can be assigned directly.
        /// </summary>
        public CarAPILib._ISequenceExecutorEvents_OnSequenceStepEventHandler m_OnSequenceStepDelegate;
        
        public CarAPILib._ISequenceExecutorEvents_OnSequenceCompleteEventHandler m_OnSequenceCompleteDelegate;
        
        /// <summary>
        /// Cookie slot set to zero by the constructor; none of the code in these classes reads it
        /// or changes it.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// Arguments come marshaled from COM: sequence as a typed interface pointer, the step unit
        /// as an IDispatch object surfacing as plain object, and index and count as unsigned values
        /// handed to the handler unchanged, so index 2 with count 5 arrives as exactly 2 and 5.
        /// </summary>
        public void OnSequenceStep([MarshalAs(UnmanagedType.Interface)] CarAPILib.IExchangeStorage sequence, [MarshalAs(UnmanagedType.IDispatch)] object currentExchangeStepUnit, uint index, uint count)
        {
            // The null check turns an unsubscribed event into a silent no-op instead of a
            // NullReferenceException thrown back into the COM caller.
            if ((this.m_OnSequenceStepDelegate != null))
            {
                this.m_OnSequenceStepDelegate(sequence, currentExchangeStepUnit, index, count);
            }
        }
        
        public void OnSequenceComplete([MarshalAs(UnmanagedType.Interface)] CarAPILib.IExchangeStorage sequence, [MarshalAs(UnmanagedType.IDispatch)] object currentExchangeStepUnit, bool success)
        {
            if ((this.m_OnSequenceCompleteDelegate != null))
            {
                this.m_OnSequenceCompleteDelegate(sequence, currentExchangeStepUnit, success);
            }
        }
        
        /// <summary>
        /// Starts with cookie zero and no handlers, so every callback is ignored until a delegate
        /// field is set.
        /// </summary>
        internal _ISequenceExecutorEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            m_OnSequenceStepDelegate = null;
            m_OnSequenceCompleteDelegate = null;
        }
    }
    
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FHidden)]
    public sealed class _IPowerManagmentEvents_SinkHelper : CarAPILib._IPowerManagmentEvents
    {
        public CarAPILib._IPowerManagmentEvents_OnPowerLineStateChangedEventHandler m_OnPowerLineStateChangedDelegate;
        
        public int m_dwCookie;
        
        /// <summary>
        /// Both values are passed straight to the handler; no filtering by line or state happens
        /// here.
        /// </summary>
        public void OnPowerLineStateChanged(CarAPILib.PowerLine pl, CarAPILib.PowerLineState state)
        {
            if ((this.m_OnPowerLineStateChangedDelegate != null))
            {
                this.m_OnPowerLineStateChangedDelegate(pl, state);
            }
        }
        
        internal _IPowerManagmentEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            m_OnPowerLineStateChangedDelegate = null;
        }
    }
    
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FHidden)]
    public sealed class _ICommonEvents_SinkHelper : CarAPILib._ICommonEvents
    {
        public CarAPILib._ICommonEvents_OnInvalidateEventHandler m_OnInvalidateDelegate;
        
        public int m_dwCookie;
        
        /// <summary>
        /// The event payload arrives as an untyped IDispatch object, so handlers must cast it or
        /// late-bind to it themselves.
        /// </summary>
        public void OnInvalidate([MarshalAs(UnmanagedType.IDispatch)] object ICommonEventsParams)
        {
            if ((this.m_OnInvalidateDelegate != null))
            {
                this.m_OnInvalidateDelegate(ICommonEventsParams);
            }
        }
        
        internal _ICommonEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            m_OnInvalidateDelegate = null;
        }
    }
    
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FHidden)]
    public sealed class _IConnectionControlEvents_SinkHelper : CarAPILib._IConnectionControlEvents
    {
        public CarAPILib._IConnectionControlEvents_OnChangeConnectionStateEventHandler m_OnChangeConnectionStateDelegate;
        
        public CarAPILib._IConnectionControlEvents_OnECUFinderEventEventHandler m_OnECUFinderEventDelegate;
        
        public int m_dwCookie;
        
        /// <summary>
        /// connectionSessionDuration is forwarded unchanged as a double; no conversion or rounding
        /// happens in the sink.
        /// </summary>
        public void OnChangeConnectionState(CarAPILib.ConnectionState connectionState, double connectionSessionDuration)
        {
            if ((this.m_OnChangeConnectionStateDelegate != null))
            {
                this.m_OnChangeConnectionStateDelegate(connectionState, connectionSessionDuration);
            }
        }
        
        /// <summary>
        /// Each callback in this class has its own delegate, so a handler for connection state
        /// changes does not receive ECU finder events, and the reverse also holds.
        /// </summary>
        public void OnECUFinderEvent(CarAPILib.ECUFinderEvent ecuFinderEvent, [MarshalAs(UnmanagedType.IDispatch)] object data)
        {
            if ((this.m_OnECUFinderEventDelegate != null))
            {
                this.m_OnECUFinderEventDelegate(ecuFinderEvent, data);
            }
        }
        
        internal _IConnectionControlEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            m_OnChangeConnectionStateDelegate = null;
            m_OnECUFinderEventDelegate = null;
        }
    }
    
    /// <summary>
    /// ComImport together with FCanCreate means constructing this class asks COM to create the
    /// object registered under this GUID; the class body carries only extern declarations.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("41602B98-642B-4DBE-91AA-49E4112A4357")]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
    public class CoCustomPacketProcessor_KWP2000Class : CarAPILib.ICustomPacketProcessor, CarAPILib.CoCustomPacketProcessor_KWP2000
    {
        
        /// <summary>
        /// InternalCall extern methods have no managed body; the runtime routes each call to the
        /// COM object, and the DispId matches the call to the corresponding ICustomPacketProcessor
        /// member.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(3)]
        public virtual extern void AddProtocol([In][MarshalAs(UnmanagedType.IDispatch)] object loadedProtocol);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(4)]
        public virtual extern void RemoveProtocol([In][MarshalAs(UnmanagedType.IDispatch)] object removedProtocol);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(5)]
        public virtual extern void ClearProtocols();
        
        /// <summary>
        /// exchangeData goes in as a typed interface pointer, and the COM boolean result comes back
        /// converted to bool.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(6)]
        public virtual extern bool ProcessExchangeData([In][MarshalAs(UnmanagedType.Interface)] CarAPILib.IExchangeData exchangeData);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(7)]
        public virtual extern void ClearStoredData();
    }
    
    /// <summary>
    /// Declares the same ICustomPacketProcessor members and dispatch IDs as the KWP2000 class and
    /// differs only in its GUID and coclass interface, so code written against
    /// ICustomPacketProcessor can use either one.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("F561B60B-2D05-42C9-BA78-20A4EE9914FA")]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
    public class CoCustomPacketProcessor_QuavirixClass : CarAPILib.ICustomPacketProcessor, CarAPILib.CoCustomPacketProcessor_Quavirix
    {
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(3)]
        public virtual extern void AddProtocol([In][MarshalAs(UnmanagedType.IDispatch)] object loadedProtocol);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(4)]
        public virtual extern void RemoveProtocol([In][MarshalAs(UnmanagedType.IDispatch)] object removedProtocol);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(5)]
        public virtual extern void ClearProtocols();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(6)]
        public virtual extern bool ProcessExchangeData([In][MarshalAs(UnmanagedType.Interface)] CarAPILib.IExchangeData exchangeData);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(7)]
        public virtual extern void ClearStoredData();
    }
    
    [ComImportAttribute()]
    [GuidAttribute("23CF35A0-C46A-4F05-BFFC-0D9C6851DFC5")]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
    public class CoDTCItemClass : CarAPILib.IDTCItem, CarAPILib.CoDTCItem
    {
        
        /// <summary>
        /// The comparison is made by the COM object over another CoDTCItem interface, not by
        /// managed equality or reference identity.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(1)]
        public virtual extern bool IsEqual([In][MarshalAs(UnmanagedType.Interface)] CarAPILib.CoDTCItem dtcItem);
        
        /// <summary>
        /// The return value is marshaled as an interface pointer and typed as CoDTCItem, so the
        /// result can be passed straight back into IsEqual.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CarAPILib.CoDTCItem Duplicate();
    }
    
    [ComImportAttribute()]
    [GuidAttribute("84A6E4D9-741C-4392-A6B3-19E28A13DE88")]
    [ComSourceInterfacesAttribute("CarAPILib._IDTCEvents\0\0")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    public partial class CoDTCListClass : CarAPILib.IDTCList, CarAPILib.CoDTCList, CarAPILib._IDTCEvents_Event, System.Collections.IEnumerable
    {
        
        /// <summary>
        /// DispId -4 is the standard COM new-enumerator ID. The custom marshaler turns the COM
        /// enumerator that the object returns into a System.Collections.IEnumerator, which is what
        /// lets foreach run over this list. FRestricted hides the member from scripting clients.
        /// </summary>
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        [DispId(-4)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, C" +
            "ustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3" +
            "a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(2)]
        public virtual extern void Add([In][MarshalAs(UnmanagedType.Interface)] CarAPILib.CoDTCItem dtcItem);
        
        /// <summary>
        /// Removes by integer position; the valid range and what happens out of range are decided
        /// by the COM object.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(3)]
        public virtual extern void Remove([In] int index);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(4)]
        public virtual extern void Clear();
        
        /// <summary>
        /// Takes another list through its coclass interface, and the flag is passed in as a COM
        /// boolean; the COM object performs the whole comparison.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(5)]
        public virtual extern bool IsEqual([In][MarshalAs(UnmanagedType.Interface)] CarAPILib.CoDTCList dtcList, [In] bool vefiryTimestamp);
        
        /// <summary>
        /// dtcCode is marshaled as a BSTR, so a null string reaches COM as a null BSTR, and the
        /// bool result reports what the COM side returns.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(7)]
        public virtual extern bool RemoveByCode([In][MarshalAs(UnmanagedType.BStr)] string dtcCode);
    }
    
    [ComImportAttribute()]
    [GuidAttribute("558BF802-F51F-47D9-AC07-CE3A3BDE9CDE")]
    [ComSourceInterfacesAttribute("CarAPILib._IDTCEvents\0CarAPILib._ICommonEvents\0\0")]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
    public partial class CoDTCProcessorClass : CarAPILib.IDTCProcessor, CarAPILib.CoDTCProcessor, CarAPILib._IDTCEvents_Event, CarAPILib._ICommonEvents_Event
    {
        
        /// <summary>
        /// Neither processor method returns a value, so a failure shows up only as a failed
        /// HRESULT, which the runtime converts into an exception.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(2)]
        public virtual extern void ClearStoredDTC();
        
        /// <summary>
        /// sequence is passed in as a typed IExchangeStorage interface pointer, the same type the
        /// sequence executor's sink delivers in its callbacks.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(3)]
        public virtual extern void ImportFromSequence([In][MarshalAs(UnmanagedType.Interface)] CarAPILib.IExchangeStorage sequence);
    }
}
#pragma warning restore 1591
