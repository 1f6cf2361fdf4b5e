/*
 * Declares the managed face of a COM control: every member is extern with InternalCall, so each
 * property get or set, method call and event add or remove is forwarded by the runtime to the COM
 * object by its dispatch ID, and no managed body runs. Strings cross as BSTRs, and ints pass by
 * value except the four ref corners of GetViewRect. Methods carry PreserveSig, so their int or
 * string result comes back as the COM side returned it and a failure does not become an exception;
 * property accessors lack that flag. The three events reach callers through the single source
 * interface named on the class.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace CADViewerX64Lib
{
	/// <summary>
	/// ComImport with this Guid means creating an instance activates the COM class with that ID,
	/// and ClassInterface None means callers work through the implemented interfaces. The
	/// source-interface string is a null-separated list that names just one event interface.
	/// </summary>
	[ComImport]
	[ComSourceInterfaces("CADViewerX64Lib._CADViewerX64Events\0\0")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
	[Guid("4482175D-C415-4F3C-B181-6865920A6BE9")]
	[ClassInterface(ClassInterfaceType.None)]
	public class CADViewerX64Class : _CADViewerX64, CADViewerX64, _CADViewerX64Events_Event
	{
		/// <summary>
		/// Getter and setter share dispatch ID 41, as each property here shares one ID for both
		/// accessors; the int goes through with no managed range check.
		/// </summary>
		[DispId(41)]
		public extern virtual int ViewState
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(41)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(41)]
			set;
		}

		/// <summary>
		/// The Skin value is passed straight to the COM object, so only that object decides which
		/// numbers are valid.
		/// </summary>
		[DispId(52)]
		public extern virtual int Skin
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(52)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(52)]
			set;
		}

		/// <summary>
		/// The string is converted to a BSTR on set and back on get; a null managed string crosses
		/// as a null BSTR.
		/// </summary>
		[DispId(53)]
		public extern virtual string FuncsHide
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(53)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(53)]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		/// <summary>
		/// EnableMark is a string property, not a bool, so whatever text is assigned reaches the
		/// COM object unchanged.
		/// </summary>
		[DispId(57)]
		public extern virtual string EnableMark
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(57)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(57)]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		/// <summary>
		/// -517 is the standard COM dispatch ID for a control's Text property, so containers that
		/// know the stock properties can reach it without knowing this class.
		/// </summary>
		[DispId(-517)]
		public extern virtual string Text
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(-517)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(-517)]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		/// <summary>
		/// Adding or removing a handler runs no managed code here; the runtime connects it through
		/// the source interface to the COM object.
		/// </summary>
		[method: MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual event _CADViewerX64Events_OnFileOpenEventHandler OnFileOpen;

		[method: MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual event _CADViewerX64Events_OnFileProgressEventHandler OnFileProgress;

		[method: MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual event _CADViewerX64Events_OnSelectBoxEventHandler OnSelectBox;

		/// <summary>
		/// -552 is the standard COM dispatch ID for AboutBox, which containers may call without
		/// knowing this class.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(-552)]
		public extern virtual void AboutBox();

		/// <summary>
		/// With PreserveSig the int result is returned exactly as the COM method produced it, so
		/// callers must check it themselves rather than expect an exception.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1)]
		public extern virtual int InitViewer([MarshalAs(UnmanagedType.BStr)] string DocFile, [In] int ToolbarState);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(2)]
		public extern virtual int SetRegCode([MarshalAs(UnmanagedType.BStr)] string Code);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(3)]
		public extern virtual int SetAccessCode([MarshalAs(UnmanagedType.BStr)] string Code);

		/// <summary>
		/// Show is a plain int; what a given value does is decided on the COM side.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(4)]
		public extern virtual int SetToolBar([In] int Show);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(6)]
		public extern virtual int SelectBox();

		/// <summary>
		/// Both strings are marked In, so changes the COM side makes to them are not copied back.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(7)]
		public extern virtual int SetUserInfo([MarshalAs(UnmanagedType.BStr), In] string UserCode, [MarshalAs(UnmanagedType.BStr), In] string UserName);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(8)]
		public extern virtual int OpenFile([MarshalAs(UnmanagedType.BStr)] string FileName);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(9)]
		public extern virtual int SaveAsDwg([MarshalAs(UnmanagedType.BStr)] string DwgName);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(10)]
		public extern virtual int Save();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(11)]
		public extern virtual int ZoomIn();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(12)]
		public extern virtual int ZoomOut();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(13)]
		public extern virtual int ZoomWin();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(14)]
		public extern virtual int ZoomAll();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(15)]
		public extern virtual int Dolly();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(16)]
		public extern virtual int Rotate();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(17)]
		public extern virtual int RegenAll();

		/// <summary>
		/// The four edges go by value, so the caller's variables are never changed by this call.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(18)]
		public extern virtual int SetViewRect([In] int Left, [In] int Top, [In] int Right, [In] int Bottom);

		/// <summary>
		/// The corners are passed by ref so the COM side can write all four back; C# requires each
		/// variable to be assigned before the call.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(19)]
		public extern virtual int GetViewRect(ref int Left, ref int Top, ref int Right, ref int Bottom);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(20)]
		public extern virtual int FullScreen();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(21)]
		public extern virtual int DistTool();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(22)]
		public extern virtual int AreaTool();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(23)]
		public extern virtual int LayerMgr();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(24)]
		public extern virtual int SnapOption();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(25)]
		public extern virtual int MarkPen();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(26)]
		public extern virtual int MarkText();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(27)]
		public extern virtual int MarkMText();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(28)]
		public extern virtual int MarkDelEnt();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(29)]
		public extern virtual int MarkLine();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(30)]
		public extern virtual int MarkPLine();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(31)]
		public extern virtual int MarkRect();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(32)]
		public extern virtual int MarkMgr([In] int ShowOrHide);

		/// <summary>
		/// Unlike most methods here, this one returns a string instead of an int status, so there
		/// is no int code to check for failure.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(33)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public extern virtual string MarkGetText([MarshalAs(UnmanagedType.BStr)] string UserCode);

		/// <summary>
		/// Dispatch ID 43 appears out of order; order in the source does not matter, since each
		/// call is routed by its ID.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(43)]
		public extern virtual int MarkEditText();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(34)]
		public extern virtual int HttpOpen([MarshalAs(UnmanagedType.BStr)] string SrcUrl, [MarshalAs(UnmanagedType.BStr)] string DestPath);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(35)]
		public extern virtual int HttpSave([MarshalAs(UnmanagedType.BStr)] string SaveUrl);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(36)]
		public extern virtual int HttpOpenMark([MarshalAs(UnmanagedType.BStr)] string UrlOpen, [MarshalAs(UnmanagedType.BStr)] string UrlSave);

		/// <summary>
		/// Server, user and password go as separate BSTRs and the port as an int; none of them is
		/// checked on the managed side.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(37)]
		public extern virtual int FtpInfo([MarshalAs(UnmanagedType.BStr)] string Server, [In] int Port, [MarshalAs(UnmanagedType.BStr)] string User, [MarshalAs(UnmanagedType.BStr)] string Pass);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(38)]
		public extern virtual int FtpOpen([MarshalAs(UnmanagedType.BStr)] string SrcUrl, [MarshalAs(UnmanagedType.BStr)] string DestPath);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(39)]
		public extern virtual int FtpSave([MarshalAs(UnmanagedType.BStr)] string SaveUrl);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(40)]
		public extern virtual int FtpOpenMark([MarshalAs(UnmanagedType.BStr)] string UrlOpen, [MarshalAs(UnmanagedType.BStr)] string UrlSave);

		/// <summary>
		/// Each colour channel is a separate int with no clamping here, so out-of-range values
		/// reach the COM object as they are.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(42)]
		public extern virtual int SetBackgroundColor([In] int red, [In] int green, [In] int blue);

		/// <summary>
		/// Returns a BSTR turned into a managed string; a null BSTR arrives as null.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(44)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public extern virtual string GetErrorMsg();

		/// <summary>
		/// Takes all of its input as one string, in contrast to FtpInfo, which takes four separate
		/// values.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(45)]
		public extern virtual int FtpInfoEncode([MarshalAs(UnmanagedType.BStr)] string EnCodeInfo);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(46)]
		public extern virtual int GetToolBar();

		/// <summary>
		/// Five ints pass by value; only the COM side gives them meaning.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(47)]
		public extern virtual int OpenOption(int MsgShow, int op2, int op3, int op4, int op5);

		/// <summary>
		/// All four arguments are In BSTRs, so nothing is written back to them.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(48)]
		public extern virtual int SetServiceCode([MarshalAs(UnmanagedType.BStr), In] string User, [MarshalAs(UnmanagedType.BStr), In] string Date, [MarshalAs(UnmanagedType.BStr), In] string Can, [MarshalAs(UnmanagedType.BStr), In] string Code);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(49)]
		public extern virtual int SetDisplayDriver([In] int DriverType);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(50)]
		public extern virtual int FtpDown([MarshalAs(UnmanagedType.BStr)] string SrcUrl);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(51)]
		public extern virtual int SetTZServices([MarshalAs(UnmanagedType.BStr)] string TZSrvUrl);

		/// <summary>
		/// IDs 54 to 56 follow 52 and 53, which belong to the Skin and FuncsHide properties; a
		/// method must not reuse a property's ID.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(54)]
		public extern virtual int MarkCircle();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(55)]
		public extern virtual int MarkSetName([MarshalAs(UnmanagedType.BStr)] string Name);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(56)]
		public extern virtual int MarkSetColor(int ColorIndex);
	}
}
