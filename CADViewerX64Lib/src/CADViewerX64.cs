/*
 * Joins _CADViewerX64 and the event interface into one COM type; constructing it creates
 * CADViewerX64Class.
 */
using System.Runtime.InteropServices;

namespace CADViewerX64Lib
{
	[ComImport]
	[Guid("D60BDDDF-C0A5-4C1E-AA9C-920F5E8E9338")]
	[CoClass(typeof(CADViewerX64Class))]
	public interface CADViewerX64 : _CADViewerX64, _CADViewerX64Events_Event
	{
	}
}
