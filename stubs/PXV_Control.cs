// A stand-in for the ActiveX PDF editor component that AxPXV_Control wraps. The component is native
// Windows code that is not here and is not rebuilt: this class keeps the state that the control's
// calls read and change (document, pages, history, zoom, panes, undo, events), reads PDF files with
// PdfPig, and draws nothing. It also does the host part that AxHost and COM do on Windows (AttachTo).
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using AxPDFXEdit;
using PDFXEdit;
using UglyToad.PdfPig;
using UglyToad.PdfPig.Core;
using UglyToad.PdfPig.Parser.Parts;
using UglyToad.PdfPig.Tokenization.Scanner;
using UglyToad.PdfPig.Tokens;

namespace Stubs
{
    public class PXV_Control : IPXV_Control
    {
        private const double MinZoom = 10;
        private const double MaxZoom = 6400;
        private const double ZoomStep = 1.25;

        private class Instance : PXV_Inst
        {
        }

        private class MainFrame : IPXV_MainFrame
        {
        }

        private class Document : IPXV_Document
        {
        }

        private readonly PXV_Inst inst = new Instance();
        private readonly IPXV_MainFrame frame = new MainFrame();
        private _IPXV_ControlEvents sink;

        private IPXV_Document doc;
        private string src = "";
        private uint pagesCount;
        private uint currentPage;
        private Dictionary<string, uint> namedDests = new Dictionary<string, uint>();
        private readonly List<uint> backHistory = new List<uint>();
        private readonly List<uint> forwardHistory = new List<uint>();
        private readonly List<int> undoList = new List<int>();
        private readonly List<int> redoList = new List<int>();

        private readonly Dictionary<string, int> ids = new Dictionary<string, int>();
        private readonly HashSet<int> shownPanes = new HashSet<int>();
        private readonly HashSet<int> listenedEvents = new HashSet<int>();
        private PrinterSettings keptPrinterSettings;

        /// <summary>
        /// The stand-in's printer: the numbers of the pages printed, in order.
        /// </summary>
        public List<uint> PrintedPages { get; } = new List<uint>();

        /// <summary>
        /// Does what Windows does when the control's handle is created: the control gets this object
        /// as its component, and this object takes the control's multicaster as its event sink.
        /// </summary>
        public void AttachTo(AxPXV_Control control)
        {
            const BindingFlags flags = BindingFlags.Instance | BindingFlags.NonPublic;
            typeof(AxHost).GetField("instance", flags).SetValue(control, this);
            typeof(AxPXV_Control).GetMethod("AttachInterfaces", flags).Invoke(control, null);
            sink = new AxPXV_ControlEventMulticaster(control);
        }

        /// <summary>
        /// Names and numbers are one set of ids: each new name gets the next number from 1.
        /// </summary>
        public int IdOf(string name)
        {
            int id;
            if (!ids.TryGetValue(name, out id))
            {
                id = ids.Count + 1;
                ids.Add(name, id);
            }
            return id;
        }

        /// <summary>
        /// Stands for a user's edit in the component's window: appends blank pages at the end.
        /// </summary>
        public void AppendBlankPages(int count)
        {
            RequireDoc();
            pagesCount += (uint)count;
            undoList.Add(count);
            redoList.Clear();
        }

        public string Src
        {
            get { return src; }
            set { OpenDocFromPath(value, null); }
        }

        public uint VisibleCmdPanes { get; set; } = uint.MaxValue;
        public bool VisibleScrollbars { get; set; } = true;
        public bool AllowedShortcuts { get; set; } = true;
        public bool LockedCmdBars { get; set; }
        public bool LockedCmdPanes { get; set; }

        public PXV_Inst Inst
        {
            get { return inst; }
        }

        public IPXV_MainFrame Frame
        {
            get { return frame; }
        }

        public IPXV_Document Doc
        {
            get { return doc; }
        }

        public bool HasDoc
        {
            get { return doc != null; }
        }

        public uint PagesCount
        {
            get { return pagesCount; }
        }

        public uint CurrentPage
        {
            get
            {
                RequireDoc();
                return currentPage;
            }
            set
            {
                RequireDoc();
                if (value >= pagesCount)
                {
                    throw new ArgumentOutOfRangeException(nameof(value));
                }
                ChangePage(value);
            }
        }

        public int PagesViewRotation { get; set; }
        public PXC_PagesLayout PagesLayoutMode { get; set; }

        public bool CanZoomIn
        {
            get { return ZoomLevel < MaxZoom; }
        }

        public bool CanZoomOut
        {
            get { return ZoomLevel > MinZoom; }
        }

        public double ZoomLevel { get; private set; } = 100;
        public PXV_ZoomMode ZoomMode { get; private set; } = PXV_ZoomMode.ZoomMode_Level;

        public bool CanGoBack
        {
            get
            {
                RequireDoc();
                return backHistory.Count > 0;
            }
        }

        public bool CanGoForward
        {
            get
            {
                RequireDoc();
                return forwardHistory.Count > 0;
            }
        }

        public bool CanUndo
        {
            get { return undoList.Count > 0; }
        }

        public bool CanRedo
        {
            get { return redoList.Count > 0; }
        }

        /// <summary>
        /// The component's licence check can't be had here, so every key is refused.
        /// </summary>
        public bool SetLicKey(string sKey)
        {
            return false;
        }

        public void ShowPane(string sPaneID, bool bShow, bool bHighlightOnShow)
        {
            ShowPane2(IdOf(sPaneID), bShow, bHighlightOnShow);
        }

        public void ShowPane2(int nPaneID, bool bShow, bool bHighlightOnShow)
        {
            if (bShow)
            {
                shownPanes.Add(nPaneID);
            }
            else
            {
                shownPanes.Remove(nPaneID);
            }
        }

        public int GetPaneVisibility(string sPaneID)
        {
            return GetPaneVisibility2(IdOf(sPaneID));
        }

        public int GetPaneVisibility2(int nPaneID)
        {
            return shownPanes.Contains(nPaneID) ? 1 : 0;
        }

        public void OpenDocFromPath(string sSrcPath, ICab pOpenParams)
        {
            using (PdfDocument pdf = PdfDocument.Open(sSrcPath))
            {
                Read(pdf, sSrcPath);
            }
        }

        public void OpenDocFrom(object pSrc, ICab pOpenParams)
        {
            // The interface hands the component any COM object as IUnknown, but this stub accepts
            // only a System.IO.Stream. For anything else it throws ArgumentException before any
            // document state changes.
            Stream stream = pSrc as Stream;
            if (stream == null)
            {
                throw new ArgumentException("The source is not a System.IO.Stream.", nameof(pSrc));
            }
            using (PdfDocument pdf = PdfDocument.Open(stream))
            {
                Read(pdf, "");
            }
        }

        public void OpenDocWithDlg(string sInitialPath, bool bOnlyPDF, bool bNoErrorUI)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.InitialDirectory = sInitialPath;
                if (bOnlyPDF)
                {
                    dialog.Filter = "PDF files (*.pdf)|*.pdf";
                }
                if (dialog.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                try
                {
                    OpenDocFromPath(dialog.FileName, null);
                }
                catch (Exception e)
                {
                    if (!bNoErrorUI)
                    {
                        MessageBox.Show(e.Message);
                    }
                    throw;
                }
            }
        }

        /// <summary>
        /// Page width, height and rotation are ignored here, as is sPaperSize in
        /// CreateNewBlankDoc2; only the page count is kept. The component is given these values to
        /// shape the new pages.
        /// </summary>
        public void CreateNewBlankDoc(double nPageWidth, double nPageHeight, int nPagesCount, int nPageRotation)
        {
            if (nPagesCount < 1)
            {
                throw new ArgumentOutOfRangeException(nameof(nPagesCount));
            }
            SetDocument("", (uint)nPagesCount, new Dictionary<string, uint>());
        }

        public void CreateNewBlankDoc2(string sPaperSize, int nPagesCount, int nPageRotation)
        {
            CreateNewBlankDoc(0, 0, nPagesCount, nPageRotation);
        }

        public void GoToFirstPage()
        {
            RequireDoc();
            ChangePage(0);
        }

        public void GoToLastPage()
        {
            RequireDoc();
            ChangePage(pagesCount - 1);
        }

        public void GoToPrevPage()
        {
            RequireDoc();
            if (currentPage > 0)
            {
                ChangePage(currentPage - 1);
            }
        }

        public void GoToNextPage()
        {
            RequireDoc();
            if (currentPage + 1 < pagesCount)
            {
                ChangePage(currentPage + 1);
            }
        }

        /// <summary>
        /// There is no window to animate, so bAllowSmooth changes nothing here and in ZoomIn and ZoomOut.
        /// </summary>
        public void SetZoom(PXV_ZoomMode nMode, double nLevel, bool bAllowSmooth)
        {
            ZoomMode = nMode;
            ZoomLevel = Math.Min(Math.Max(nLevel, MinZoom), MaxZoom);
        }

        public void ZoomIn(bool bAllowSmooth)
        {
            SetZoom(PXV_ZoomMode.ZoomMode_Level, ZoomLevel * ZoomStep, bAllowSmooth);
        }

        public void ZoomOut(bool bAllowSmooth)
        {
            SetZoom(PXV_ZoomMode.ZoomMode_Level, ZoomLevel / ZoomStep, bAllowSmooth);
        }

        public void GoToDestination(ref PXC_Destination stDest, uint nGoDestFlags)
        {
            CurrentPage = stDest.nPageNum;
        }

        public void GoToNamedDestination(string sDestName, uint nGoDestFlags)
        {
            RequireDoc();
            uint page;
            if (!namedDests.TryGetValue(sDestName, out page))
            {
                throw new ArgumentException("No named destination " + sDestName + ".", nameof(sDestName));
            }
            ChangePage(page);
        }

        public void GoBack()
        {
            RequireDoc();
            MoveInHistory(backHistory, forwardHistory);
        }

        public void GoForward()
        {
            RequireDoc();
            MoveInHistory(forwardHistory, backHistory);
        }

        public void Undo()
        {
            if (undoList.Count == 0)
            {
                return;
            }
            int count = undoList[undoList.Count - 1];
            undoList.RemoveAt(undoList.Count - 1);
            redoList.Add(count);
            pagesCount -= (uint)count;
            backHistory.RemoveAll(page => page >= pagesCount);
            forwardHistory.RemoveAll(page => page >= pagesCount);
            if (currentPage >= pagesCount)
            {
                currentPage = pagesCount - 1;
                Raise("page.changed");
            }
        }

        public void Redo()
        {
            if (redoList.Count == 0)
            {
                return;
            }
            int count = redoList[redoList.Count - 1];
            redoList.RemoveAt(redoList.Count - 1);
            undoList.Add(count);
            pagesCount += (uint)count;
        }

        public void PrintPages(uint nFirst, uint nCount, bool bUseDefOpts)
        {
            RequireDoc();
            if (nFirst >= pagesCount || (ulong)nFirst + nCount > pagesCount)
            {
                throw new ArgumentOutOfRangeException(nameof(nCount), "The pages to print are not within the document.");
            }
            for (uint page = nFirst; page < nFirst + nCount; page++)
            {
                PrintedPages.Add(page);
            }
        }

        public void PrintWithDlg(bool bUseDefOpts, bool bSaveUserChanges)
        {
            RequireDoc();
            using (PrintDialog dialog = new PrintDialog())
            {
                dialog.AllowSomePages = true;
                if (!bUseDefOpts && keptPrinterSettings != null)
                {
                    dialog.PrinterSettings = (PrinterSettings)keptPrinterSettings.Clone();
                }
                dialog.PrinterSettings.MinimumPage = 1;
                dialog.PrinterSettings.MaximumPage = (int)pagesCount;
                if (dialog.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                PrinterSettings chosen = dialog.PrinterSettings;
                if (bSaveUserChanges)
                {
                    keptPrinterSettings = chosen;
                }
                if (chosen.PrintRange == PrintRange.SomePages)
                {
                    PrintPages((uint)chosen.FromPage - 1, (uint)(chosen.ToPage - chosen.FromPage + 1), bUseDefOpts);
                }
                else
                {
                    PrintPages(0, pagesCount, bUseDefOpts);
                }
            }
        }

        public void EnableEventListening(string sEventID, bool bEnable)
        {
            EnableEventListening2(IdOf(sEventID), bEnable);
        }

        public void EnableEventListening2(int nEventID, bool bEnable)
        {
            if (bEnable)
            {
                listenedEvents.Add(nEventID);
            }
            else
            {
                listenedEvents.Remove(nEventID);
            }
        }

        public bool IsEventListening(string sEventID)
        {
            return IsEventListening2(IdOf(sEventID));
        }

        public bool IsEventListening2(int nEventID)
        {
            return listenedEvents.Contains(nEventID);
        }

        private void RequireDoc()
        {
            if (doc == null)
            {
                throw new InvalidOperationException("No document is open.");
            }
        }

        private void Raise(string eventName)
        {
            int id = IdOf(eventName);
            if (sink != null && listenedEvents.Contains(id))
            {
                sink.OnEvent(id);
            }
        }

        private void ChangePage(uint page)
        {
            if (page == currentPage)
            {
                return;
            }
            backHistory.Add(currentPage);
            forwardHistory.Clear();
            currentPage = page;
            Raise("page.changed");
        }

        private void MoveInHistory(List<uint> from, List<uint> to)
        {
            if (from.Count == 0)
            {
                return;
            }
            to.Add(currentPage);
            currentPage = from[from.Count - 1];
            from.RemoveAt(from.Count - 1);
            Raise("page.changed");
        }

        private void SetDocument(string path, uint count, Dictionary<string, uint> dests)
        {
            src = path;
            doc = new Document();
            pagesCount = count;
            currentPage = 0;
            namedDests = dests;
            backHistory.Clear();
            forwardHistory.Clear();
            undoList.Clear();
            redoList.Clear();
            Raise("document.opened");
        }

        /// <summary>
        /// Takes the pages in page-tree order and the named destinations of the catalog's name tree.
        /// </summary>
        private void Read(PdfDocument pdf, string path)
        {
            IPdfTokenScanner scanner = pdf.Structure.TokenScanner;
            DictionaryToken catalog = pdf.Structure.Catalog.CatalogDictionary;
            List<IndirectReference> pages = new List<IndirectReference>();
            AddPages(catalog.Data[NameToken.Pages.Data], scanner, pages);
            Dictionary<string, uint> dests = new Dictionary<string, uint>();
            IToken names;
            IToken tree;
            if (catalog.TryGet(NameToken.Names, out names)
                && DirectObjectFinder.Get<DictionaryToken>(names, scanner).TryGet(NameToken.Dests, out tree))
            {
                AddDests(DirectObjectFinder.Get<DictionaryToken>(tree, scanner), scanner, pages, dests);
            }
            SetDocument(path, (uint)pages.Count, dests);
        }

        private static void AddPages(IToken node, IPdfTokenScanner scanner, List<IndirectReference> pages)
        {
            IToken kids;
            if (DirectObjectFinder.Get<DictionaryToken>(node, scanner).TryGet(NameToken.Kids, out kids))
            {
                foreach (IToken kid in DirectObjectFinder.Get<ArrayToken>(kids, scanner).Data)
                {
                    AddPages(kid, scanner, pages);
                }
            }
            else
            {
                pages.Add(((IndirectReferenceToken)node).Data);
            }
        }

        private static void AddDests(DictionaryToken node, IPdfTokenScanner scanner, List<IndirectReference> pages, Dictionary<string, uint> dests)
        {
            IToken entries;
            if (node.TryGet(NameToken.Names, out entries))
            {
                IReadOnlyList<IToken> pairs = DirectObjectFinder.Get<ArrayToken>(entries, scanner).Data;
                for (int i = 0; i + 1 < pairs.Count; i += 2)
                {
                    IToken dest = DirectObjectFinder.Get<IToken>(pairs[i + 1], scanner);
                    IToken inner;
                    if (dest is DictionaryToken && ((DictionaryToken)dest).TryGet(NameToken.D, out inner))
                    {
                        dest = DirectObjectFinder.Get<IToken>(inner, scanner);
                    }
                    ArrayToken array = dest as ArrayToken;
                    IndirectReferenceToken page = array != null && array.Data.Count > 0 ? array.Data[0] as IndirectReferenceToken : null;
                    if (page != null && pages.Contains(page.Data))
                    {
                        dests[((IDataToken<string>)pairs[i]).Data] = (uint)pages.IndexOf(page.Data);
                    }
                }
            }
            IToken kids;
            if (node.TryGet(NameToken.Kids, out kids))
            {
                foreach (IToken kid in DirectObjectFinder.Get<ArrayToken>(kids, scanner).Data)
                {
                    AddDests(DirectObjectFinder.Get<DictionaryToken>(kid, scanner), scanner, pages, dests);
                }
            }
        }
    }
}
