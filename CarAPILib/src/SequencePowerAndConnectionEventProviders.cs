/*
 * Four providers bridge a component's connection-point event sources to .NET events. Each provider
 * wraps an IConnectionPointContainer, and the first handler added looks up one connection point by
 * interface id. Every handler then gets its own sink helper, advised separately, and its cookie is
 * kept in a list shared by all events of that provider. Removing a handler unadvises its sink by
 * cookie. Removing the last helper in the list releases the connection point and clears the state,
 * so a later add starts over. Every add and remove accessor locks the provider instance because
 * they all read and rewrite that shared state.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace CarAPILib
{
	internal sealed partial class _ISequenceExecutorEvents_EventProvider : _ISequenceExecutorEvents_Event, IDisposable
	{
		/// <summary>
		/// Set only by the constructor and used only by Init to look up the connection point.
		/// </summary>
		private IConnectionPointContainer m_ConnectionPointContainer;

		/// <summary>
		/// Holds one sink helper per added handler across both events of this provider; it is
		/// non-null exactly while m_ConnectionPoint is non-null, since Init sets both and the last
		/// removal clears both.
		/// </summary>
		private System.Collections.ArrayList m_aEventSinkHelpers;

		private IConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// Runs lazily from an add accessor while the lock is held; it creates a fresh helper list,
		/// so any earlier list must already have been cleared by the last removal.
		/// </summary>
		private void Init()
		{
			IConnectionPoint connectionPoint = null;
			Guid riid = new Guid(new byte[]
			{
				80,
				15,
				214,
				245,
				198,
				202,
				100,
				68,
				147,
				4,
				217,
				73,
				76,
				57,
				132,
				211
			});
			// The id in riid selects which outgoing interface's connection point the container
			// returns.
			this.m_ConnectionPointContainer.FindConnectionPoint(ref riid, out connectionPoint);
			this.m_ConnectionPoint = (IConnectionPoint)connectionPoint;
			this.m_aEventSinkHelpers = new System.Collections.ArrayList();
		}

		public event _ISequenceExecutorEvents_OnSequenceStepEventHandler OnSequenceStep
		{
			add
			{
				// The lock is on the instance and is shared by every accessor, so adds and removes
				// on different events of this provider are serialized too.
				System.Threading.Monitor.Enter(this);
				try
				{
					if (this.m_ConnectionPoint == null)
					{
						this.Init();
					}
					// A new sink is made and advised per handler rather than sharing one sink, so
					// each handler has its own cookie and can be unadvised alone.
					_ISequenceExecutorEvents_SinkHelper sinkHelper = new _ISequenceExecutorEvents_SinkHelper();
					int cookie = 0;
					// If Advise throws, the helper is never added to the list and the finally
					// block still releases the lock.
					this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
					// The cookie returned by Advise is the only key Unadvise accepts, so it is
					// stored with the sink.
					sinkHelper.m_dwCookie = cookie;
					sinkHelper.m_OnSequenceStepDelegate = value;
					this.m_aEventSinkHelpers.Add(sinkHelper);
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
			remove
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					// A null list means no handler is currently added, so removing then does
					// nothing.
					if (this.m_aEventSinkHelpers != null)
					{
						// Count is taken before RemoveAt, so count <= 1 below means the list held
						// only this helper.
						int count = this.m_aEventSinkHelpers.Count;
						int index = 0;
						if (0 < count)
						{
							do
							{
								_ISequenceExecutorEvents_SinkHelper sinkHelper = (_ISequenceExecutorEvents_SinkHelper)this.m_aEventSinkHelpers[index];
								// Only helpers whose OnSequenceStep delegate matches are
								// considered; helpers added for OnSequenceComplete leave this
								// field null and are skipped.
								if (sinkHelper.m_OnSequenceStepDelegate != null && sinkHelper.m_OnSequenceStepDelegate.Equals(value))
								{
									// Only the first match is removed, so a handler added twice
									// needs two removals. Example: with A and B added, removing A
									// gives count 2 and index 0, so A is unadvised and the
									// connection stays; removing B then gives count 1 and releases
									// it.
									this.m_aEventSinkHelpers.RemoveAt(index);
									this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
									// The connection point is shared by both events here, so it is
									// released only when the last helper of either event goes.
									if (count <= 1)
									{
										Marshal.ReleaseComObject(this.m_ConnectionPoint);
										this.m_ConnectionPoint = null;
										// Nulling both fields makes the next add call Init again
										// and makes later removals no-ops.
										this.m_aEventSinkHelpers = null;
									}
									break;
								}
								index++;
							}
							while (index < count);
						}
					}
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}

		public event _ISequenceExecutorEvents_OnSequenceCompleteEventHandler OnSequenceComplete
		{
			add
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					if (this.m_ConnectionPoint == null)
					{
						this.Init();
					}
					_ISequenceExecutorEvents_SinkHelper sinkHelper = new _ISequenceExecutorEvents_SinkHelper();
					int cookie = 0;
					this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
					sinkHelper.m_dwCookie = cookie;
					sinkHelper.m_OnSequenceCompleteDelegate = value;
					this.m_aEventSinkHelpers.Add(sinkHelper);
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
			remove
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					if (this.m_aEventSinkHelpers != null)
					{
						int count = this.m_aEventSinkHelpers.Count;
						int index = 0;
						if (0 < count)
						{
							do
							{
								_ISequenceExecutorEvents_SinkHelper sinkHelper = (_ISequenceExecutorEvents_SinkHelper)this.m_aEventSinkHelpers[index];
								if (sinkHelper.m_OnSequenceCompleteDelegate != null && sinkHelper.m_OnSequenceCompleteDelegate.Equals(value))
								{
									this.m_aEventSinkHelpers.RemoveAt(index);
									this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
									if (count <= 1)
									{
										Marshal.ReleaseComObject(this.m_ConnectionPoint);
										this.m_ConnectionPoint = null;
										this.m_aEventSinkHelpers = null;
									}
									break;
								}
								index++;
							}
							while (index < count);
						}
					}
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		/// The cast throws InvalidCastException when the object is not a connection point
		/// container; no connection is made until the first handler is added.
		/// </summary>
		public _ISequenceExecutorEvents_EventProvider(object container)
		{
			this.m_ConnectionPointContainer = (IConnectionPointContainer)container;
		}

		public void Dispose()
		{
			// SuppressFinalize after this call keeps the runtime from running the finalizer again
			// once Dispose has run.
			this.GetType().GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
			System.GC.SuppressFinalize(this);
		}
	}

	internal sealed partial class _IPowerManagmentEvents_EventProvider : _IPowerManagmentEvents_Event, IDisposable
	{
		private IConnectionPointContainer m_ConnectionPointContainer;

		private System.Collections.ArrayList m_aEventSinkHelpers;

		private IConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// Same lazy lookup as the other providers, using the power-management outgoing interface
		/// id.
		/// </summary>
		private void Init()
		{
			IConnectionPoint connectionPoint = null;
			Guid riid = new Guid(new byte[]
			{
				155,
				54,
				33,
				47,
				121,
				168,
				16,
				76,
				181,
				184,
				196,
				83,
				57,
				141,
				166,
				137
			});
			this.m_ConnectionPointContainer.FindConnectionPoint(ref riid, out connectionPoint);
			this.m_ConnectionPoint = (IConnectionPoint)connectionPoint;
			this.m_aEventSinkHelpers = new System.Collections.ArrayList();
		}

		public event _IPowerManagmentEvents_OnPowerLineStateChangedEventHandler OnPowerLineStateChanged
		{
			add
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					// A null connection point means no handler is added yet, or the last one was
					// removed, so the lookup runs again.
					if (this.m_ConnectionPoint == null)
					{
						this.Init();
					}
					_IPowerManagmentEvents_SinkHelper sinkHelper = new _IPowerManagmentEvents_SinkHelper();
					int cookie = 0;
					this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
					sinkHelper.m_dwCookie = cookie;
					sinkHelper.m_OnPowerLineStateChangedDelegate = value;
					this.m_aEventSinkHelpers.Add(sinkHelper);
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
			remove
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					if (this.m_aEventSinkHelpers != null)
					{
						// Captured before removal; a value of 1 means the helper found is the only
						// one left.
						int count = this.m_aEventSinkHelpers.Count;
						int index = 0;
						if (0 < count)
						{
							do
							{
								_IPowerManagmentEvents_SinkHelper sinkHelper = (_IPowerManagmentEvents_SinkHelper)this.m_aEventSinkHelpers[index];
								// A handler that was never added matches nothing, and the loop
								// ends without changes.
								if (sinkHelper.m_OnPowerLineStateChangedDelegate != null && sinkHelper.m_OnPowerLineStateChangedDelegate.Equals(value))
								{
									this.m_aEventSinkHelpers.RemoveAt(index);
									this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
									// This provider has a single event, so this is simply the last
									// OnPowerLineStateChanged handler being removed.
									if (count <= 1)
									{
										Marshal.ReleaseComObject(this.m_ConnectionPoint);
										this.m_ConnectionPoint = null;
										this.m_aEventSinkHelpers = null;
									}
									break;
								}
								index++;
							}
							while (index < count);
						}
					}
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}

		public _IPowerManagmentEvents_EventProvider(object container)
		{
			// Only the container is stored here; the connection point is found on first
			// subscription.
			this.m_ConnectionPointContainer = (IConnectionPointContainer)container;
		}

		public void Dispose()
		{
			this.GetType().GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
			System.GC.SuppressFinalize(this);
		}
	}

	internal sealed partial class _ICommonEvents_EventProvider : _ICommonEvents_Event, IDisposable
	{
		private IConnectionPointContainer m_ConnectionPointContainer;

		private System.Collections.ArrayList m_aEventSinkHelpers;

		private IConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// Called under the lock from the add accessor whenever no connection point is held.
		/// </summary>
		private void Init()
		{
			IConnectionPoint connectionPoint = null;
			Guid riid = new Guid(new byte[]
			{
				23,
				234,
				178,
				234,
				162,
				145,
				120,
				68,
				141,
				221,
				158,
				91,
				62,
				61,
				123,
				132
			});
			this.m_ConnectionPointContainer.FindConnectionPoint(ref riid, out connectionPoint);
			this.m_ConnectionPoint = (IConnectionPoint)connectionPoint;
			this.m_aEventSinkHelpers = new System.Collections.ArrayList();
		}

		public event _ICommonEvents_OnInvalidateEventHandler OnInvalidate
		{
			add
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					if (this.m_ConnectionPoint == null)
					{
						this.Init();
					}
					_ICommonEvents_SinkHelper sinkHelper = new _ICommonEvents_SinkHelper();
					int cookie = 0;
					// Each handler is advised as a separate sink, so the component calls each one
					// through its own sink helper.
					this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
					sinkHelper.m_dwCookie = cookie;
					sinkHelper.m_OnInvalidateDelegate = value;
					this.m_aEventSinkHelpers.Add(sinkHelper);
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
			remove
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					if (this.m_aEventSinkHelpers != null)
					{
						int count = this.m_aEventSinkHelpers.Count;
						int index = 0;
						if (0 < count)
						{
							do
							{
								_ICommonEvents_SinkHelper sinkHelper = (_ICommonEvents_SinkHelper)this.m_aEventSinkHelpers[index];
								// Equals on a delegate compares target and method, so an
								// equivalent delegate instance added earlier also matches.
								if (sinkHelper.m_OnInvalidateDelegate != null && sinkHelper.m_OnInvalidateDelegate.Equals(value))
								{
									this.m_aEventSinkHelpers.RemoveAt(index);
									this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
									// Releasing here drops the wrapper's reference to the
									// connection point once no sink remains advised.
									if (count <= 1)
									{
										Marshal.ReleaseComObject(this.m_ConnectionPoint);
										this.m_ConnectionPoint = null;
										this.m_aEventSinkHelpers = null;
									}
									break;
								}
								index++;
							}
							while (index < count);
						}
					}
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}

		public _ICommonEvents_EventProvider(object container)
		{
			this.m_ConnectionPointContainer = (IConnectionPointContainer)container;
		}

		public void Dispose()
		{
			this.GetType().GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
			System.GC.SuppressFinalize(this);
		}
	}

	internal sealed partial class _IConnectionControlEvents_EventProvider : _IConnectionControlEvents_Event, IDisposable
	{
		private IConnectionPointContainer m_ConnectionPointContainer;

		private System.Collections.ArrayList m_aEventSinkHelpers;

		private IConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// Both events of this provider use the one connection point found here.
		/// </summary>
		private void Init()
		{
			IConnectionPoint connectionPoint = null;
			Guid riid = new Guid(new byte[]
			{
				191,
				151,
				4,
				15,
				204,
				129,
				248,
				79,
				134,
				238,
				58,
				183,
				164,
				53,
				92,
				33
			});
			this.m_ConnectionPointContainer.FindConnectionPoint(ref riid, out connectionPoint);
			this.m_ConnectionPoint = (IConnectionPoint)connectionPoint;
			this.m_aEventSinkHelpers = new System.Collections.ArrayList();
		}

		public event _IConnectionControlEvents_OnChangeConnectionStateEventHandler OnChangeConnectionState
		{
			add
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					if (this.m_ConnectionPoint == null)
					{
						this.Init();
					}
					// Only the OnChangeConnectionState field is set on this helper; the removal
					// loops tell the two events apart by which delegate field is non-null.
					_IConnectionControlEvents_SinkHelper sinkHelper = new _IConnectionControlEvents_SinkHelper();
					int cookie = 0;
					this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
					sinkHelper.m_dwCookie = cookie;
					sinkHelper.m_OnChangeConnectionStateDelegate = value;
					this.m_aEventSinkHelpers.Add(sinkHelper);
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
			remove
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					if (this.m_aEventSinkHelpers != null)
					{
						int count = this.m_aEventSinkHelpers.Count;
						int index = 0;
						if (0 < count)
						{
							do
							{
								_IConnectionControlEvents_SinkHelper sinkHelper = (_IConnectionControlEvents_SinkHelper)this.m_aEventSinkHelpers[index];
								if (sinkHelper.m_OnChangeConnectionStateDelegate != null && sinkHelper.m_OnChangeConnectionStateDelegate.Equals(value))
								{
									this.m_aEventSinkHelpers.RemoveAt(index);
									// Unadvise runs after RemoveAt; if it throws, the helper is
									// already gone from the list while the lock is still released.
									this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
									if (count <= 1)
									{
										Marshal.ReleaseComObject(this.m_ConnectionPoint);
										this.m_ConnectionPoint = null;
										this.m_aEventSinkHelpers = null;
									}
									break;
								}
								index++;
							}
							while (index < count);
						}
					}
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}

		public event _IConnectionControlEvents_OnECUFinderEventEventHandler OnECUFinderEvent
		{
			add
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					if (this.m_ConnectionPoint == null)
					{
						this.Init();
					}
					// Adding OnECUFinderEvent handlers also keeps the shared connection alive for
					// OnChangeConnectionState handlers.
					_IConnectionControlEvents_SinkHelper sinkHelper = new _IConnectionControlEvents_SinkHelper();
					int cookie = 0;
					this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
					sinkHelper.m_dwCookie = cookie;
					sinkHelper.m_OnECUFinderEventDelegate = value;
					this.m_aEventSinkHelpers.Add(sinkHelper);
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
			remove
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					if (this.m_aEventSinkHelpers != null)
					{
						int count = this.m_aEventSinkHelpers.Count;
						int index = 0;
						if (0 < count)
						{
							do
							{
								_IConnectionControlEvents_SinkHelper sinkHelper = (_IConnectionControlEvents_SinkHelper)this.m_aEventSinkHelpers[index];
								if (sinkHelper.m_OnECUFinderEventDelegate != null && sinkHelper.m_OnECUFinderEventDelegate.Equals(value))
								{
									this.m_aEventSinkHelpers.RemoveAt(index);
									this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
									// The count covers helpers of both events, so an
									// OnChangeConnectionState handler still added keeps the
									// connection point held.
									if (count <= 1)
									{
										Marshal.ReleaseComObject(this.m_ConnectionPoint);
										this.m_ConnectionPoint = null;
										this.m_aEventSinkHelpers = null;
									}
									break;
								}
								index++;
							}
							while (index < count);
						}
					}
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}

		public _IConnectionControlEvents_EventProvider(object container)
		{
			this.m_ConnectionPointContainer = (IConnectionPointContainer)container;
		}

		/// <summary>
		/// Dispose is the explicit cleanup path; it is followed by suppressing finalization of this
		/// instance.
		/// </summary>
		public void Dispose()
		{
			this.GetType().GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
			System.GC.SuppressFinalize(this);
		}
	}

}
