/*
 * Bridges .NET event subscriptions to a COM connection point. Each added handler is wrapped in its
 * own sink helper, advised on the connection point found through the container passed to the
 * constructor, and kept in a list. Removing a handler unadvises one helper whose delegate equals
 * it. Dispose unadvises every remaining helper, and the finalizer calls Dispose and swallows any
 * exception.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace CADViewerX64Lib
{
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class _CADViewerX64Events_EventProvider : _CADViewerX64Events_Event, IDisposable
	{
		private IConnectionPointContainer m_ConnectionPointContainer;

		private IConnectionPoint m_ConnectionPoint;

		private List<_CADViewerX64Events_SinkHelper> m_aEventSinkHelpers = new List<_CADViewerX64Events_SinkHelper>();

		public _CADViewerX64Events_EventProvider(object obj)
		{
			m_ConnectionPointContainer = (IConnectionPointContainer)obj;
		}

		private void Advise(_CADViewerX64Events_SinkHelper sinkHelper)
		{
			// The connection point is looked up on the first Advise only and reused afterwards, so
			// every handler gets its own connection on the same point.
			if (m_ConnectionPoint == null)
			{
				Guid riid = typeof(_CADViewerX64Events).GUID;
				m_ConnectionPointContainer.FindConnectionPoint(ref riid, out m_ConnectionPoint);
			}
			// The cookie is written into the helper itself, and Unadvise and Dispose read it back
			// from there.
			m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
			m_aEventSinkHelpers.Add(sinkHelper);
		}

		private void Unadvise(Predicate<_CADViewerX64Events_SinkHelper> holds)
		{
			// Only the first matching helper is removed, so a delegate added twice needs two
			// removals.
			int index = m_aEventSinkHelpers.FindIndex(holds);
			if (index >= 0)
			{
				m_ConnectionPoint.Unadvise(m_aEventSinkHelpers[index].m_dwCookie);
				m_aEventSinkHelpers.RemoveAt(index);
			}
		}

		public event _CADViewerX64Events_OnFileOpenEventHandler OnFileOpen
		{
			add { Advise(new _CADViewerX64Events_SinkHelper { m_OnFileOpenDelegate = value }); }
			// A null value never matches, so removing null leaves every subscription in place.
			remove { Unadvise(sinkHelper => value != null && value.Equals(sinkHelper.m_OnFileOpenDelegate)); }
		}

		public event _CADViewerX64Events_OnFileProgressEventHandler OnFileProgress
		{
			add { Advise(new _CADViewerX64Events_SinkHelper { m_OnFileProgressDelegate = value }); }
			remove { Unadvise(sinkHelper => value != null && value.Equals(sinkHelper.m_OnFileProgressDelegate)); }
		}

		public event _CADViewerX64Events_OnSelectBoxEventHandler OnSelectBox
		{
			add { Advise(new _CADViewerX64Events_SinkHelper { m_OnSelectBoxDelegate = value }); }
			remove { Unadvise(sinkHelper => value != null && value.Equals(sinkHelper.m_OnSelectBoxDelegate)); }
		}

		public void Dispose()
		{
			foreach (_CADViewerX64Events_SinkHelper sinkHelper in m_aEventSinkHelpers)
			{
				m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
			}
			m_aEventSinkHelpers.Clear();
			GC.SuppressFinalize(this);
		}

		~_CADViewerX64Events_EventProvider()
		{
			try
			{
				Dispose();
			}
			catch (Exception)
			{
			}
		}
	}
}
