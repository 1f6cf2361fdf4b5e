/*
 * Receives the opened file's name; the stub passes the path it opened.
 */
using System.Runtime.InteropServices;

namespace CADViewerX64Lib
{
	[ComVisible(false)]
	public delegate void _CADViewerX64Events_OnFileOpenEventHandler([MarshalAs(UnmanagedType.BStr)] string DisplayString);
}
