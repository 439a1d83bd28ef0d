/*
 * Connects managed code to a COM control-unit library: flasher classes for memory operations, a
 * streamer class that raises status events, and a memory buffer class. The flasher and memory
 * classes have no method bodies, so every call goes through the runtime to the COM object that
 * matches the class GUID. Arguments are marshalled as BSTR, IDispatch, interface or VARIANT, as
 * each attribute states. Status events take a separate path. Adding a handler makes the provider
 * find the streamer's connection point, create a sink object and advise it. The COM object then
 * calls the sink, and the sink calls the stored delegate. Removing the last handler unadvises the
 * sink and releases the connection point.
 */
using System;
using System.Runtime.InteropServices;

namespace EcuAPILib
{
    /// <summary>
    /// The sink object that the event provider gives to the COM connection point.
    /// ClassInterfaceType.None means COM sees only _IStreamerEvents on it, and FHidden keeps it out
    /// of type library browsers. Each subscribed handler gets its own instance, so a sink never
    /// forwards to more than one delegate.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _IStreamerEvents_SinkHelper : _IStreamerEvents
    {
        /// <summary>
        /// The handler this sink forwards to. add_OnChangeStatus sets it after Advise succeeds, and
        /// remove_OnChangeStatus compares it with Equals to find the sink to take down.
        /// </summary>
        public _IStreamerEvents_OnChangeStatusEventHandler m_OnChangeStatusDelegate;

        /// <summary>
        /// The cookie that Advise returned for this sink. Unadvise needs exactly this value, so it
        /// must not change after add_OnChangeStatus stores it.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Called by the COM event source. The null check matters because the delegate is set only
        /// after Advise returns. A status change that arrives in that gap finds no delegate and is
        /// dropped instead of causing a NullReferenceException. This method does not take the
        /// provider's lock.
        /// </summary>
        public void OnChangeStatus(StreamerStatus status)
        {
            if (m_OnChangeStatusDelegate != null)
                m_OnChangeStatusDelegate(status);
        }

        /// <summary>
        /// Internal, so only code in this assembly, in practice the event provider, creates sinks.
        /// The fields start at zero and null until Advise and the provider fill them in.
        /// </summary>
        internal _IStreamerEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnChangeStatusDelegate = null;
        }
    }

    internal sealed partial class _IStreamerEvents_EventProvider : _IStreamerEvents_Event, IDisposable
    {
        /// <summary>
        /// The COM object whose events this provider manages, cast once in the constructor. It is
        /// only queried in Init, so a provider that never gets a handler makes no COM calls at all.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// Holds one sink per add_OnChangeStatus call, in the order they were added. It is null
        /// before the first add and again after the last handler is removed, and
        /// remove_OnChangeStatus treats null as "nothing subscribed".
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Null until the first handler is added and set back to null when the last one is removed.
        /// add_OnChangeStatus checks this field, not the list, to decide whether Init must run.
        /// </summary>
        System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Looks up the connection point for the sink interface and creates an empty sink list. It
        /// runs only when m_ConnectionPoint is null, so it never throws away a list that still has
        /// advised sinks.
        /// </summary>
        private void Init()
        {
            System.Guid IID_Sink;
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tmp;
            // The interface ID of the event interface the sink implements, built from its 16 raw
            // bytes. The container picks its connection point by this ID, so it has to match the
            // interface that _IStreamerEvents_SinkHelper implements.
            IID_Sink = new System.Guid(new byte[] { 142, 78, 21, 89, 34, 0, 118, 73, 154, 238, 40, 106, 228, 217, 78, 234 });
            // The call writes to a local first, so if FindConnectionPoint throws,
            // m_ConnectionPoint stays null and the next add tries Init again.
            m_ConnectionPointContainer.FindConnectionPoint(ref IID_Sink, out tmp);
            m_ConnectionPoint = tmp;
            // A new list is created on every Init. Together with the reset in
            // remove_OnChangeStatus, this keeps the list and the connection point both set or both
            // null.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Subscribes a handler by advising a new sink. Locking on this serializes the call with
        /// remove_OnChangeStatus and other adds. Nothing checks for duplicates: adding the same
        /// delegate twice creates two sinks with two cookies, and each must be removed separately.
        /// </summary>
        public void add_OnChangeStatus(_IStreamerEvents_OnChangeStatusEventHandler eh)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                int dwCookie;
                // The first subscription, or the first after everything was removed, creates the
                // connection point lazily.
                if (m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IStreamerEvents_SinkHelper helper;
                helper = new _IStreamerEvents_SinkHelper();
                // If Advise throws, the sink never gets a delegate or a list entry, so nothing is
                // left behind for remove_OnChangeStatus to find.
                m_ConnectionPoint.Advise(helper, out dwCookie);
                helper.m_dwCookie = dwCookie;
                helper.m_OnChangeStatusDelegate = eh;
                // The sink is recorded only after a successful Advise, so every entry in the list
                // has a valid cookie for Unadvise.
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes one handler. It scans from the start and takes down only the first sink
        /// whose delegate equals eh. If eh was added twice, it has to be removed twice, and a
        /// handler that was never added changes nothing.
        /// </summary>
        public void remove_OnChangeStatus(_IStreamerEvents_OnChangeStatusEventHandler eh)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // The list is null when nothing is subscribed, so removing before any add, or
                // after the last remove, does nothing and does not throw.
                if (m_aEventSinkHelpers != null)
                {
                    int index;
                    _IStreamerEvents_SinkHelper helper;
                    int cnt;
                    // cnt holds the count from before any removal. The loop exits right after the
                    // one removal it makes, so the outdated count is never used to index the list
                    // afterwards.
                    cnt = m_aEventSinkHelpers.Count;
                    index = 0;
                    if ((0 < cnt))
                    {
                        do
                        {
                            helper = (_IStreamerEvents_SinkHelper)m_aEventSinkHelpers[index];
                            if (((helper.m_OnChangeStatusDelegate != null)
                                        && helper.m_OnChangeStatusDelegate.Equals(eh)))
                            {
                                // The sink leaves the list before Unadvise is called. If Unadvise
                                // throws, the entry is already gone, but the connection point and
                                // the sink's cookie stay as they were.
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // cnt equal to 1 means the list has just become empty. For
                                // example, after adding h1 and h2, removing h1 leaves one sink in
                                // place; removing h2 then sees cnt 1, releases the connection
                                // point and nulls both fields, so the next add runs Init again.
                                if ((cnt == 1))
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Only casts and stores the container; no COM call is made here. An object that does not
        /// implement IConnectionPointContainer throws InvalidCastException at construction rather
        /// than at the first subscription.
        /// </summary>
        public _IStreamerEvents_EventProvider(object container)
        {
            m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }

        /// <summary>
        /// Runs the class's finalization logic directly, then tells the garbage collector not to
        /// run the finalizer, so that logic does not run a second time.
        /// </summary>
        public void Dispose()
        {
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Imports a COM flasher class. Creating it with new creates the COM object whose class ID is
    /// the GUID above, and each extern method with InternalCall is sent by the runtime to that
    /// object's interface. Its members and DispIds match the other flasher classes, so code written
    /// against IFlasher can use any of them.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterface(ClassInterfaceType.None)]
    [System.Runtime.InteropServices.Guid("96A0171B-D115-4D00-A29F-E350DFC6770E")]
    public class CoArteryISPFlasherClass : IFlasher, CoArteryISPFlasher
    {

        /// <summary>
        /// The device is passed as an IDispatch pointer, so any COM-visible object can be given
        /// here. This managed side does not check its type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(3)]
        public virtual extern void AttachDevice(
            [System.Runtime.InteropServices.In()]
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object device);


        /// <summary>
        /// Takes no arguments and returns nothing; the COM object holds the attached device between
        /// AttachDevice and this call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4)]
        public virtual extern void DetachDevice();


        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(7)]
        public virtual extern void Connect();


        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(8)]
        public virtual extern void Disconnect();


        /// <summary>
        /// The memory name is passed as a BSTR, and the start address and length as unsigned 32-bit
        /// values. No range or null checks are made before the call reaches the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(12)]
        public virtual extern void Read(
            [System.Runtime.InteropServices.In()]
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string memoryName,
            [System.Runtime.InteropServices.In()] uint startAddress,
            [System.Runtime.InteropServices.In()] uint length);


        /// <summary>
        /// Has the same parameters as Read and Write, a memory name, start address and length, so
        /// one range description can be used for all three.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(13)]
        public virtual extern void Clear(
            [System.Runtime.InteropServices.In()]
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string memoryName,
            [System.Runtime.InteropServices.In()] uint startAddress,
            [System.Runtime.InteropServices.In()] uint length);


        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(14)]
        public virtual extern void Write(
            [System.Runtime.InteropServices.In()]
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string memoryName,
            [System.Runtime.InteropServices.In()] uint startAddress,
            [System.Runtime.InteropServices.In()] uint length);


        /// <summary>
        /// Returns a VARIANT as object, and the options also go in as a VARIANT. The caller has to
        /// inspect the returned object's runtime type, because this signature does not fix it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(15)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object Verify(
            [System.Runtime.InteropServices.In()]
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string memoryName,
            [System.Runtime.InteropServices.In()]
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string verificationType,
            [System.Runtime.InteropServices.In()] uint startAddress,
            [System.Runtime.InteropServices.In()] uint length,
            [System.Runtime.InteropServices.In()]
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object verificationOptions);
    }

    /// <summary>
    /// Another flasher class with the same DispIds and signatures as the others. Only the class ID
    /// and the second interface differ, so swapping it in changes which COM object is created but
    /// not the calling code.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.ClassInterface(ClassInterfaceType.None)]
    [System.Runtime.InteropServices.Guid("1F927EAD-A973-4FE8-A670-A43AA5A78AEE")]
    [System.Runtime.InteropServices.TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class CoC16xFlasherClass : IFlasher, CoC16xFlasher
    {

        /// <summary>
        /// The device goes in as IDispatch, as it does on the other flashers.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(3)]
        public virtual extern void AttachDevice(
            [System.Runtime.InteropServices.In()]
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object device);


        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4)]
        public virtual extern void DetachDevice();


        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(7)]
        public virtual extern void Connect();


        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(8)]
        public virtual extern void Disconnect();


        /// <summary>
        /// Memory name, start address and length pass to the COM object unchanged; DispId 12
        /// matches Read on every flasher class.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(12)]
        public virtual extern void Read(
            [System.Runtime.InteropServices.In()]
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string memoryName,
            [System.Runtime.InteropServices.In()] uint startAddress,
            [System.Runtime.InteropServices.In()] uint length);


        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(13)]
        public virtual extern void Clear(
            [System.Runtime.InteropServices.In()]
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string memoryName,
            [System.Runtime.InteropServices.In()] uint startAddress,
            [System.Runtime.InteropServices.In()] uint length);


        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(14)]
        public virtual extern void Write(
            [System.Runtime.InteropServices.In()]
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string memoryName,
            [System.Runtime.InteropServices.In()] uint startAddress,
            [System.Runtime.InteropServices.In()] uint length);


        /// <summary>
        /// The verification result comes back as a VARIANT; its contents are decided by the COM
        /// object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(15)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object Verify(
            [System.Runtime.InteropServices.In()]
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string memoryName,
            [System.Runtime.InteropServices.In()]
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string verificationType,
            [System.Runtime.InteropServices.In()] uint startAddress,
            [System.Runtime.InteropServices.In()] uint length,
            [System.Runtime.InteropServices.In()]
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object verificationOptions);
    }

    /// <summary>
    /// A bootloader flasher class with the same member set and DispIds as the other flashers; only
    /// its class ID and second interface differ.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.Guid("5687239B-0667-4AC8-BD46-BD7CD089C268")]
    [System.Runtime.InteropServices.ClassInterface(ClassInterfaceType.None)]
    public class CoM12BootloaderFlasherClass : IFlasher, CoM12BootloaderFlasher
    {

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(3)]
        public virtual extern void AttachDevice(
            [System.Runtime.InteropServices.In()]
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object device);


        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4)]
        public virtual extern void DetachDevice();


        /// <summary>
        /// Connect and Disconnect take no arguments, so all connection settings must already be on
        /// the COM object or its attached device.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(7)]
        public virtual extern void Connect();


        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(8)]
        public virtual extern void Disconnect();


        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(12)]
        public virtual extern void Read(
            [System.Runtime.InteropServices.In()]
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string memoryName,
            [System.Runtime.InteropServices.In()] uint startAddress,
            [System.Runtime.InteropServices.In()] uint length);


        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(13)]
        public virtual extern void Clear(
            [System.Runtime.InteropServices.In()]
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string memoryName,
            [System.Runtime.InteropServices.In()] uint startAddress,
            [System.Runtime.InteropServices.In()] uint length);


        /// <summary>
        /// The write range is given as memory name, start address and length, in the same order as
        /// Read and Clear.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(14)]
        public virtual extern void Write(
            [System.Runtime.InteropServices.In()]
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string memoryName,
            [System.Runtime.InteropServices.In()] uint startAddress,
            [System.Runtime.InteropServices.In()] uint length);


        /// <summary>
        /// The options and the result are VARIANTs, passed through as object with no managed
        /// conversion.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(15)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object Verify(
            [System.Runtime.InteropServices.In()]
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string memoryName,
            [System.Runtime.InteropServices.In()]
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string verificationType,
            [System.Runtime.InteropServices.In()] uint startAddress,
            [System.Runtime.InteropServices.In()] uint length,
            [System.Runtime.InteropServices.In()]
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object verificationOptions);
    }

    /// <summary>
    /// The streamer class. ComSourceInterfaces names _IStreamerEvents as its event source, and the
    /// null characters end that list of names. Because it also implements _IStreamerEvents_Event,
    /// OnChangeStatus handlers can be added directly on an instance.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("C2038932-9577-424D-B5F8-0F19F8D338A4")]
    [System.Runtime.InteropServices.TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterface(ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfaces("EcuAPILib._IStreamerEvents\0\0")]
    public class CoM75StreamerClass : IM75Streamer, CoM75Streamer, _IStreamerEvents_Event
    {

        /// <summary>
        /// The port is chosen by a single byte, so only indexes 0 to 255 can be passed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4)]
        public virtual extern void OpenPort([System.Runtime.InteropServices.In()] byte index);


        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(5)]
        public virtual extern void ClosePort();


        /// <summary>
        /// Takes no arguments; any resulting status changes reach managed code through
        /// OnChangeStatus handlers.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(8)]
        public virtual extern void RestartStreaming();

        public virtual extern event _IStreamerEvents_OnChangeStatusEventHandler OnChangeStatus;
    }

    /// <summary>
    /// A bootloader flasher class with the same DispIds and signatures as the other flashers; only
    /// the class ID and second interface are its own.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.Guid("9020DBAB-AC2A-4090-9AFA-6E1C75118743")]
    [System.Runtime.InteropServices.ClassInterface(ClassInterfaceType.None)]
    public class CoMR140HV240BootloaderFlasherClass : IFlasher, CoMR140HV240BootloaderFlasher
    {

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(3)]
        public virtual extern void AttachDevice(
            [System.Runtime.InteropServices.In()]
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object device);


        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4)]
        public virtual extern void DetachDevice();


        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(7)]
        public virtual extern void Connect();


        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(8)]
        public virtual extern void Disconnect();


        /// <summary>
        /// Memory name, start address and length pass to the COM object as a BSTR and two unsigned
        /// 32-bit values.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(12)]
        public virtual extern void Read(
            [System.Runtime.InteropServices.In()]
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string memoryName,
            [System.Runtime.InteropServices.In()] uint startAddress,
            [System.Runtime.InteropServices.In()] uint length);


        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(13)]
        public virtual extern void Clear(
            [System.Runtime.InteropServices.In()]
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string memoryName,
            [System.Runtime.InteropServices.In()] uint startAddress,
            [System.Runtime.InteropServices.In()] uint length);


        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(14)]
        public virtual extern void Write(
            [System.Runtime.InteropServices.In()]
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string memoryName,
            [System.Runtime.InteropServices.In()] uint startAddress,
            [System.Runtime.InteropServices.In()] uint length);


        /// <summary>
        /// Verification options and the result are carried as VARIANTs, unchanged by this wrapper.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(15)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object Verify(
            [System.Runtime.InteropServices.In()]
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string memoryName,
            [System.Runtime.InteropServices.In()]
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string verificationType,
            [System.Runtime.InteropServices.In()] uint startAddress,
            [System.Runtime.InteropServices.In()] uint length,
            [System.Runtime.InteropServices.In()]
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object verificationOptions);
    }

    /// <summary>
    /// Imports the memory buffer COM class. It has indexed getter and setter pairs for fixed-width
    /// integers, VARIANT-based block reads and writes, item creation, and file load and save. Each
    /// getter and setter pair shares one DispId, which makes them a single COM property with an
    /// address index.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("D1591CA8-06D4-4419-ACD0-26D665A984A2")]
    [System.Runtime.InteropServices.TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterface(ClassInterfaceType.None)]
    public class CoMemoryClass : IMemory, CoMemory
    {

        /// <summary>
        /// Takes a start address and length and returns a bool; the range is checked by the COM
        /// object, not here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(2)]
        public virtual extern bool IsAddressAvailable([System.Runtime.InteropServices.In()] uint address, [System.Runtime.InteropServices.In()] uint length);


        /// <summary>
        /// SpecialName together with the shared DispId 5 makes get_CHAR and set_CHAR one property
        /// indexed by address, returning a signed byte.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(5)]
        public virtual extern sbyte get_CHAR([System.Runtime.InteropServices.In()] uint address);


        /// <summary>
        /// pVal comes after the address, matching a COM property put where the index comes before
        /// the value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(5)]
        public virtual extern void set_CHAR([System.Runtime.InteropServices.In()] uint address, [System.Runtime.InteropServices.In()] sbyte pVal);


        /// <summary>
        /// Unsigned 16-bit read at the given address, paired with set_USHORT under DispId 6.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(6)]
        public virtual extern ushort get_USHORT([System.Runtime.InteropServices.In()] uint address);


        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(6)]
        public virtual extern void set_USHORT([System.Runtime.InteropServices.In()] uint address, [System.Runtime.InteropServices.In()] ushort pVal);


        /// <summary>
        /// Signed 16-bit variant of the USHORT property, under its own DispId 7.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(7)]
        public virtual extern short get_SHORT([System.Runtime.InteropServices.In()] uint address);


        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(7)]
        public virtual extern void set_SHORT([System.Runtime.InteropServices.In()] uint address, [System.Runtime.InteropServices.In()] short pVal);


        /// <summary>
        /// Unsigned 32-bit read at the given address, paired with set_ULONG under DispId 8.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(8)]
        public virtual extern uint get_ULONG([System.Runtime.InteropServices.In()] uint address);


        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(8)]
        public virtual extern void set_ULONG([System.Runtime.InteropServices.In()] uint address, [System.Runtime.InteropServices.In()] uint pVal);


        /// <summary>
        /// Signed 32-bit counterpart of ULONG under DispId 9.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(9)]
        public virtual extern int get_LONG([System.Runtime.InteropServices.In()] uint address);


        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(9)]
        public virtual extern void set_LONG([System.Runtime.InteropServices.In()] uint address, [System.Runtime.InteropServices.In()] int pVal);


        /// <summary>
        /// Unsigned 64-bit read at the given address, paired with set_ULONGLONG under DispId 10.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(10)]
        public virtual extern ulong get_ULONGLONG([System.Runtime.InteropServices.In()] uint address);


        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(10)]
        public virtual extern void set_ULONGLONG([System.Runtime.InteropServices.In()] uint address, [System.Runtime.InteropServices.In()] ulong pVal);


        /// <summary>
        /// Signed 64-bit counterpart of ULONGLONG under DispId 11; the address index is still
        /// 32-bit.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(11)]
        public virtual extern long get_LONGLONG([System.Runtime.InteropServices.In()] uint address);


        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(11)]
        public virtual extern void set_LONGLONG([System.Runtime.InteropServices.In()] uint address, [System.Runtime.InteropServices.In()] long pVal);


        /// <summary>
        /// Returns the block as a VARIANT object. The fullLengthExpected flag goes to the COM
        /// object, which decides how a shorter result is handled.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(12)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object ReadData(
            [System.Runtime.InteropServices.In()] uint address,
            [System.Runtime.InteropServices.In()] uint length,
            [System.Runtime.InteropServices.In()] bool fullLengthExpected);


        /// <summary>
        /// newVal is a VARIANT, and newValStartIndex selects where in it to start copying. For
        /// example, start index 4 and length 8 ask for eight elements starting at the fifth. The
        /// uint return value comes from the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(13)]
        public virtual extern uint WriteData(
            [System.Runtime.InteropServices.In()] uint address,
            [System.Runtime.InteropServices.In()]
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object newVal,
            [System.Runtime.InteropServices.In()] uint newValStartIndex,
            [System.Runtime.InteropServices.In()] uint length);


        /// <summary>
        /// Creates an item at baseAddress from a VARIANT data block. The endianness, duplicate
        /// count and read-only flag all pass to the COM object unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(14)]
        public virtual extern void CreateItem(
            [System.Runtime.InteropServices.In()] uint baseAddress,
            [System.Runtime.InteropServices.In()] bool bigEndian,
            [System.Runtime.InteropServices.In()]
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object data,
            [System.Runtime.InteropServices.In()] uint duplicateDataCount,
            [System.Runtime.InteropServices.In()] bool ReadOnly);


        /// <summary>
        /// The item is passed as a COM interface pointer, so it has to be a CoMemoryItem object
        /// rather than a plain managed value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(15)]
        public virtual extern void AddItem([System.Runtime.InteropServices.In()]
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] CoMemoryItem memoryItem);


        /// <summary>
        /// Takes no range, unlike the flashers' Clear, so it acts on the whole memory object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(16)]
        public virtual extern void Clear();


        /// <summary>
        /// Saves length units starting at address to the named file; the file name is passed as a
        /// BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(19)]
        public virtual extern void SaveToFile(
            [System.Runtime.InteropServices.In()] uint address,
            [System.Runtime.InteropServices.In()] uint length,
            [System.Runtime.InteropServices.In()]
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string fileName);


        /// <summary>
        /// Reads length units from fileOffset in the file and places them at address. The
        /// endianness and read-only flags are the same kind as those on CreateItem.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(20)]
        public virtual extern void LoadFromFile(
            [System.Runtime.InteropServices.In()]
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string fileName,
            [System.Runtime.InteropServices.In()] uint fileOffset,
            [System.Runtime.InteropServices.In()] uint length,
            [System.Runtime.InteropServices.In()] uint address,
            [System.Runtime.InteropServices.In()] bool bigEndian,
            [System.Runtime.InteropServices.In()] bool ReadOnly);


        /// <summary>
        /// addresses, lengths and fileOffsets are separate VARIANTs matched by position, so their
        /// entries must line up one to one. fileLength and the filler byte go to the COM object
        /// with them.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(21)]
        public virtual extern void SaveItemsToFile(
            [System.Runtime.InteropServices.In()] uint fileLength,
            [System.Runtime.InteropServices.In()]
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object addresses,
            [System.Runtime.InteropServices.In()]
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object lengths,
            [System.Runtime.InteropServices.In()]
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object fileOffsets,
            [System.Runtime.InteropServices.In()] byte filler,
            [System.Runtime.InteropServices.In()]
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string fileName);
    }
}
