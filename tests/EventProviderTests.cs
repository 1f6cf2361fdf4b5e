/*
 * Wires _CADViewerX64Events_EventProvider straight to a CADViewerX64Stub, with no AxHost, and
 * checks that handlers hear the viewer until they are removed or the provider is disposed.
 */
using System.Collections.Generic;
using System.IO;
using CADViewerX64Lib;
using CADViewerX64Lib.Stubs;
using Xunit;

public class EventProviderTests
{
    [Fact]
    public void HandlersOnTheComClassHearTheViewerUntilRemoved()
    {
        // GetTempFileName creates an empty file, so each OpenFile sends a single progress event at
        // 100%.
        string drawing = Path.GetTempFileName();
        CADViewerX64Stub viewer = new CADViewerX64Stub();
        _CADViewerX64Events_EventProvider provider = new _CADViewerX64Events_EventProvider(viewer);
        List<string> heard = new List<string>();
        _CADViewerX64Events_OnFileOpenEventHandler opened = name => heard.Add(name);
        _CADViewerX64Events_OnFileProgressEventHandler progress = (percent, position) => heard.Add(percent + "%");
        _CADViewerX64Events_OnSelectBoxEventHandler selected = box => heard.Add(box);
        provider.OnFileOpen += opened;
        provider.OnFileProgress += progress;
        provider.OnSelectBox += selected;

        viewer.OpenFile(drawing);
        viewer.SelectBox();
        provider.OnFileOpen -= opened;
        provider.OnSelectBox -= selected;
        // Removing null matches no sink, so the progress handler still hears the second open.
        provider.OnFileProgress -= null;
        viewer.OpenFile(drawing);
        // Dispose unadvises every remaining sink, so the last two calls add nothing to the list.
        provider.Dispose();
        viewer.OpenFile(drawing);
        viewer.SelectBox();

        Assert.Equal(new[] { "100%", drawing, "0,0,0,0", "100%" }, heard);
        File.Delete(drawing);
    }
}
