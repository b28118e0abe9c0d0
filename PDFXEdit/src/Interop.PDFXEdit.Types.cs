using System.Runtime.InteropServices;

namespace PDFXEdit
{
	// The types below are only named by the other interop declarations and by the control, which
	// never look into them, so they are declared without members.

	[ComImport, Guid("95B52F64-C94E-40D9-B8D8-F2E6E7F246AC"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface PXV_Inst
	{
	}

	[ComImport, Guid("7A8C8C67-250C-42EB-8F65-A7973BA95AB6"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IPXV_MainFrame
	{
	}

	[ComImport, Guid("D500A35E-CB8E-437A-9B8F-8C254C4EF1DA"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IPXV_Document
	{
	}

	[ComImport, Guid("13E381A0-B01C-4953-A186-8D61EB9FD802"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ICab
	{
	}

	[ComImport, Guid("928C51D6-F7AE-4CBB-B7F2-E7F2C3454263"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IPXC_GState
	{
	}

	[ComImport, Guid("A0DCC34E-6A7B-4A6A-95C7-80EF7C016302"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IPXC_CState
	{
	}

	[ComImport, Guid("05875CC5-8598-49A9-A632-A63B94F17C37"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IPXC_TState
	{
	}

	[ComImport, Guid("AFA78AFB-6D74-4569-9B22-DF1E239B5EC6"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IPXC_EState
	{
	}

	[ComImport, Guid("E91227D9-FF06-43CA-A922-83AE6495A331"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IPXC_Image
	{
	}

	[ComImport, Guid("1C6D910E-B7CC-4DA9-9A92-A93D1942C120"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IPXS_PDFVariant
	{
	}

	[ComImport, Guid("2050D546-EF81-4A4C-821E-0FC66622AC31"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IMemBlock
	{
	}

	[ComImport, Guid("31D09A03-EC92-4102-8A7A-3BEF2486EF04"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IPXC_ContentItems
	{
	}

	[ComImport, Guid("65E89C6D-8B0A-4207-9108-D2043C7857AD"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IIXC_Page
	{
	}

	[ComImport, Guid("82BEED5C-C5D0-468C-B961-35ED19D279AE"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IPXC_Page
	{
	}

	[ComImport, Guid("D515D3CC-66E0-452B-9190-F8CB8DA6ACB2"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IProgressMon
	{
	}

	[ComImport, Guid("605CF21E-C7DF-4A5B-894F-F684FA453123"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IPXC_UndoRedoData
	{
	}

	[ComImport, Guid("39983F43-3939-42CA-B2B4-2CF42D0991F9"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IPXV_OCRLine
	{
	}

	public struct PXC_Rect
	{
	}

	public struct PXC_Matrix
	{
	}

	public struct PXC_PointF
	{
	}

	public struct tagRECT
	{
	}

	public struct PXV_OCRSymbolInfo
	{
	}

	public struct PXV_OCRSymbolInfo1
	{
	}

	public struct PXV_OCRBaseLine
	{
	}

	public struct PXV_OCRWordInfo
	{
	}

	public struct PXV_OCRLineInfo
	{
	}

	public struct PXV_OCRParaInfo
	{
	}

	public struct PXV_OCRBlockInfo
	{
	}

	public struct PXV_OCRSymbolStyle
	{
	}

	public enum PXC_CIType
	{
	}

	public enum PXC_CI_PathCommands
	{
	}

	public enum PXV_OCRBlockType
	{
	}

	public enum PXC_PagesLayout
	{
	}

	/// <summary>
	/// Rendering intents in the ICC order. IPXC_ContentItem names only the relative colorimetric one.
	/// </summary>
	public enum PXC_RenderingIntent
	{
		RI_RelativeColorimetric = 1
	}

	/// <summary>
	/// ZoomMode_Level is a fixed zoom level, the mode that ZoomIn and ZoomOut leave the view in.
	/// </summary>
	public enum PXV_ZoomMode
	{
		ZoomMode_Level = 0
	}

	/// <summary>
	/// A destination in the document. nPageNum is the 0-based number of the page it goes to.
	/// </summary>
	public struct PXC_Destination
	{
		public uint nPageNum;
	}
}
