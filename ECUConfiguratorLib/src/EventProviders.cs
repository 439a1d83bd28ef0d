/*
 * Connects .NET event handlers to the configurator component's COM connection points, and declares
 * wrappers for two of its COM classes. Each event source has a sink helper and an event provider.
 * The sink implements the source interface and forwards each callback to the one delegate it was
 * given. The provider owns the list of sinks. Adding a handler looks up the connection point on
 * first use, creates a new sink, advises it and keeps the returned cookie. Removing a handler
 * unadvises the first sink holding an equal delegate, and releases the connection point once no
 * sinks remain, so the next add starts over.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;

namespace ECUConfiguratorLib
{
	/// <summary>
	/// Receives callbacks for the parameter-list source. Each instance carries a single handler, so
	/// a sink created for arrivals has a null delete delegate and drops delete callbacks, and the
	/// reverse.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class _IParametersListEvents_SinkHelper : _IParametersListEvents
	{
		/// <summary>
		/// Set by add_OnParameterArrival after Advise succeeds; stays null on sinks created for
		/// delete handlers.
		/// </summary>
		public _IParametersListEvents_OnParameterArrivalEventHandler m_OnParameterArrivalDelegate;

		public _IParametersListEvents_OnParameterDeleteEventHandler m_OnParameterDeleteDelegate;

		/// <summary>
		/// Cookie returned by IConnectionPoint.Advise for this sink; the remove methods hand it to
		/// Unadvise to end exactly this registration.
		/// </summary>
		public int m_dwCookie;

		/// <summary>
		/// The COM source calls this on every advised sink, so with several handlers each sink
		/// receives the event and invokes only its own delegate; with no arrival delegate the call
		/// does nothing.
		/// </summary>
		public void OnParameterArrival(CoResponseParameter parameter)
		{
			if (m_OnParameterArrivalDelegate != null)
			{
				m_OnParameterArrivalDelegate(parameter);
				return;
			}
		}

		public void OnParameterDelete(CoResponseParameter parameter)
		{
			if (m_OnParameterDeleteDelegate != null)
			{
				m_OnParameterDeleteDelegate(parameter);
				return;
			}
		}

		/// <summary>
		/// Internal, so only the providers create sinks; the cookie stays zero and both delegates
		/// null until the provider fills them in after Advise.
		/// </summary>
		internal _IParametersListEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_OnParameterArrivalDelegate = null;
			m_OnParameterDeleteDelegate = null;
		}
	}
	internal sealed partial class _IParametersListEvents_EventProvider : _IParametersListEvents_Event, IDisposable
	{
		/// <summary>
		/// Stored by the constructor and kept for the provider's lifetime so Init can run again
		/// after the last handler is removed and the connection point released.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

		/// <summary>
		/// One sink per added handler, in the order added. It is null before the first add and
		/// again after the last remove, which is why remove checks it before reading Count.
		/// </summary>
		private System.Collections.ArrayList m_aEventSinkHelpers;

		/// <summary>
		/// Null means not connected; every add calls Init whenever it finds this null.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// Asks the container for the connection point identified by the byte GUID below and starts
		/// an empty sink list. If FindConnectionPoint throws, the assignment to m_ConnectionPoint
		/// is never reached, so it stays null and the next add retries.
		/// </summary>
		private void Init()
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint icp = null;
			Guid id = new Guid(new byte[]
			{
				37,
				90,
				71,
				158,
				111,
				209,
				160,
				73,
				153,
				186,
				77,
				128,
				74,
				234,
				203,
				193
			});
			m_ConnectionPointContainer.FindConnectionPoint(ref id, out icp);
			m_ConnectionPoint = icp;
			// Replaces any earlier list. This runs only while m_ConnectionPoint is null, and
			// remove always nulls both fields together.
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}

		public void add_OnParameterArrival(_IParametersListEvents_OnParameterArrivalEventHandler h)
		{
			// Locks on the provider instance. Every add and remove here takes the same lock, so
			// the sink list, the cookies and the connection point are changed by one thread at a
			// time.
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				// Every call makes a new sink and a separate COM registration. Adding the same
				// handler twice therefore gives two sinks, and each event invokes the handler
				// twice.
				_IParametersListEvents_SinkHelper esh = new _IParametersListEvents_SinkHelper();
				int cookie = 0;
				// Advise runs before the sink is stored; if it throws, the sink never enters the
				// list, so no cookie is kept for a registration that does not exist.
				m_ConnectionPoint.Advise(esh, out cookie);
				esh.m_dwCookie = cookie;
				esh.m_OnParameterArrivalDelegate = h;
				m_aEventSinkHelpers.Add(esh);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Removes at most one registration: the first sink, in add order, whose arrival delegate
		/// equals h. No match, or a null or empty list, leaves everything unchanged.
		/// </summary>
		public void remove_OnParameterArrival(_IParametersListEvents_OnParameterArrivalEventHandler h)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int cnt = m_aEventSinkHelpers.Count;
					int i = 0;
					if (0 < cnt)
					{
						do
						{
							_IParametersListEvents_SinkHelper esh = (_IParametersListEvents_SinkHelper)m_aEventSinkHelpers[i];
							// Delegate.Equals compares target and method, or for a multicast
							// delegate the whole invocation list. A delegate newly built from the
							// same method and object therefore matches the one that was added.
							if (esh.m_OnParameterArrivalDelegate != null && esh.m_OnParameterArrivalDelegate.Equals(h))
							{
								// cnt was read before this removal, so cnt <= 1 below means the
								// list is now empty. Example: one arrival sink gives cnt 1; it
								// matches, is removed and unadvised, then the connection point is
								// released.
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(esh.m_dwCookie);
								// The list holds arrival and delete sinks together, so release
								// happens only when no sink of either kind is left. With one of
								// each, cnt is 2 and the connection point stays.
								if (cnt <= 1)
								{
									// Releasing and nulling both fields puts the provider back in
									// its unconnected state; a later add runs Init again against
									// the stored container.
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								// Stopping at the first match means a handler added twice loses
								// one registration per remove call. It also keeps i from indexing
								// past the list that RemoveAt just shortened.
								break;
							}
							i++;
						}
						while (i < cnt);
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Same registration steps as add_OnParameterArrival, but the new sink carries only the
		/// delete handler.
		/// </summary>
		public void add_OnParameterDelete(_IParametersListEvents_OnParameterDeleteEventHandler h)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IParametersListEvents_SinkHelper esh = new _IParametersListEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(esh, out cookie);
				esh.m_dwCookie = cookie;
				esh.m_OnParameterDeleteDelegate = h;
				m_aEventSinkHelpers.Add(esh);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Mirrors remove_OnParameterArrival but matches on the delete delegate. Sinks made for
		/// arrival handlers have a null delete delegate and are passed over.
		/// </summary>
		public void remove_OnParameterDelete(_IParametersListEvents_OnParameterDeleteEventHandler h)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int cnt = m_aEventSinkHelpers.Count;
					int i = 0;
					if (0 < cnt)
					{
						do
						{
							_IParametersListEvents_SinkHelper esh = (_IParametersListEvents_SinkHelper)m_aEventSinkHelpers[i];
							if (esh.m_OnParameterDeleteDelegate != null && esh.m_OnParameterDeleteDelegate.Equals(h))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(esh.m_dwCookie);
								if (cnt <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							i++;
						}
						while (i < cnt);
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Only casts the container; the connection point is not looked up until the first add. An
		/// object that does not implement IConnectionPointContainer makes this cast throw
		/// InvalidCastException.
		/// </summary>
		public _IParametersListEvents_EventProvider(object container)
		{
			m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)container;
		}

		/// <summary>
		/// Calls Finalize and then tells the garbage collector not to finalize this instance again.
		/// </summary>
		public void Dispose()
		{
			typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
			GC.SuppressFinalize(this);
		}
	}
	/// <summary>
	/// Same one-handler-per-sink forwarding as the parameter-list sink, for the exchange-unit
	/// source, with the same CoResponseParameter argument.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class _IExchangeUnitEvents_SinkHelper : _IExchangeUnitEvents
	{
		public _IExchangeUnitEvents_OnParameterArrivalEventHandler m_OnParameterArrivalDelegate;

		public _IExchangeUnitEvents_OnParameterDeleteEventHandler m_OnParameterDeleteDelegate;

		/// <summary>
		/// Filled in by the provider right after Advise; zero means the sink was never registered.
		/// </summary>
		public int m_dwCookie;

		public void OnParameterArrival(CoResponseParameter parameter)
		{
			if (m_OnParameterArrivalDelegate != null)
			{
				m_OnParameterArrivalDelegate(parameter);
				return;
			}
		}

		public void OnParameterDelete(CoResponseParameter parameter)
		{
			if (m_OnParameterDeleteDelegate != null)
			{
				m_OnParameterDeleteDelegate(parameter);
				return;
			}
		}

		internal _IExchangeUnitEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_OnParameterArrivalDelegate = null;
			m_OnParameterDeleteDelegate = null;
		}
	}
	internal sealed partial class _IExchangeUnitEvents_EventProvider : _IExchangeUnitEvents_Event, IDisposable
	{
		private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

		private System.Collections.ArrayList m_aEventSinkHelpers;

		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// Same lookup as the parameter-list Init, against this source's own interface ID. A failed
		/// lookup again leaves m_ConnectionPoint null, so the next add retries.
		/// </summary>
		private void Init()
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint icp = null;
			Guid id = new Guid(new byte[]
			{
				79,
				21,
				224,
				92,
				18,
				12,
				246,
				69,
				179,
				6,
				123,
				139,
				135,
				76,
				160,
				228
			});
			m_ConnectionPointContainer.FindConnectionPoint(ref id, out icp);
			m_ConnectionPoint = icp;
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}

		/// <summary>
		/// A new sink and a new Advise for each call; the sink joins the list only after Advise has
		/// returned a cookie.
		/// </summary>
		public void add_OnParameterArrival(_IExchangeUnitEvents_OnParameterArrivalEventHandler h)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IExchangeUnitEvents_SinkHelper esh = new _IExchangeUnitEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(esh, out cookie);
				esh.m_dwCookie = cookie;
				esh.m_OnParameterArrivalDelegate = h;
				m_aEventSinkHelpers.Add(esh);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Removes only the first sink whose arrival delegate equals h. When the list held a single
		/// sink before the removal, the connection point is released and both fields are nulled.
		/// </summary>
		public void remove_OnParameterArrival(_IExchangeUnitEvents_OnParameterArrivalEventHandler h)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int cnt = m_aEventSinkHelpers.Count;
					int i = 0;
					if (0 < cnt)
					{
						do
						{
							_IExchangeUnitEvents_SinkHelper esh = (_IExchangeUnitEvents_SinkHelper)m_aEventSinkHelpers[i];
							if (esh.m_OnParameterArrivalDelegate != null && esh.m_OnParameterArrivalDelegate.Equals(h))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(esh.m_dwCookie);
								if (cnt <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							i++;
						}
						while (i < cnt);
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Registers a delete-only sink on the same connection point and list that the arrival
		/// handlers use.
		/// </summary>
		public void add_OnParameterDelete(_IExchangeUnitEvents_OnParameterDeleteEventHandler h)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IExchangeUnitEvents_SinkHelper esh = new _IExchangeUnitEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(esh, out cookie);
				esh.m_dwCookie = cookie;
				esh.m_OnParameterDeleteDelegate = h;
				m_aEventSinkHelpers.Add(esh);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// If this removes the last sink of either kind, the exchange-unit connection point is
		/// released and the next add reconnects through Init.
		/// </summary>
		public void remove_OnParameterDelete(_IExchangeUnitEvents_OnParameterDeleteEventHandler h)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int cnt = m_aEventSinkHelpers.Count;
					int i = 0;
					if (0 < cnt)
					{
						do
						{
							_IExchangeUnitEvents_SinkHelper esh = (_IExchangeUnitEvents_SinkHelper)m_aEventSinkHelpers[i];
							if (esh.m_OnParameterDeleteDelegate != null && esh.m_OnParameterDeleteDelegate.Equals(h))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(esh.m_dwCookie);
								if (cnt <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							i++;
						}
						while (i < cnt);
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Defers the connection-point lookup to the first add; the cast throws if the container
		/// cannot hand out connection points.
		/// </summary>
		public _IExchangeUnitEvents_EventProvider(object container)
		{
			m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)container;
		}

		public void Dispose()
		{
			typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
			GC.SuppressFinalize(this);
		}
	}
	/// <summary>
	/// Forwards the packer's progress and completion callbacks; as with the other sinks, each
	/// instance serves only the handler it was created for.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class _IPackerEvents_SinkHelper : _IPackerEvents
	{
		public _IPackerEvents_OnProgressChangedEventHandler m_OnProgressChangedDelegate;

		public _IPackerEvents_OnProcessCompletedEventHandler m_OnProcessCompletedDelegate;

		public int m_dwCookie;

		/// <summary>
		/// progress and processCompleted are passed through exactly as received. This layer neither
		/// checks the range of progress nor relates the flag to OnProcessCompleted.
		/// </summary>
		public void OnProgressChanged(double progress, bool processCompleted)
		{
			if (m_OnProgressChangedDelegate != null)
			{
				m_OnProgressChangedDelegate(progress, processCompleted);
				return;
			}
		}

		/// <summary>
		/// success is passed through unchanged; a sink created for progress handlers has a null
		/// completion delegate and ignores this call.
		/// </summary>
		public void OnProcessCompleted(bool success)
		{
			if (m_OnProcessCompletedDelegate != null)
			{
				m_OnProcessCompletedDelegate(success);
				return;
			}
		}

		internal _IPackerEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_OnProgressChangedDelegate = null;
			m_OnProcessCompletedDelegate = null;
		}
	}
	internal sealed partial class _IPackerEvents_EventProvider : _IPackerEvents_Event, IDisposable
	{
		private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

		private System.Collections.ArrayList m_aEventSinkHelpers;

		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// Connects to the packer's source interface; the GUID bytes differ from the other
		/// providers, while the behaviour on failure is the same.
		/// </summary>
		private void Init()
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint icp = null;
			Guid id = new Guid(new byte[]
			{
				95,
				99,
				24,
				61,
				21,
				185,
				47,
				68,
				157,
				57,
				63,
				106,
				31,
				182,
				223,
				143
			});
			m_ConnectionPointContainer.FindConnectionPoint(ref id, out icp);
			m_ConnectionPoint = icp;
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}

		/// <summary>
		/// Progress handlers get their own sinks, and so do completion handlers, which are kept in
		/// the same list.
		/// </summary>
		public void add_OnProgressChanged(_IPackerEvents_OnProgressChangedEventHandler h)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IPackerEvents_SinkHelper esh = new _IPackerEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(esh, out cookie);
				esh.m_dwCookie = cookie;
				esh.m_OnProgressChangedDelegate = h;
				m_aEventSinkHelpers.Add(esh);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Matches on the progress delegate only. When a packer with one progress and one
		/// completion handler loses its progress handler, cnt is 2, so the connection point is
		/// kept.
		/// </summary>
		public void remove_OnProgressChanged(_IPackerEvents_OnProgressChangedEventHandler h)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int cnt = m_aEventSinkHelpers.Count;
					int i = 0;
					if (0 < cnt)
					{
						do
						{
							_IPackerEvents_SinkHelper esh = (_IPackerEvents_SinkHelper)m_aEventSinkHelpers[i];
							if (esh.m_OnProgressChangedDelegate != null && esh.m_OnProgressChangedDelegate.Equals(h))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(esh.m_dwCookie);
								if (cnt <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							i++;
						}
						while (i < cnt);
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Same steps as add_OnProgressChanged; only the completion delegate is set on the new
		/// sink.
		/// </summary>
		public void add_OnProcessCompleted(_IPackerEvents_OnProcessCompletedEventHandler h)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IPackerEvents_SinkHelper esh = new _IPackerEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(esh, out cookie);
				esh.m_dwCookie = cookie;
				esh.m_OnProcessCompletedDelegate = h;
				m_aEventSinkHelpers.Add(esh);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Once the last packer sink of either kind is removed, m_ConnectionPoint and
		/// m_aEventSinkHelpers are both null until the next add.
		/// </summary>
		public void remove_OnProcessCompleted(_IPackerEvents_OnProcessCompletedEventHandler h)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int cnt = m_aEventSinkHelpers.Count;
					int i = 0;
					if (0 < cnt)
					{
						do
						{
							_IPackerEvents_SinkHelper esh = (_IPackerEvents_SinkHelper)m_aEventSinkHelpers[i];
							if (esh.m_OnProcessCompletedDelegate != null && esh.m_OnProcessCompletedDelegate.Equals(h))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(esh.m_dwCookie);
								if (cnt <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							i++;
						}
						while (i < cnt);
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Stores the container; no COM call is made until a handler is added.
		/// </summary>
		public _IPackerEvents_EventProvider(object container)
		{
			m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)container;
		}

		public void Dispose()
		{
			typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
			GC.SuppressFinalize(this);
		}
	}
	/// <summary>
	/// Sink for the configurator's single callback. Every sink of this kind holds an ECU-node
	/// delegate, so each one forwards every event it receives.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class _IECUConfiguratorEvents_SinkHelper : _IECUConfiguratorEvents
	{
		public _IECUConfiguratorEvents_OnECUNodeLoadedEventHandler m_OnECUNodeLoadedDelegate;

		public int m_dwCookie;

		/// <summary>
		/// taskNumber, nodeIndex and ecuProperties are handed over unchanged; ecuProperties arrives
		/// as object and is not converted here.
		/// </summary>
		public void OnECUNodeLoaded(int taskNumber, int nodeIndex, object ecuProperties)
		{
			if (m_OnECUNodeLoadedDelegate != null)
			{
				m_OnECUNodeLoadedDelegate(taskNumber, nodeIndex, ecuProperties);
				return;
			}
		}

		internal _IECUConfiguratorEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_OnECUNodeLoadedDelegate = null;
		}
	}
	internal sealed partial class _IECUConfiguratorEvents_EventProvider : _IECUConfiguratorEvents_Event, IDisposable
	{
		private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

		private System.Collections.ArrayList m_aEventSinkHelpers;

		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// Looks up the connection point for the configurator events; it runs lazily and again
		/// after a full teardown.
		/// </summary>
		private void Init()
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint icp = null;
			Guid id = new Guid(new byte[]
			{
				79,
				196,
				51,
				227,
				119,
				248,
				105,
				66,
				187,
				215,
				29,
				233,
				124,
				147,
				30,
				95
			});
			m_ConnectionPointContainer.FindConnectionPoint(ref id, out icp);
			m_ConnectionPoint = icp;
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}

		/// <summary>
		/// Registers one sink per handler under the provider lock; a failure in Init or Advise
		/// leaves the list unchanged.
		/// </summary>
		public void add_OnECUNodeLoaded(_IECUConfiguratorEvents_OnECUNodeLoadedEventHandler h)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IECUConfiguratorEvents_SinkHelper esh = new _IECUConfiguratorEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(esh, out cookie);
				esh.m_dwCookie = cookie;
				esh.m_OnECUNodeLoadedDelegate = h;
				m_aEventSinkHelpers.Add(esh);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// With only one event kind, the teardown below runs as soon as the last added ECU-node
		/// handler is removed.
		/// </summary>
		public void remove_OnECUNodeLoaded(_IECUConfiguratorEvents_OnECUNodeLoadedEventHandler h)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int cnt = m_aEventSinkHelpers.Count;
					int i = 0;
					if (0 < cnt)
					{
						do
						{
							_IECUConfiguratorEvents_SinkHelper esh = (_IECUConfiguratorEvents_SinkHelper)m_aEventSinkHelpers[i];
							if (esh.m_OnECUNodeLoadedDelegate != null && esh.m_OnECUNodeLoadedDelegate.Equals(h))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(esh.m_dwCookie);
								if (cnt <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							i++;
						}
						while (i < cnt);
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Keeps the container; the lookup waits until the first handler is added.
		/// </summary>
		public _IECUConfiguratorEvents_EventProvider(object container)
		{
			m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)container;
		}

		public void Dispose()
		{
			typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
			GC.SuppressFinalize(this);
		}
	}
	/// <summary>
	/// Sink for value-change notifications; samplingTime is received as object and forwarded
	/// without conversion.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class _IResponseParameterEvents_SinkHelper : _IResponseParameterEvents
	{
		public _IResponseParameterEvents_OnChangeValueEventHandler m_OnChangeValueDelegate;

		public int m_dwCookie;

		/// <summary>
		/// Fvalue and samplingTime pass through unchanged; with no delegate set, the callback is
		/// dropped.
		/// </summary>
		public void OnChangeValue(int taskNumber, object samplingTime, double Fvalue)
		{
			if (m_OnChangeValueDelegate != null)
			{
				m_OnChangeValueDelegate(taskNumber, samplingTime, Fvalue);
				return;
			}
		}

		internal _IResponseParameterEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_OnChangeValueDelegate = null;
		}
	}
	internal sealed partial class _IResponseParameterEvents_EventProvider : _IResponseParameterEvents_Event, IDisposable
	{
		private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

		private System.Collections.ArrayList m_aEventSinkHelpers;

		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// Same lazy lookup as the other providers, for the response-parameter source.
		/// </summary>
		private void Init()
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint icp = null;
			Guid id = new Guid(new byte[]
			{
				103,
				65,
				161,
				103,
				247,
				61,
				34,
				65,
				152,
				82,
				226,
				7,
				12,
				178,
				112,
				15
			});
			m_ConnectionPointContainer.FindConnectionPoint(ref id, out icp);
			m_ConnectionPoint = icp;
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}

		/// <summary>
		/// The sink is stored only after Advise has returned its cookie, so every listed sink can
		/// be unadvised later.
		/// </summary>
		public void add_OnChangeValue(_IResponseParameterEvents_OnChangeValueEventHandler h)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IResponseParameterEvents_SinkHelper esh = new _IResponseParameterEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(esh, out cookie);
				esh.m_dwCookie = cookie;
				esh.m_OnChangeValueDelegate = h;
				m_aEventSinkHelpers.Add(esh);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Unadvises the first sink holding an equal delegate; removing a handler that was never
		/// added does nothing.
		/// </summary>
		public void remove_OnChangeValue(_IResponseParameterEvents_OnChangeValueEventHandler h)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int cnt = m_aEventSinkHelpers.Count;
					int i = 0;
					if (0 < cnt)
					{
						do
						{
							_IResponseParameterEvents_SinkHelper esh = (_IResponseParameterEvents_SinkHelper)m_aEventSinkHelpers[i];
							if (esh.m_OnChangeValueDelegate != null && esh.m_OnChangeValueDelegate.Equals(h))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(esh.m_dwCookie);
								if (cnt <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							i++;
						}
						while (i < cnt);
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Casts the container to IConnectionPointContainer; no connection is made until the first
		/// add.
		/// </summary>
		public _IResponseParameterEvents_EventProvider(object container)
		{
			m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)container;
		}

		/// <summary>
		/// Calls Finalize, then suppresses finalization of this provider.
		/// </summary>
		public void Dispose()
		{
			typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
			GC.SuppressFinalize(this);
		}
	}
	/// <summary>
	/// A COM-imported class: creating it with new activates the COM class with this CLSID, and its
	/// extern members have no managed bodies, so the runtime routes each call to the underlying COM
	/// object.
	/// </summary>
	[ComImport]
	[Guid("DFAFE391-F0E4-43DD-8B45-3889B8A7D62E")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class CoCollectionSupportClass : ICollectionSupport, CoCollectionSupport
	{
		/// <summary>
		/// Clears the collection by calling the COM object; the result is decided entirely on the
		/// COM side.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1)]
		public virtual extern void Clear();

		/// <summary>
		/// ecuName is marshaled as a VARIANT, since UnmanagedType.Struct on object selects that,
		/// and subgroupNames as a BSTR. The bool result comes straight from the COM object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2)]
		public virtual extern bool Add([In] [MarshalAs(UnmanagedType.Struct)] object ecuName, [In] [MarshalAs(UnmanagedType.BStr)] string subgroupNames);
	}
	/// <summary>
	/// Wrapper for the device-unit COM class; as with the collection class, every member is an
	/// extern forwarded to the COM object.
	/// </summary>
	[ComImport]
	[Guid("99D7D9EA-A25B-47E0-84F9-5E0E97B21134")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	public class CoDeviceUnitClass : IDeviceUnit, CoDeviceUnit
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1)]
		public virtual extern void Clear();

		/// <summary>
		/// Both arguments are passed as COM interface pointers: the XML DOM node to read from and
		/// the parameters object used while loading.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2)]
		public virtual extern bool load([In] [MarshalAs(UnmanagedType.Interface)] IXMLDOMNode xmlDeviceUnit, [In] [MarshalAs(UnmanagedType.Interface)] CoParameters Parameters);

		/// <summary>
		/// exchangeGroup is passed as an interface pointer; success or failure is reported only
		/// through the bool result.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(16)]
		public virtual extern bool AddItem([In] [MarshalAs(UnmanagedType.Interface)] CoExchangeGroup exchangeGroup);

		/// <summary>
		/// index is unsigned, so callers cannot pass a negative value; checking it against the item
		/// count is left to the COM object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(17)]
		public virtual extern bool DeleteItem([In] uint index);

		/// <summary>
		/// The result is written to xmlNodeDest through an out parameter, and the bool return
		/// reports whether the export succeeded.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(18)]
		public virtual extern bool ToXML([MarshalAs(UnmanagedType.Interface)] out IXMLDOMNode xmlNodeDest);
	}
}
