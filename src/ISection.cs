/*
 * Declares the COM interface of one report section for managed callers. PrintSection is the only
 * member left visible in object browsers. The other seventeen carry FHidden: ten take no arguments
 * and seven take 32-bit integers. All are called through the vtable in declaration order, and a
 * failing HRESULT turns into an exception.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Reflection;

namespace DDActiveReports
{
    /// <summary>
    /// A report section; _Name is its default member. Its IID is not in the files at hand, so this
    /// GUID is a new one.
    /// </summary>
    [Guid("E4A42661-7386-4A63-AB57-A760CD167983")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    [DefaultMember("_Name")]
    public interface ISection
    {
        /// <summary>
        /// Program calls this on each section it enumerates, then reads the first line of the
        /// stub's log.
        /// </summary>
        [DispId(62)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void PrintSection();
        /// <summary>
        /// FHidden only keeps a member out of object browsers, and vtable and late-bound calls
        /// reach it as usual.
        /// </summary>
        [DispId(90)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void FBP();
        [DispId(91)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void FAP();
        [DispId(95)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void FDR([In] uint packet);
        /// <summary>
        /// The DispIds here run 115, 114, 113, 116, but the vtable follows declaration order, not
        /// DispId order, so sorting these methods by DispId would send calls to the wrong slots.
        /// </summary>
        [DispId(115)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RSInit();
        [DispId(114)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RSCleanup();
        [DispId(113)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RSNext();
        [DispId(116)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RSUpdateBound();
        [DispId(117)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RSUpdateGrpVal();
        [DispId(118)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RSSetupBindings();
        [DispId(119)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RSCacheGrpVal();
        [DispId(136)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void FFMT();
        [DispId(155)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RSUpdateTotals([In] uint packet);
        [DispId(199)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetLayoutIndex([In] int Index);
        [DispId(202)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RSTDATA([In] uint param);
        [DispId(210)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SR([In] int action, [In] uint lParam);
        [DispId(211)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void BKPDATA([In] uint cookie);
        [DispId(325)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RSUndoUpdateTotals([In] uint packet);
    }
}
