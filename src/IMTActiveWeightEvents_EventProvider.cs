/*
 * Connects .NET handlers for the IMTActiveWeightEvents_Event events to a COM connection point,
 * which it gets from the container object passed to the constructor. Each add_ method looks up the
 * connection point through Init on first use. It then creates a new
 * IMTActiveWeightEvents_SinkHelper that holds the handler in the field for that event, advises
 * that helper, and keeps it with its cookie in a list shared by all thirteen events. Each remove_
 * method unadvises the first helper holding an equal delegate for its event. When that helper was
 * the last one of any event, it also releases the connection point and clears the list, so the
 * next add starts over. The add_ and remove_ methods and the finalizer, which Dispose also runs,
 * all hold the monitor on the instance while they touch the list and the connection point.
 */
namespace MTActiveScaleLib
{
	internal sealed partial class IMTActiveWeightEvents_EventProvider : IMTActiveWeightEvents_Event, System.IDisposable
	{
		/// <summary>
		/// Set once by the constructor and never changed. Init asks it for the connection point
		/// whenever that point is null and a handler is added.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// Holds one helper per added handler across all events, in the order they were added. It
		/// is null until the first add and again after the last remove. Init sets it together with
		/// m_ConnectionPoint, and the remove_ methods clear both together.
		/// </summary>
		private System.Collections.ArrayList m_aEventSinkHelpers;
		/// <summary>
		/// Null until Init runs and again after the last handler is removed. The add_ methods treat
		/// null here as the signal to call Init.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
		/// <summary>
		/// Creates a fresh empty list, so it is called only from the add_ methods, under the lock
		/// and only while m_ConnectionPoint is null.
		/// </summary>
		private void Init()
		{
			// FindConnectionPoint takes the interface ID by reference, so the GUID of
			// IMTActiveWeightEvents is copied into a local first.
			System.Guid tempInterfaceIID = typeof(MTActiveScaleLib.IMTActiveWeightEvents).GUID;
			// If the container cannot supply this point the call throws, the list is not created,
			// and the calling add_ fails before it makes a helper.
			m_ConnectionPointContainer.FindConnectionPoint(ref tempInterfaceIID, out m_ConnectionPoint);
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}
		/// <summary>
		/// Subscribes one OnActivate handler as its own COM connection. Each call advises a new
		/// helper, even for a delegate already added, so adding the same delegate twice gives two
		/// connections that need two removes.
		/// </summary>
		public void add_OnActivate(MTActiveScaleLib.IMTActiveWeightEvents_OnActivateEventHandler deleg)
		{
			// Enter sits before try so the Exit in finally runs only when the lock was taken. The
			// same lock guards the list and the point in every add_ and remove_ method and in the
			// finalizer.
			System.Threading.Monitor.Enter(this);
			try
			{
				// The first add of any event, or the first add after the last remove, looks up the
				// point and creates the list.
				if (null == m_ConnectionPoint)
				{
					Init();
				}
				// The helper carries a delegate only in the field for this event. Its other event
				// fields stay null, which is how the remove_ methods of other events skip it.
				MTActiveScaleLib.IMTActiveWeightEvents_SinkHelper helper = new MTActiveScaleLib.IMTActiveWeightEvents_SinkHelper();
				// Advise runs before the delegate is stored and the helper is listed. If Advise
				// throws, nothing is recorded and the list gains no helper without a cookie. The
				// cookie is written straight into the helper's field for the later Unadvise.
				m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
				helper.m_OnActivateDelegate = deleg;
				m_aEventSinkHelpers.Add(helper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Removes at most one OnActivate subscription: the first listed helper whose OnActivate
		/// delegate equals deleg. An unknown delegate, a null deleg, or a call made before any add
		/// leaves everything unchanged.
		/// </summary>
		public void remove_OnActivate(MTActiveScaleLib.IMTActiveWeightEvents_OnActivateEventHandler deleg)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				// The list is null before the first add and after the last remove, so a remove at
				// those times does nothing.
				if (null != m_aEventSinkHelpers)
				{
					// The count covers helpers of every event, not just OnActivate. It is read
					// before any removal, so the test below still sees the size before removal.
					int helperCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < helperCount; i++)
					{
						MTActiveScaleLib.IMTActiveWeightEvents_SinkHelper helper = (MTActiveScaleLib.IMTActiveWeightEvents_SinkHelper) m_aEventSinkHelpers[i];
						// Delegate.Equals matches on the same target and method, so a new delegate
						// built from the same method on the same object still finds the
						// subscription. Helpers for other events have null here and are skipped.
						if ((null != helper.m_OnActivateDelegate) && (helper.m_OnActivateDelegate.Equals(deleg) == true))
						{
							// The helper leaves the list before Unadvise runs. If Unadvise throws,
							// the helper is already gone and the release step below does not run.
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							// helperCount is the size before RemoveAt, so 1 means the list is now
							// empty. Example: with one OnActivate helper and one NewWeight helper,
							// removing the OnActivate one sees 2 and keeps the point; removing the
							// NewWeight one next sees 1 and releases it.
							if (helperCount == 1)
							{
								// Releasing the point and nulling both fields returns the provider
								// to its state before Init, so the next add_ of any event calls
								// Init again.
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							// helperCount was read before RemoveAt, so continuing the loop could
							// index past the shortened list. Stopping here also limits each call
							// to one subscription.
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Follows the add_OnActivate steps but fills the helper's OnClick field. Example: adding
		/// handlers A then B gives the list [hA, hB], each with its own cookie.
		/// </summary>
		public void add_OnClick(MTActiveScaleLib.IMTActiveWeightEvents_OnClickEventHandler deleg)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (null == m_ConnectionPoint)
				{
					Init();
				}
				MTActiveScaleLib.IMTActiveWeightEvents_SinkHelper helper = new MTActiveScaleLib.IMTActiveWeightEvents_SinkHelper();
				m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
				helper.m_OnClickDelegate = deleg;
				m_aEventSinkHelpers.Add(helper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Example for the list [hA, hB] from two OnClick adds: removing B reads helperCount 2,
		/// skips hA at i = 0, matches hB at i = 1, unadvises its cookie and keeps the point.
		/// Removing A then reads 1 and releases the point.
		/// </summary>
		public void remove_OnClick(MTActiveScaleLib.IMTActiveWeightEvents_OnClickEventHandler deleg)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (null != m_aEventSinkHelpers)
				{
					int helperCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < helperCount; i++)
					{
						MTActiveScaleLib.IMTActiveWeightEvents_SinkHelper helper = (MTActiveScaleLib.IMTActiveWeightEvents_SinkHelper) m_aEventSinkHelpers[i];
						if ((null != helper.m_OnClickDelegate) && (helper.m_OnClickDelegate.Equals(deleg) == true))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if (helperCount == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Stores the handler in the OnCreate field. Subscriptions to OnCreate and to OnClick are
		/// separate helpers that share one connection point and one list.
		/// </summary>
		public void add_OnCreate(MTActiveScaleLib.IMTActiveWeightEvents_OnCreateEventHandler deleg)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (null == m_ConnectionPoint)
				{
					Init();
				}
				MTActiveScaleLib.IMTActiveWeightEvents_SinkHelper helper = new MTActiveScaleLib.IMTActiveWeightEvents_SinkHelper();
				m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
				helper.m_OnCreateDelegate = deleg;
				m_aEventSinkHelpers.Add(helper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Only helpers with the OnCreate field set can match. Example: for [hClick, hCreate],
		/// remove_OnCreate(X) with X never added skips hClick, whose OnCreate is null, finds
		/// hCreate unequal, and changes nothing.
		/// </summary>
		public void remove_OnCreate(MTActiveScaleLib.IMTActiveWeightEvents_OnCreateEventHandler deleg)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (null != m_aEventSinkHelpers)
				{
					int helperCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < helperCount; i++)
					{
						MTActiveScaleLib.IMTActiveWeightEvents_SinkHelper helper = (MTActiveScaleLib.IMTActiveWeightEvents_SinkHelper) m_aEventSinkHelpers[i];
						if ((null != helper.m_OnCreateDelegate) && (helper.m_OnCreateDelegate.Equals(deleg) == true))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if (helperCount == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Adding the same handler D twice advises two helpers, [hD1, hD2], so two connections each
		/// hold D.
		/// </summary>
		public void add_OnDblClick(MTActiveScaleLib.IMTActiveWeightEvents_OnDblClickEventHandler deleg)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (null == m_ConnectionPoint)
				{
					Init();
				}
				MTActiveScaleLib.IMTActiveWeightEvents_SinkHelper helper = new MTActiveScaleLib.IMTActiveWeightEvents_SinkHelper();
				m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
				helper.m_OnDblClickDelegate = deleg;
				m_aEventSinkHelpers.Add(helper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// For [hD1, hD2] holding the same delegate, one call removes only hD1, the first match. A
		/// second call is needed to remove hD2 and release the point.
		/// </summary>
		public void remove_OnDblClick(MTActiveScaleLib.IMTActiveWeightEvents_OnDblClickEventHandler deleg)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (null != m_aEventSinkHelpers)
				{
					int helperCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < helperCount; i++)
					{
						MTActiveScaleLib.IMTActiveWeightEvents_SinkHelper helper = (MTActiveScaleLib.IMTActiveWeightEvents_SinkHelper) m_aEventSinkHelpers[i];
						if ((null != helper.m_OnDblClickDelegate) && (helper.m_OnDblClickDelegate.Equals(deleg) == true))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if (helperCount == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// If Init or Advise throws here, the finally still releases the lock, so later calls are
		/// not blocked.
		/// </summary>
		public void add_OnDestroy(MTActiveScaleLib.IMTActiveWeightEvents_OnDestroyEventHandler deleg)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (null == m_ConnectionPoint)
				{
					Init();
				}
				MTActiveScaleLib.IMTActiveWeightEvents_SinkHelper helper = new MTActiveScaleLib.IMTActiveWeightEvents_SinkHelper();
				m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
				helper.m_OnDestroyDelegate = deleg;
				m_aEventSinkHelpers.Add(helper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Holds the lock for the whole scan, so an add_ on another thread cannot change the list
		/// or its count while it is walked.
		/// </summary>
		public void remove_OnDestroy(MTActiveScaleLib.IMTActiveWeightEvents_OnDestroyEventHandler deleg)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (null != m_aEventSinkHelpers)
				{
					int helperCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < helperCount; i++)
					{
						MTActiveScaleLib.IMTActiveWeightEvents_SinkHelper helper = (MTActiveScaleLib.IMTActiveWeightEvents_SinkHelper) m_aEventSinkHelpers[i];
						if ((null != helper.m_OnDestroyDelegate) && (helper.m_OnDestroyDelegate.Equals(deleg) == true))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if (helperCount == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Stores the handler in the OnDeactivate field; otherwise it is the same sequence as the
		/// other add_ methods.
		/// </summary>
		public void add_OnDeactivate(MTActiveScaleLib.IMTActiveWeightEvents_OnDeactivateEventHandler deleg)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (null == m_ConnectionPoint)
				{
					Init();
				}
				MTActiveScaleLib.IMTActiveWeightEvents_SinkHelper helper = new MTActiveScaleLib.IMTActiveWeightEvents_SinkHelper();
				m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
				helper.m_OnDeactivateDelegate = deleg;
				m_aEventSinkHelpers.Add(helper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Matches only on the OnDeactivate field. A handler of the same delegate type added under
		/// another event is never touched.
		/// </summary>
		public void remove_OnDeactivate(MTActiveScaleLib.IMTActiveWeightEvents_OnDeactivateEventHandler deleg)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (null != m_aEventSinkHelpers)
				{
					int helperCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < helperCount; i++)
					{
						MTActiveScaleLib.IMTActiveWeightEvents_SinkHelper helper = (MTActiveScaleLib.IMTActiveWeightEvents_SinkHelper) m_aEventSinkHelpers[i];
						if ((null != helper.m_OnDeactivateDelegate) && (helper.m_OnDeactivateDelegate.Equals(deleg) == true))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if (helperCount == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Stores the handler in the OnKeyPress field of a newly advised helper.
		/// </summary>
		public void add_OnKeyPress(MTActiveScaleLib.IMTActiveWeightEvents_OnKeyPressEventHandler deleg)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (null == m_ConnectionPoint)
				{
					Init();
				}
				MTActiveScaleLib.IMTActiveWeightEvents_SinkHelper helper = new MTActiveScaleLib.IMTActiveWeightEvents_SinkHelper();
				m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
				helper.m_OnKeyPressDelegate = deleg;
				m_aEventSinkHelpers.Add(helper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Example: for [hPaint, hKey] with deleg equal to hKey's delegate, the loop skips hPaint
		/// at i = 0, removes hKey at i = 1, and keeps the point because helperCount was 2.
		/// </summary>
		public void remove_OnKeyPress(MTActiveScaleLib.IMTActiveWeightEvents_OnKeyPressEventHandler deleg)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (null != m_aEventSinkHelpers)
				{
					int helperCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < helperCount; i++)
					{
						MTActiveScaleLib.IMTActiveWeightEvents_SinkHelper helper = (MTActiveScaleLib.IMTActiveWeightEvents_SinkHelper) m_aEventSinkHelpers[i];
						if ((null != helper.m_OnKeyPressDelegate) && (helper.m_OnKeyPressDelegate.Equals(deleg) == true))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if (helperCount == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Stores the handler in the OnPaint field of a newly advised helper.
		/// </summary>
		public void add_OnPaint(MTActiveScaleLib.IMTActiveWeightEvents_OnPaintEventHandler deleg)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (null == m_ConnectionPoint)
				{
					Init();
				}
				MTActiveScaleLib.IMTActiveWeightEvents_SinkHelper helper = new MTActiveScaleLib.IMTActiveWeightEvents_SinkHelper();
				m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
				helper.m_OnPaintDelegate = deleg;
				m_aEventSinkHelpers.Add(helper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Removes the first helper whose OnPaint delegate equals deleg, and releases the point
		/// only when that helper was the only one listed.
		/// </summary>
		public void remove_OnPaint(MTActiveScaleLib.IMTActiveWeightEvents_OnPaintEventHandler deleg)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (null != m_aEventSinkHelpers)
				{
					int helperCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < helperCount; i++)
					{
						MTActiveScaleLib.IMTActiveWeightEvents_SinkHelper helper = (MTActiveScaleLib.IMTActiveWeightEvents_SinkHelper) m_aEventSinkHelpers[i];
						if ((null != helper.m_OnPaintDelegate) && (helper.m_OnPaintDelegate.Equals(deleg) == true))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if (helperCount == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Stores the handler in the NewWeight field of a newly advised helper.
		/// </summary>
		public void add_NewWeight(MTActiveScaleLib.IMTActiveWeightEvents_NewWeightEventHandler deleg)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (null == m_ConnectionPoint)
				{
					Init();
				}
				MTActiveScaleLib.IMTActiveWeightEvents_SinkHelper helper = new MTActiveScaleLib.IMTActiveWeightEvents_SinkHelper();
				m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
				helper.m_NewWeightDelegate = deleg;
				m_aEventSinkHelpers.Add(helper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Removes the first matching NewWeight helper. Other NewWeight helpers with equal
		/// delegates stay advised until further calls remove them.
		/// </summary>
		public void remove_NewWeight(MTActiveScaleLib.IMTActiveWeightEvents_NewWeightEventHandler deleg)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (null != m_aEventSinkHelpers)
				{
					int helperCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < helperCount; i++)
					{
						MTActiveScaleLib.IMTActiveWeightEvents_SinkHelper helper = (MTActiveScaleLib.IMTActiveWeightEvents_SinkHelper) m_aEventSinkHelpers[i];
						if ((null != helper.m_NewWeightDelegate) && (helper.m_NewWeightDelegate.Equals(deleg) == true))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if (helperCount == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Stores the handler in the NewTareWeight field of a newly advised helper.
		/// </summary>
		public void add_NewTareWeight(MTActiveScaleLib.IMTActiveWeightEvents_NewTareWeightEventHandler deleg)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (null == m_ConnectionPoint)
				{
					Init();
				}
				MTActiveScaleLib.IMTActiveWeightEvents_SinkHelper helper = new MTActiveScaleLib.IMTActiveWeightEvents_SinkHelper();
				m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
				helper.m_NewTareWeightDelegate = deleg;
				m_aEventSinkHelpers.Add(helper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Example: a list holding only hTare reads helperCount 1, so removing it unadvises the
		/// cookie, releases the point and nulls both fields.
		/// </summary>
		public void remove_NewTareWeight(MTActiveScaleLib.IMTActiveWeightEvents_NewTareWeightEventHandler deleg)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (null != m_aEventSinkHelpers)
				{
					int helperCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < helperCount; i++)
					{
						MTActiveScaleLib.IMTActiveWeightEvents_SinkHelper helper = (MTActiveScaleLib.IMTActiveWeightEvents_SinkHelper) m_aEventSinkHelpers[i];
						if ((null != helper.m_NewTareWeightDelegate) && (helper.m_NewTareWeightDelegate.Equals(deleg) == true))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if (helperCount == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Stores the handler in the StatusChange field of a newly advised helper.
		/// </summary>
		public void add_StatusChange(MTActiveScaleLib.IMTActiveWeightEvents_StatusChangeEventHandler deleg)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (null == m_ConnectionPoint)
				{
					Init();
				}
				MTActiveScaleLib.IMTActiveWeightEvents_SinkHelper helper = new MTActiveScaleLib.IMTActiveWeightEvents_SinkHelper();
				m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
				helper.m_StatusChangeDelegate = deleg;
				m_aEventSinkHelpers.Add(helper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Matches only on the StatusChange field and stops at the first equal delegate.
		/// </summary>
		public void remove_StatusChange(MTActiveScaleLib.IMTActiveWeightEvents_StatusChangeEventHandler deleg)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (null != m_aEventSinkHelpers)
				{
					int helperCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < helperCount; i++)
					{
						MTActiveScaleLib.IMTActiveWeightEvents_SinkHelper helper = (MTActiveScaleLib.IMTActiveWeightEvents_SinkHelper) m_aEventSinkHelpers[i];
						if ((null != helper.m_StatusChangeDelegate) && (helper.m_StatusChangeDelegate.Equals(deleg) == true))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if (helperCount == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Stores the handler in the ScaleEngineServerNotAvailable field of a newly advised helper.
		/// </summary>
		public void add_ScaleEngineServerNotAvailable(MTActiveScaleLib.IMTActiveWeightEvents_ScaleEngineServerNotAvailableEventHandler deleg)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (null == m_ConnectionPoint)
				{
					Init();
				}
				MTActiveScaleLib.IMTActiveWeightEvents_SinkHelper helper = new MTActiveScaleLib.IMTActiveWeightEvents_SinkHelper();
				m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
				helper.m_ScaleEngineServerNotAvailableDelegate = deleg;
				m_aEventSinkHelpers.Add(helper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Matches only on the ScaleEngineServerNotAvailable field, with the same release rule on
		/// the last helper.
		/// </summary>
		public void remove_ScaleEngineServerNotAvailable(MTActiveScaleLib.IMTActiveWeightEvents_ScaleEngineServerNotAvailableEventHandler deleg)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (null != m_aEventSinkHelpers)
				{
					int helperCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < helperCount; i++)
					{
						MTActiveScaleLib.IMTActiveWeightEvents_SinkHelper helper = (MTActiveScaleLib.IMTActiveWeightEvents_SinkHelper) m_aEventSinkHelpers[i];
						if ((null != helper.m_ScaleEngineServerNotAvailableDelegate) && (helper.m_ScaleEngineServerNotAvailableDelegate.Equals(deleg) == true))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if (helperCount == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Stores the handler in the OnMessage field of a newly advised helper.
		/// </summary>
		public void add_OnMessage(MTActiveScaleLib.IMTActiveWeightEvents_OnMessageEventHandler deleg)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (null == m_ConnectionPoint)
				{
					Init();
				}
				MTActiveScaleLib.IMTActiveWeightEvents_SinkHelper helper = new MTActiveScaleLib.IMTActiveWeightEvents_SinkHelper();
				m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
				helper.m_OnMessageDelegate = deleg;
				m_aEventSinkHelpers.Add(helper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Matches only on the OnMessage field. Removing the last helper of any event here releases
		/// the shared point.
		/// </summary>
		public void remove_OnMessage(MTActiveScaleLib.IMTActiveWeightEvents_OnMessageEventHandler deleg)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (null != m_aEventSinkHelpers)
				{
					int helperCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < helperCount; i++)
					{
						MTActiveScaleLib.IMTActiveWeightEvents_SinkHelper helper = (MTActiveScaleLib.IMTActiveWeightEvents_SinkHelper) m_aEventSinkHelpers[i];
						if ((null != helper.m_OnMessageDelegate) && (helper.m_OnMessageDelegate.Equals(deleg) == true))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if (helperCount == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}


		/// <summary>
		/// Only stores the container; no COM call happens until the first add_. The cast throws
		/// InvalidCastException if the object lacks IConnectionPointContainer. A null container
		/// passes the cast and then fails with NullReferenceException in Init.
		/// </summary>
		public IMTActiveWeightEvents_EventProvider(object container)
		{
			m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) container;
		}

		/// <summary>
		/// Runs the finalizer body now, which unadvises every listed helper and releases the point,
		/// then tells the GC not to run it again.
		/// </summary>
		public void Dispose()
		{
			// GetType() is this sealed class, so the reflection lookup finds the finalizer
			// declared below and invokes it on this instance.
			GetType().GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
			// Without this call the GC would later run the same unadvise and release a second
			// time.
			System.GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Releases every connection when the control is released: each listed helper is
		/// unadvised and the connection point is released. Nothing may escape, since this also
		/// runs on the finalizer thread.
		/// </summary>
		~IMTActiveWeightEvents_EventProvider()
		{
			// Takes the same lock as the add_ and remove_ methods, so the list is not changed
			// while it is walked.
			System.Threading.Monitor.Enter(this);
			try
			{
				// Null means no add happened or the last remove already released everything, so
				// there is nothing to undo.
				if (null != m_ConnectionPoint)
				{
					// Each helper has its own cookie, so each one is unadvised separately. Neither
					// field is cleared afterwards.
					foreach (MTActiveScaleLib.IMTActiveWeightEvents_SinkHelper helper in m_aEventSinkHelpers)
					{
						m_ConnectionPoint.Unadvise(helper.m_dwCookie);
					}
					System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
				}
			}
			catch (System.Exception)
			{
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// The events of IMTActiveWeightEvents_Event, each served by its add_ and remove_ method.
		/// </summary>
		event MTActiveScaleLib.IMTActiveWeightEvents_OnActivateEventHandler MTActiveScaleLib.IMTActiveWeightEvents_Event.OnActivate
		{
			// These are explicit interface implementations, so += and -= on these events work only
			// through a reference typed as IMTActiveWeightEvents_Event.
			add { add_OnActivate(value); }
			remove { remove_OnActivate(value); }
		}
		event MTActiveScaleLib.IMTActiveWeightEvents_OnClickEventHandler MTActiveScaleLib.IMTActiveWeightEvents_Event.OnClick
		{
			add { add_OnClick(value); }
			remove { remove_OnClick(value); }
		}
		event MTActiveScaleLib.IMTActiveWeightEvents_OnCreateEventHandler MTActiveScaleLib.IMTActiveWeightEvents_Event.OnCreate
		{
			add { add_OnCreate(value); }
			remove { remove_OnCreate(value); }
		}
		event MTActiveScaleLib.IMTActiveWeightEvents_OnDblClickEventHandler MTActiveScaleLib.IMTActiveWeightEvents_Event.OnDblClick
		{
			add { add_OnDblClick(value); }
			remove { remove_OnDblClick(value); }
		}
		event MTActiveScaleLib.IMTActiveWeightEvents_OnDestroyEventHandler MTActiveScaleLib.IMTActiveWeightEvents_Event.OnDestroy
		{
			add { add_OnDestroy(value); }
			remove { remove_OnDestroy(value); }
		}
		event MTActiveScaleLib.IMTActiveWeightEvents_OnDeactivateEventHandler MTActiveScaleLib.IMTActiveWeightEvents_Event.OnDeactivate
		{
			add { add_OnDeactivate(value); }
			remove { remove_OnDeactivate(value); }
		}
		event MTActiveScaleLib.IMTActiveWeightEvents_OnKeyPressEventHandler MTActiveScaleLib.IMTActiveWeightEvents_Event.OnKeyPress
		{
			add { add_OnKeyPress(value); }
			remove { remove_OnKeyPress(value); }
		}
		event MTActiveScaleLib.IMTActiveWeightEvents_OnPaintEventHandler MTActiveScaleLib.IMTActiveWeightEvents_Event.OnPaint
		{
			add { add_OnPaint(value); }
			remove { remove_OnPaint(value); }
		}
		event MTActiveScaleLib.IMTActiveWeightEvents_NewWeightEventHandler MTActiveScaleLib.IMTActiveWeightEvents_Event.NewWeight
		{
			add { add_NewWeight(value); }
			remove { remove_NewWeight(value); }
		}
		event MTActiveScaleLib.IMTActiveWeightEvents_NewTareWeightEventHandler MTActiveScaleLib.IMTActiveWeightEvents_Event.NewTareWeight
		{
			add { add_NewTareWeight(value); }
			remove { remove_NewTareWeight(value); }
		}
		event MTActiveScaleLib.IMTActiveWeightEvents_StatusChangeEventHandler MTActiveScaleLib.IMTActiveWeightEvents_Event.StatusChange
		{
			add { add_StatusChange(value); }
			remove { remove_StatusChange(value); }
		}
		event MTActiveScaleLib.IMTActiveWeightEvents_ScaleEngineServerNotAvailableEventHandler MTActiveScaleLib.IMTActiveWeightEvents_Event.ScaleEngineServerNotAvailable
		{
			add { add_ScaleEngineServerNotAvailable(value); }
			remove { remove_ScaleEngineServerNotAvailable(value); }
		}
		event MTActiveScaleLib.IMTActiveWeightEvents_OnMessageEventHandler MTActiveScaleLib.IMTActiveWeightEvents_Event.OnMessage
		{
			add { add_OnMessage(value); }
			remove { remove_OnMessage(value); }
		}
	}
}
