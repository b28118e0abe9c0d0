/*
 * Declares the COM interfaces through which managed code drives an OCR engine and reads its
 * output. IPXV_OCRTask is the entry point: its Analyze methods return an IPXV_OCRRegions list,
 * which callers can edit and hand back to the Proceed and OCRPage methods. Proceed methods return
 * an IPXV_OCRResult with flat symbol, word, line, paragraph and block tables. OCRMemoryImageBGR
 * instead returns an IPXV_OCRResult1, indexed by region into IPXV_OCRLines and then into single
 * lines. All of these are IUnknown-based, so every call goes through a native vtable slot rather
 * than through IDispatch.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace PDFXEdit
{
	/// <summary>
	/// Being IUnknown-based, this interface is bound to native code purely by member order, and the
	/// DispId values play no part in the call. Reordering, inserting or removing members here
	/// shifts every later vtable slot and makes calls land on the wrong native function. Since
	/// PreserveSig is not set, a failing HRESULT surfaces as an exception, and the declared return
	/// value is the native out value.
	/// </summary>
	[ComImport, Guid("CBE93D43-0F69-4291-93F0-45D75F163FAB"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IPXV_OCRLines
	{
		/// <summary>
		/// The custom marshaler wraps the native enumerator object as a .NET IEnumerator, which
		/// lets foreach walk the lines. The restricted flag hides this member from type-library
		/// browsers but not from C# callers.
		/// </summary>
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		[MethodImpl(MethodImplOptions.InternalCall)]
		System.Collections.IEnumerator GetEnumerator();

		/// <summary>
		/// DispId 0 marks the indexer as the default member for automation clients. From C# it is
		/// used as lines[i].
		/// </summary>
		[DispId(0x00000000)]
		IPXV_OCRLine this[[In, ComAliasName("PDFXEdit.ULONG_T")] uint nLineIndex]
		{
			[TypeLibFunc(TypeLibFuncFlags.FUiDefault)]
			[return: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(0x60020002)]
		[ComAliasName("PDFXEdit.ULONG_T")]
		uint Count
		{
			[return: ComAliasName("PDFXEdit.ULONG_T")]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(0x60020003)]
		[ComAliasName("PDFXEdit.ULONG_T")]
		uint SymbolsCount
		{
			[return: ComAliasName("PDFXEdit.ULONG_T")]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// Returns the symbol record by value, so later changes to the struct do not reach the
		/// native object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		PXV_OCRSymbolInfo1 GetSymbol([In, ComAliasName("PDFXEdit.ULONG_T")] uint nIndex);

		[MethodImpl(MethodImplOptions.InternalCall)]
		PXV_OCRBaseLine GetSymbolBaseLine([In, ComAliasName("PDFXEdit.ULONG_T")] uint nIndex);

		/// <summary>
		/// Read-only, and the rectangle comes back by value as a tagRECT, the integer RECT layout.
		/// </summary>
		[DispId(0x60020006)]
		tagRECT BoundBox
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
	}

	/// <summary>
	/// Exposes a raster's size, orientation and rotation, and allows it to be rotated. No other
	/// interface declared here takes or returns this type.
	/// </summary>
	[ComImport, Guid("905E43F3-99B1-4291-A66D-842FA9B3166C"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IPXV_OCRRasterImage
	{
		/// <summary>
		/// Returns both dimensions through out parameters in one native call instead of through two
		/// properties.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetDimension([ComAliasName("PDFXEdit.ULONG_T")] out uint nX, [ComAliasName("PDFXEdit.ULONG_T")] out uint nY);

		[DispId(0x60020001)]
		int Orientation
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(0x60020002)]
		double Rotation
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// The angle is passed as a double. Read Rotation afterwards to see the value the object
		/// reports.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Rotate([In] double nRotation);
	}

	/// <summary>
	/// One editable region. Rect and Type both have setters, so a region returned by analysis can
	/// be adjusted before it is passed to recognition.
	/// </summary>
	[ComImport, Guid("57513BC7-DF60-499A-AF33-4829B8C5C2A5"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IPXV_OCRRegion
	{
		/// <summary>
		/// Uses PXC_Rect, whereas IPXV_OCRLines.BoundBox and IPXV_OCRWord.BoundBox use tagRECT, so
		/// converting between them needs care.
		/// </summary>
		[DispId(0x60020000)]
		PXC_Rect Rect
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		[DispId(0x60020002)]
		PXV_OCRBlockType Type
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
	}

	/// <summary>
	/// A mutable list of regions. It is produced by the Analyze methods of IPXV_OCRTask and
	/// accepted by the Proceed, OCRPage and OCRMemoryImageBGR methods.
	/// </summary>
	[ComImport, Guid("7BC3C910-8539-4424-98A3-560DF51822EE"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IPXV_OCRRegions
	{
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		[MethodImpl(MethodImplOptions.InternalCall)]
		System.Collections.IEnumerator GetEnumerator();

		[DispId(0x00000000)]
		IPXV_OCRRegion this[[In, ComAliasName("PDFXEdit.ULONG_T")] uint nIndex]
		{
			[TypeLibFunc(TypeLibFuncFlags.FUiDefault)]
			[return: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(0x60020002)]
		[ComAliasName("PDFXEdit.ULONG_T")]
		uint Count
		{
			[return: ComAliasName("PDFXEdit.ULONG_T")]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// Empties the list in place, so any other holder of this same COM object sees the empty
		/// list too.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Clear();

		/// <summary>
		/// The rectangle is passed by reference but marked In, so the native side reads it without
		/// writing back. nInsertBefore is signed and defaults to -1 when the caller omits it.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		IPXV_OCRRegion InsertNew([In] PXV_OCRBlockType nType, [In] ref PXC_Rect stRectOnPage, [In] int nInsertBefore = -1);

		/// <summary>
		/// Indices after the removed item may change, so indices cached before the call should not
		/// be reused.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Remove([In, ComAliasName("PDFXEdit.ULONG_T")] uint nItemIndex);
	}

	/// <summary>
	/// Presents recognized text as parallel tables. Each table pairs a count property with a
	/// per-index getter: symbols, words, lines, paragraphs and blocks.
	/// </summary>
	[ComImport, Guid("EBAC8939-DB1A-45FB-B6AA-7BF47E81D2A9"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IPXV_OCRResult
	{
		[DispId(0x60020000)]
		[ComAliasName("PDFXEdit.ULONG_T")]
		uint SymbolsCount
		{
			[return: ComAliasName("PDFXEdit.ULONG_T")]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// C# reaches this as result[i]. IndexerName only changes the metadata name to SymbolCode,
		/// which other languages see.
		/// </summary>
		[IndexerName("SymbolCode")]
		[DispId(0x60020001)]
		ushort this[[In, ComAliasName("PDFXEdit.ULONG_T")] uint nSymbolIndex]
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// This is a parameterized property getter, which C# cannot declare as a property, so it
		/// appears as a method marked SpecialName. The same applies to get_WordInfo, get_LineInfo,
		/// get_ParaInfo and get_BlockInfo.
		/// </summary>
		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		PXV_OCRSymbolInfo get_SymbolInfo([In, ComAliasName("PDFXEdit.ULONG_T")] uint nSymbolIndex);

		/// <summary>
		/// Fetches the code and the info for one symbol in a single native call, through two out
		/// parameters.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetSymbol([In, ComAliasName("PDFXEdit.ULONG_T")] uint nSymbolIndex, out ushort nCode, out PXV_OCRSymbolInfo stInfo);

		[DispId(0x60020004)]
		[ComAliasName("PDFXEdit.ULONG_T")]
		uint WordsCount
		{
			[return: ComAliasName("PDFXEdit.ULONG_T")]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		PXV_OCRWordInfo get_WordInfo([In, ComAliasName("PDFXEdit.ULONG_T")] uint nWordIndex);

		[DispId(0x60020006)]
		[ComAliasName("PDFXEdit.ULONG_T")]
		uint LinesCount
		{
			[return: ComAliasName("PDFXEdit.ULONG_T")]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		PXV_OCRLineInfo get_LineInfo([In, ComAliasName("PDFXEdit.ULONG_T")] uint nLineIndex);

		[DispId(0x60020008)]
		[ComAliasName("PDFXEdit.ULONG_T")]
		uint ParasCount
		{
			[return: ComAliasName("PDFXEdit.ULONG_T")]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		PXV_OCRParaInfo get_ParaInfo([In, ComAliasName("PDFXEdit.ULONG_T")] uint nParaIndex);

		[DispId(0x6002000a)]
		[ComAliasName("PDFXEdit.ULONG_T")]
		uint BlocksCount
		{
			[return: ComAliasName("PDFXEdit.ULONG_T")]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		PXV_OCRBlockInfo get_BlockInfo([In, ComAliasName("PDFXEdit.ULONG_T")] uint nBlockIndex);

		[DispId(0x6002000c)]
		double DeskewAngle
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// With no arguments supplied, the call passes 0 as the first symbol, uint.MaxValue as the
		/// count, empty strings for both separators, and 0 for the flags.
		/// </summary>
		[return: MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		string GetText([In, ComAliasName("PDFXEdit.ULONG_T")] uint nFirstSymbol = 0u, [In, ComAliasName("PDFXEdit.ULONG_T")] uint nSymbolsCount = uint.MaxValue, [In, MarshalAs(UnmanagedType.BStr)] string sLineSeparator = "", [In, MarshalAs(UnmanagedType.BStr)] string sParaSeparator = "", [In, ComAliasName("PDFXEdit.ULONG_T")] uint nFlags = 0u);

		[return: MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		string GetFontName([In, ComAliasName("PDFXEdit.ULONG_T")] uint nFontID);

		[return: MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		string GetLangName([In, ComAliasName("PDFXEdit.ULONG_T")] uint nLangID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		PXV_OCRSymbolStyle GetSymbolStyle([In, ComAliasName("PDFXEdit.ULONG_T")] uint nStyleID);
	}

	/// <summary>
	/// The region-oriented result that OCRMemoryImageBGR returns. Its indexer yields an
	/// IPXV_OCRLines per region, and unlike IPXV_OCRResult it exposes no flat word, paragraph or
	/// block tables.
	/// </summary>
	[ComImport, Guid("B5FA4796-060C-46FA-878D-2F621C140DA2"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IPXV_OCRResult1
	{
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		[MethodImpl(MethodImplOptions.InternalCall)]
		System.Collections.IEnumerator GetEnumerator();

		[DispId(0x00000000)]
		IPXV_OCRLines this[[In, ComAliasName("PDFXEdit.ULONG_T")] uint nRegionIndex]
		{
			[TypeLibFunc(TypeLibFuncFlags.FUiDefault)]
			[return: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(0x60020002)]
		[ComAliasName("PDFXEdit.ULONG_T")]
		uint Count
		{
			[return: ComAliasName("PDFXEdit.ULONG_T")]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[return: MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		string GetFontName([In, ComAliasName("PDFXEdit.ULONG_T")] uint nFontID);

		[DispId(0x60020004)]
		double DeskewAngle
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
	}

	/// <summary>
	/// Recognition entry point. Params exposes an ICab, and the remaining methods come in pairs:
	/// PDF page (IPXC_Page), image page (IIXC_Page) and raw BGR memory.
	/// </summary>
	[ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("4371CA1E-0525-4374-A701-3246127B0C35")]
	public interface IPXV_OCRTask
	{
		[DispId(0x60020000)]
		ICab Params
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// The rectangle is an optional ref parameter and nFlags defaults to 0. Its output can be
		/// edited through IPXV_OCRRegions and then passed to ProceedPage.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		IPXV_OCRRegions AnalyzePage([In, MarshalAs(UnmanagedType.Interface)] IPXC_Page pPage, [In, Optional] ref PXC_Rect stRectOnPage, [In, ComAliasName("PDFXEdit.ULONG_T")] uint nFlags = 0u, [In, MarshalAs(UnmanagedType.Interface)] IProgressMon pProgress = null);

		/// <summary>
		/// Optional arguments default to null regions, 0 flags and no progress monitor.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		IPXV_OCRResult ProceedPage([In, MarshalAs(UnmanagedType.Interface)] IPXC_Page pPage, [In, MarshalAs(UnmanagedType.Interface)] IPXV_OCRRegions pRegions = null, [In, ComAliasName("PDFXEdit.ULONG_T")] uint nFlags = 0u, [In, MarshalAs(UnmanagedType.Interface)] IProgressMon pProgress = null);

		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		IPXV_OCRRegions AnalyzeImage([In, MarshalAs(UnmanagedType.Interface)] IIXC_Page pPage, [In, Optional] ref tagRECT stRectOnPage, [In, ComAliasName("PDFXEdit.ULONG_T")] uint nFlags = 0u, [In, MarshalAs(UnmanagedType.Interface)] IProgressMon pProgress = null);

		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		IPXV_OCRResult ProceedImage([In, MarshalAs(UnmanagedType.Interface)] IIXC_Page pPage, [In, MarshalAs(UnmanagedType.Interface)] IPXV_OCRRegions pRegions = null, [In, ComAliasName("PDFXEdit.ULONG_T")] uint nFlags = 0u, [In, MarshalAs(UnmanagedType.Interface)] IProgressMon pProgress = null);

		/// <summary>
		/// Unlike ProceedPage, this returns no result object. Its only output is the undo data out
		/// parameter.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OCRPage([In, MarshalAs(UnmanagedType.Interface)] IPXC_Page pPage, [In, Optional, DefaultParameterValue(null), MarshalAs(UnmanagedType.Interface)] IPXV_OCRRegions pRegions, [In, Optional, DefaultParameterValue(null), MarshalAs(UnmanagedType.Interface)] IProgressMon pProgress, [Optional, DefaultParameterValue(null), MarshalAs(UnmanagedType.Interface)] out IPXC_UndoRedoData pUndoData);

		/// <summary>
		/// Only a reference to the first pixel byte crosses into native code. The width, height and
		/// stride are therefore the only size information the engine receives, and the caller's
		/// buffer must cover every row they describe. nStride is signed, unlike the two dimensions.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		IPXV_OCRRegions AnalyzeImageMemoryBGR([In] ref byte nRow0, [In, ComAliasName("PDFXEdit.ULONG_T")] uint nWidth, [In, ComAliasName("PDFXEdit.ULONG_T")] uint nHeight, [In] int nStride);

		/// <summary>
		/// Takes the same buffer contract as AnalyzeImageMemoryBGR, with nRasterDPI defaulting to 0
		/// and pRegions to null. A region list obtained from the analysis call can be passed here.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		IPXV_OCRResult1 OCRMemoryImageBGR([In] ref byte nRow0, [In, ComAliasName("PDFXEdit.ULONG_T")] uint nWidth, [In, ComAliasName("PDFXEdit.ULONG_T")] uint nHeight, [In] int nStride, [In] int nRasterDPI = 0, [In, MarshalAs(UnmanagedType.Interface)] IPXV_OCRRegions pRegions = null);
	}

	/// <summary>
	/// A single recognized word. Text returns a BSTR, so reading it gives a fresh managed string on
	/// each access.
	/// </summary>
	[ComImport, Guid("D1BDB4AC-2D85-4403-8B08-0A7656D342A7"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IPXV_OCRWord
	{
		[DispId(1610678272)]
		string Text
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(1610678273)]
		[ComAliasName("PDFXEdit.ULONG_T")]
		uint Length
		{
			[return: ComAliasName("PDFXEdit.ULONG_T")]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetText([In, MarshalAs(UnmanagedType.LPWStr)] string sBuf, [In, ComAliasName("PDFXEdit.ULONG_T")] uint nBufLen);

		/// <summary>
		/// Read-only and unsigned, declared as ULONG_T like the counts in IPXV_OCRResult.
		/// </summary>
		[DispId(1610678275)]
		[ComAliasName("PDFXEdit.ULONG_T")]
		uint StartIndex
		{
			[return: ComAliasName("PDFXEdit.ULONG_T")]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(1610678276)]
		PXV_OCRBaseLine BaseLine
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(1610678277)]
		tagRECT BoundBox
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
	}
}
