// A plain stand-in for the CADViewerX64 ActiveX viewer (CLSID 4482175d-c415-4f3c-b181-6865920a6be9),
// the maker's Windows COM server, which can't be had here and is not rebuilt. It keeps what it is told
// in fields, reads and writes real files, transfers through WebClient and raises the viewer's events to
// every advised sink; it draws nothing. Its licence calls always refuse. Members nothing calls throw.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Windows.Forms;
using AxCADViewerX64Lib;

namespace CADViewerX64Lib.Stubs
{
    public class CADViewerX64Stub : _CADViewerX64, IConnectionPointContainer, IConnectionPoint
    {
        private readonly Dictionary<int, _CADViewerX64Events> sinks = new Dictionary<int, _CADViewerX64Events>();
        private int nextCookie;
        private string error = "";
        private byte[] drawing;
        private string drawingPath;
        private int toolbar;
        private int[] viewRect = new int[4];
        private int[] setRect = new int[4];
        private string userCode = "", userName = "", markName = "";
        private int markColor = 7;
        private readonly List<string[]> marks = new List<string[]>();
        private string ftpServer;
        private int ftpPort;
        private NetworkCredential ftpCredentials;

        public readonly List<string> Commands = new List<string>();
        public int[] OpenOptions, BackgroundColor;
        public int DisplayDriver;
        public bool MarksShown;
        public Uri TZServices;

        public int ViewState { get; set; }
        public int Skin { get; set; }
        public string FuncsHide { get; set; }
        public string EnableMark { get; set; }
        public string Text { get; set; }

        /// <summary>Does what AxHost and COM do on Windows: hands the control this viewer and connects its event sink.</summary>
        public static CADViewerX64Stub Attach(AxCADViewerX64 control)
        {
            CADViewerX64Stub viewer = new CADViewerX64Stub();
            typeof(AxHost).GetField("instance", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(control, viewer);
            typeof(AxCADViewerX64).GetMethod("AttachInterfaces", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, null);
            viewer.Advise(new AxCADViewerX64EventMulticaster(control), out _);
            return viewer;
        }

        private int Fail(string message)
        {
            error = message;
            return 0;
        }

        private int Run(string command)
        {
            if (drawing == null) return Fail(command + ": no drawing is open");
            Commands.Add(command);
            return 1;
        }

        private void Raise(Action<_CADViewerX64Events> send)
        {
            foreach (_CADViewerX64Events sink in sinks.Values.ToList()) send(sink);
        }

        public string GetErrorMsg() { return error; }

        public int InitViewer(string DocFile, int ToolbarState)
        {
            SetToolBar(ToolbarState);
            return string.IsNullOrEmpty(DocFile) ? 1 : OpenFile(DocFile);
        }

        public int SetToolBar(int Show) { toolbar = Show; return 1; }
        public int GetToolBar() { return toolbar; }

        public int OpenOption(int MsgShow, int op2, int op3, int op4, int op5)
        {
            OpenOptions = new[] { MsgShow, op2, op3, op4, op5 };
            return 1;
        }

        public int SetDisplayDriver(int DriverType) { DisplayDriver = DriverType; return 1; }

        public int SetBackgroundColor(int red, int green, int blue)
        {
            int[] color = { red, green, blue };
            if (color.Any(part => part < 0 || part > 255)) return Fail("A colour part is outside 0..255: " + string.Join(",", color));
            BackgroundColor = color;
            return 1;
        }

        public int OpenFile(string FileName)
        {
            if (!File.Exists(FileName)) return Fail("File not found: " + FileName);
            try
            {
                using (FileStream file = File.OpenRead(FileName))
                {
                    byte[] content = new byte[file.Length];
                    int position = 0;
                    do
                    {
                        position += file.Read(content, position, Math.Min(4096, content.Length - position));
                        Raise(sink => sink.OnFileProgress(content.Length == 0 ? 100 : (int)(position * 100L / content.Length), position));
                    } while (position < content.Length);
                    drawing = content;
                }
            }
            catch (IOException e) { return Fail(e.Message); }
            catch (UnauthorizedAccessException e) { return Fail(e.Message); }
            drawingPath = FileName;
            Raise(sink => sink.OnFileOpen(FileName));
            return 1;
        }

        private int Write(string path)
        {
            if (drawing == null) return Fail("No drawing is open");
            try { File.WriteAllBytes(path, drawing); }
            catch (Exception e) { return Fail(e.Message); }
            return 1;
        }

        public int SaveAsDwg(string DwgName) { return Write(DwgName); }
        public int Save() { return Write(drawingPath); }

        public int SetViewRect(int Left, int Top, int Right, int Bottom)
        {
            setRect = new[] { Left, Top, Right, Bottom };
            viewRect = (int[])setRect.Clone();
            return 1;
        }

        public int GetViewRect(ref int Left, ref int Top, ref int Right, ref int Bottom)
        {
            Left = viewRect[0]; Top = viewRect[1]; Right = viewRect[2]; Bottom = viewRect[3];
            return 1;
        }

        private int Zoom(double factor)
        {
            double[] centre = { (viewRect[0] + viewRect[2]) / 2.0, (viewRect[1] + viewRect[3]) / 2.0 };
            viewRect = viewRect.Select((edge, i) => (int)Math.Round(centre[i % 2] + (edge - centre[i % 2]) * factor)).ToArray();
            return 1;
        }

        public int ZoomIn() { return Zoom(0.5); }
        public int ZoomOut() { return Zoom(2); }
        public int ZoomAll() { viewRect = (int[])setRect.Clone(); return 1; }

        public int SelectBox()
        {
            string box = string.Join(",", viewRect);
            Raise(sink => sink.OnSelectBox(box));
            return 1;
        }

        public int ZoomWin() { return Run(nameof(ZoomWin)); }
        public int Dolly() { return Run(nameof(Dolly)); }
        public int Rotate() { return Run(nameof(Rotate)); }
        public int RegenAll() { return Run(nameof(RegenAll)); }
        public int FullScreen() { return Run(nameof(FullScreen)); }
        public int DistTool() { return Run(nameof(DistTool)); }
        public int AreaTool() { return Run(nameof(AreaTool)); }
        public int LayerMgr() { return Run(nameof(LayerMgr)); }
        public int SnapOption() { return Run(nameof(SnapOption)); }
        public int MarkEditText() { return Run(nameof(MarkEditText)); }
        public void AboutBox() { Commands.Add(nameof(AboutBox)); }

        public int SetUserInfo(string UserCode, string UserName) { userCode = UserCode; userName = UserName; return 1; }
        public int MarkSetName(string Name) { markName = Name; return 1; }
        public int MarkSetColor(int ColorIndex) { markColor = ColorIndex; return 1; }

        private int Mark(string kind)
        {
            marks.Add(new[] { userCode, kind + " " + markColor + " " + markName + " by " + userName });
            return 1;
        }

        public int MarkPen() { return Mark("Pen"); }
        public int MarkText() { return Mark("Text"); }
        public int MarkMText() { return Mark("MText"); }
        public int MarkLine() { return Mark("Line"); }
        public int MarkPLine() { return Mark("PLine"); }
        public int MarkRect() { return Mark("Rect"); }
        public int MarkCircle() { return Mark("Circle"); }

        public int MarkDelEnt()
        {
            if (marks.Count == 0) return Fail("No mark to delete");
            marks.RemoveAt(marks.Count - 1);
            return 1;
        }

        public int MarkMgr(int ShowOrHide) { MarksShown = ShowOrHide != 0; return 1; }

        public string MarkGetText(string UserCode)
        {
            return string.Join("\n", marks.Where(mark => mark[0] == UserCode).Select(mark => mark[1]));
        }

        private int Transfer(bool ftp, Func<WebClient, int> work)
        {
            try
            {
                using (WebClient web = new WebClient { Credentials = ftp ? ftpCredentials : null }) return work(web);
            }
            catch (Exception e) { return Fail(e.Message); }
        }

        private string Address(bool ftp, string url)
        {
            return ftp ? new UriBuilder(Uri.UriSchemeFtp, ftpServer, ftpPort, url).Uri.AbsoluteUri : url;
        }

        private int Open(bool ftp, string url, string path)
        {
            return Transfer(ftp, web => { web.DownloadFile(Address(ftp, url), path); return OpenFile(path); });
        }

        private int Upload(bool ftp, string url)
        {
            if (drawing == null) return Fail("No drawing is open");
            return Transfer(ftp, web => { web.UploadData(Address(ftp, url), drawing); return 1; });
        }

        private int OpenMark(bool ftp, string urlOpen, string urlSave)
        {
            return Transfer(ftp, web =>
            {
                foreach (string line in web.DownloadString(Address(ftp, urlOpen)).Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries))
                    marks.Add(new[] { userCode, line });
                web.UploadString(Address(ftp, urlSave), MarkGetText(userCode));
                return 1;
            });
        }

        public int HttpOpen(string SrcUrl, string DestPath) { return Open(false, SrcUrl, DestPath); }
        public int HttpSave(string SaveUrl) { return Upload(false, SaveUrl); }
        public int HttpOpenMark(string UrlOpen, string UrlSave) { return OpenMark(false, UrlOpen, UrlSave); }

        public int FtpInfo(string Server, int Port, string User, string Pass)
        {
            ftpServer = Server;
            ftpPort = Port;
            ftpCredentials = new NetworkCredential(User, Pass);
            return 1;
        }

        public int FtpOpen(string SrcUrl, string DestPath) { return Open(true, SrcUrl, DestPath); }
        public int FtpSave(string SaveUrl) { return Upload(true, SaveUrl); }
        public int FtpOpenMark(string UrlOpen, string UrlSave) { return OpenMark(true, UrlOpen, UrlSave); }
        public int FtpDown(string SrcUrl) { return Open(true, SrcUrl, Path.Combine(Path.GetTempPath(), Path.GetFileName(SrcUrl))); }

        public int SetTZServices(string TZSrvUrl)
        {
            Uri url;
            if (!Uri.TryCreate(TZSrvUrl, UriKind.Absolute, out url)) return Fail("Not an absolute URL: " + TZSrvUrl);
            TZServices = url;
            return 1;
        }

        private int Refuse() { return Fail("Refused: the maker's licence check is not part of this stand-in"); }

        public int SetRegCode(string Code) { return Refuse(); }
        public int SetAccessCode(string Code) { return Refuse(); }
        public int SetServiceCode(string User, string Date, string Can, string Code) { return Refuse(); }
        public int FtpInfoEncode(string EnCodeInfo) { return Refuse(); }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (riid != typeof(_CADViewerX64Events).GUID) throw new COMException("No such connection point", unchecked((int)0x80040200));
            ppCP = this;
        }

        /// <summary>
        /// A sink that does not implement _CADViewerX64Events makes this cast throw
        /// InvalidCastException, after the cookie has already been taken. COM's
        /// IConnectionPoint.Advise instead refuses such a sink with CONNECT_E_CANNOTCONNECT.
        /// </summary>
        public void Advise(object pUnkSink, out int pdwCookie)
        {
            pdwCookie = ++nextCookie;
            sinks.Add(pdwCookie, (_CADViewerX64Events)pUnkSink);
        }

        /// <summary>
        /// A cookie that was never given out, or was already removed, is silently ignored here.
        /// COM's IConnectionPoint.Unadvise reports CONNECT_E_NOCONNECTION for it.
        /// </summary>
        public void Unadvise(int dwCookie) { sinks.Remove(dwCookie); }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) { throw new NotSupportedException(); }
        /// <summary>
        /// In COM, GetConnectionInterface returns the outgoing interface's IID and
        /// GetConnectionPointContainer returns the owning container, so callers relying on either
        /// get an exception from this stub instead.
        /// </summary>
        public void GetConnectionInterface(out Guid pIID) { throw new NotSupportedException(); }
        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) { throw new NotSupportedException(); }
        public void EnumConnections(out IEnumConnections ppEnum) { throw new NotSupportedException(); }
    }
}
