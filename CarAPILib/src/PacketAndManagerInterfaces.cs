/*
 * Declares .NET views of COM interfaces from a component's type library. They cover packet objects
 * (IPacket and its extended form IQuavirixPacket), a packet processor, power-line control, a
 * priority sender, a protocol manager and preset handling across connections. Every interface is
 * ComImport, so no code runs in .NET: early-bound calls go through the COM object's vtable, and
 * late-bound callers go through IDispatch using the DispId numbers. The runtime maps declaration
 * order to vtable slots, so members must keep the order shown. Derived interfaces first repeat
 * their base members, because COM interop gives an interface no vtable slots from its C# base.
 */
namespace CarAPILib {
    /// <summary>
    /// The GUID is the interface ID. Casting a COM object to this type runs QueryInterface for that
    /// ID, and if the object does not support it the cast throws InvalidCastException. The dual,
    /// non-extensible, dispatchable flags mean the interface can be reached through its vtable or
    /// through IDispatch, and the dispatch side offers only the listed members.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.GuidAttribute("7B2DDD45-C265-4763-8BCD-E06FD7B824BB")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IMultiConnectionControl {
        
        /// <summary>
        /// The connection is passed in as a COM interface pointer, and VARIANT_BOOL is converted to
        /// bool. PreserveSig is not set, so a failing HRESULT is thrown as an exception rather than
        /// returned as false. Callers therefore see two distinct outcomes: false for "not
        /// supported" and an exception for a failed call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        bool IsPresetSupported([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] CarAPILib.IConnectionControl connectionControlObj);
        
        /// <summary>
        /// The preset ID travels as a VARIANT, so any automation-compatible value (number, string,
        /// array) is accepted. The script host is passed as an IDispatch pointer, so a .NET object
        /// given here must be visible to COM.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        bool AddPreset([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] CarAPILib.IConnectionControl connectionControlObj, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object presetID, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object scriptHostObj);
        
        /// <summary>
        /// Takes no arguments. Whatever it clears stays inside the COM object, and only an
        /// exception reports failure.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        void ClearPresets();
        
        /// <summary>
        /// DispIds jump from 3 to 8, so late-bound callers must use 8 for this member. The VARIANT
        /// is declared by reference with only the In attribute applied.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        void PresetsID([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object pVal);
    }
    
    /// <summary>
    /// Extends IPacket. DispIds 1 through 11 repeat IPacket's members in the same order and with
    /// the same IDs, so the vtable slots line up with the base interface. The members that exist
    /// only on this interface start at DispId 12 with IsDataDefined.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.GuidAttribute("B47E8079-078A-472E-820C-390950BFE871")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IQuavirixPacket : CarAPILib.IPacket {
        
        /// <summary>
        /// Read-only enum property, marshaled as the enum's underlying integer.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        CarAPILib.Packet_PacketType PacketType {
            [System.Runtime.InteropServices.DispIdAttribute(1)]
            get;
        }
        
        /// <summary>
        /// The getter and setter share DispId 2 because IDispatch tells reads from writes by the
        /// invoke kind, not by a separate number. The same holds for every read-write property
        /// here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        bool ReadOnly {
            [System.Runtime.InteropServices.DispIdAttribute(2)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(2)]
            [param: System.Runtime.InteropServices.InAttribute()] set;
        }
        
        /// <summary>
        /// The value crosses as a plain double; the interface states no unit or epoch.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        double TimeStamp {
            [System.Runtime.InteropServices.DispIdAttribute(3)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(3)]
            [param: System.Runtime.InteropServices.InAttribute()] set;
        }
        
        /// <summary>
        /// Typed as object and marshaled as a VARIANT in both directions, so the value can be any
        /// automation type. Type checks happen inside the component, not at compile time.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        object IsEqualOptions {
            [System.Runtime.InteropServices.DispIdAttribute(4)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(4)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] set;
        }
        
        /// <summary>
        /// The IsEqualOptions parameter has the same name as the property above, but it is a
        /// separate argument passed by value as a VARIANT. verifyTimestamp is a separate flag.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        bool IsEqual([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] CarAPILib.IPacket packet, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object IsEqualOptions, [System.Runtime.InteropServices.InAttribute()] bool verifyTimestamp);
        
        /// <summary>
        /// The constants argument is a VARIANT, so its structure is agreed only with the component.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        void RecalculateContent([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object constants);
        
        /// <summary>
        /// Returns the base IPacket even on this extended interface. A caller that needs the
        /// members from DispId 12 on must cast the copy back to IQuavirixPacket, which triggers a
        /// fresh QueryInterface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        CarAPILib.IPacket Duplicate();
        
        /// <summary>
        /// Returns an XML DOM node interface pointer rather than text. The ImportFromXMLText member
        /// below covers the string form.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        CarAPILib.IXMLDOMNode ExportToXML();
        
        /// <summary>
        /// The bool reports whether the import was accepted. A failing HRESULT still surfaces as an
        /// exception.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        bool ImportFromXML([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] CarAPILib.IXMLDOMNode xmlDOMNode);
        
        /// <summary>
        /// The .NET string is marshaled as a BSTR for the duration of the call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        bool ImportFromXMLText([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string xmlText);
        
        /// <summary>
        /// Both the options and the result are VARIANTs, so the shape of the exported data depends
        /// on the options passed.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object ExportData([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object exportOptions);
        
        /// <summary>
        /// Read-only, with no setter. It is the first member that IPacket lacks.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        bool IsDataDefined {
            [System.Runtime.InteropServices.DispIdAttribute(12)]
            get;
        }
        
        /// <summary>
        /// The lower-case name is kept as declared. Both accessors carry DispId 13 and exchange the
        /// value as a VARIANT.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        object data {
            [System.Runtime.InteropServices.DispIdAttribute(13)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(13)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] set;
        }
        
        /// <summary>
        /// Read-write flag with DispId 14, stored by the component.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        bool IsResponse {
            [System.Runtime.InteropServices.DispIdAttribute(14)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(14)]
            [param: System.Runtime.InteropServices.InAttribute()] set;
        }
        
        /// <summary>
        /// VARIANT-typed property whose name shares the IsEqualOption_ prefix with the next two
        /// members. Each of the three has its own DispId (15 to 17) and is set independently.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        object IsEqualOption_DataVerificationMask {
            [System.Runtime.InteropServices.DispIdAttribute(15)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(15)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] set;
        }
        
        /// <summary>
        /// Plain bool property, marshaled as VARIANT_BOOL.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        bool IsEqualOption_FullDataVerification {
            [System.Runtime.InteropServices.DispIdAttribute(16)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(16)]
            [param: System.Runtime.InteropServices.InAttribute()] set;
        }
        
        /// <summary>
        /// Plain bool property with DispId 17.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        bool IsEqualOption_VerifyIsResponseMark {
            [System.Runtime.InteropServices.DispIdAttribute(17)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(17)]
            [param: System.Runtime.InteropServices.InAttribute()] set;
        }
        
        /// <summary>
        /// Read-only VARIANT. The way back in is ImportRawPacket, not a setter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        object RawPacket {
            [System.Runtime.InteropServices.DispIdAttribute(18)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            get;
        }
        
        /// <summary>
        /// The parameter is named like the RawPacket property but is an ordinary VARIANT argument
        /// passed in.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        void ImportRawPacket([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object RawPacket);
        
        /// <summary>
        /// The returned BSTR becomes a .NET string, and the interop layer frees the native copy.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetAsString();
    }

    /// <summary>
    /// Packet processor interface. DispId 3 is absent, so the numbering runs 1, 2, then 4 to 9.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.GuidAttribute("20CC31A6-A319-4815-A65F-AB0FA277C289")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IPacketProcessor {
        
        /// <summary>
        /// Takes an IExchange source. StopListening below takes the same type, so the same exchange
        /// reference is passed to both.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void ListenTo([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] CarAPILib.IExchange sourceExchange);
        
        /// <summary>
        /// Mirrors ListenTo and takes the same IExchange argument.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        void StopListening([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] CarAPILib.IExchange sourceExchange);
        
        /// <summary>
        /// The protocol is passed as an IDispatch pointer, so any automation object can be
        /// supplied. RemoveProtocol and ClearProtocols undo this call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        void AddProtocol([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object loadedProtocol);
        
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        void RemoveProtocol([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object removedProtocol);
        
        /// <summary>
        /// No arguments. The protocols held by the component are dropped in one call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        void ClearProtocols();
        
        /// <summary>
        /// Adds a custom processor through its ICustomPacketProcessor interface pointer.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        void AddCustomPacketProcessor([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] CarAPILib.ICustomPacketProcessor customPacketProcessor);
        
        /// <summary>
        /// Takes the same interface type as AddCustomPacketProcessor.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        void RemoveCustomPacketProcessor([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] CarAPILib.ICustomPacketProcessor customPacketProcessor);
        
        /// <summary>
        /// Declared as an ordinary method with a get_ prefix, so .NET callers see a method, not a
        /// property. The Guid is marshaled by value as a GUID structure and returns an
        /// ICustomPacketProcessor.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        CarAPILib.ICustomPacketProcessor get_customPacketProcessor([System.Runtime.InteropServices.InAttribute()] System.Guid IID);
    }
    
    /// <summary>
    /// Base packet interface with eleven members, DispIds 1 to 11. IQuavirixPacket copies them in
    /// this exact order, so any change here must be made there too.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.GuidAttribute("C17289AB-56BA-4D36-B7A1-BB6FD3C6FD5D")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IPacket {
        
        /// <summary>
        /// Read-only packet type. IQuavirixPacket declares the same member with the same DispId.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        CarAPILib.Packet_PacketType PacketType {
            [System.Runtime.InteropServices.DispIdAttribute(1)]
            get;
        }
        
        /// <summary>
        /// Read-write flag sharing DispId 2 between getter and setter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        bool ReadOnly {
            [System.Runtime.InteropServices.DispIdAttribute(2)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(2)]
            [param: System.Runtime.InteropServices.InAttribute()] set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        double TimeStamp {
            [System.Runtime.InteropServices.DispIdAttribute(3)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(3)]
            [param: System.Runtime.InteropServices.InAttribute()] set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        object IsEqualOptions {
            [System.Runtime.InteropServices.DispIdAttribute(4)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(4)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] set;
        }
        
        /// <summary>
        /// Compares against another IPacket. The result is a VARIANT_BOOL, and errors are thrown as
        /// exceptions.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        bool IsEqual([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] CarAPILib.IPacket packet, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object IsEqualOptions, [System.Runtime.InteropServices.InAttribute()] bool verifyTimestamp);
        
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        void RecalculateContent([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object constants);
        
        /// <summary>
        /// The copy is returned as a new IPacket interface pointer.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        CarAPILib.IPacket Duplicate();
        
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        CarAPILib.IXMLDOMNode ExportToXML();
        
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        bool ImportFromXML([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] CarAPILib.IXMLDOMNode xmlDOMNode);
        
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        bool ImportFromXMLText([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string xmlText);
        
        /// <summary>
        /// ExportData takes and returns VARIANTs, so the form of the result is set by the
        /// component.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object ExportData([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object exportOptions);
    }
    
    /// <summary>
    /// Power-line interface. DispIds 1 to 4 repeat the four diagnostics members (Attach,
    /// IsAttached, Detach, Get) so the vtable matches the IDiagnosticsDeviceSupport layout, since
    /// interop does not inherit slots from the base.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.GuidAttribute("CDC1A67A-FB28-4615-BD63-5704AA7E4542")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IPowerManagment : CarAPILib.IDiagnosticsDeviceSupport {
        
        /// <summary>
        /// Attaches a diagnostics device passed as an interface pointer and reports acceptance as
        /// bool.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        bool AttachDiagnostics([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] CarAPILib.IDiagnosticsDevice diagnostics);
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        bool IsDiagnosticsAttached();
        
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        void DetachDiagnostics();
        
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        CarAPILib.IDiagnosticsDevice GetDiagnostics();
        
        /// <summary>
        /// The PowerLine enum crosses as its underlying integer value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        bool IsPowerLineSupported([System.Runtime.InteropServices.InAttribute()] CarAPILib.PowerLine PowerLine);
        
        /// <summary>
        /// Takes a line and a target state, both enums passed by value, and returns a bool.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        bool SetPowerLineState([System.Runtime.InteropServices.InAttribute()] CarAPILib.PowerLine PowerLine, [System.Runtime.InteropServices.InAttribute()] CarAPILib.PowerLineState PowerLineState);
        
        /// <summary>
        /// The state comes back through an out enum. If the call throws, C# does not treat the out
        /// value as assigned, so it must not be read.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        bool GetPowerLineState([System.Runtime.InteropServices.InAttribute()] CarAPILib.PowerLine PowerLine, out CarAPILib.PowerLineState PowerLineState);
        
        /// <summary>
        /// Returns the name for an enum value as a BSTR. GetPowerLineStateName does the same for
        /// states.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetPowerLineName([System.Runtime.InteropServices.InAttribute()] CarAPILib.PowerLine PowerLine);
        
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetPowerLineStateName([System.Runtime.InteropServices.InAttribute()] CarAPILib.PowerLineState PowerLineState);
        
        /// <summary>
        /// String-keyed counterpart of IsPowerLineSupported, passing the name as a BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        bool IsPowerLineSupportedByName([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string powerLineName);
        
        /// <summary>
        /// Unlike SetPowerLineState, this returns void. Failure can only surface as an exception.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        void SetPowerLineStateByName([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string powerLineName, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string powerLineStateName);
        
        /// <summary>
        /// Returns the state as a BSTR name rather than as an enum.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetPowerLineStateByName([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string powerLineName);
        
        /// <summary>
        /// DispId 13 is absent. The named reading comes back as a VARIANT whose type is chosen by
        /// the component.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetADCValue([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string adcValueName);
    }
    
    /// <summary>
    /// Priority sender interface. DispIds 1 to 4 repeat the diagnostics members, and 5, 8, 9 and 10
    /// are absent.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.GuidAttribute("E35CEE4D-F4A5-4B8B-9B58-7C5380303039")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IPrioritySender : CarAPILib.IDiagnosticsDeviceSupport {
        
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        bool AttachDiagnostics([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] CarAPILib.IDiagnosticsDevice diagnostics);
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        bool IsDiagnosticsAttached();
        
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        void DetachDiagnostics();
        
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        CarAPILib.IDiagnosticsDevice GetDiagnostics();
        
        /// <summary>
        /// Here the protocol is passed as IUnknown and the result is a bool.
        /// IProtocolManager.LoadProtocol takes IDispatch and returns void instead.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        bool LoadProtocol([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pIProtocol);
        
        /// <summary>
        /// Takes no arguments and reports nothing.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        void UnloadProtocol();

        /// <summary>
        /// ForcePause has DispId 11.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        void ForcePause();

        /// <summary>
        /// Takes the group name as a BSTR and returns a bool.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        bool ExecuteExchangeGroupByName([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string exchangeGroupName);
    }
    
    /// <summary>
    /// Protocol manager interface. Its DispIds run 1 to 6 without gaps.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.GuidAttribute("D97A48E4-17AC-466F-BC25-8F1E73E636F2")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IProtocolManager : CarAPILib.IDiagnosticsDeviceSupport {

        [System.Runtime.InteropServices.DispIdAttribute(1)]
        bool AttachDiagnostics([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] CarAPILib.IDiagnosticsDevice diagnostics);

        [System.Runtime.InteropServices.DispIdAttribute(2)]
        bool IsDiagnosticsAttached();

        [System.Runtime.InteropServices.DispIdAttribute(3)]
        void DetachDiagnostics();

        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        CarAPILib.IDiagnosticsDevice GetDiagnostics();

        /// <summary>
        /// The protocol crosses as IDispatch, and the call returns nothing, so failure appears only
        /// as an exception.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        void LoadProtocol([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object Protocol);

        /// <summary>
        /// Takes no protocol argument.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        void UnloadProtocol();
    }
}
