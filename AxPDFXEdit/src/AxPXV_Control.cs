/*
 * Hosts a COM ActiveX control inside a Windows Forms AxHost and exposes its properties, methods
 * and single OnEvent event as typed .NET members. Once the host has created the control,
 * AttachInterfaces casts it to PDFXEdit.IPXV_Control and stores it in ocx. Every property and
 * method then forwards to that reference, and each throws InvalidActiveXStateException while it is
 * still null. CreateSink connects an event multicaster to the control's _IPXV_ControlEvents
 * connection point and DetachSink disconnects it. Subscribers are kept in a delegate field that is
 * updated without locks and invoked by RaiseOnOnEvent. Many methods come in pairs, where the
 * shorter overload supplies a fixed value for the trailing argument.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;

namespace AxPDFXEdit
{
    /// <summary>
    /// DefaultEvent names the event the Windows Forms designer wires up when the control is
    /// double-clicked, so it must match the OnEvent event declared below.
    /// </summary>
    [DefaultEvent("OnEvent")]
    [AxHost.ClsidAttribute("{a1149909-4edc-4421-b9e5-e93c25a000a1}")]
    [DesignTimeVisible(true)]
    public class AxPXV_Control : AxHost
    {
        /// <summary>
        /// Typed view of the hosted COM object. It is null until AttachInterfaces succeeds, and
        /// every member below checks it first. Use before creation, or after a failed cast,
        /// therefore raises InvalidActiveXStateException rather than a NullReferenceException.
        /// </summary>
        private PDFXEdit.IPXV_Control ocx = null;
        /// <summary>
        /// Sink object handed to the control's connection point in CreateSink. It is constructed
        /// with this control as its argument.
        /// </summary>
        private AxPXV_ControlEventMulticaster eventMulticaster = null;
        /// <summary>
        /// Handle for the connection made in CreateSink, which DetachSink uses to disconnect. It
        /// stays null if CreateSink threw before assigning it.
        /// </summary>
        private ConnectionPointCookie cookie = null;
        /// <summary>
        /// Head of the subscriber chain for OnEvent. The event accessors write it only through
        /// Interlocked.CompareExchange, and RaiseOnOnEvent reads it once into a local.
        /// </summary>
        private _IPXV_ControlEvents_OnEventEventHandler onEventHandlers = null;

        /// <summary>
        /// Passing the CLSID string to AxHost is what makes the base class create this particular
        /// COM control. Nothing else is set here, so ocx and the sink fields are filled later by
        /// AttachInterfaces and CreateSink.
        /// </summary>
        public AxPXV_Control()
            :base("a1149909-4edc-4421-b9e5-e93c25a000a1")
        {
        }

        /// <summary>
        /// Hidden serialization keeps the designer from writing Src into generated initialisation
        /// code, where reading it would throw whenever ocx is still null. DispId 100 ties the
        /// property to the COM dispatch member with that id.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(100)]
        public virtual string Src
        {
            // The guard raises the AxHost exception with the member name and the PropertyGet kind,
            // so the caller learns which access failed. Otherwise the value comes straight from
            // the COM object with no caching.
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Src", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Src;
            }
            // Assignment goes directly to the COM object with no validation here. Any range or
            // format rule on the value is left to the control itself.
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Src", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.Src = value;
            }
        }

        /// <summary>
        /// Same forwarding pattern as Src: each property below guards ocx, then reads or writes the
        /// COM member with the same name.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(101)]
        public virtual uint VisibleCmdPanes
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("VisibleCmdPanes", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.VisibleCmdPanes;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("VisibleCmdPanes", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.VisibleCmdPanes = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(102)]
        public virtual bool VisibleScrollbars
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("VisibleScrollbars", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.VisibleScrollbars;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("VisibleScrollbars", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.VisibleScrollbars = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(103)]
        public virtual bool AllowedShortcuts
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("AllowedShortcuts", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.AllowedShortcuts;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("AllowedShortcuts", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.AllowedShortcuts = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(104)]
        public virtual bool LockedCmdBars
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("LockedCmdBars", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.LockedCmdBars;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("LockedCmdBars", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.LockedCmdBars = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(105)]
        public virtual bool LockedCmdPanes
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("LockedCmdPanes", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.LockedCmdPanes;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("LockedCmdPanes", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.LockedCmdPanes = value;
            }
        }

        /// <summary>
        /// Browsable(false) also hides Inst, Frame and Doc from the Properties grid. These three
        /// return objects of PDFXEdit interop types and have no setter.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(106)]
        public virtual PDFXEdit.PXV_Inst Inst
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Inst", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Inst;
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(107)]
        public virtual PDFXEdit.IPXV_MainFrame Frame
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Frame", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Frame;
            }
        }

        /// <summary>
        /// From here on, DispIds use values in the 0x6002 range. Each must match the dispatch id
        /// the COM type exposes, so they must not be renumbered.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x60020013)]
        public virtual PDFXEdit.IPXV_Document Doc
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Doc", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Doc;
            }
        }

        /// <summary>
        /// Read-only queries such as HasDoc, PagesCount and the Can flags have only a getter, and
        /// every read asks the COM object again.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x60020014)]
        public virtual bool HasDoc
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("HasDoc", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.HasDoc;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x6002001a)]
        public virtual uint PagesCount
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("PagesCount", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.PagesCount;
            }
        }

        /// <summary>
        /// The value is passed through unchanged in both directions. Whatever page numbering and
        /// bounds the control uses apply here as well.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x6002001b)]
        public virtual uint CurrentPage
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("CurrentPage", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.CurrentPage;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("CurrentPage", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.CurrentPage = value;
            }
        }

        /// <summary>
        /// Signed int, forwarded as-is; the wrapper does not normalise or restrict the rotation
        /// value.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x60020021)]
        public virtual int PagesViewRotation
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("PagesViewRotation", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.PagesViewRotation;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("PagesViewRotation", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.PagesViewRotation = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x60020023)]
        public virtual PDFXEdit.PXC_PagesLayout PagesLayoutMode
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("PagesLayoutMode", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.PagesLayoutMode;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("PagesLayoutMode", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.PagesLayoutMode = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x60020028)]
        public virtual bool CanZoomIn
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("CanZoomIn", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.CanZoomIn;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x60020029)]
        public virtual bool CanZoomOut
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("CanZoomOut", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.CanZoomOut;
            }
        }

        /// <summary>
        /// ZoomLevel and ZoomMode are read-only here. To change them, call SetZoom, ZoomIn or
        /// ZoomOut, then read these properties to see what the control applied.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x6002002a)]
        public virtual double ZoomLevel
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ZoomLevel", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ZoomLevel;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x6002002b)]
        public virtual PDFXEdit.PXV_ZoomMode ZoomMode
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ZoomMode", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ZoomMode;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x6002002e)]
        public virtual bool CanGoBack
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("CanGoBack", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.CanGoBack;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x6002002f)]
        public virtual bool CanGoForward
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("CanGoForward", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.CanGoForward;
            }
        }

        /// <summary>
        /// CanUndo and CanRedo let callers check before calling Undo and Redo below, because those
        /// wrappers do not consult the flags themselves.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x60020032)]
        public virtual bool CanUndo
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("CanUndo", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.CanUndo;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x60020033)]
        public virtual bool CanRedo
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("CanRedo", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.CanRedo;
            }
        }

        /// <summary>
        /// Subscribers are stored in onEventHandlers through explicit accessors. Add and remove are
        /// written as compare-and-swap loops, so concurrent subscriptions from several threads lose
        /// no handler.
        /// </summary>
        public event _IPXV_ControlEvents_OnEventEventHandler OnEvent
        {
            add
            {
                // Snapshot of the current chain, used by the loop as the expected value for the
                // swap.
                _IPXV_ControlEvents_OnEventEventHandler current = this.onEventHandlers;
                while (true)
                {
                    _IPXV_ControlEvents_OnEventEventHandler previous = current;
                    // Delegates are immutable, so previous + value builds a new combined chain.
                    // CompareExchange stores it only if the field still holds previous, and always
                    // returns what the field held. Example: the field holds A while threads add B
                    // and C at once. One swap wins and stores A+B; the other gets A+B back,
                    // retries and stores A+B+C.
                    current = Interlocked.CompareExchange(ref this.onEventHandlers, previous + value, previous);
                    // Equality means the swap took effect. Otherwise another thread changed the
                    // field, and the loop retries with the chain just returned.
                    if (current == previous)
                        break;
                }
            }
            remove
            {
                _IPXV_ControlEvents_OnEventEventHandler current = this.onEventHandlers;
                while (true)
                {
                    _IPXV_ControlEvents_OnEventEventHandler previous = current;
                    // previous - value removes the last occurrence of value. If value was never
                    // added, the chain comes back unchanged. Removing the only handler yields
                    // null, which RaiseOnOnEvent treats as having no subscribers.
                    current = Interlocked.CompareExchange(ref this.onEventHandlers, previous - value, previous);
                    if (current == previous)
                        break;
                }
            }
        }

        /// <summary>
        /// Passes the key to the COM control and returns its bool answer unchanged. The wrapper
        /// keeps no record of whether a key was accepted.
        /// </summary>
        public virtual bool SetLicKey(string sKey)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetLicKey", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool bOuter = ocx.SetLicKey(sKey);
            return bOuter;
        }

        /// <summary>
        /// The two-argument form calls the COM method with bHighlightOnShow set to false. Panes are
        /// identified by string here and by int in ShowPane2.
        /// </summary>
        public virtual void ShowPane(string sPaneID, bool bShow)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ShowPane", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.ShowPane(sPaneID, bShow, false);
        }

        public virtual void ShowPane(string sPaneID, bool bShow, bool bHighlightOnShow)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ShowPane", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.ShowPane(sPaneID, bShow, bHighlightOnShow);
        }

        /// <summary>
        /// Integer-id counterpart of ShowPane, with the same false value for bHighlightOnShow.
        /// </summary>
        public virtual void ShowPane2(int nPaneID, bool bShow)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ShowPane2", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.ShowPane2(nPaneID, bShow, false);
        }

        public virtual void ShowPane2(int nPaneID, bool bShow, bool bHighlightOnShow)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ShowPane2", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.ShowPane2(nPaneID, bShow, bHighlightOnShow);
        }

        /// <summary>
        /// Returns the control's int result as-is. The wrapper does not interpret the value.
        /// </summary>
        public virtual int GetPaneVisibility(string sPaneID)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetPaneVisibility", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetPaneVisibility(sPaneID);
        }

        public virtual int GetPaneVisibility2(int nPaneID)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetPaneVisibility2", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetPaneVisibility2(nPaneID);
        }

        /// <summary>
        /// Unlike most short overloads, this one calls the COM method through reflection. The
        /// argument array has two slots, and the second is left null so no open parameters are
        /// passed. MethodInfo.Invoke wraps any exception from the call in a
        /// TargetInvocationException, so callers see a different exception type than from the
        /// two-argument overload.
        /// </summary>
        public virtual void OpenDocFromPath(string sSrcPath)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("OpenDocFromPath", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            object[] paramsArray = new object[2];
            paramsArray[0] = sSrcPath;
            // The lookup matches by name only, so it relies on IPXV_Control having exactly one
            // method with this name. If there were two, GetMethod would throw
            // AmbiguousMatchException.
            System.Reflection.MethodInfo mi = typeof(PDFXEdit.IPXV_Control).GetMethod("OpenDocFromPath");
            mi.Invoke(ocx, paramsArray);
        }

        /// <summary>
        /// Direct call with pOpenParams forwarded unchanged. The one-argument overload reaches this
        /// same COM method with null in this position.
        /// </summary>
        public virtual void OpenDocFromPath(string sSrcPath, PDFXEdit.ICab pOpenParams)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("OpenDocFromPath", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.OpenDocFromPath(sSrcPath, pOpenParams);
        }

        /// <summary>
        /// Same reflection path as OpenDocFromPath: pSrc goes in slot 0, slot 1 stays null, and
        /// exceptions arrive wrapped in TargetInvocationException.
        /// </summary>
        public virtual void OpenDocFrom(object pSrc)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("OpenDocFrom", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            object[] paramsArray = new object[2];
            paramsArray[0] = pSrc;
            System.Reflection.MethodInfo mi = typeof(PDFXEdit.IPXV_Control).GetMethod("OpenDocFrom");
            mi.Invoke(ocx, paramsArray);
        }

        /// <summary>
        /// pSrc is typed object, so the wrapper does not check what kind of source is passed; the
        /// COM control decides what it accepts.
        /// </summary>
        public virtual void OpenDocFrom(object pSrc, PDFXEdit.ICab pOpenParams)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("OpenDocFrom", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.OpenDocFrom(pSrc, pOpenParams);
        }

        /// <summary>
        /// The parameterless form supplies the dialog arguments through reflection: "" as the
        /// initial path, false for bOnlyPDF and false for bNoErrorUI. It goes through the same
        /// by-name lookup as the other reflective overloads.
        /// </summary>
        public virtual void OpenDocWithDlg()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("OpenDocWithDlg", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            object[] paramsArray = new object[3];
            paramsArray[0] = "";
            paramsArray[1] = false;
            paramsArray[2] = false;
            System.Reflection.MethodInfo mi = typeof(PDFXEdit.IPXV_Control).GetMethod("OpenDocWithDlg");
            mi.Invoke(ocx, paramsArray);
        }

        public virtual void OpenDocWithDlg(string sInitialPath, bool bOnlyPDF, bool bNoErrorUI)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("OpenDocWithDlg", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.OpenDocWithDlg(sInitialPath, bOnlyPDF, bNoErrorUI);
        }

        /// <summary>
        /// This overload passes 0 for nPageRotation. Width, height and count go through
        /// unconverted, in whatever units the control expects.
        /// </summary>
        public virtual void CreateNewBlankDoc(double nPageWidth, double nPageHeight, int nPagesCount)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("CreateNewBlankDoc", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.CreateNewBlankDoc(nPageWidth, nPageHeight, nPagesCount, 0);
        }

        public virtual void CreateNewBlankDoc(double nPageWidth, double nPageHeight, int nPagesCount, int nPageRotation)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("CreateNewBlankDoc", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.CreateNewBlankDoc(nPageWidth, nPageHeight, nPagesCount, nPageRotation);
        }

        /// <summary>
        /// Paper size is given by name, and rotation again defaults to 0.
        /// </summary>
        public virtual void CreateNewBlankDoc2(string sPaperSize, int nPagesCount)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("CreateNewBlankDoc2", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.CreateNewBlankDoc2(sPaperSize, nPagesCount, 0);
        }

        public virtual void CreateNewBlankDoc2(string sPaperSize, int nPagesCount, int nPageRotation)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("CreateNewBlankDoc2", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.CreateNewBlankDoc2(sPaperSize, nPagesCount, nPageRotation);
        }

        /// <summary>
        /// The four page-step methods take no arguments and return nothing. Callers read
        /// CurrentPage afterwards to learn where the view ended up.
        /// </summary>
        public virtual void GoToFirstPage()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GoToFirstPage", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.GoToFirstPage();
        }

        public virtual void GoToLastPage()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GoToLastPage", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.GoToLastPage();
        }

        public virtual void GoToPrevPage()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GoToPrevPage", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.GoToPrevPage();
        }

        public virtual void GoToNextPage()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GoToNextPage", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.GoToNextPage();
        }

        /// <summary>
        /// The short form passes false for bAllowSmooth.
        /// </summary>
        public virtual void SetZoom(PDFXEdit.PXV_ZoomMode nMode, double nLevel)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetZoom", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetZoom(nMode, nLevel, false);
        }

        public virtual void SetZoom(PDFXEdit.PXV_ZoomMode nMode, double nLevel, bool bAllowSmooth)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetZoom", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetZoom(nMode, nLevel, bAllowSmooth);
        }

        /// <summary>
        /// ZoomIn and ZoomOut without arguments also pass false for bAllowSmooth, matching SetZoom.
        /// CanZoomIn and CanZoomOut report whether a step is possible, but are not checked here.
        /// </summary>
        public virtual void ZoomIn()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ZoomIn", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.ZoomIn(false);
        }

        public virtual void ZoomIn(bool bAllowSmooth)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ZoomIn", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.ZoomIn(bAllowSmooth);
        }

        public virtual void ZoomOut()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ZoomOut", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.ZoomOut(false);
        }

        public virtual void ZoomOut(bool bAllowSmooth)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ZoomOut", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.ZoomOut(bAllowSmooth);
        }

        /// <summary>
        /// stDest is taken by ref and forwarded by ref, so any change the control makes to the
        /// struct is visible to the caller. The short overload sends 0 for nGoDestFlags.
        /// </summary>
        public virtual void GoToDestination(ref PDFXEdit.PXC_Destination stDest)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GoToDestination", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.GoToDestination(ref stDest, 0);
        }

        public virtual void GoToDestination(ref PDFXEdit.PXC_Destination stDest, uint nGoDestFlags)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GoToDestination", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.GoToDestination(ref stDest, nGoDestFlags);
        }

        /// <summary>
        /// Looks up the destination by name, with flags defaulting to 0 as in GoToDestination.
        /// </summary>
        public virtual void GoToNamedDestination(string sDestName)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GoToNamedDestination", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.GoToNamedDestination(sDestName, 0);
        }

        public virtual void GoToNamedDestination(string sDestName, uint nGoDestFlags)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GoToNamedDestination", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.GoToNamedDestination(sDestName, nGoDestFlags);
        }

        /// <summary>
        /// GoBack and GoForward do not check CanGoBack or CanGoForward first. Behaviour with an
        /// empty history is left to the control.
        /// </summary>
        public virtual void GoBack()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GoBack", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.GoBack();
        }

        public virtual void GoForward()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GoForward", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.GoForward();
        }

        public virtual void Undo()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Undo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.Undo();
        }

        public virtual void Redo()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Redo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.Redo();
        }

        /// <summary>
        /// The short form defaults bUseDefOpts to true. nFirst and nCount are unsigned, so negative
        /// values cannot be passed.
        /// </summary>
        public virtual void PrintPages(uint nFirst, uint nCount)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("PrintPages", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.PrintPages(nFirst, nCount, true);
        }

        public virtual void PrintPages(uint nFirst, uint nCount, bool bUseDefOpts)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("PrintPages", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.PrintPages(nFirst, nCount, bUseDefOpts);
        }

        /// <summary>
        /// Defaults are false for bUseDefOpts and true for bSaveUserChanges, the opposite of the
        /// PrintPages default for bUseDefOpts.
        /// </summary>
        public virtual void PrintWithDlg()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("PrintWithDlg", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.PrintWithDlg(false, true);
        }

        public virtual void PrintWithDlg(bool bUseDefOpts, bool bSaveUserChanges)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("PrintWithDlg", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.PrintWithDlg(bUseDefOpts, bSaveUserChanges);
        }

        /// <summary>
        /// The single-argument form enables listening by passing true; pass false to the
        /// two-argument form to stop. Event ids are strings here and ints in the variants ending in
        /// 2.
        /// </summary>
        public virtual void EnableEventListening(string sEventID)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("EnableEventListening", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.EnableEventListening(sEventID, true);
        }

        public virtual void EnableEventListening(string sEventID, bool bEnable)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("EnableEventListening", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.EnableEventListening(sEventID, bEnable);
        }

        public virtual void EnableEventListening2(int nEventID)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("EnableEventListening2", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.EnableEventListening2(nEventID, true);
        }

        public virtual void EnableEventListening2(int nEventID, bool bEnable)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("EnableEventListening2", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.EnableEventListening2(nEventID, bEnable);
        }

        /// <summary>
        /// Query counterpart of EnableEventListening. It returns the control's answer, with no
        /// local cache of which ids were enabled.
        /// </summary>
        public virtual bool IsEventListening(string sEventID)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("IsEventListening", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.IsEventListening(sEventID);
        }

        public virtual bool IsEventListening2(int nEventID)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("IsEventListening2", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.IsEventListening2(nEventID);
        }

        /// <summary>
        /// AxHost calls this override to set up event delivery. It needs ocx, so it depends on
        /// AttachInterfaces having stored the interface. If anything here throws, the exception is
        /// swallowed, cookie stays null and the control raises no events.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                eventMulticaster = new AxPXV_ControlEventMulticaster(this);
                // The cookie connects the multicaster to the control's _IPXV_ControlEvents
                // connection point. Keeping the cookie is what lets DetachSink undo the
                // connection.
                cookie = new ConnectionPointCookie(ocx, eventMulticaster, typeof(PDFXEdit._IPXV_ControlEvents));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Reverses CreateSink. If CreateSink failed, cookie is null, and the resulting exception
        /// is swallowed by the empty catch, so detaching never throws to AxHost.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                cookie.Disconnect();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// AxHost calls this once the COM object exists, and the cast to IPXV_Control is what
        /// enables every member above. A failed cast is swallowed, leaving ocx null, so those
        /// members throw InvalidActiveXStateException.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                ocx = (PDFXEdit.IPXV_Control)this.GetOcx();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Internal, so only code in this assembly can fire OnEvent. It passes sender and the event
        /// arguments straight to every subscriber in the chain.
        /// </summary>
        internal void RaiseOnOnEvent(object sender, _IPXV_ControlEvents_OnEventEvent e) {
            // Reading the field once into a local means a concurrent remove between the null test
            // and the call cannot leave a null delegate to invoke. A handler removed just after
            // this read may still receive this one event.
            _IPXV_ControlEvents_OnEventEventHandler handler = onEventHandlers;
            if (handler != null) {
                handler(sender, e);
            }
        }
    }
}
