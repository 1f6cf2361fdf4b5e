/*
 * Receives event calls made through the event interface and forwards each one to its matching
 * delegate field, dropping the call when that field is null. The constructor, which is internal
 * and so limited to this assembly, starts the cookie at zero and leaves all three delegates unset.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace CADViewerX64Lib
{
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class _CADViewerX64Events_SinkHelper : _CADViewerX64Events
	{
		/// <summary>
		/// Starts at zero; like the delegate fields it is public, so other code can set it.
		/// </summary>
		public int m_dwCookie;

		public _CADViewerX64Events_OnFileOpenEventHandler m_OnFileOpenDelegate;

		public _CADViewerX64Events_OnFileProgressEventHandler m_OnFileProgressDelegate;

		public _CADViewerX64Events_OnSelectBoxEventHandler m_OnSelectBoxDelegate;

		public void OnFileOpen(string DisplayString)
		{
			// Checking for null means an event that arrives with no subscriber is ignored rather
			// than throwing.
			if (m_OnFileOpenDelegate != null)
			{
				m_OnFileOpenDelegate(DisplayString);
				return;
			}
		}

		public void OnFileProgress(int Percent, int ProgressPos)
		{
			if (m_OnFileProgressDelegate != null)
			{
				m_OnFileProgressDelegate(Percent, ProgressPos);
				return;
			}
		}

		public void OnSelectBox(string BoxValue)
		{
			if (m_OnSelectBoxDelegate != null)
			{
				m_OnSelectBoxDelegate(BoxValue);
				return;
			}
		}

		internal _CADViewerX64Events_SinkHelper()
		{
			m_dwCookie = 0;
			m_OnFileOpenDelegate = null;
			m_OnFileProgressDelegate = null;
			m_OnSelectBoxDelegate = null;
		}
	}
}
