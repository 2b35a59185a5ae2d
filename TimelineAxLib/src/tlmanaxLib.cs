/*
 * Relays events raised by a COM timeline control to .NET delegates. The event provider wraps the
 * control's IConnectionPointContainer, and the first handler added looks up the event connection
 * point. Each add then creates a fresh sink helper holding just that one delegate, advises it on
 * the connection point, and keeps it with its cookie in a list shared by all six events. The
 * control calls the helper's methods, which forward to the delegate when one is set. Removing a
 * handler finds the first helper holding an equal delegate and unadvises it by cookie; when the
 * list empties, the connection point is released so the next add starts over.
 */
namespace TimelineAxLib{
	using System;
	using System.Runtime.InteropServices;
	using System.Runtime.InteropServices.ComTypes;

	/// <summary>
	/// _ITimelineControlEvents_SinkHelper が _ITimelineControlEvents に接続されました
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class _ITimelineControlEvents_SinkHelper : _ITimelineControlEvents
	{
		/// <summary>
		/// Each add method creates its own helper, so only one of these six delegate fields is set
		/// on any given helper. The other five stay null, so the matching callbacks do nothing for
		/// that helper.
		/// </summary>
		public _ITimelineControlEvents_OnClickClipEventHandler m_OnClickClipDelegate;
		public _ITimelineControlEvents_OnUpdateEventHandler m_OnUpdateDelegate;
		public _ITimelineControlEvents_OnPlayingEventHandler m_OnPlayingDelegate;
		public _ITimelineControlEvents_OnPlayingCompletedEventHandler m_OnPlayingCompletedDelegate;
		public _ITimelineControlEvents_OnConvertProgressEventHandler m_OnConvertProgressDelegate;
		public _ITimelineControlEvents_OnConvertCompletedEventHandler m_OnConvertCompletedDelegate;
		/// <summary>
		/// Cookie returned by Advise; the remove methods pass it to Unadvise to detach exactly this
		/// helper and no other.
		/// </summary>
		public int m_dwCookie;

		/// <summary>
		/// Called by the control through the event interface, with the indices passed to the handler
		/// unchanged. The null check turns the call into a no-op on helpers made for another event.
		/// </summary>
		public void OnClickClip(System.Int32 trackIndex, System.Int32 clipIndex)
		{
			if (m_OnClickClipDelegate != null)
			{
				m_OnClickClipDelegate(trackIndex, clipIndex);
			}}
		public void OnUpdate()
		{
			if (m_OnUpdateDelegate != null)
			{
				m_OnUpdateDelegate();
			}}
		/// <summary>
		/// The single integer from the control is passed through as is; no range or check is
		/// applied here.
		/// </summary>
		public void OnPlaying(System.Int32 currentPosition)
		{
			if (m_OnPlayingDelegate != null)
			{
				m_OnPlayingDelegate(currentPosition);
			}}
		public void OnPlayingCompleted()
		{
			if (m_OnPlayingCompletedDelegate != null)
			{
				m_OnPlayingCompletedDelegate();
			}}
		public void OnConvertProgress(System.Int32 progress)
		{
			if (m_OnConvertProgressDelegate != null)
			{
				m_OnConvertProgressDelegate(progress);
			}}
		public void OnConvertCompleted()
		{
			if (m_OnConvertCompletedDelegate != null)
			{
				m_OnConvertCompletedDelegate();
			}}

		/// <summary>
		/// Internal, so helpers are created only inside this assembly. Every delegate starts null
		/// and the cookie zero until an add method fills them in after Advise.
		/// </summary>
		internal _ITimelineControlEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_OnClickClipDelegate = null;
			m_OnUpdateDelegate = null;
			m_OnPlayingDelegate = null;
			m_OnPlayingCompletedDelegate = null;
			m_OnConvertProgressDelegate = null;
			m_OnConvertCompletedDelegate = null;
		}
	}

	/// <summary>
	/// _ITimelineControlEvents の接続ポイントを表すクラス。
	/// </summary>
	internal sealed class _ITimelineControlEvents_EventProvider : _ITimelineControlEvents_Event, IDisposable {
		// the source interface
		private IConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// Helpers currently advised, one per added handler across all six events; null until Init
		/// runs and again after the last handler is removed.
		/// </summary>
		private System.Collections.ArrayList m_aEventSinkHelpers;
		/// <summary>
		/// A null value here is what the add methods test to decide whether to call Init.
		/// </summary>
		private IConnectionPoint          m_ConnectionPoint;
		
		// initialize the event provider
		private void Init()
		{
			IConnectionPoint tmpConnectionPoint = null;
			// Interface ID of the event interface; it must match the source interface the control
			// exposes for FindConnectionPoint to succeed.
			Guid _ITimelineControlEventsGUID = typeof(_ITimelineControlEvents).GUID;
			m_ConnectionPointContainer.FindConnectionPoint(ref _ITimelineControlEventsGUID, out tmpConnectionPoint);
			m_ConnectionPoint = tmpConnectionPoint;
			// Init always creates a new list together with the connection point, so the two are
			// set up as a pair.
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}

		/// <summary>
		/// OnClickClip イベントハンドラを追加します。
		/// </summary>
		public void add_OnClickClip(_ITimelineControlEvents_OnClickClipEventHandler han) 
		{
			// Locks the provider so concurrent adds and removes cannot interleave the Init check,
			// Advise calls and list changes.
			lock (this) 
			{
				// Lazy setup: the connection point is looked up only when a handler arrives and
				// none is held, either the first time or after the last removal dropped it.
				if (m_ConnectionPoint == null) 
				{
					Init();
				}

				_ITimelineControlEvents_SinkHelper aEventSinkHelper = new _ITimelineControlEvents_SinkHelper();
				int dwCookie = 0;
				// Advise registers the helper with the control before its delegate is assigned; an
				// event arriving in between finds a null delegate and is ignored.
				m_ConnectionPoint.Advise(aEventSinkHelper, out dwCookie);
				aEventSinkHelper.m_dwCookie          = dwCookie;
				aEventSinkHelper.m_OnClickClipDelegate = han;
				// Adding the same handler twice creates two helpers and two connections, so it
				// runs twice per event and needs two removes to detach fully.
				m_aEventSinkHelpers.Add(aEventSinkHelper);
			}

		}

		/// <summary>
		/// OnClickClip イベントハンドラを削除します。
		/// </summary>
		public void remove_OnClickClip(_ITimelineControlEvents_OnClickClipEventHandler han) 
		{
			lock (this) 
			{
				// A null list means nothing is connected, so removing a handler that was never
				// added, or one removed after all others, does nothing.
				if (m_aEventSinkHelpers != null) 
				{
					// The count is taken before removal, so a value of 1 means the list becomes
					// empty once this helper is removed.
					int helperCount = m_aEventSinkHelpers.Count;

					for( int i = 0; i < helperCount; ++i) 
					{
						_ITimelineControlEvents_SinkHelper aEventSinkHelper = (_ITimelineControlEvents_SinkHelper) m_aEventSinkHelpers[i];

						// Delegate equality compares target, method and invocation list, so a new
						// delegate built from the same object and method still matches. Only
						// helpers made for this event have this field set.
						if (aEventSinkHelper.m_OnClickClipDelegate != null && aEventSinkHelper.m_OnClickClipDelegate.Equals(han)) 
						{
							// Only the first match is removed, and break ends the loop straight
							// after, so the index shift caused by RemoveAt never affects the scan.
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);

							// Example: with one click handler, helperCount is 1, so the connection
							// point is released and both fields nulled, and the next add calls
							// Init again. With one OnUpdate and one OnPlaying handler, helperCount
							// is 2 and removing either keeps the connection.
							if (helperCount <= 1) 
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}

		}
		/// <summary>
		/// OnUpdate イベントハンドラを追加します。
		/// </summary>
		public void add_OnUpdate(_ITimelineControlEvents_OnUpdateEventHandler han) 
		{
			// Same steps as the click add, with the handler stored in the OnUpdate field of a new
			// helper in the shared list.
			lock (this) 
			{
				if (m_ConnectionPoint == null) 
				{
					Init();
				}

				_ITimelineControlEvents_SinkHelper aEventSinkHelper = new _ITimelineControlEvents_SinkHelper();
				int dwCookie = 0;
				m_ConnectionPoint.Advise(aEventSinkHelper, out dwCookie);
				aEventSinkHelper.m_dwCookie          = dwCookie;
				aEventSinkHelper.m_OnUpdateDelegate = han;
				m_aEventSinkHelpers.Add(aEventSinkHelper);
			}

		}

		/// <summary>
		/// OnUpdate イベントハンドラを削除します。
		/// </summary>
		public void remove_OnUpdate(_ITimelineControlEvents_OnUpdateEventHandler han) 
		{
			lock (this) 
			{
				if (m_aEventSinkHelpers != null) 
				{
					int helperCount = m_aEventSinkHelpers.Count;

					for( int i = 0; i < helperCount; ++i) 
					{
						_ITimelineControlEvents_SinkHelper aEventSinkHelper = (_ITimelineControlEvents_SinkHelper) m_aEventSinkHelpers[i];

						// Only helpers whose OnUpdate field holds an equal delegate match; helpers
						// for other events are skipped even if they are in the same list.
						if (aEventSinkHelper.m_OnUpdateDelegate != null && aEventSinkHelper.m_OnUpdateDelegate.Equals(han)) 
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);

							if (helperCount <= 1) 
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}

		}
		/// <summary>
		/// OnPlaying イベントハンドラを追加します。
		/// </summary>
		public void add_OnPlaying(_ITimelineControlEvents_OnPlayingEventHandler han) 
		{
			// Same steps as the click add; the helper's OnPlaying field receives the handler after
			// Advise.
			lock (this) 
			{
				if (m_ConnectionPoint == null) 
				{
					Init();
				}

				_ITimelineControlEvents_SinkHelper aEventSinkHelper = new _ITimelineControlEvents_SinkHelper();
				int dwCookie = 0;
				m_ConnectionPoint.Advise(aEventSinkHelper, out dwCookie);
				aEventSinkHelper.m_dwCookie          = dwCookie;
				aEventSinkHelper.m_OnPlayingDelegate = han;
				m_aEventSinkHelpers.Add(aEventSinkHelper);
			}

		}

		/// <summary>
		/// OnPlaying イベントハンドラを削除します。
		/// </summary>
		public void remove_OnPlaying(_ITimelineControlEvents_OnPlayingEventHandler han) 
		{
			lock (this) 
			{
				if (m_aEventSinkHelpers != null) 
				{
					int helperCount = m_aEventSinkHelpers.Count;

					for( int i = 0; i < helperCount; ++i) 
					{
						_ITimelineControlEvents_SinkHelper aEventSinkHelper = (_ITimelineControlEvents_SinkHelper) m_aEventSinkHelpers[i];

						if (aEventSinkHelper.m_OnPlayingDelegate != null && aEventSinkHelper.m_OnPlayingDelegate.Equals(han)) 
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);

							// The count covers helpers of every event, so removing the last
							// OnPlaying handler releases the connection only if no handlers of any
							// kind remain.
							if (helperCount <= 1) 
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}

		}
		/// <summary>
		/// OnPlayingCompleted イベントハンドラを追加します。
		/// </summary>
		public void add_OnPlayingCompleted(_ITimelineControlEvents_OnPlayingCompletedEventHandler han) 
		{
			// Same steps as the click add, storing the handler in the OnPlayingCompleted field.
			lock (this) 
			{
				if (m_ConnectionPoint == null) 
				{
					Init();
				}

				_ITimelineControlEvents_SinkHelper aEventSinkHelper = new _ITimelineControlEvents_SinkHelper();
				int dwCookie = 0;
				m_ConnectionPoint.Advise(aEventSinkHelper, out dwCookie);
				aEventSinkHelper.m_dwCookie          = dwCookie;
				aEventSinkHelper.m_OnPlayingCompletedDelegate = han;
				m_aEventSinkHelpers.Add(aEventSinkHelper);
			}

		}

		/// <summary>
		/// OnPlayingCompleted イベントハンドラを削除します。
		/// </summary>
		public void remove_OnPlayingCompleted(_ITimelineControlEvents_OnPlayingCompletedEventHandler han) 
		{
			lock (this) 
			{
				if (m_aEventSinkHelpers != null) 
				{
					int helperCount = m_aEventSinkHelpers.Count;

					for( int i = 0; i < helperCount; ++i) 
					{
						_ITimelineControlEvents_SinkHelper aEventSinkHelper = (_ITimelineControlEvents_SinkHelper) m_aEventSinkHelpers[i];

						if (aEventSinkHelper.m_OnPlayingCompletedDelegate != null && aEventSinkHelper.m_OnPlayingCompletedDelegate.Equals(han)) 
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);

							if (helperCount <= 1) 
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}

		}
		/// <summary>
		/// OnConvertProgress イベントハンドラを追加します。
		/// </summary>
		public void add_OnConvertProgress(_ITimelineControlEvents_OnConvertProgressEventHandler han) 
		{
			// Same steps as the click add, storing the handler in the OnConvertProgress field.
			lock (this) 
			{
				if (m_ConnectionPoint == null) 
				{
					Init();
				}

				_ITimelineControlEvents_SinkHelper aEventSinkHelper = new _ITimelineControlEvents_SinkHelper();
				int dwCookie = 0;
				m_ConnectionPoint.Advise(aEventSinkHelper, out dwCookie);
				aEventSinkHelper.m_dwCookie          = dwCookie;
				aEventSinkHelper.m_OnConvertProgressDelegate = han;
				m_aEventSinkHelpers.Add(aEventSinkHelper);
			}

		}

		/// <summary>
		/// OnConvertProgress イベントハンドラを削除します。
		/// </summary>
		public void remove_OnConvertProgress(_ITimelineControlEvents_OnConvertProgressEventHandler han) 
		{
			lock (this) 
			{
				if (m_aEventSinkHelpers != null) 
				{
					int helperCount = m_aEventSinkHelpers.Count;

					for( int i = 0; i < helperCount; ++i) 
					{
						_ITimelineControlEvents_SinkHelper aEventSinkHelper = (_ITimelineControlEvents_SinkHelper) m_aEventSinkHelpers[i];

						// A null field or an unequal delegate moves on to the next helper; if none
						// match, the list and connection are left as they were.
						if (aEventSinkHelper.m_OnConvertProgressDelegate != null && aEventSinkHelper.m_OnConvertProgressDelegate.Equals(han)) 
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);

							if (helperCount <= 1) 
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}

		}
		/// <summary>
		/// OnConvertCompleted イベントハンドラを追加します。
		/// </summary>
		public void add_OnConvertCompleted(_ITimelineControlEvents_OnConvertCompletedEventHandler han) 
		{
			// Same steps as the click add, storing the handler in the OnConvertCompleted field.
			lock (this) 
			{
				if (m_ConnectionPoint == null) 
				{
					Init();
				}

				_ITimelineControlEvents_SinkHelper aEventSinkHelper = new _ITimelineControlEvents_SinkHelper();
				int dwCookie = 0;
				m_ConnectionPoint.Advise(aEventSinkHelper, out dwCookie);
				aEventSinkHelper.m_dwCookie          = dwCookie;
				aEventSinkHelper.m_OnConvertCompletedDelegate = han;
				m_aEventSinkHelpers.Add(aEventSinkHelper);
			}

		}

		/// <summary>
		/// OnConvertCompleted イベントハンドラを削除します。
		/// </summary>
		public void remove_OnConvertCompleted(_ITimelineControlEvents_OnConvertCompletedEventHandler han) 
		{
			lock (this) 
			{
				if (m_aEventSinkHelpers != null) 
				{
					int helperCount = m_aEventSinkHelpers.Count;

					for( int i = 0; i < helperCount; ++i) 
					{
						_ITimelineControlEvents_SinkHelper aEventSinkHelper = (_ITimelineControlEvents_SinkHelper) m_aEventSinkHelpers[i];

						if (aEventSinkHelper.m_OnConvertCompletedDelegate != null && aEventSinkHelper.m_OnConvertCompletedDelegate.Equals(han)) 
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);

							// When the removed helper was the only one, the release here is the
							// step that lets a later add look the connection point up afresh.
							if (helperCount <= 1) 
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}

		}

		/// <summary>
		/// _ITimelineControlEvents_EventProvider イベント プロバイダのインスタンスを初期化します。
		/// </summary>
		public _ITimelineControlEvents_EventProvider(object container) 
		{
			// The cast throws InvalidCastException if the object does not implement
			// IConnectionPointContainer; no connection point is looked up until the first add.
			m_ConnectionPointContainer = (IConnectionPointContainer) container;
		}

		event _ITimelineControlEvents_OnClickClipEventHandler _ITimelineControlEvents_Event.OnClickClip
		{
			add { add_OnClickClip(value); }
			remove { remove_OnClickClip(value); }
		}

		event _ITimelineControlEvents_OnUpdateEventHandler _ITimelineControlEvents_Event.OnUpdate
		{
			add { add_OnUpdate(value); }
			remove { remove_OnUpdate(value); }
		}

		event _ITimelineControlEvents_OnPlayingEventHandler _ITimelineControlEvents_Event.OnPlaying
		{
			add { add_OnPlaying(value); }
			remove { remove_OnPlaying(value); }
		}

		event _ITimelineControlEvents_OnPlayingCompletedEventHandler _ITimelineControlEvents_Event.OnPlayingCompleted
		{
			add { add_OnPlayingCompleted(value); }
			remove { remove_OnPlayingCompleted(value); }
		}

		event _ITimelineControlEvents_OnConvertProgressEventHandler _ITimelineControlEvents_Event.OnConvertProgress
		{
			add { add_OnConvertProgress(value); }
			remove { remove_OnConvertProgress(value); }
		}

		event _ITimelineControlEvents_OnConvertCompletedEventHandler _ITimelineControlEvents_Event.OnConvertCompleted
		{
			add { add_OnConvertCompleted(value); }
			remove { remove_OnConvertCompleted(value); }
		}

		public void Dispose() 
		{
			// Unadvises every helper still attached and releases the connection point, as removing
			// the last handler does, then suppresses finalization of this object.
			lock (this) 
			{
				if (m_ConnectionPoint != null) 
				{
					foreach (_ITimelineControlEvents_SinkHelper aEventSinkHelper in m_aEventSinkHelpers) 
					{
						m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
					}
					Marshal.ReleaseComObject(m_ConnectionPoint);
					m_ConnectionPoint = null;
					m_aEventSinkHelpers = null;
				}
			}
			System.GC.SuppressFinalize(this);
		}
	}
}
