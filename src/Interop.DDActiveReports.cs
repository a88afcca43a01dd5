/*
 * Declares managed bindings for a set of COM report components: coclass interfaces that pair a COM
 * interface with its class, ComImport classes whose extern members the runtime forwards to the COM
 * object, and the enums and structs passed across that boundary. Code creates objects through the
 * coclass interfaces, since `new` on an interface carrying CoClass builds the named class, then
 * calls members that cross into unmanaged code. No member here has a managed body, so state,
 * behavior and any call order live in the COM component. Collection classes hand back their COM
 * enumerator through a custom marshaler so `foreach` works, and property accessors share one
 * DispId.
 */
namespace DDActiveReports {
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    /// <summary>
    /// Coclass interface of a page canvas, the type that ICanvas.Overlay takes; no Canvas class is in
    /// the files, so it names none.
    /// </summary>
    [Guid("92182371-0531-11D1-A92F-0060081C43D9")]
    [ComImport()]
    public interface Canvas : ICanvas {
    }
    /// <summary>
    /// Carries the GUID of IRichEdit, whose IID is not in the files at hand.
    /// </summary>
    [Guid("28A707E5-3CA4-40FD-B0A3-A33595747D8B")]
    [CoClass(typeof(RichEditClass))]
    [ComImport()]
    public interface RichEdit : IRichEdit, IRichEditEvents_Event {
    }
    /// <summary>
    /// ComSourceInterfaces takes a list of event interface names, each ended by a null, with a
    /// double null closing the list; here that list names one source interface.
    /// ClassInterfaceType.None means no class interface is generated, so callers reach members
    /// through the implemented interfaces. FControl marks the type as a control in the type
    /// library.
    /// </summary>
    [Guid("8623E8E1-A8B8-11D1-8BCB-00A0C98CD92B")]
    [TypeLibType(TypeLibTypeFlags.FControl)]
    [ComSourceInterfaces("DDActiveReports.IRichEditEvents\0\0")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class RichEditClass : IRichEdit, RichEdit, IRichEditEvents_Event {
        /// <summary>
        /// Every member below is extern with InternalCall, so the runtime dispatches it to the COM
        /// object; the DispId is the identity used when the member is reached through IDispatch.
        /// </summary>
        [DispId(326)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void About();
        /// <summary>
        /// lsFileType picks between rtfRTF (0) and rtfText (1); szPathName crosses as a BSTR.
        /// </summary>
        [DispId(276)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void LoadFile([In, MarshalAs(UnmanagedType.BStr)] string szPathName, [In()] LoadSaveConstants lsFileType);
        [DispId(277)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SaveFile([In, MarshalAs(UnmanagedType.BStr)] string szPathName, [In()] LoadSaveConstants lsFileType);
        /// <summary>
        /// The stream travels as a bare IUnknown pointer, so which interface the component queries
        /// on it is decided on the COM side; the same LoadSaveConstants values choose the format as
        /// for files.
        /// </summary>
        [DispId(280)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SaveStream([In, MarshalAs(UnmanagedType.IUnknown)] object pStream, [In()] LoadSaveConstants lsFileType);
        [DispId(281)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void LoadStream([In, MarshalAs(UnmanagedType.IUnknown)] object pStream, [In()] LoadSaveConstants lsFileType);
        /// <summary>
        /// fcType takes FindConstants values; pnEnd is an out value, written by the callee, so the
        /// caller needs no initial value for it.
        /// </summary>
        [DispId(283)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int Find([In, MarshalAs(UnmanagedType.BStr)] string szText, [In()] int nStart, [In()] int nEnd, [In()] FindConstants fcType, [Out()] out int pnEnd);
        [DispId(284)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Cut();
        [DispId(285)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Paste();
        [DispId(286)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Copy();
        /// <summary>
        /// The bool return is marshalled from the COM result; the meaning of nPos as a position is
        /// set by the component.
        /// </summary>
        [DispId(287)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool InsertField([In, MarshalAs(UnmanagedType.BStr)] string szFieldName, [In()] int nPos);
        /// <summary>
        /// bDeleteAll is passed alongside nPos; how the two combine is decided on the COM side.
        /// </summary>
        [DispId(289)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool DeleteField([In, MarshalAs(UnmanagedType.BStr)] string szFieldName, [In()] int nPos, [In()] bool bDeleteAll);
        [DispId(-554)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Clear();
        /// <summary>
        /// -512 is the standard font DispId. The three Font members share it: get_Font reads the
        /// property, let_Font assigns by value and set_Font assigns by reference, following the COM
        /// get, put and putref pattern. FBindable marks the property as one that raises change
        /// notifications.
        /// </summary>
        [DispId(-512)]
        [TypeLibFunc(TypeLibFuncFlags.FBindable)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern stdole.StdFont get_Font();
        /// <summary>
        /// let form of the Font property: the StdFont is passed as an interface pointer by value.
        /// </summary>
        [DispId(-512)]
        [TypeLibFunc(TypeLibFuncFlags.FBindable)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void let_Font([In, MarshalAs(UnmanagedType.Interface)] stdole.StdFont retval);
        /// <summary>
        /// set form of the Font property: passed by ref, the reference assignment of COM putref.
        /// </summary>
        [DispId(-512)]
        [TypeLibFunc(TypeLibFuncFlags.FBindable)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_Font([In, MarshalAs(UnmanagedType.Interface)] ref stdole.StdFont retval);
        /// <summary>
        /// Both strings cross as BSTRs; the method returns nothing, so no result tells the caller
        /// whether the field was found.
        /// </summary>
        [DispId(290)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ReplaceField([In, MarshalAs(UnmanagedType.BStr)] string bstrField, [In, MarshalAs(UnmanagedType.BStr)] string bstrValue);
        /// <summary>
        /// Index sits beside FieldName, so a name and a number are sent together in one call.
        /// </summary>
        [DispId(314)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool SelectField([In, MarshalAs(UnmanagedType.BStr)] string FieldName, [In()] int Index);
    }
    /// <summary>
    /// The values are separate bits, so they can be OR-ed: rtfWholeWord with rtfMatchCase gives 6,
    /// and all three give 14. There is no zero member for a plain search.
    /// </summary>
    public enum FindConstants {
        rtfWholeWord = 2,
        rtfMatchCase = 4,
        rtfNoHighlight = 8,
    }
    /// <summary>
    /// Format selector shared by LoadFile, SaveFile, LoadStream and SaveStream.
    /// </summary>
    public enum LoadSaveConstants {
        rtfRTF = 0,
        rtfText = 1,
    }
    /// <summary>
    /// The Guid ties this enum to its type-library definition; the numbers are the values sent
    /// across COM, so they must not be renumbered.
    /// </summary>
    [Guid("9ED54130-40BC-11D1-A9E6-0060081C43D9")]
    public enum RepeatStyle {
        ddRepeatNone = 0,
        ddRepeatOnPage = 1,
        ddRepeatOnColumn = 2,
        ddRepeatAll = 3,
        ddRepeatOnPageIncludeNoDetail = 4,
    }
    /// <summary>
    /// Sequential layout with Pack=4: fContext followed by the 4-byte union, 8 bytes in all.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=4)]
    public struct RemotableHandle {
        public int fContext;
        /// <summary>
        /// The union is declared below with explicit layout, so its two fields overlap.
        /// </summary>
        public __MIDL_IWinTypes_0009 u;
    }
    /// <summary>
    /// Carries the GUID of IRptFields, whose IID is not in the files at hand.
    /// </summary>
    [Guid("E21E251E-81A8-4335-BB4F-F6381395C210")]
    [CoClass(typeof(RptFieldsClass))]
    [DefaultMember("Item")]
    [ComImport()]
    public interface RptFields : IRptFields {
    }
    /// <summary>
    /// DefaultMember("Item") makes Item the default member, matching its DispId 0, the standard
    /// value DispId.
    /// </summary>
    [Guid("BC252217-EEAD-11D2-AD21-00C04FA372BC")]
    [DefaultMember("Item")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class RptFieldsClass : IRptFields, RptFields, System.Collections.IEnumerable {
        /// <summary>
        /// DispId -4 is the standard new-enum DispId. The custom marshaler wraps the COM enumerator
        /// returned here in a System.Collections.IEnumerator, which lets `foreach` run over the
        /// collection.
        /// </summary>
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, C" +
            "ustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a" +
            "3a")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
        /// <summary>
        /// Index is marshalled as a VARIANT and passed by ref, so the caller must pass a variable
        /// holding the boxed key rather than a literal.
        /// </summary>
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern RptField Item([In, MarshalAs(UnmanagedType.Struct)] ref object Index);
        /// <summary>
        /// Count comes back as a 16-bit short, so it cannot report more than 32767 items.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern short Count();
        /// <summary>
        /// The new item comes back as a late-bound IDispatch object, not as the typed RptField that
        /// Item returns, so callers cast or use dynamic access.
        /// </summary>
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern object Add([In, MarshalAs(UnmanagedType.BStr)] string Name);
        /// <summary>
        /// Index is a by-ref VARIANT in the same way as in Item.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Remove([In, MarshalAs(UnmanagedType.Struct)] ref object Index);
        [DispId(355)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveAll();
    }
    /// <summary>
    /// rtfBoth equals rtfHorizontal OR rtfVertical: 1 | 2 = 3.
    /// </summary>
    public enum ScrollBarsConstants {
        rtfScrollBarsNone = 0,
        rtfHorizontal = 1,
        rtfVertical = 2,
        rtfBoth = 3,
    }
    /// <summary>
    /// Carries the GUID of ISection, whose IID is not in the files at hand.
    /// </summary>
    [Guid("E4A42661-7386-4A63-AB57-A760CD167983")]
    [CoClass(typeof(SectionClass))]
    [DefaultMember("_Name")]
    [ComImport()]
    public interface Section : ISection, ISectionEvents_Event {
    }
    /// <summary>
    /// Event wiring works as in RichEditClass: a single source interface given in the
    /// null-terminated list. DefaultMember names _Name, so default-member access resolves there.
    /// </summary>
    [Guid("A5469913-775F-11D1-8B19-56CB34000000")]
    [DefaultMember("_Name")]
    [ComSourceInterfaces("DDActiveReports.ISectionEvents\0\0")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class SectionClass : ISection, Section, ISectionEvents_Event {
        /// <summary>
        /// PrintSection is the only member of this class not marked hidden; all others carry
        /// FHidden.
        /// </summary>
        [DispId(62)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PrintSection();
        /// <summary>
        /// FHidden hides a member from type-library browsers and IntelliSense-style tools; it still
        /// dispatches like any other member.
        /// </summary>
        [DispId(90)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FBP();
        [DispId(91)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FAP();
        /// <summary>
        /// Several hidden members take a uint parameter (packet, param, cookie), which crosses as
        /// an unsigned 32-bit value.
        /// </summary>
        [DispId(95)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FDR([In()] uint packet);
        [DispId(115)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RSInit();
        [DispId(114)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RSCleanup();
        [DispId(113)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RSNext();
        [DispId(116)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RSUpdateBound();
        [DispId(117)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RSUpdateGrpVal();
        [DispId(118)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RSSetupBindings();
        [DispId(119)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RSCacheGrpVal();
        [DispId(136)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FFMT();
        [DispId(155)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RSUpdateTotals([In()] uint packet);
        /// <summary>
        /// Index crosses as a signed 32-bit int.
        /// </summary>
        [DispId(199)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetLayoutIndex([In()] int Index);
        [DispId(202)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RSTDATA([In()] uint param);
        /// <summary>
        /// Takes two values: a signed int action and an unsigned lParam.
        /// </summary>
        [DispId(210)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SR([In()] int action, [In()] uint lParam);
        [DispId(211)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void BKPDATA([In()] uint cookie);
        [DispId(325)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RSUndoUpdateTotals([In()] uint packet);
    }
    /// <summary>
    /// The number of each section kind is sent as the Type argument of SectionsClass.Add, so the
    /// values must match the COM definition.
    /// </summary>
    [Guid("91C48CC0-1688-11D1-A956-0060081C43D9")]
    public enum SectionType {
        ddSTReportHeader = 0,
        ddSTReportFooter = 1,
        ddSTPageHeader = 2,
        ddSTPageFooter = 3,
        ddSTGroupHeader = 4,
        ddSTGroupFooter = 5,
        ddSTDetail = 6,
    }
    /// <summary>
    /// Carries the GUID of ISections, whose IID is not in the files at hand.
    /// </summary>
    [Guid("1702B45A-E0AC-41F6-A5F7-A82FD5B2B244")]
    [CoClass(typeof(SectionsClass))]
    [DefaultMember("Item")]
    [ComImport()]
    public interface Sections : ISections {
    }
    /// <summary>
    /// Same collection shape as RptFieldsClass, but Remove and Add use DispIds 198 and 297 instead
    /// of 3 and 2, so DispIds cannot be assumed across collections.
    /// </summary>
    [Guid("47B7C2A1-168C-11D1-A956-0060081C43D9")]
    [DefaultMember("Item")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class SectionsClass : ISections, Sections, System.Collections.IEnumerable {
        /// <summary>
        /// Standard new-enum DispId with the same enumerator marshaler, so `foreach` over sections
        /// works.
        /// </summary>
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, C" +
            "ustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a" +
            "3a")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
        /// <summary>
        /// Returns a late-bound IDispatch object; Index is a by-ref VARIANT, so it must be held in
        /// a variable.
        /// </summary>
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern object Item([In, MarshalAs(UnmanagedType.Struct)] ref object Index);
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern short Count();
        [DispId(198)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Remove([In, MarshalAs(UnmanagedType.Struct)] ref object Index);
        /// <summary>
        /// Takes name, insertion index, section kind and height together and returns nothing, so
        /// the caller must fetch the new section through Item afterwards.
        /// </summary>
        [DispId(297)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Add([In, MarshalAs(UnmanagedType.BStr)] string Name, [In()] int insertionIndex, [In()] SectionType Type, [In()] int height);
    }
    /// <summary>
    /// rtfAlignmentNone (3) sits after the three real alignments rather than at zero.
    /// </summary>
    public enum SelAlignmentConstants {
        rtfLeft = 0,
        rtfRight = 1,
        rtfCenter = 2,
        rtfAlignmentNone = 3,
    }
    [Guid("119BE611-56CF-11D1-AA36-0060081C43D9")]
    public enum ShapeType {
        ddSHRectangle = 0,
        ddSHEllipse = 1,
        ddSHRoundRect = 2,
    }
    /// <summary>
    /// Two ints in sequence, 8 bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=4)]
    public struct Size {
        public int cx;
        public int cy;
    }
    /// <summary>
    /// Values 0 to 2 cross as plain ints, so their order must match the COM definition.
    /// </summary>
    [Guid("8A62DCC1-F0D9-11D0-A8E1-00A0C90F29FC")]
    public enum SizeMode {
        ddSMClip = 0,
        ddSMStretch = 1,
        ddSMZoom = 2,
    }
    /// <summary>
    /// Carries the GUID of ISubReport, whose IID is not in the files at hand.
    /// </summary>
    [Guid("0577530D-F185-4943-9400-F7F49151B30F")]
    [CoClass(typeof(SubReportClass))]
    [DefaultMember("object")]
    [ComImport()]
    public interface SubReport : ISubReport {
    }
    [Guid("92DFC2F7-1AF2-11D1-A967-0060081C43D9")]
    [DefaultMember("object")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class SubReportClass : ISubReport, SubReport {
        /// <summary>
        /// The three members share DispId 0, making object the default property: get_object reads
        /// it, set_object assigns by reference and let_object assigns by value, all as IDispatch.
        /// </summary>
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern object get_object();
        /// <summary>
        /// The by-ref putref form: the IDispatch reference is passed by ref.
        /// </summary>
        [DispId(0)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_object([In, MarshalAs(UnmanagedType.IDispatch)] ref object retval);
        /// <summary>
        /// The by-value put form of the same property.
        /// </summary>
        [DispId(0)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void let_object([In, MarshalAs(UnmanagedType.IDispatch)] object retval);
    }
    /// <summary>
    /// Values 9 to 15 are the "D" forms of Sum, Avg, Count, Var, VarP, StdDev and StdDevP. Min and Max
    /// have none, so the first three equal their counterpart plus 9 and the last four plus 7.
    /// </summary>
    [Guid("58E802A2-5C3C-11D1-AA43-0060081C43D9")]
    public enum SummaryFunctions {
        ddSFSum = 0,
        ddSFAvg = 1,
        ddSFCount = 2,
        ddSFMin = 3,
        ddSFMax = 4,
        ddSFVar = 5,
        ddSFVarP = 6,
        ddSFStdDev = 7,
        ddSFStdDevP = 8,
        ddSFDSum = 9,
        ddSFDAvg = 10,
        ddSFDCount = 11,
        ddSFDVar = 12,
        ddSFDVarP = 13,
        ddSFDStdDev = 14,
        ddSFDStdDevP = 15,
    }
    /// <summary>
    /// Tells whether a running summary restarts per group (1), runs across everything (2), or is
    /// off (0).
    /// </summary>
    [Guid("58E802A1-5C3C-11D1-AA43-0060081C43D9")]
    public enum SummaryRunningType {
        ddSRNone = 0,
        ddSRGroup = 1,
        ddSRAll = 2,
    }
    /// <summary>
    /// Zero means no summary; the other four values pick the scope or a page count.
    /// </summary>
    [Guid("58E802A0-5C3C-11D1-AA43-0060081C43D9")]
    public enum SummaryType {
        ddSMNone = 0,
        ddSMGrandTotal = 1,
        ddSMPageTotal = 2,
        ddSMSubTotal = 3,
        ddSMPageCount = 4,
    }
    /// <summary>
    /// Sequential layout with Pack=4: 11 ints take 44 bytes, 4 shorts add 8 to reach 52, and 5
    /// bytes reach 57, which pads to 60 bytes. Reordering fields would change offsets the COM side
    /// reads.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=4)]
    public struct TEXTMETRICW {
        public int tmHeight;
        public int tmAscent;
        public int tmDescent;
        public int tmInternalLeading;
        public int tmExternalLeading;
        public int tmAveCharWidth;
        public int tmMaxCharWidth;
        public int tmWeight;
        public int tmOverhang;
        public int tmDigitizedAspectX;
        public int tmDigitizedAspectY;
        /// <summary>
        /// The four character fields are 16-bit, matching the wide form of the structure.
        /// </summary>
        public short tmFirstChar;
        public short tmLastChar;
        public short tmDefaultChar;
        public short tmBreakChar;
        /// <summary>
        /// Single bytes; the three flags and the pitch-and-family byte pack into one 4-byte slot.
        /// </summary>
        public byte tmItalic;
        public byte tmUnderlined;
        public byte tmStruckOut;
        public byte tmPitchAndFamily;
        public byte tmCharSet;
    }
    /// <summary>
    /// Carries the GUID of IToc, whose IID is not in the files at hand.
    /// </summary>
    [Guid("9EDB6FC8-DF67-45D8-9C1A-63F21B0D073F")]
    [CoClass(typeof(TOCClass))]
    [DefaultMember("Item")]
    [ComImport()]
    public interface TOC : IToc {
    }
    /// <summary>
    /// DefaultMember names Item, which carries DispId 0.
    /// </summary>
    [Guid("D02701A0-67B1-11D1-AA5F-0060081C43D9")]
    [DefaultMember("Item")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class TOCClass : IToc, TOC {
        /// <summary>
        /// Returns the entry as a BSTR string, not an object; Index is a by-ref VARIANT.
        /// </summary>
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string Item([In, MarshalAs(UnmanagedType.Struct)] ref object Index);
        [DispId(179)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Add([In, MarshalAs(UnmanagedType.BStr)] string text);
        [DispId(180)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Remove([In, MarshalAs(UnmanagedType.BStr)] string text);
        [DispId(181)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveAll();
        [DispId(182)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Navigate([In, MarshalAs(UnmanagedType.BStr)] string tocEntry);
        [DispId(183)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GotoPage([In()] int pageNumber);
        /// <summary>
        /// Looks up the page of an entry by the same by-ref VARIANT index that Item uses.
        /// </summary>
        [DispId(312)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int pageNumber([In, MarshalAs(UnmanagedType.Struct)] ref object Index);
    }
    [Guid("5DBE88A4-F01D-11D0-A8E0-00A0C90F29FC")]
    public enum TextAlignment {
        ddTXLeft = 0,
        ddTXRight = 1,
        ddTXCenter = 2,
    }
    [Guid("FAB14160-45D2-11D1-A9FC-0060081C43D9")]
    public enum VerticalTextAlignment {
        ddTXTop = 0,
        ddTXMiddle = 1,
        ddTXBottom = 2,
    }
    /// <summary>
    /// Explicit layout puts both fields at offset 0, so they overlap in the same 4 bytes: writing
    /// hRemote changes hInproc and the struct stays 4 bytes.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Pack=4)]
    public struct __MIDL_IWinTypes_0009 {
        [FieldOffset(0)]
        public int hInproc;
        /// <summary>
        /// Shares offset 0 with hInproc.
        /// </summary>
        [FieldOffset(0)]
        public int hRemote;
    }
    /// <summary>
    /// Carries the GUID of IarErrors, whose IID is not in the files at hand.
    /// </summary>
    [Guid("0CBACF05-7D2B-4EE1-ABC2-E41B7D7FBABB")]
    [CoClass(typeof(arErrorsClass))]
    [DefaultMember("Item")]
    [ComImport()]
    public interface arErrors : IarErrors {
    }
    /// <summary>
    /// DefaultMember names Item, which is DispId 0 in the class.
    /// </summary>
    [Guid("1102A4ED-0604-11D2-AB23-00C04FA372BC")]
    [DefaultMember("Item")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class arErrorsClass : IarErrors, arErrors {
        /// <summary>
        /// Unlike the other collections, Index here is a plain short passed by value, not a
        /// VARIANT, so no variable is needed and the range is that of 16 bits.
        /// </summary>
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern object Item([In()] short Index);
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern short Count();
        /// <summary>
        /// Hidden from browsers. It returns the typed arError interface, while Item returns a
        /// late-bound IDispatch object.
        /// </summary>
        [DispId(332)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern arError AddError([In, MarshalAs(UnmanagedType.BStr)] string Source, [In()] int Number, [In, MarshalAs(UnmanagedType.BStr)] string Description);
    }
}
