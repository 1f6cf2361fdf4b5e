/*
 * Receives the box as one string; the stub sends Left,Top,Right,Bottom comma-joined.
 */
using System.Runtime.InteropServices;

namespace CADViewerX64Lib
{
	[ComVisible(false)]
	public delegate void _CADViewerX64Events_OnSelectBoxEventHandler([MarshalAs(UnmanagedType.BStr)] string BoxValue);
}
