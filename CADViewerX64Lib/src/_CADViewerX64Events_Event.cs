/*
 * Exposes the viewer's three COM events as .NET events, and the ComEventInterface attribute routes
 * subscriptions to _CADViewerX64Events_EventProvider, which ties them to the viewer's connection
 * point.
 */
using System.Runtime.InteropServices;

namespace CADViewerX64Lib
{
	[ComEventInterface(typeof(_CADViewerX64Events), typeof(_CADViewerX64Events_EventProvider))]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ComVisible(false)]
	public interface _CADViewerX64Events_Event
	{
		event _CADViewerX64Events_OnFileOpenEventHandler OnFileOpen;

		event _CADViewerX64Events_OnFileProgressEventHandler OnFileProgress;

		event _CADViewerX64Events_OnSelectBoxEventHandler OnSelectBox;
	}
}
