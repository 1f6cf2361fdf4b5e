/*
 * Drives the AxHost wrapper AxCADViewerX64 against a CADViewerX64Stub attached to it, checking
 * that calls reach the stub and that results, errors and events come back through the control.
 * xUnit builds a fresh instance per test, so each test gets its own attached viewer, a new temp
 * folder and a 10000-byte zero-filled drawing, all of which Dispose removes with the folder. Tests
 * read the stub's public fields to see what the control passed on, and GetErrorMsg to see why a
 * call returned 0.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using AxCADViewerX64Lib;
using CADViewerX64Lib.Stubs;
using Xunit;

public class ControlTests : IDisposable
{
    private readonly AxCADViewerX64 control = new AxCADViewerX64();
    private readonly CADViewerX64Stub viewer;
    private readonly string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
    private readonly string drawing;

    public ControlTests()
    {
        viewer = CADViewerX64Stub.Attach(control);
        Directory.CreateDirectory(folder);
        drawing = Path.Combine(folder, "plan.dwg");
        // At 10000 bytes, OpenFile reads chunks of 4096, 4096 and 1808, giving three progress
        // events.
        File.WriteAllBytes(drawing, new byte[10000]);
    }

    public void Dispose()
    {
        Directory.Delete(folder, true);
    }

    private string InFolder(string name)
    {
        return Path.Combine(folder, name);
    }

    [Fact]
    public void RefusesCallsWhileNoViewerIsAttached()
    {
        AxCADViewerX64 unattached = new AxCADViewerX64();

        // Without Attach nothing stands behind the control, and each forwarded method, getter and
        // setter is expected to throw InvalidActiveXStateException.
        Assert.Throws<AxHost.InvalidActiveXStateException>(() => unattached.OpenFile(drawing));
        Assert.Throws<AxHost.InvalidActiveXStateException>(() => unattached.ViewState);
        Assert.Throws<AxHost.InvalidActiveXStateException>(() => unattached.Skin = 1);
        // Text, by contrast, is expected to be kept by the control itself while no viewer is
        // attached.
        unattached.Text = "own text";
        Assert.Equal("own text", unattached.Text);
    }

    [Fact]
    public void SetsTheViewerUp()
    {
        // An empty DocFile makes InitViewer only set the toolbar and return 1, without opening
        // anything.
        Assert.Equal(1, control.InitViewer("", 1));
        Assert.Equal(1, control.GetToolBar());
        control.SetToolBar(0);
        Assert.Equal(0, control.GetToolBar());
        control.OpenOption(1, 2, 3, 4, 5);
        Assert.Equal(new[] { 1, 2, 3, 4, 5 }, viewer.OpenOptions);
        control.SetDisplayDriver(2);
        Assert.Equal(2, viewer.DisplayDriver);
        Assert.Equal(1, control.SetBackgroundColor(0, 128, 255));
        // 256 is outside 0..255, so the call fails and BackgroundColor keeps the value checked
        // below.
        Assert.Equal(0, control.SetBackgroundColor(0, 256, 255));
        Assert.Contains("0..255", control.GetErrorMsg());
        Assert.Equal(new[] { 0, 128, 255 }, viewer.BackgroundColor);

        control.ViewState = 2;
        control.Skin = 3;
        control.FuncsHide = "Save";
        control.EnableMark = "1";
        // Text is read back from the viewer, showing the control forwards it once attached.
        control.Text = "Plan";
        Assert.Equal(new object[] { 2, 3, "Save", "1", "Plan" },
            new object[] { control.ViewState, control.Skin, control.FuncsHide, control.EnableMark, viewer.Text });
    }

    [Fact]
    public void OpensAndSavesDrawingsWithProgress()
    {
        List<string> events = new List<string>();
        control.OnFileProgress += (sender, e) => events.Add(e.percent + "% " + e.progressPos);
        control.OnFileOpen += (sender, e) => events.Add(e.displayString);

        // Save before any open, a missing file and a file locked with FileShare.None all fail
        // before reading. None of them raises an event, which the event list checked after
        // InitViewer confirms.
        Assert.Equal(0, control.Save());
        Assert.Equal("No drawing is open", control.GetErrorMsg());
        Assert.Equal(0, control.OpenFile(InFolder("missing.dwg")));
        Assert.Contains(InFolder("missing.dwg"), control.GetErrorMsg());
        using (File.Open(drawing, FileMode.Open, FileAccess.Read, FileShare.None))
            Assert.Equal(0, control.OpenFile(drawing));
        Assert.Contains(drawing, control.GetErrorMsg());

        Assert.Equal(1, control.InitViewer(drawing, 1));
        // Percent is position*100/10000 truncated: 4096 gives 40.96, so 40, then 81, then 100,
        // followed by the opened path.
        Assert.Equal(new[] { "40% 4096", "81% 8192", "100% 10000", drawing }, events);
        Assert.Equal(1, control.SaveAsDwg(InFolder("copy.dwg")));
        Assert.Equal(File.ReadAllBytes(drawing), File.ReadAllBytes(InFolder("copy.dwg")));
        // With the file deleted, Save can only succeed by writing the kept bytes back to the
        // opened path.
        File.Delete(drawing);
        Assert.Equal(1, control.Save());
        Assert.Equal(10000, new FileInfo(drawing).Length);
        // The folder does not exist, so the write throws and sets the error message.
        Assert.Equal(0, control.SaveAsDwg(InFolder("no/such/folder.dwg")));
        Assert.NotEmpty(control.GetErrorMsg());
    }

    [Fact]
    public void MovesTheView()
    {
        int left = 0, top = 0, right = 0, bottom = 0;
        control.SetViewRect(0, 0, 400, 200);
        control.ZoomIn();
        control.GetViewRect(ref left, ref top, ref right, ref bottom);
        // ZoomIn halves each edge's distance from the centre (200,100): 0 becomes 100, 0 becomes
        // 50, 400 becomes 300 and 200 becomes 150.
        Assert.Equal(new[] { 100, 50, 300, 150 }, new[] { left, top, right, bottom });
        control.ZoomOut();
        control.ZoomOut();
        control.GetViewRect(ref left, ref top, ref right, ref bottom);
        // Each ZoomOut doubles the distances around the same centre, giving 0,0,400,200 first and
        // then -200,-100,600,300.
        Assert.Equal(new[] { -200, -100, 600, 300 }, new[] { left, top, right, bottom });
        // ZoomAll restores the rectangle last given to SetViewRect, not the zoomed one.
        control.ZoomAll();
        control.GetViewRect(ref left, ref top, ref right, ref bottom);
        Assert.Equal(new[] { 0, 0, 400, 200 }, new[] { left, top, right, bottom });

        // Commands that go through Run fail while no drawing is open and are recorded only after
        // OpenFile.
        Assert.Equal(0, control.ZoomWin());
        Assert.Equal("ZoomWin: no drawing is open", control.GetErrorMsg());
        control.OpenFile(drawing);
        Assert.Equal(new[] { 1, 1, 1, 1, 1 }, new[] { control.ZoomWin(), control.Dolly(), control.Rotate(), control.RegenAll(), control.FullScreen() });
        Assert.Equal(new[] { "ZoomWin", "Dolly", "Rotate", "RegenAll", "FullScreen" }, viewer.Commands);
    }

    [Fact]
    public void MeasuresSwitchesLayersSnapsAndSelects()
    {
        string box = null;
        control.OnSelectBox += (sender, e) => box = e.boxValue;
        control.OpenFile(drawing);

        control.DistTool();
        control.AreaTool();
        control.LayerMgr();
        control.SnapOption();
        Assert.Equal(new[] { "DistTool", "AreaTool", "LayerMgr", "SnapOption" }, viewer.Commands);
        // SelectBox reports the current view rectangle joined with commas through OnSelectBox.
        control.SetViewRect(10, 20, 30, 40);
        Assert.Equal(1, control.SelectBox());
        Assert.Equal("10,20,30,40", box);
    }

    [Fact]
    public void MarksUpADrawing()
    {
        // Both fail on a fresh viewer: there are no marks yet, and MarkEditText needs an open
        // drawing.
        Assert.Equal(0, control.MarkDelEnt());
        Assert.Equal(0, control.MarkEditText());
        control.SetUserInfo("u1", "Ann");
        control.MarkSetName("gap");
        // Pen takes the default colour 7; marks made after MarkSetColor(1) carry 1.
        control.MarkPen();
        control.MarkSetColor(1);
        control.MarkText();
        control.MarkMText();
        control.MarkLine();
        control.MarkPLine();
        control.MarkRect();
        control.MarkCircle();
        // Only the newest mark, the Circle, is removed, which is why it is missing from u1's text
        // below.
        control.MarkDelEnt();
        // Marks made from here on are filed under u2 and stay out of u1's text.
        control.SetUserInfo("u2", "Bob");
        control.MarkLine();
        control.MarkMgr(0);

        Assert.Equal("Pen 7 gap by Ann\nText 1 gap by Ann\nMText 1 gap by Ann\nLine 1 gap by Ann\nPLine 1 gap by Ann\nRect 1 gap by Ann",
            control.MarkGetText("u1"));
        Assert.Equal("Line 1 gap by Bob", control.MarkGetText("u2"));
        Assert.False(viewer.MarksShown);
        control.OpenFile(drawing);
        Assert.Equal(1, control.MarkEditText());
    }

    [Fact]
    public void MovesDrawingsOverHttpAndFtp()
    {
        // WebClient reads and writes file: URIs, so the HTTP paths run without any server.
        string source = new Uri(drawing).AbsoluteUri;
        // Upload fails while no drawing is open.
        Assert.Equal(0, control.HttpSave(new Uri(InFolder("up.dwg")).AbsoluteUri));
        // HttpOpen downloads to DestPath and then opens that copy, which is what lets the later
        // HttpSave succeed.
        Assert.Equal(1, control.HttpOpen(source, InFolder("down.dwg")));
        Assert.Equal(File.ReadAllBytes(drawing), File.ReadAllBytes(InFolder("down.dwg")));
        Assert.Equal(1, control.HttpSave(new Uri(InFolder("up.dwg")).AbsoluteUri));
        Assert.Equal(File.ReadAllBytes(drawing), File.ReadAllBytes(InFolder("up.dwg")));
        Assert.Equal(0, control.HttpOpen(new Uri(InFolder("missing.dwg")).AbsoluteUri, InFolder("down2.dwg")));
        Assert.NotEmpty(control.GetErrorMsg());

        File.WriteAllText(InFolder("marks.txt"), "Line 3 served\n");
        control.SetUserInfo("u1", "Ann");
        control.MarkRect();
        Assert.Equal(1, control.HttpOpenMark(new Uri(InFolder("marks.txt")).AbsoluteUri, new Uri(InFolder("saved.txt")).AbsoluteUri));
        // The mark name was never set, hence the two spaces in "Rect 7  by Ann". The served line
        // is added under u1, and the uploaded text holds both lines.
        Assert.Equal("Rect 7  by Ann\nLine 3 served", File.ReadAllText(InFolder("saved.txt")));

        // Binding to port 0 picks a free port, and stopping the listener leaves nothing listening
        // there, so the FTP download cannot connect.
        TcpListener free = new TcpListener(IPAddress.Loopback, 0);
        free.Start();
        int port = ((IPEndPoint)free.LocalEndpoint).Port;
        free.Stop();
        control.FtpInfo("localhost", port, "user", "secret");
        Assert.Equal(0, control.FtpOpen("/plan.dwg", InFolder("ftp.dwg")));
        Assert.NotEmpty(control.GetErrorMsg());

        Assert.Equal(1, control.SetTZServices("http://localhost/tz"));
        // A relative string is rejected, so TZServices keeps the URL set just before.
        Assert.Equal(0, control.SetTZServices("tz"));
        Assert.Equal(new Uri("http://localhost/tz"), viewer.TZServices);
    }

    [Fact]
    public void RegistrationIsRefused()
    {
        // All four calls return 0, and the message checked is the one set last, by FtpInfoEncode.
        Assert.Equal(new[] { 0, 0, 0, 0 }, new[] { control.SetRegCode("code"), control.SetAccessCode("code"),
            control.SetServiceCode("user", "2026-12-11", "1", "code"), control.FtpInfoEncode("info") });
        Assert.Contains("licence", control.GetErrorMsg());
    }

    [Fact]
    public void ReportsErrorsAndAbout()
    {
        // AboutBox is recorded even with no drawing open, unlike the commands that go through Run.
        control.AboutBox();
        Assert.Equal(new[] { "AboutBox" }, viewer.Commands);
        Assert.Equal(0, control.MarkDelEnt());
        Assert.Equal("No mark to delete", control.GetErrorMsg());
    }

    [Fact]
    public void RemovedControlHandlerHearsNothing()
    {
        int heard = 0;
        _CADViewerX64Events_OnFileOpenEventHandler handler = (sender, e) => heard++;
        control.OnFileOpen += handler;
        control.OpenFile(drawing);
        // After removal, the second OpenFile still opens the file but the handler is not called,
        // so the count stays at 1.
        control.OnFileOpen -= handler;
        control.OpenFile(drawing);
        Assert.Equal(1, heard);
    }
}
