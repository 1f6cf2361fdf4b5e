/*
 * Hosts a COM ActiveX viewer control inside Windows Forms by deriving from AxHost and forwarding
 * every property and method to the COM interface held in `ocx`. AxHost calls AttachInterfaces to
 * fill `ocx`, and CreateSink to connect an AxCADViewerX64EventMulticaster to the control's event
 * interface. Each member checks `ocx` first and throws InvalidActiveXStateException while it is
 * null. Incoming COM events reach the multicaster, which wraps the arguments in small
 * event-argument objects and calls the parent's internal Raise methods. Those methods invoke
 * delegate fields that the public events maintain with lock-free compare-and-swap loops.
 */
namespace AxCADViewerX64Lib
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using System.Runtime.InteropServices;

    /// <summary>
    /// This CLSID must stay identical to the braceless GUID string passed to the base constructor
    /// below, because both identify the same COM class that AxHost instantiates.
    /// </summary>
    [ClsidAttribute("{4482175d-c415-4f3c-b181-6865920a6be9}")]
    [DesignTimeVisible(true)]
    public class AxCADViewerX64 : AxHost
    {

        /// <summary>
        /// Stays null until AttachInterfaces succeeds. Because that method swallows exceptions, it
        /// can remain null for the control's whole life, and then every forwarding member below
        /// throws InvalidActiveXStateException.
        /// </summary>
        private CADViewerX64Lib._CADViewerX64 ocx;
        
        /// <summary>
        /// Held in a field so the sink object stays referenced for as long as the connection point
        /// cookie uses it.
        /// </summary>
        private AxCADViewerX64EventMulticaster eventMulticaster;
        
        /// <summary>
        /// Set only by CreateSink. If construction there throws, this stays null, so the later
        /// Disconnect call in DetachSink throws and its catch absorbs it.
        /// </summary>
        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;
        
        /// <summary>
        /// Backing delegate for OnFileOpen. It is null while no handler is subscribed, which is why
        /// the Raise methods use a null-conditional invoke.
        /// </summary>
        private _CADViewerX64Events_OnFileOpenEventHandler _OnFileOpenEvent;
        
        private _CADViewerX64Events_OnFileProgressEventHandler _OnFileProgressEvent;
        
        private _CADViewerX64Events_OnSelectBoxEventHandler _OnSelectBoxEvent;

        /// <summary>
        /// The base constructor receives the CLSID that AxHost uses to create the COM object.
        /// Registering AboutBox as the about-box delegate lets AxHost call it for its about action.
        /// </summary>
        public AxCADViewerX64() : 
                base("4482175d-c415-4f3c-b181-6865920a6be9")
        {
            SetAboutBoxDelegate(new System.Windows.Forms.AxHost.AboutBoxDelegate(this.AboutBox));
        }

        /// <summary>
        /// DispId ties the property to the control's dispatch member. Hidden serialization means
        /// the designer does not persist the value, so it has to be set in code after the control
        /// exists.
        /// </summary>
        [DispId(41)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int ViewState
        {
            get
            {
                // `ocx` is null before AttachInterfaces has run or when it failed, so reading the
                // property then throws instead of returning a default.
                if (this.ocx == null) { throw new InvalidActiveXStateException(nameof(ViewState), System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet); }
                return this.ocx.ViewState;
            }
            set
            {
                // Unlike Text, the setter does not cache the value when `ocx` is null, so a value
                // set too early is lost through the exception.
                if (this.ocx == null) { throw new InvalidActiveXStateException(nameof(ViewState), System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet); }
                this.ocx.ViewState = value;
            }
        }

        /// <summary>
        /// Uses the same guard-and-forward pattern as ViewState. The int is passed through
        /// unchanged, with no range check on this side.
        /// </summary>
        [DispId(52)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int Skin
        {
            get
            {
                if ((this.ocx == null)) { throw new InvalidActiveXStateException(nameof(Skin), System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet); }
                return this.ocx.Skin;
            }
            set
            {
                if ((this.ocx == null)) { throw new InvalidActiveXStateException(nameof(Skin), System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet); }
                this.ocx.Skin = value;
            }
        }

        /// <summary>
        /// A plain string pass-through. Whatever format the control expects is not checked or
        /// converted here.
        /// </summary>
        [DispId(53)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.String FuncsHide
        {
            get
            {
                if (this.ocx == null) { throw new InvalidActiveXStateException(nameof(FuncsHide), System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet); }
                return this.ocx.FuncsHide;
            }
            set
            {
                if (this.ocx == null) { throw new InvalidActiveXStateException(nameof(FuncsHide), System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet); }
                this.ocx.FuncsHide = value;
            }
        }

        /// <summary>
        /// A string pass-through with the same null-ocx guard as the other properties.
        /// </summary>
        [DispId(57)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.String EnableMark
        {
            get
            {
                if ((this.ocx == null))	{ throw new InvalidActiveXStateException(nameof(EnableMark),	System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet); }
                return this.ocx.EnableMark;
            }
            set
            {
                if (this.ocx == null) { throw new InvalidActiveXStateException(nameof(EnableMark), System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet); }
                this.ocx.EnableMark = value;
            }
        }

        /// <summary>
        /// -517 is the standard COM stock dispatch id for Text. This is the only member that
        /// overrides a Control property instead of adding a new one, and Browsable(true) keeps it
        /// visible in the property grid.
        /// </summary>
        [DispId(-517)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(true)]
        public override string Text
        {
            get
            {
                // Falls back to the value kept by the base Control when the COM object is missing
                // or AxHost reports its properties as not yet valid. Reading Text early therefore
                // never throws.
                if ((this.ocx == null) || !this.PropsValid())
                {
                    return base.Text;
                }
                return this.ocx.Text;
            }
            set
            {
                // The base value is always written first, so a Text assigned before the COM object
                // exists is still kept locally. After that it is forwarded only when `ocx` is
                // available.
                base.Text = value;
                if ((this.ocx != null))
                {
                    this.ocx.Text = value;
                }
            }
        }

        /// <summary>
        /// Add and remove use a compare-and-swap loop instead of a lock, so subscribing from
        /// several threads never loses a handler.
        /// </summary>
        public event _CADViewerX64Events_OnFileOpenEventHandler OnFileOpen
        {
            add
            {
                // Snapshot of the current invocation list. The loop retries whenever another
                // thread replaced the field after this read.
                _CADViewerX64Events_OnFileOpenEventHandler current = _OnFileOpenEvent;
                _CADViewerX64Events_OnFileOpenEventHandler expected;
                do
                {
                    expected = current;
                    // Delegate.Combine builds a new delegate and leaves `expected` unchanged. That
                    // is what makes the swap below safe to retry.
                    _CADViewerX64Events_OnFileOpenEventHandler updated = (_CADViewerX64Events_OnFileOpenEventHandler)System.Delegate.Combine(expected, value);
                    // CompareExchange stores `updated` only if the field still equals `expected`,
                    // and it returns the value it found. For example, if thread A reads handler H1
                    // and thread B then stores H1+H2, A's exchange fails and returns H1+H2. A
                    // loops, combines onto H1+H2 and retries, so neither handler is lost.
                    current = System.Threading.Interlocked.CompareExchange(ref _OnFileOpenEvent, updated, expected);
                }
                while (current != expected);
            }
            remove
            {
                _CADViewerX64Events_OnFileOpenEventHandler current = _OnFileOpenEvent;
                _CADViewerX64Events_OnFileOpenEventHandler expected;
                do
                {
                    expected = current;
                    // Delegate.Remove returns null when the last handler is removed, which leaves
                    // the field null again. Removing a handler that was never added returns the
                    // list unchanged, so the swap still succeeds.
                    _CADViewerX64Events_OnFileOpenEventHandler updated = (_CADViewerX64Events_OnFileOpenEventHandler)System.Delegate.Remove(expected, value);
                    current = System.Threading.Interlocked.CompareExchange(ref _OnFileOpenEvent, updated, expected);
                }
                while (current != expected);
            }
        }

        /// <summary>
        /// Uses the same lock-free subscription pattern as OnFileOpen, over the
        /// `_OnFileProgressEvent` field.
        /// </summary>
        public event _CADViewerX64Events_OnFileProgressEventHandler OnFileProgress
        {
            add
            {
                _CADViewerX64Events_OnFileProgressEventHandler current = _OnFileProgressEvent;
                _CADViewerX64Events_OnFileProgressEventHandler expected;
                do
                {
                    expected = current;
                    _CADViewerX64Events_OnFileProgressEventHandler updated = (_CADViewerX64Events_OnFileProgressEventHandler)System.Delegate.Combine(expected, value);
                    current = System.Threading.Interlocked.CompareExchange(ref _OnFileProgressEvent, updated, expected);
                }
                while (current != expected);
            }
            remove
            {
                _CADViewerX64Events_OnFileProgressEventHandler current = _OnFileProgressEvent;
                _CADViewerX64Events_OnFileProgressEventHandler expected;
                do
                {
                    expected = current;
                    _CADViewerX64Events_OnFileProgressEventHandler updated = (_CADViewerX64Events_OnFileProgressEventHandler)System.Delegate.Remove(expected, value);
                    current = System.Threading.Interlocked.CompareExchange(ref _OnFileProgressEvent, updated, expected);
                }
                while (current != expected);
            }
        }

        /// <summary>
        /// Uses the same lock-free subscription pattern, over the `_OnSelectBoxEvent` field.
        /// </summary>
        public event _CADViewerX64Events_OnSelectBoxEventHandler OnSelectBox
        {
            add
            {
                _CADViewerX64Events_OnSelectBoxEventHandler current = _OnSelectBoxEvent;
                _CADViewerX64Events_OnSelectBoxEventHandler expected;
                do
                {
                    expected = current;
                    _CADViewerX64Events_OnSelectBoxEventHandler updated = (_CADViewerX64Events_OnSelectBoxEventHandler)System.Delegate.Combine(expected, value);
                    current = System.Threading.Interlocked.CompareExchange(ref _OnSelectBoxEvent, updated, expected);
                }
                while (current != expected);
            }
            remove
            {
                _CADViewerX64Events_OnSelectBoxEventHandler current = _OnSelectBoxEvent;
                _CADViewerX64Events_OnSelectBoxEventHandler expected;
                do
                {
                    expected = current;
                    _CADViewerX64Events_OnSelectBoxEventHandler updated = (_CADViewerX64Events_OnSelectBoxEventHandler)System.Delegate.Remove(expected, value);
                    current = System.Threading.Interlocked.CompareExchange(ref _OnSelectBoxEvent, updated, expected);
                }
                while (current != expected);
            }
        }

        /// <summary>
        /// Also reached through the delegate registered in the constructor, so it throws if AxHost
        /// asks for the about box before the COM object is attached.
        /// </summary>
        public virtual void AboutBox()
        {
            if (this.ocx == null) { throw new InvalidActiveXStateException(nameof(AboutBox), System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke); }
            this.ocx.AboutBox();
        }

        /// <summary>
        /// Like the other int-returning methods below, it forwards its arguments unchanged and
        /// returns the control's int result without interpreting it. Callers must decide what each
        /// value means.
        /// </summary>
        public virtual int InitViewer(System.String docFile, int toolbarState)
        {
            if (this.ocx == null) { throw new InvalidActiveXStateException(nameof(InitViewer), System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke); }
            int result = this.ocx.InitViewer(docFile, toolbarState);
            return result;
        }

        /// <summary>
        /// The string argument is handed to the control untouched. No validation or trimming
        /// happens on this side.
        /// </summary>
        public virtual int SetRegCode(System.String code)
        {
            if (this.ocx == null) { throw new InvalidActiveXStateException(nameof(SetRegCode), System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke); }
            int result = this.ocx.SetRegCode(code);
            return result;
        }

        public virtual int SetAccessCode(System.String code)
        {
            if (this.ocx == null) { throw new InvalidActiveXStateException(nameof(SetAccessCode), System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke); }
            int result = this.ocx.SetAccessCode(code);
            return result;
        }

        /// <summary>
        /// Pairs with GetToolBar. The wrapper keeps no copy of the toolbar setting, so every read
        /// comes from the control.
        /// </summary>
        public virtual int SetToolBar(int show)
        {
            if (this.ocx == null) { throw new InvalidActiveXStateException(nameof(SetToolBar), System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke); }
            int result = this.ocx.SetToolBar(show);
            return result;
        }

        /// <summary>
        /// Takes no arguments. The result of a box selection reaches subscribers through
        /// OnSelectBox, whose event argument carries a `boxValue` string.
        /// </summary>
        public virtual int SelectBox()
        {
            if (this.ocx == null) { throw new InvalidActiveXStateException(nameof(SelectBox), System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke); }
            int result = this.ocx.SelectBox();
            return result;
        }

        public virtual int SetUserInfo(System.String userCode, System.String userName)
        {
            if (this.ocx == null) { throw new InvalidActiveXStateException(nameof(SetUserInfo), System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke); }
            int result = this.ocx.SetUserInfo(userCode, userName);
            return result;
        }

        /// <summary>
        /// OnFileOpen and OnFileProgress are raised from the control through the multicaster. That
        /// happens only if CreateSink connected the sink, otherwise no events arrive.
        /// </summary>
        public virtual int OpenFile(System.String fileName)
        {
            if (this.ocx == null) { throw new InvalidActiveXStateException(nameof(OpenFile), System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke); }
            int result = this.ocx.OpenFile(fileName);
            return result;
        }

        public virtual int SaveAsDwg(System.String dwgName)
        {
            if (this.ocx == null) { throw new InvalidActiveXStateException(nameof(SaveAsDwg), System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke); }
            int result = this.ocx.SaveAsDwg(dwgName);
            return result;
        }

        public virtual int Save()
        {
            if (this.ocx == null) { throw new InvalidActiveXStateException(nameof(Save), System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke); }
            int result = this.ocx.Save();
            return result;
        }

        public virtual int ZoomIn()
        {
            if (this.ocx == null) { throw new InvalidActiveXStateException(nameof(ZoomIn), System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke); }
            int result = this.ocx.ZoomIn();
            return result;
        }

        public virtual int ZoomOut()
        {
            if (this.ocx == null) { throw new InvalidActiveXStateException(nameof(ZoomOut), System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke); }
            int result = this.ocx.ZoomOut();
            return result;
        }

        public virtual int ZoomWin()
        {
            if (this.ocx == null) { throw new InvalidActiveXStateException(nameof(ZoomWin), System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke); }
            int result = this.ocx.ZoomWin();
            return result;
        }

        public virtual int ZoomAll()
        {
            if (this.ocx == null) { throw new InvalidActiveXStateException(nameof(ZoomAll), System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke); }
            int result = this.ocx.ZoomAll();
            return result;
        }

        public virtual int Dolly()
        {
            if (this.ocx == null) { throw new InvalidActiveXStateException(nameof(Dolly), System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke); }
            int result = this.ocx.Dolly();
            return result;
        }

        public virtual int Rotate()
        {
            if (this.ocx == null) { throw new InvalidActiveXStateException(nameof(Rotate), System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke); }
            int result = this.ocx.Rotate();
            return result;
        }

        public virtual int RegenAll()
        {
            if (this.ocx == null) { throw new InvalidActiveXStateException(nameof(RegenAll), System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke); }
            int result = this.ocx.RegenAll();
            return result;
        }

        /// <summary>
        /// The four ints are passed in the order left, top, right, bottom. They are not reordered
        /// or checked for left&lt;right or top&lt;bottom on this side.
        /// </summary>
        public virtual int SetViewRect(int left, int top, int right, int bottom)
        {
            if (this.ocx == null) { throw new InvalidActiveXStateException(nameof(SetViewRect), System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke); }
            int result = this.ocx.SetViewRect(left, top, right, bottom);
            return result;
        }

        /// <summary>
        /// Each argument is passed by reference through to the COM call, so the values the control
        /// writes land directly in the caller's variables. The int return value is separate from
        /// those four outputs.
        /// </summary>
        public virtual int GetViewRect(ref int left, ref int top, ref int right, ref int bottom)
        {
            if (this.ocx == null) { throw new InvalidActiveXStateException(nameof(GetViewRect), System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke); }
            int result = this.ocx.GetViewRect(ref left, ref top, ref right, ref bottom);
            return result;
        }
        
        public virtual int FullScreen()
        {
            if (this.ocx == null) { throw new InvalidActiveXStateException(nameof(FullScreen), System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke); }
            int result = this.ocx.FullScreen();
            return result;
        }

        public virtual int DistTool()
        {
            if (this.ocx == null) { throw new InvalidActiveXStateException(nameof(DistTool), System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke); }
            int result = this.ocx.DistTool();
            return result;
        }

        public virtual int AreaTool()
        {
            if (this.ocx == null) { throw new InvalidActiveXStateException(nameof(AreaTool), System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke); }
            int result = this.ocx.AreaTool();
            return result;
        }

        public virtual int LayerMgr()
        {
            if (this.ocx == null) { throw new InvalidActiveXStateException(nameof(LayerMgr), System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke); }
            int result = this.ocx.LayerMgr();
            return result;
        }

        public virtual int SnapOption()
        {
            if (this.ocx == null) { throw new InvalidActiveXStateException(nameof(SnapOption), System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke); }
            int result = this.ocx.SnapOption();
            return result;
        }

        public virtual int MarkPen()
        {
            if (this.ocx == null) { throw new InvalidActiveXStateException(nameof(MarkPen), System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke); }
            int result = this.ocx.MarkPen();
            return result;
        }

        public virtual int MarkText()
        {
            if (this.ocx == null) { throw new InvalidActiveXStateException(nameof(MarkText), System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke); }
            int result = this.ocx.MarkText();
            return result;
        }

        public virtual int MarkMText()
        {
            if (this.ocx == null) { throw new InvalidActiveXStateException(nameof(MarkMText), System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke); }
            int result = this.ocx.MarkMText();
            return result;
        }

        public virtual int MarkDelEnt()
        {
            if (this.ocx == null) { throw new InvalidActiveXStateException(nameof(MarkDelEnt), System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke); }
            int result = this.ocx.MarkDelEnt();
            return result;
        }

        public virtual int MarkLine()
        {
            if (this.ocx == null) { throw new InvalidActiveXStateException(nameof(MarkLine), System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke); }
            int result = this.ocx.MarkLine();
            return result;
        }

        public virtual int MarkPLine()
        {
            if (this.ocx == null) { throw new InvalidActiveXStateException( nameof(MarkPLine),  System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke); }
            int result = this.ocx.MarkPLine();
            return result;
        }

        public virtual int MarkRect()
        {
            if (this.ocx == null) { throw new InvalidActiveXStateException( nameof(MarkRect),  System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke); }
            int result = this.ocx.MarkRect();
            return result;
        }

        public virtual int MarkMgr(int showOrHide)
        {
            if (this.ocx == null) { throw new InvalidActiveXStateException( nameof(MarkMgr),  System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke); }
            int result = this.ocx.MarkMgr(showOrHide);
            return result;
        }

        /// <summary>
        /// One of two members here that return a string instead of an int, passed back as the COM
        /// call returned it.
        /// </summary>
        public virtual System.String MarkGetText(System.String userCode)
        {
            if (this.ocx == null) { throw new InvalidActiveXStateException( nameof(MarkGetText),  System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke); }
            System.String result = this.ocx.MarkGetText(userCode);
            return result;
        }

        public virtual int MarkEditText()
        {
            if (this.ocx == null) { throw new InvalidActiveXStateException( nameof(MarkEditText),  System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke); }
            int result = this.ocx.MarkEditText();
            return result;
        }

        public virtual int HttpOpen(System.String srcUrl, System.String destPath)
        {
            if (this.ocx == null) { throw new InvalidActiveXStateException( nameof(HttpOpen),  System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke); }
            int result = this.ocx.HttpOpen(srcUrl, destPath);
            return result;
        }

        public virtual int HttpSave(System.String saveUrl)
        {
            if (this.ocx == null) { throw new InvalidActiveXStateException( nameof(HttpSave),  System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke); }
            int result = this.ocx.HttpSave(saveUrl);
            return result;
        }

        public virtual int HttpOpenMark(System.String urlOpen, System.String urlSave)
        {
            if (this.ocx == null) { throw new InvalidActiveXStateException( nameof(HttpOpenMark),  System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke); }
            int result = this.ocx.HttpOpenMark(urlOpen, urlSave);
            return result;
        }

        /// <summary>
        /// All four arguments, including the int port, are forwarded unchanged. The wrapper stores
        /// none of them.
        /// </summary>
        public virtual int FtpInfo(System.String server, int port, System.String user, System.String pass)
        {
            if (this.ocx == null) { throw new InvalidActiveXStateException( nameof(FtpInfo),  System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke); }
            int result = this.ocx.FtpInfo(server, port, user, pass);
            return result;
        }

        public virtual int FtpOpen(System.String srcUrl, System.String destPath)
        {
            if (this.ocx == null) { throw new InvalidActiveXStateException( nameof(FtpOpen),  System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke); }
            int result = this.ocx.FtpOpen(srcUrl, destPath);
            return result;
        }

        public virtual int FtpSave(System.String saveUrl)
        {
            if (this.ocx == null) { throw new InvalidActiveXStateException( nameof(FtpSave),  System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke); }
            int result = this.ocx.FtpSave(saveUrl);
            return result;
        }

        public virtual int FtpOpenMark(System.String urlOpen, System.String urlSave)
        {
            if (this.ocx == null) { throw new InvalidActiveXStateException( nameof(FtpOpenMark),  System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke); }
            int result = this.ocx.FtpOpenMark(urlOpen, urlSave);
            return result;
        }

        /// <summary>
        /// The three components go through as separate ints in red, green, blue order, with no
        /// clamping to any range.
        /// </summary>
        public virtual int SetBackgroundColor(int red, int green, int blue)
        {
            if (this.ocx == null) { throw new InvalidActiveXStateException( nameof(SetBackgroundColor),  System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke); }
            int result = this.ocx.SetBackgroundColor(red, green, blue);
            return result;
        }

        /// <summary>
        /// Returns the control's message string directly. Nothing in this class records errors on
        /// its own.
        /// </summary>
        public virtual System.String GetErrorMsg()
        {
            if (this.ocx == null) { throw new InvalidActiveXStateException( nameof(GetErrorMsg),  System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke); }
            System.String result = this.ocx.GetErrorMsg();
            return result;
        }

        public virtual int FtpInfoEncode(System.String enCodeInfo)
        {
            if (this.ocx == null) { throw new InvalidActiveXStateException( nameof(FtpInfoEncode),  System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke); }
            int result = this.ocx.FtpInfoEncode(enCodeInfo);
            return result;
        }

        public virtual int GetToolBar()
        {
            if (this.ocx == null) { throw new InvalidActiveXStateException( nameof(GetToolBar),  System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke); }
            int result = this.ocx.GetToolBar();
            return result;
        }

        /// <summary>
        /// The five ints are forwarded positionally, so callers must match the control's argument
        /// order exactly.
        /// </summary>
        public virtual int OpenOption(int msgShow, int op2, int op3, int op4, int op5)
        {
            if (this.ocx == null) { throw new InvalidActiveXStateException( nameof(OpenOption),  System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke); }
            int result = this.ocx.OpenOption(msgShow, op2, op3, op4, op5);
            return result;
        }

        /// <summary>
        /// Four strings are forwarded positionally. The wrapper does not parse or format the `date`
        /// argument.
        /// </summary>
        public virtual int SetServiceCode(System.String user, System.String date, System.String can, System.String code)
        {
            if (this.ocx == null) { throw new InvalidActiveXStateException( nameof(SetServiceCode),  System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke); }
            int result = this.ocx.SetServiceCode(user, date, can, code);
            return result;
        }

        public virtual int SetDisplayDriver(int driverType)
        {
            if (this.ocx == null) { throw new InvalidActiveXStateException( nameof(SetDisplayDriver),  System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke); }
            int result = this.ocx.SetDisplayDriver(driverType);
            return result;
        }

        public virtual int FtpDown(System.String srcUrl)
        {
            if (this.ocx == null) { throw new InvalidActiveXStateException( nameof(FtpDown),  System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke); }
            int result = this.ocx.FtpDown(srcUrl);
            return result;
        }

        public virtual int SetTZServices(System.String tZSrvUrl)
        {
            if (this.ocx == null) { throw new InvalidActiveXStateException( nameof(SetTZServices),  System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke); }
            int result = this.ocx.SetTZServices(tZSrvUrl);
            return result;
        }

        public virtual int MarkCircle()
        {
            if (this.ocx == null) { throw new InvalidActiveXStateException( nameof(MarkCircle),  System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke); }
            int result = this.ocx.MarkCircle();
            return result;
        }

        public virtual int MarkSetName(System.String name)
        {
            if (this.ocx == null) { throw new InvalidActiveXStateException( nameof(MarkSetName),  System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke); }
            int result = this.ocx.MarkSetName(name);
            return result;
        }

        public virtual int MarkSetColor(int colorIndex)
        {
            if (this.ocx == null) { throw new InvalidActiveXStateException( nameof(MarkSetColor),  System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke); }
            int result = this.ocx.MarkSetColor(colorIndex);
            return result;
        }

        /// <summary>
        /// AxHost calls this once the COM object exists. It uses `ocx`, so AttachInterfaces must
        /// already have set it.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                // The multicaster gets this instance as its parent so that incoming COM calls can
                // reach the Raise methods below.
                eventMulticaster = new AxCADViewerX64EventMulticaster(this);
                // The cookie connects the multicaster to the control's connection point for the
                // event interface. If `ocx` is null or the connection fails, the catch swallows
                // the error and the events silently never fire.
                cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(CADViewerX64Lib._CADViewerX64Events));
            }
            catch (System.Exception) { }
        }

        /// <summary>
        /// Breaks the event connection made in CreateSink. Any exception, including one from a null
        /// cookie, is swallowed, so teardown continues.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {    cookie.Disconnect();  }
            catch (System.Exception) { }
        }

        /// <summary>
        /// The only place `ocx` is assigned. If the cast to the COM interface throws, the exception
        /// is swallowed and `ocx` stays null, which every guarded member then reports as
        /// InvalidActiveXStateException.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                ocx = (CADViewerX64Lib._CADViewerX64)GetOcx();
            }
            catch (System.Exception) { }
        }

        /// <summary>
        /// The null-conditional invoke reads the field once, so a handler removed concurrently
        /// cannot make the call hit null between the check and the invoke.
        /// </summary>
        internal void RaiseOnOnFileOpen(object sender, AxCADViewerX64Lib._CADViewerX64Events_OnFileOpenEvent e)
        { _OnFileOpenEvent?.Invoke(sender, e); }

        /// <summary>
        /// Invokes the progress handlers in the same way, with the sender and argument object
        /// supplied by the multicaster.
        /// </summary>
        internal void RaiseOnOnFileProgress(object sender, AxCADViewerX64Lib._CADViewerX64Events_OnFileProgressEvent e)
        { _OnFileProgressEvent?.Invoke(sender, e); }

        /// <summary>
        /// Invokes the select-box handlers in the same way. No handler subscribed simply means
        /// nothing happens.
        /// </summary>
        internal void RaiseOnOnSelectBox(object sender, AxCADViewerX64Lib._CADViewerX64Events_OnSelectBoxEvent e)
        { _OnSelectBoxEvent?.Invoke(sender, e); }
    }

    /// <summary>
    /// Carries the single string the control passed with the file-open event, copied into a public
    /// field.
    /// </summary>
    public class _CADViewerX64Events_OnFileOpenEvent
    {

        public string displayString;

        public _CADViewerX64Events_OnFileOpenEvent(
               System.String displayString)
        {
            this.displayString = displayString;
        }
    }

    public class _CADViewerX64Events_OnFileProgressEvent
    {

        /// <summary>
        /// Passed through exactly as the control supplied it. No range such as 0–100 is enforced
        /// here.
        /// </summary>
        public int percent;

        /// <summary>
        /// A second progress value from the control, kept separate from `percent` and not derived
        /// from it.
        /// </summary>
        public int progressPos;

        public _CADViewerX64Events_OnFileProgressEvent(
               int percent,
               int progressPos)
        {
            this.percent = percent;
            this.progressPos = progressPos;
        }
    }

    /// <summary>
    /// Wraps the string the control reports for a box selection so that handlers receive it as an
    /// object.
    /// </summary>
    public class _CADViewerX64Events_OnSelectBoxEvent
    {

        public string boxValue;

        public _CADViewerX64Events_OnSelectBoxEvent(
               System.String boxValue)
        {
            this.boxValue = boxValue;
        }
    }
    
    /// <summary>
    /// ClassInterfaceType.None stops .NET from generating a class interface, so COM sees this
    /// object only through the event interface it implements.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxCADViewerX64EventMulticaster : CADViewerX64Lib._CADViewerX64Events
    {
        
        /// <summary>
        /// The host whose Raise methods receive every forwarded event. It is set once in the
        /// constructor.
        /// </summary>
        private AxCADViewerX64 parent;
        
        public AxCADViewerX64EventMulticaster(AxCADViewerX64 parent)
        {    this.parent = parent;    }

        /// <summary>
        /// The control calls this through the connection point. The sender passed on is the parent
        /// host rather than this sink, so handlers see the AxCADViewerX64 instance as the source.
        /// </summary>
        public virtual void OnFileOpen(System.String displayString)
        {
            AxCADViewerX64Lib._CADViewerX64Events_OnFileOpenEvent e = new AxCADViewerX64Lib._CADViewerX64Events_OnFileOpenEvent(displayString);
            parent.RaiseOnOnFileOpen(parent, e);
        }

        /// <summary>
        /// Both ints are packed into one event object before the parent raises OnFileProgress.
        /// </summary>
        public virtual void OnFileProgress(int percent, int progressPos)
        {
            AxCADViewerX64Lib._CADViewerX64Events_OnFileProgressEvent e = new AxCADViewerX64Lib._CADViewerX64Events_OnFileProgressEvent(percent, progressPos);
            parent.RaiseOnOnFileProgress(parent, e);
        }
        
        /// <summary>
        /// Wraps `boxValue` and raises OnSelectBox on the parent, with the parent as sender.
        /// </summary>
        public virtual void OnSelectBox(System.String boxValue)
        {
            AxCADViewerX64Lib._CADViewerX64Events_OnSelectBoxEvent e = new AxCADViewerX64Lib._CADViewerX64Events_OnSelectBoxEvent(boxValue);
            parent.RaiseOnOnSelectBox(parent, e);
        }
    }

    /// <summary>
    /// The handler signature shared by the OnFileOpen event field and its Raise method. The
    /// progress and select-box delegates below follow the same sender-plus-argument shape.
    /// </summary>
    public delegate void _CADViewerX64Events_OnFileOpenEventHandler(object sender, AxCADViewerX64Lib._CADViewerX64Events_OnFileOpenEvent e);

    public delegate void _CADViewerX64Events_OnFileProgressEventHandler(object sender, AxCADViewerX64Lib._CADViewerX64Events_OnFileProgressEvent e);

    public delegate void _CADViewerX64Events_OnSelectBoxEventHandler(object sender, AxCADViewerX64Lib._CADViewerX64Events_OnSelectBoxEvent e);
    }
