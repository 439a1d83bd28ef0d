/*
 * Declares the creatable COM classes of the configurator's object model. Each is ComImport with no
 * class interface, so new activates the object registered under its Guid and each extern member is
 * forwarded to it. Most share one shape: Clear, load from an XML node, node list, document or
 * path, then ToXML or save to write back. Items are added with AddItem and removed by index with
 * DeleteItem or by reference with DeleteItemSelf, with lookup by name. Group and unit loads take a
 * CoParametersList and the device list takes a CoParameters, so those objects must exist before
 * the loads that use them.
 */
namespace ECUConfiguratorLib
{
	/// <summary>Класс CoDevicesListClass</summary>
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	[System.Runtime.InteropServices.ComImport]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
	[System.Runtime.InteropServices.Guid("B198F2EC-0245-4E8F-8781-0E1CBDDE959B")]
	public class CoDevicesListClass : ECUConfiguratorLib.IDevicesList, ECUConfiguratorLib.CoDevicesList
	{
		#region Methods
		
		/// <summary>
		/// Clear has DispId 1 in each class here that declares it. It returns nothing, so a failure
		/// can only appear as an exception from the wrapper.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Clear();

		/// <summary>
		/// Takes the devices XML node and a CoParameters object, both as interface pointers. The
		/// bool reports the load result, while HRESULT failures still become exceptions.
		/// </summary>
		[System.Runtime.InteropServices.DispId(6)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool load([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ECUConfiguratorLib.IXMLDOMNode xmlDevices, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ECUConfiguratorLib.CoParameters Parameters);

		/// <summary>
		/// Adds a CoDeviceUnit by reference and returns bool. DeleteItem removes by uint index, so
		/// a negative index cannot even be expressed.
		/// </summary>
		[System.Runtime.InteropServices.DispId(2)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool AddItem([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ECUConfiguratorLib.CoDeviceUnit device);

		[System.Runtime.InteropServices.DispId(3)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool DeleteItem([System.Runtime.InteropServices.In] uint index);
		#endregion
	}

	/// <summary>Класс CoECUAbbreviationGroupClass</summary>
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	[System.Runtime.InteropServices.ComImport]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
	[System.Runtime.InteropServices.Guid("8B9B89CB-DC5F-4A9B-9F4E-8CA75B9E0BA9")]
	public class CoECUAbbreviationGroupClass : ECUConfiguratorLib.IECUAbbreviationGroup, ECUConfiguratorLib.CoECUAbbreviationGroup
	{
		#region Properties
		/// <summary>Свойство</summary>
		[System.Runtime.InteropServices.DispId(3)]
		[System.Runtime.CompilerServices.SpecialName]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern string get_item([System.Runtime.InteropServices.In] uint index);

		/// <summary>Свойство</summary>
		[System.Runtime.InteropServices.DispId(3)]
		[System.Runtime.CompilerServices.SpecialName]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void set_item([System.Runtime.InteropServices.In] uint index, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ecuAbbreviation);
		/// <summary>Свойство</summary>
		[System.Runtime.InteropServices.DispId(6)]
		[System.Runtime.CompilerServices.SpecialName]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern string get_subgroupNames([System.Runtime.InteropServices.In] uint itemIndex);

		/// <summary>Свойство</summary>
		[System.Runtime.InteropServices.DispId(6)]
		[System.Runtime.CompilerServices.SpecialName]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void set_subgroupNames([System.Runtime.InteropServices.In] uint itemIndex, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string pVal);
		/// <summary>Свойство</summary>
		[System.Runtime.InteropServices.DispId(7)]
		[System.Runtime.CompilerServices.SpecialName]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern uint get_SubgroupNamesCount([System.Runtime.InteropServices.In] uint itemIndex);

		/// <summary>Свойство</summary>
		[System.Runtime.InteropServices.DispId(8)]
		[System.Runtime.CompilerServices.SpecialName]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern string get_SubgroupName([System.Runtime.InteropServices.In] uint itemIndex, [System.Runtime.InteropServices.In] uint index);
		#endregion
		#region Methods
		
		/// <summary>
		/// Takes a name and returns a uint, the same index type that get_item, set_item and the
		/// subgroup accessors use. C# has no named indexed properties, so those accessors are
		/// called as methods; for example, get_item(2) reads the string at index 2.
		/// get_subgroupNames and set_subgroupNames (DispId 6) and get_SubgroupName (DispId 8) are
		/// separate members despite the similar names. The getter and setter of one property share
		/// a DispId, as COM properties do.
		/// </summary>
		[System.Runtime.InteropServices.DispId(9)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern uint AppendItem([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string name);
		#endregion
	}

	/// <summary>Класс CoECUConfiguratorClass</summary>
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	[System.Runtime.InteropServices.ComImport]
	[System.Runtime.InteropServices.ComSourceInterfaces("ECUConfiguratorLib._IECUConfiguratorEvents\0\0")]
	[System.Runtime.InteropServices.Guid("B0D51B31-C121-4D02-83B6-4C8FF747F221")]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
	public class CoECUConfiguratorClass : ECUConfiguratorLib.IECUConfigurator, ECUConfiguratorLib.CoECUConfigurator, ECUConfiguratorLib._IECUConfiguratorEvents_Event
	{
		#region Methods
		
		/// <summary>
		/// Resets the configurator through DispId 1 and returns nothing.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Clear();

		/// <summary>
		/// Takes configDoc as a BSTR string rather than an XML node, unlike the child objects' load
		/// methods, which receive nodes, node lists or documents.
		/// </summary>
		[System.Runtime.InteropServices.DispId(2)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool load([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string configDoc);

		/// <summary>
		/// Selects by ECU name and returns bool. GetItemByName also looks up by name, but returns
		/// the CoECUNode itself.
		/// </summary>
		[System.Runtime.InteropServices.DispId(11)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool SelectNode([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ecuName);

		/// <summary>
		/// Takes no arguments here, whereas CoECUNodeClass.ReloadDTCList needs the DTC document
		/// passed in.
		/// </summary>
		[System.Runtime.InteropServices.DispId(15)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool ReloadDTCList();

		/// <summary>
		/// save takes no target, while SaveAs takes configDoc as a string. Both report success as
		/// bool.
		/// </summary>
		[System.Runtime.InteropServices.DispId(3)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool save();

		[System.Runtime.InteropServices.DispId(9)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool SaveAs([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string configDoc);

		/// <summary>
		/// The XML comes back through an out IXMLDOMDocument, separate from the bool return.
		/// </summary>
		[System.Runtime.InteropServices.DispId(8)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool ToXML([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ECUConfiguratorLib.IXMLDOMDocument xmlDocDest);

		/// <summary>
		/// Returns the named node as a CoECUNode interface pointer. What comes back for an unknown
		/// name is up to the COM object.
		/// </summary>
		[System.Runtime.InteropServices.DispId(10)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern ECUConfiguratorLib.CoECUNode GetItemByName([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string itemName);
		#endregion
		/// <summary>
		/// The runtime supplies add and remove for this extern event, connecting handlers to the
		/// _IECUConfiguratorEvents source named in ComSourceInterfaces.
		/// </summary>
		public virtual extern event ECUConfiguratorLib._IECUConfiguratorEvents_OnECUNodeLoadedEventHandler OnECUNodeLoaded;
	}

	/// <summary>Класс CoECUNodeClass</summary>
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	[System.Runtime.InteropServices.ComImport]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
	[System.Runtime.InteropServices.Guid("A4B06968-2D48-4A67-BB50-5E650B45870B")]
	public class CoECUNodeClass : ECUConfiguratorLib.IECUNode, ECUConfiguratorLib.CoECUNode
	{
		#region Methods
		
		[System.Runtime.InteropServices.DispId(1)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Clear();

		/// <summary>
		/// PreLoad takes a single XML node, while load takes a whole document plus a
		/// defaultDataFolder VARIANT, so the two steps receive different inputs.
		/// </summary>
		[System.Runtime.InteropServices.DispId(11)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool PreLoad([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ECUConfiguratorLib.IXMLDOMNode xmlNode);

		/// <summary>
		/// defaultDataFolder is an object marshaled as VARIANT, so the compiler accepts any value
		/// and the COM side decides what it can use.
		/// </summary>
		[System.Runtime.InteropServices.DispId(2)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool load([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ECUConfiguratorLib.IXMLDOMDocument dtcListsDoc, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object defaultDataFolder);

		[System.Runtime.InteropServices.DispId(13)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool ReloadDTCList([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ECUConfiguratorLib.IXMLDOMDocument dtcListsDoc);

		/// <summary>
		/// Adds a CoProtocol by reference. DeleteItem removes by uint index and GetProtocolByName
		/// looks a protocol up by name.
		/// </summary>
		[System.Runtime.InteropServices.DispId(7)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool AddItem([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ECUConfiguratorLib.CoProtocol protocol);

		[System.Runtime.InteropServices.DispId(8)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool DeleteItem([System.Runtime.InteropServices.In] uint index);

		/// <summary>
		/// Writes into an out IXMLDOMNode, a node rather than the document type the configurator's
		/// ToXML produces.
		/// </summary>
		[System.Runtime.InteropServices.DispId(9)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool ToXML([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ECUConfiguratorLib.IXMLDOMNode xmlNodeDest);

		[System.Runtime.InteropServices.DispId(10)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern ECUConfiguratorLib.CoProtocol GetProtocolByName([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string name);
		#endregion
	}

	/// <summary>Класс CoEmulatorClass</summary>
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	[System.Runtime.InteropServices.ComImport]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
	[System.Runtime.InteropServices.Guid("E330439A-E6C6-45E7-9A3F-D932AF8EE347")]
	public class CoEmulatorClass : ECUConfiguratorLib.IEmulator, ECUConfiguratorLib.CoEmulator
	{
		#region Methods
		
		[System.Runtime.InteropServices.DispId(1)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Clear();

		/// <summary>
		/// Loads from a single emulator XML node, with no parameters list.
		/// </summary>
		[System.Runtime.InteropServices.DispId(2)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool load([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ECUConfiguratorLib.IXMLDOMNode xmlEmulatorNode);

		/// <summary>
		/// Returns void, unlike the bool save on CoECUConfiguratorClass and CoParametersListClass,
		/// so a caller learns of failure only through an exception.
		/// </summary>
		[System.Runtime.InteropServices.DispId(3)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void save();
		#endregion
	}

	/// <summary>Класс CoExchangeGroupClass</summary>
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	[System.Runtime.InteropServices.ComImport]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
	[System.Runtime.InteropServices.Guid("6D8A8623-B137-414F-9D34-F77C1192063B")]
	public class CoExchangeGroupClass : ECUConfiguratorLib.IExchangeGroup, ECUConfiguratorLib.CoExchangeGroup
	{
		#region Methods
		
		[System.Runtime.InteropServices.DispId(1)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Clear();

		/// <summary>
		/// Takes the group's XML node and the CoParametersList of default parameters, both passed
		/// by interface.
		/// </summary>
		[System.Runtime.InteropServices.DispId(2)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool load([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ECUConfiguratorLib.IXMLDOMNode xmlExchangeGroup, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ECUConfiguratorLib.CoParametersList defParamsList);

		[System.Runtime.InteropServices.DispId(5)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool ToXML([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ECUConfiguratorLib.IXMLDOMNode xmlNodeDest);

		/// <summary>
		/// The comparison result comes back through the out bool, which shares the method's name,
		/// not through a return value. CoExchangeUnitClass.IsEqual returns its bool directly
		/// instead.
		/// </summary>
		[System.Runtime.InteropServices.DispId(11)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void IsEqual([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ECUConfiguratorLib.CoExchangeGroup groupToCompare, out bool IsEqual);

		/// <summary>
		/// Takes no arguments and returns nothing, so it reports nothing back except through an
		/// exception.
		/// </summary>
		[System.Runtime.InteropServices.DispId(6)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Run();
		#endregion
	}

	/// <summary>Класс CoExchangeGroupsListClass</summary>
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	[System.Runtime.InteropServices.ComImport]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
	[System.Runtime.InteropServices.Guid("ACE2D87F-6932-4995-8D8E-969AC14ABB8C")]
	public class CoExchangeGroupsListClass : ECUConfiguratorLib.IExchangeGroupsList, ECUConfiguratorLib.CoExchangeGroupsList
	{
		#region Methods
		
		[System.Runtime.InteropServices.DispId(1)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Clear();

		/// <summary>
		/// Takes an IXMLDOMNodeList rather than a single node, together with the default
		/// CoParametersList shared with each group.
		/// </summary>
		[System.Runtime.InteropServices.DispId(2)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool load([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ECUConfiguratorLib.IXMLDOMNodeList xmlGroupsList, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ECUConfiguratorLib.CoParametersList defParamsList);

		/// <summary>
		/// Adds a CoExchangeGroup by reference and returns bool; DeleteItem removes one by uint
		/// index.
		/// </summary>
		[System.Runtime.InteropServices.DispId(8)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool AddItem([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ECUConfiguratorLib.CoExchangeGroup group);

		[System.Runtime.InteropServices.DispId(9)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool DeleteItem([System.Runtime.InteropServices.In] uint index);

		/// <summary>
		/// Removes by object reference instead of by index, for callers that hold a CoExchangeGroup
		/// but not its position.
		/// </summary>
		[System.Runtime.InteropServices.DispId(10)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool DeleteItemSelf([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ECUConfiguratorLib.CoExchangeGroup group);

		/// <summary>
		/// Returns the named group as a CoExchangeGroup interface pointer.
		/// </summary>
		[System.Runtime.InteropServices.DispId(3)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern ECUConfiguratorLib.CoExchangeGroup GetGroupByName([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string name);
		#endregion
	}

	/// <summary>Класс CoExchangeUnitClass</summary>
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	[System.Runtime.InteropServices.ComImport]
	[System.Runtime.InteropServices.ComSourceInterfaces("ECUConfiguratorLib._IExchangeUnitEvents\0\0")]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
	[System.Runtime.InteropServices.Guid("4143311F-5C9C-49D5-A49F-BD765592F96A")]
	public class CoExchangeUnitClass : ECUConfiguratorLib.IExchangeUnit, ECUConfiguratorLib.CoExchangeUnit, ECUConfiguratorLib._IExchangeUnitEvents_Event
	{
		#region Methods
		
		[System.Runtime.InteropServices.DispId(1)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Clear();

		/// <summary>
		/// Loads the unit from one XML node, resolving against the default CoParametersList passed
		/// alongside it.
		/// </summary>
		[System.Runtime.InteropServices.DispId(2)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool load([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ECUConfiguratorLib.IXMLDOMNode xmlParams, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ECUConfiguratorLib.CoParametersList defParamsList);

		/// <summary>
		/// Adds a CoResponseParameter and returns bool. DeleteItem and DeleteItemSelf remove one by
		/// index or by reference.
		/// </summary>
		[System.Runtime.InteropServices.DispId(3)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool AddItem([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ECUConfiguratorLib.CoResponseParameter parameter);

		[System.Runtime.InteropServices.DispId(4)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool DeleteItem([System.Runtime.InteropServices.In] uint index);

		[System.Runtime.InteropServices.DispId(14)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool DeleteItemSelf([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ECUConfiguratorLib.CoResponseParameter parameter);

		/// <summary>
		/// Serializes into an out IXMLDOMNode and returns bool for success.
		/// </summary>
		[System.Runtime.InteropServices.DispId(5)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool ToXML([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ECUConfiguratorLib.IXMLDOMNode xmlNodeDest);

		/// <summary>
		/// Returns the comparison as bool, whereas CoExchangeGroupClass.IsEqual delivers it through
		/// an out parameter.
		/// </summary>
		[System.Runtime.InteropServices.DispId(15)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool IsEqual([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ECUConfiguratorLib.CoExchangeUnit unitToCompare);
		#endregion
		/// <summary>
		/// Both events come from _IExchangeUnitEvents and hand the affected CoResponseParameter to
		/// the handler.
		/// </summary>
		public virtual extern event ECUConfiguratorLib._IExchangeUnitEvents_OnParameterArrivalEventHandler OnParameterArrival;
		public virtual extern event ECUConfiguratorLib._IExchangeUnitEvents_OnParameterDeleteEventHandler OnParameterDelete;
	}

	/// <summary>Класс CoExchangeUnitsListClass</summary>
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	[System.Runtime.InteropServices.ComImport]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
	[System.Runtime.InteropServices.Guid("33E5E9F1-E623-48BA-8E7F-DA2DC8F6FADC")]
	public class CoExchangeUnitsListClass : ECUConfiguratorLib.IExchangeUnitsList, ECUConfiguratorLib.CoExchangeUnitsList
	{
		#region Methods
		
		[System.Runtime.InteropServices.DispId(1)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Clear();

		/// <summary>
		/// Takes a node list of units plus the default CoParametersList, like the groups list.
		/// </summary>
		[System.Runtime.InteropServices.DispId(2)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool load([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ECUConfiguratorLib.IXMLDOMNodeList xmlUnitsList, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ECUConfiguratorLib.CoParametersList defParamsList);

		/// <summary>
		/// Adds a CoExchangeUnit by reference. DeleteItem removes by uint index and DeleteItemSelf
		/// removes by reference.
		/// </summary>
		[System.Runtime.InteropServices.DispId(7)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool AddItem([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ECUConfiguratorLib.CoExchangeUnit Unit);

		[System.Runtime.InteropServices.DispId(8)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool DeleteItem([System.Runtime.InteropServices.In] uint index);

		[System.Runtime.InteropServices.DispId(9)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool DeleteItemSelf([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ECUConfiguratorLib.CoExchangeUnit Unit);

		/// <summary>
		/// Returns the named unit as a CoExchangeUnit interface pointer.
		/// </summary>
		[System.Runtime.InteropServices.DispId(11)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern ECUConfiguratorLib.CoExchangeUnit GetUnitByName([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string name);
		#endregion
	}

	/// <summary>Класс CoPackerClass</summary>
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	[System.Runtime.InteropServices.ComImport]
	[System.Runtime.InteropServices.ComSourceInterfaces("ECUConfiguratorLib._IPackerEvents\0\0")]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
	[System.Runtime.InteropServices.Guid("94334BFB-4D9B-4576-85F9-A289AE33EB81")]
	public class CoPackerClass : ECUConfiguratorLib.IPacker, ECUConfiguratorLib.CoPacker, ECUConfiguratorLib._IPackerEvents_Event
	{
		#region Methods
		
		/// <summary>
		/// Takes a path string and returns a VARIANT object. Unpack accepts a VARIANT object plus a
		/// path, the same types in reverse.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern object Pack([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string path);

		[System.Runtime.InteropServices.DispId(2)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Unpack([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object data, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string path);
		#endregion
		/// <summary>
		/// Progress and completion arrive through the _IPackerEvents source named in
		/// ComSourceInterfaces.
		/// </summary>
		public virtual extern event ECUConfiguratorLib._IPackerEvents_OnProgressChangedEventHandler OnProgressChanged;
		public virtual extern event ECUConfiguratorLib._IPackerEvents_OnProcessCompletedEventHandler OnProcessCompleted;
	}

	/// <summary>Класс CoParametersClass</summary>
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	[System.Runtime.InteropServices.ComImport]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
	[System.Runtime.InteropServices.Guid("5DE17B63-FD94-4915-B3C0-F82595664107")]
	public class CoParametersClass : ECUConfiguratorLib.IParameters, ECUConfiguratorLib.CoParameters
	{
		#region Methods
		
		[System.Runtime.InteropServices.DispId(1)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Clear();

		/// <summary>
		/// Takes an XML node plus a defaultFile path given as a BSTR string.
		/// </summary>
		[System.Runtime.InteropServices.DispId(2)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool load([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ECUConfiguratorLib.IXMLDOMNode xmlParamsList, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string defaultFile);
		#endregion
	}

	/// <summary>Класс CoParametersListClass</summary>
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	[System.Runtime.InteropServices.ComImport]
	[System.Runtime.InteropServices.ComSourceInterfaces("ECUConfiguratorLib._IParametersListEvents\0\0")]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
	[System.Runtime.InteropServices.Guid("78464916-8FF4-41CC-B37C-0251BAF20FAC")]
	public class CoParametersListClass : ECUConfiguratorLib.IParametersList, ECUConfiguratorLib.CoParametersList, ECUConfiguratorLib._IParametersListEvents_Event
	{
		#region Methods
		
		[System.Runtime.InteropServices.DispId(1)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Clear();

		/// <summary>
		/// Returns void and reports through ref bool funcResult, unlike the other load methods. C#
		/// needs funcResult assigned before the call, and passing it by ref lets the COM side write
		/// the outcome into the caller's variable.
		/// </summary>
		[System.Runtime.InteropServices.DispId(2)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void load([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string file, ref bool funcResult);

		/// <summary>
		/// save takes no file, while SaveAs takes one. Both return bool.
		/// </summary>
		[System.Runtime.InteropServices.DispId(12)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool save();

		[System.Runtime.InteropServices.DispId(13)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool SaveAs([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string file);

		/// <summary>
		/// Adds a CoResponseParameter and returns bool. DeleteItem takes a uint index, while
		/// DeleteItemSelf takes the parameter object.
		/// </summary>
		[System.Runtime.InteropServices.DispId(14)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool AddItem([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ECUConfiguratorLib.CoResponseParameter parameter);

		[System.Runtime.InteropServices.DispId(3)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool DeleteItem([System.Runtime.InteropServices.In] uint index);

		[System.Runtime.InteropServices.DispId(8)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool DeleteItemSelf([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ECUConfiguratorLib.CoResponseParameter parameter);

		/// <summary>
		/// Looks up a CoResponseParameter by name. IsParameterPresented answers the same name
		/// question with only a bool.
		/// </summary>
		[System.Runtime.InteropServices.DispId(15)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern ECUConfiguratorLib.CoResponseParameter ItemByName([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string name);

		[System.Runtime.InteropServices.DispId(11)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool IsParameterPresented([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string parameterName);

		/// <summary>
		/// The exchange unit is passed as a raw IUnknown object, so the compiler accepts any object
		/// here. StopListening takes the same form.
		/// </summary>
		[System.Runtime.InteropServices.DispId(9)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void ListenTo([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pIExchangeUnit);

		[System.Runtime.InteropServices.DispId(10)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void StopListening([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pIExchangeUnit);
		#endregion
		/// <summary>
		/// These events come from _IParametersListEvents and carry a CoResponseParameter. Their
		/// delegate types differ from the exchange unit's, though the signatures match.
		/// </summary>
		public virtual extern event ECUConfiguratorLib._IParametersListEvents_OnParameterArrivalEventHandler OnParameterArrival;
		public virtual extern event ECUConfiguratorLib._IParametersListEvents_OnParameterDeleteEventHandler OnParameterDelete;
	}
}
