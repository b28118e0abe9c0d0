/*
 * Declares the component's COM surface for .NET. IPXV_Control holds the properties and methods the
 * control calls. _IPXV_ControlEvents is the dispatch interface through which the component reports
 * events, each as a single number. Every member is marked InternalCall and has no body, so on the
 * real component the runtime routes each call through COM, while a managed class implementing the
 * interface is called directly. Strings cross as BSTRs, interface results as interface pointers,
 * and members tagged ULONG_T as unsigned 32-bit values.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace PDFXEdit
{
	/// <summary>
	/// The component's own interface. AxPXV_Control casts the object that GetOcx returns to it and
	/// forwards each of its members here. The one-argument OpenDocFromPath and OpenDocFrom and the
	/// argument-less OpenDocWithDlg find their methods by name alone, so each of those three has
	/// one declaration only.
	/// </summary>
	[ComImport, Guid("F8BEE338-DACE-401C-A8E8-DE898E45D7C6"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IPXV_Control
	{
		/// <summary>
		/// On a dual interface, managed calls go through the vtable, so the order of declarations
		/// must follow the component's own. Each getter, setter and method takes the next slot,
		/// getter before setter, so moving, adding or removing one sends every later call to the
		/// wrong function. The DispId values count only for callers that go through IDispatch.
		/// </summary>
		[DispId(100)]
		string Src
		{
			// The getter hands back a BSTR, which the marshaller turns into a string and frees;
			// the setter passes value as a BSTR that is input only, as In states.
			[return: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[param: In, MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		/// <summary>
		/// ComAliasName only records the type library's name for the type; the value still crosses
		/// as a plain unsigned 32-bit integer.
		/// </summary>
		[DispId(101)]
		[ComAliasName("PDFXEdit.ULONG_T")]
		uint VisibleCmdPanes
		{
			[return: ComAliasName("PDFXEdit.ULONG_T")]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[param: In, ComAliasName("PDFXEdit.ULONG_T")]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		/// <summary>
		/// A bool in a COM interface is marshalled as VARIANT_BOOL by default, so the component
		/// sees true as -1 and false as 0; this holds for every bool property, argument and result
		/// below.
		/// </summary>
		[DispId(102)]
		bool VisibleScrollbars
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[param: In]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		[DispId(103)]
		bool AllowedShortcuts
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[param: In]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		[DispId(104)]
		bool LockedCmdBars
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[param: In]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		[DispId(105)]
		bool LockedCmdPanes
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[param: In]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		/// <summary>
		/// Inst and Frame have getters only, so they take one slot each. Their types declare no
		/// members, so a caller can only hold or pass on what comes back.
		/// </summary>
		[DispId(106)]
		PXV_Inst Inst
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(107)]
		IPXV_MainFrame Frame
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(0x60020013)]
		IPXV_Document Doc
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(0x60020014)]
		bool HasDoc
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// Unsigned, so a caller that subtracts 1 to reach the last page must first check for 0, or
		/// the result wraps to uint.MaxValue.
		/// </summary>
		[DispId(0x6002001a)]
		[ComAliasName("PDFXEdit.ULONG_T")]
		uint PagesCount
		{
			[return: ComAliasName("PDFXEdit.ULONG_T")]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// Unsigned as well, so a negative page can't be expressed; casting one in unchecked code
		/// gives a value near the top, e.g. (uint)-1 is 4294967295.
		/// </summary>
		[DispId(0x6002001b)]
		[ComAliasName("PDFXEdit.ULONG_T")]
		uint CurrentPage
		{
			[return: ComAliasName("PDFXEdit.ULONG_T")]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[param: In, ComAliasName("PDFXEdit.ULONG_T")]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		[DispId(0x60020021)]
		int PagesViewRotation
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[param: In]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		/// <summary>
		/// PXC_PagesLayout names no values, so a caller can only pass back a value read here or a
		/// cast number.
		/// </summary>
		[DispId(0x60020023)]
		PXC_PagesLayout PagesLayoutMode
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[param: In]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		[DispId(0x60020028)]
		bool CanZoomIn
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(0x60020029)]
		bool CanZoomOut
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// There is no setter for ZoomLevel or ZoomMode; both are changed together through SetZoom,
		/// ZoomIn or ZoomOut.
		/// </summary>
		[DispId(0x6002002a)]
		double ZoomLevel
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(0x6002002b)]
		PXV_ZoomMode ZoomMode
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(0x6002002e)]
		bool CanGoBack
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(0x6002002f)]
		bool CanGoForward
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(0x60020032)]
		bool CanUndo
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(0x60020033)]
		bool CanRedo
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// No member uses PreserveSig, so the runtime turns a failing HRESULT from any of them into
		/// a .NET exception. The C# return value, such as this bool, is the method's retval
		/// argument.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool SetLicKey([In, MarshalAs(UnmanagedType.BStr)] string sKey);

		/// <summary>
		/// The pane calls come in pairs, one naming the pane by string and one by int, in adjacent
		/// slots; the event-listening calls below follow the same pattern.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void ShowPane([In, MarshalAs(UnmanagedType.BStr)] string sPaneID, [In] bool bShow, [In] bool bHighlightOnShow);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void ShowPane2([In] int nPaneID, [In] bool bShow, [In] bool bHighlightOnShow);

		[MethodImpl(MethodImplOptions.InternalCall)]
		int GetPaneVisibility([In, MarshalAs(UnmanagedType.BStr)] string sPaneID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		int GetPaneVisibility2([In] int nPaneID);

		/// <summary>
		/// pOpenParams is marshalled as an interface pointer, so passing null reaches the component
		/// as a null pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OpenDocFromPath([In, MarshalAs(UnmanagedType.BStr)] string sSrcPath, [In, MarshalAs(UnmanagedType.Interface)] ICab pOpenParams);

		/// <summary>
		/// pSrc is typed object and marshalled as IUnknown, so any object can be passed; a plain
		/// managed object reaches the component through a COM-callable wrapper.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OpenDocFrom([In, MarshalAs(UnmanagedType.IUnknown)] object pSrc, [In, MarshalAs(UnmanagedType.Interface)] ICab pOpenParams);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void OpenDocWithDlg([In, MarshalAs(UnmanagedType.BStr)] string sInitialPath, [In] bool bOnlyPDF, [In] bool bNoErrorUI);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void CreateNewBlankDoc([In] double nPageWidth, [In] double nPageHeight, [In] int nPagesCount, [In] int nPageRotation);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void CreateNewBlankDoc2([In, MarshalAs(UnmanagedType.BStr)] string sPaperSize, [In] int nPagesCount, [In] int nPageRotation);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void GoToFirstPage();

		[MethodImpl(MethodImplOptions.InternalCall)]
		void GoToLastPage();

		[MethodImpl(MethodImplOptions.InternalCall)]
		void GoToPrevPage();

		[MethodImpl(MethodImplOptions.InternalCall)]
		void GoToNextPage();

		/// <summary>
		/// PXV_ZoomMode is an int-based enum that crosses as a 32-bit integer; only ZoomMode_Level
		/// is named, so other modes need a cast.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetZoom([In] PXV_ZoomMode nMode, [In] double nLevel, [In] bool bAllowSmooth);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void ZoomIn([In] bool bAllowSmooth);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void ZoomOut([In] bool bAllowSmooth);

		/// <summary>
		/// Passed by reference, so the component receives a pointer to the caller's struct, and In
		/// marks it as input only; the values of nGoDestFlags are not named here.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GoToDestination([In] ref PXC_Destination stDest, [In, ComAliasName("PDFXEdit.ULONG_T")] uint nGoDestFlags);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void GoToNamedDestination([In, MarshalAs(UnmanagedType.BStr)] string sDestName, [In, ComAliasName("PDFXEdit.ULONG_T")] uint nGoDestFlags);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void GoBack();

		[MethodImpl(MethodImplOptions.InternalCall)]
		void GoForward();

		[MethodImpl(MethodImplOptions.InternalCall)]
		void Undo();

		[MethodImpl(MethodImplOptions.InternalCall)]
		void Redo();

		/// <summary>
		/// Both are unsigned, so a caller computing nCount as last minus first plus 1 gets a
		/// wrapped value, not a negative one, when last is before first: 2 - 5 + 1 gives
		/// 4294967294.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void PrintPages([In, ComAliasName("PDFXEdit.ULONG_T")] uint nFirst, [In, ComAliasName("PDFXEdit.ULONG_T")] uint nCount, [In] bool bUseDefOpts);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void PrintWithDlg([In] bool bUseDefOpts, [In] bool bSaveUserChanges);

		/// <summary>
		/// The sink's OnEvent carries only the numeric id, so the name given here does not come
		/// back with the event.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void EnableEventListening([In, MarshalAs(UnmanagedType.BStr)] string sEventID, [In] bool bEnable);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void EnableEventListening2([In] int nEventID, [In] bool bEnable);

		[MethodImpl(MethodImplOptions.InternalCall)]
		bool IsEventListening([In, MarshalAs(UnmanagedType.BStr)] string sEventID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		bool IsEventListening2([In] int nEventID);
	}

	/// <summary>
	/// The component's event source. nEventID is the id that EnableEventListening2 takes.
	/// </summary>
	[ComImport, Guid("BFAE1403-A8C0-4348-9A65-D6E79FF69A81"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface _IPXV_ControlEvents
	{
		/// <summary>
		/// The interface is IDispatch-only, so the component raises this by calling Invoke with
		/// dispatch id 1. A sink must keep that id, while the order of its methods doesn't matter.
		/// </summary>
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnEvent([In] int nEventID);
	}
}
