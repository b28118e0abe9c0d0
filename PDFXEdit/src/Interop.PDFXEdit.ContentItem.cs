/*
 * Declares the COM interface through which managed code reads and edits a single item of page
 * content: its kind, editable flag, bounds, transformation matrix and four state objects, plus
 * members grouped by prefix for paths, images, inline images, forms, shadings, marked content,
 * text and clipping. No member has a managed body; each call goes through a runtime-generated
 * wrapper straight to the native object. Because the interface derives from IUnknown only, the
 * order of the declarations sets the native vtable slots. Inserting, removing or reordering a
 * member therefore shifts every later call onto the wrong native function. Data moves in two
 * styles: sized calls pass one ref or out element plus an explicit count, and the SA variants
 * trade whole SAFEARRAYs. Count queries such as Path_GetDataSize, Text_GetTextLen and
 * Text_GetGlyphsCount give the lengths that the sized calls take.
 */
namespace PDFXEdit {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// IPXC_ContentItem Interface
    /// </summary>
    [ComImport()]
    [Guid("7775315F-82FB-4CA2-8DD1-399B156663F2")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FNonExtensible)]
    public interface IPXC_ContentItem {
        
        /// <summary>
        /// Type Property
        /// </summary>
        [DispId(0x60020200)]
        PXC_CIType Type {
            // The runtime supplies this getter: it calls the native slot, checks the returned
            // HRESULT and throws an exception when it reports failure, since no member here uses
            // PreserveSig. The enum value crosses as its underlying integer without conversion.
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        
        /// <summary>
        /// IsEditable Property
        /// </summary>
        [DispId(0x60020201)]
        bool IsEditable {
            // COM interop marshals a bool in an interface method as VARIANT_BOOL by default, so
            // any nonzero native value reads as true.
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        
        /// <summary>
        /// BBox Property
        /// </summary>
        [DispId(0x60020202)]
        PXC_Rect BBox {
            // Only a getter is declared, so the bounds can be read but not assigned here. The
            // matrix, by contrast, has GetCTM paired with SetCTM, which takes its argument by
            // reference marked In as input.
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        
        /// <summary>
        /// GetCTM Method
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        PXC_Matrix GetCTM();
        
        /// <summary>
        /// SetCTM Method
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetCTM([In()] ref PXC_Matrix pMatrix);
        
        /// <summary>
        /// GetGState Method
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        IPXC_GState GetGState();
        
        /// <summary>
        /// SetGState Method
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetGState([In()] [MarshalAs(UnmanagedType.Interface)] IPXC_GState pState);
        
        /// <summary>
        /// GetCState Method
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        IPXC_CState GetCState();
        
        /// <summary>
        /// SetCState Method
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetCState([In()] [MarshalAs(UnmanagedType.Interface)] IPXC_CState pState);
        
        /// <summary>
        /// GetTState Method
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        IPXC_TState GetTState();
        
        /// <summary>
        /// SetTState Method
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetTState([In()] [MarshalAs(UnmanagedType.Interface)] IPXC_TState pState);
        
        /// <summary>
        /// GetEState Method
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        IPXC_EState GetEState();
        
        /// <summary>
        /// SetEState Method
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetEState([In()] [MarshalAs(UnmanagedType.Interface)] IPXC_EState pState);
        
        /// <summary>
        /// Path_Reset Method
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Path_Reset();
        
        /// <summary>
        /// Path_MoveTo Method
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Path_MoveTo([In()] double nX, [In()] double nY);
        
        /// <summary>
        /// Path_LineTo Method
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Path_LineTo([In()] double nX, [In()] double nY);
        
        /// <summary>
        /// Path_CurveTo Method
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Path_CurveTo([In()] double nX1, [In()] double nY1, [In()] double nX2, [In()] double nY2, [In()] double nX3, [In()] double nY3);
        
        /// <summary>
        /// Path_Rect Method
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Path_Rect([In()] double nX, [In()] double nY, [In()] double nW, [In()] double nH);
        
        /// <summary>
        /// Path_ClosePath Method
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Path_ClosePath();
        
        /// <summary>
        /// Path_GetDataSize Method
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Path_GetDataSize([Out()] [ComAliasName("PDFXEdit.ULONG_T")] out uint nNumCommands, [Out()] [ComAliasName("PDFXEdit.ULONG_T")] out uint numPoints);
        
        /// <summary>
        /// Path_GetData Method
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Path_GetData([Out()] out PXC_CI_PathCommands pCmds, [In()] [ComAliasName("PDFXEdit.ULONG_T")] uint numCmds, [Out()] out double pPoints, [In()] [ComAliasName("PDFXEdit.ULONG_T")] uint numPoints);
        
        /// <summary>
        /// Path_SetData Method
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Path_SetData([In()] ref PXC_CI_PathCommands pCmds, [In()] [ComAliasName("PDFXEdit.ULONG_T")] uint numCmds, [In()] ref double pPoints, [In()] [ComAliasName("PDFXEdit.ULONG_T")] uint numPoints);
        
        /// <summary>
        /// Path_GetDataSA Method
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Path_GetDataSA([Out()] out System.Array pCmds, [Out()] out System.Array pPoints);
        
        /// <summary>
        /// Path_SetDataSA Method
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Path_SetDataSA([In()] System.Array pCmds, [In()] System.Array pPoints);
        
        /// <summary>
        /// Path_PaintOp Property
        /// </summary>
        [DispId(0x60020218)]
        [ComAliasName("PDFXEdit.ULONG_T")]
        uint Path_PaintOp {
            // DispIds follow the declaration order. The methods after BBox (0x60020202) run from
            // 0x60020203 for GetCTM to 0x60020217 for Path_SetDataSA, so this property starts at
            // 0x60020218. Binding uses the vtable order, not these ids.
            [return: ComAliasName("PDFXEdit.ULONG_T")]
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            // The setter shares the getter's DispId but still takes its own vtable slot. A
            // read-write property therefore uses two ids, which is why Image_Handle below begins
            // at 0x6002021a rather than 0x60020219.
            [param: ComAliasName("PDFXEdit.ULONG_T")]
            [param: In()]
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        
        /// <summary>
        /// Image_Handle Property
        /// </summary>
        [ComAliasName("PDFXEdit.ULONG_T")]
        [DispId(0x6002021a)]
        uint Image_Handle {
            // ComAliasName only records the type-library name ULONG_T as metadata. The managed
            // value is a plain unsigned 32-bit integer passed with no conversion.
            [return: ComAliasName("PDFXEdit.ULONG_T")]
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            // The In marker makes the value flow only into the native call; the setter hands
            // nothing back besides the HRESULT, which is turned into an exception on failure.
            [param: ComAliasName("PDFXEdit.ULONG_T")]
            [param: In()]
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        
        /// <summary>
        /// Image_Object Property
        /// </summary>
        [DispId(0x6002021c)]
        IPXC_Image Image_Object {
            // The returned interface pointer is wrapped in a runtime callable wrapper typed as
            // IPXC_Image. A null native pointer arrives as null.
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            // The assigned object is marshalled as an IPXC_Image interface pointer, and assigning
            // null passes a null pointer to the native setter.
            [param: In()]
            [param: MarshalAs(UnmanagedType.Interface)]
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        
        /// <summary>
        /// InlineImage_Dict Property
        /// </summary>
        [DispId(0x6002021e)]
        IPXS_PDFVariant InlineImage_Dict {
            // Like Image_Object, the dictionary crosses as an interface pointer in both
            // directions. The raw bytes are read and written separately through
            // InlineImage_GetData and InlineImage_SetData below, whose nFlags default to 0u.
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            // The C# default for nFlags in the neighbouring InlineImage methods is compiled into
            // each calling assembly. Changing that default only affects callers once they are
            // recompiled.
            [param: In()]
            [param: MarshalAs(UnmanagedType.Interface)]
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        
        /// <summary>
        /// InlineImage_GetData Method
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        IMemBlock InlineImage_GetData([In()] [ComAliasName("PDFXEdit.ULONG_T")] uint nFlags = 0u);
        
        /// <summary>
        /// InlineImage_SetData Method
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void InlineImage_SetData([In()] [MarshalAs(UnmanagedType.Interface)] IMemBlock pData, [In()] [ComAliasName("PDFXEdit.ULONG_T")] uint nFlags = 0u);
        
        /// <summary>
        /// XForm_Handle Property
        /// </summary>
        [ComAliasName("PDFXEdit.ULONG_T")]
        [DispId(0x60020222)]
        uint XForm_Handle {
            // Same ULONG_T handle pattern as Image_Handle, with ids 0x60020222 and 0x60020223
            // after the two InlineImage methods at 0x60020220 and 0x60020221.
            [return: ComAliasName("PDFXEdit.ULONG_T")]
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            // Read-write, so this property uses two vtable slots. Moving it would shift every
            // member declared after it.
            [param: ComAliasName("PDFXEdit.ULONG_T")]
            [param: In()]
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        
        /// <summary>
        /// Shade_Handle Property
        /// </summary>
        [ComAliasName("PDFXEdit.ULONG_T")]
        [DispId(0x60020224)]
        uint Shade_Handle {
            // Another ULONG_T handle property, following the same get and set layout as
            // Image_Handle and XForm_Handle.
            [return: ComAliasName("PDFXEdit.ULONG_T")]
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            // The setter passes the handle by value, marked In. The HRESULT is checked by the
            // runtime as with every member here.
            [param: ComAliasName("PDFXEdit.ULONG_T")]
            [param: In()]
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        
        /// <summary>
        /// MC_Tag Property
        /// </summary>
        [DispId(0x60020226)]
        string MC_Tag {
            // The marshaller copies the returned BSTR into a managed string and then frees the
            // BSTR, so the caller owns no native memory.
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            // On assignment the marshaller allocates a temporary BSTR for the call and frees it
            // afterward. A null string is passed as a null BSTR.
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        
        /// <summary>
        /// MC_TagA Property
        /// </summary>
        [DispId(0x60020228)]
        [ComAliasName("PDFXEdit.ULONG_T")]
        uint MC_TagA {
            // The numeric form beside the string MC_Tag, with DispId 0x60020228 following the two
            // ids of MC_Tag. Both are read-write and take two slots each.
            [return: ComAliasName("PDFXEdit.ULONG_T")]
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            // Passed like the other ULONG_T setters: a plain 32-bit value marked In.
            [param: ComAliasName("PDFXEdit.ULONG_T")]
            [param: In()]
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        
        /// <summary>
        /// MC_OC Property
        /// </summary>
        [DispId(0x6002022a)]
        object MC_OC {
            // Marshalled as a bare IUnknown, so the getter yields an object. Casting it to a
            // specific COM interface triggers QueryInterface and throws InvalidCastException if
            // that interface is not supported.
            [return: MarshalAs(UnmanagedType.IUnknown)]
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            // Any COM-visible object can be assigned; it is handed over as its IUnknown pointer
            // with no check of which interfaces it offers.
            [param: In()]
            [param: MarshalAs(UnmanagedType.IUnknown)]
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        
        /// <summary>
        /// MC_HasParams Property
        /// </summary>
        [DispId(0x6002022c)]
        bool MC_HasParams {
            // Read-only, so it takes one DispId (0x6002022c). That is why MC_Items follows
            // directly at 0x6002022d.
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        
        /// <summary>
        /// MC_Items Property
        /// </summary>
        [DispId(0x6002022d)]
        IPXC_ContentItems MC_Items {
            // Returns the nested collection as an IPXC_ContentItems wrapper. MC_GetDict and
            // MC_SetDict below pair a dictionary with a bool: the getter reports bIsInline through
            // an out parameter, and the setter takes bInline as input.
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        
        /// <summary>
        /// MC_GetDict Method
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        IPXS_PDFVariant MC_GetDict([Out()] out bool bIsInline);
        
        /// <summary>
        /// MC_SetDict Method
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void MC_SetDict([In()] [MarshalAs(UnmanagedType.Interface)] IPXS_PDFVariant pDict, [In()] bool bInline);
        
        /// <summary>
        /// Text_GetTextLen Method
        /// </summary>
        [return: ComAliasName("PDFXEdit.ULONG_T")]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        uint Text_GetTextLen();
        
        /// <summary>
        /// Text_GetData Method
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Text_GetData([In()] ref byte pBuffer, [In()] [ComAliasName("PDFXEdit.ULONG_T")] uint bufLen);
        
        /// <summary>
        /// Text_GetDataSA Method
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Text_GetDataSA([Out()] out System.Array pData);
        
        /// <summary>
        /// Text_GetGlyphsCount Method
        /// </summary>
        [return: ComAliasName("PDFXEdit.ULONG_T")]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        uint Text_GetGlyphsCount();
        
        /// <summary>
        /// Text_GetGlyphs Method
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Text_GetGlyphs([In()] ref ushort pBuffer, [In()] [ComAliasName("PDFXEdit.ULONG_T")] uint numGlyphs);
        
        /// <summary>
        /// Text_GetGlyphsSA Method
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Text_GetGlyphsSA([Out()] out System.Array pData);
        
        /// <summary>
        /// Text_SetData Method
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Text_SetData([In()] ref byte pCIDs, [In()] [ComAliasName("PDFXEdit.ULONG_T")] uint nLen, [In()] [MarshalAs(UnmanagedType.Interface)] IPXC_TState pNewTextState, [Out()] out PXC_PointF ptOffset);
        
        /// <summary>
        /// Text_SetData2 Method
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Text_SetData2([In()] [MarshalAs(UnmanagedType.Interface)] IPXS_PDFVariant pTJ, [In()] [MarshalAs(UnmanagedType.Interface)] IPXC_TState pNewTextState, [Out()] out PXC_PointF ptOffset);
        
        /// <summary>
        /// Text_SetDataSA Method
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Text_SetDataSA([In()] System.Array pCIDs, [In()] [MarshalAs(UnmanagedType.Interface)] IPXC_TState pNewTextState, [Out()] out PXC_PointF ptOffset);
        
        /// <summary>
        /// Clip_Items Property
        /// </summary>
        [DispId(0x60020239)]
        IPXC_ContentItems Clip_Items {
            // Another nested IPXC_ContentItems collection, read-only. Its DispId, 0x60020239,
            // follows the three Text_SetData variants at 0x60020236 to 0x60020238.
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        
        /// <summary>
        /// Clip_Prev Property
        /// </summary>
        [DispId(0x6002023a)]
        IPXC_ContentItem Clip_Prev {
            // The result has the same interface type as this item, so its own Clip_Prev can be
            // read in turn. A null native pointer comes back as null. Image_CreateIXCPage,
            // declared after this, defaults to no grayscale and RI_RelativeColorimetric, baked
            // into callers at compile time.
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        
        /// <summary>
        /// Image_CreateIXCPage Method
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        IIXC_Page Image_CreateIXCPage([In()] bool bToGraycale = false, [In()] PXC_RenderingIntent nRI = PXC_RenderingIntent.RI_RelativeColorimetric);
        
        /// <summary>
        /// Text_GetData2 Method
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        IPXS_PDFVariant Text_GetData2();
    }
}
