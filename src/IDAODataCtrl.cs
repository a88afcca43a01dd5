/*
 * Gives access to a data control's record set as an untyped IDispatch object, plus a Refresh call.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DDActiveReports
{
    [Guid("ACFCB301-18D6-11D1-A95D-0060081C43D9")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IDAODataCtrl
    {
        [DispId(81)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object get_RecordSet();
        /// <summary>
        /// The order here is get, set, let, unlike the get, let, set of the Font trios. It must
        /// stay as declared, because calls bind by slot.
        /// </summary>
        [DispId(81)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void set_RecordSet([In] [MarshalAs(UnmanagedType.IDispatch)] ref object retval);
        [DispId(81)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void let_RecordSet([In] [MarshalAs(UnmanagedType.IDispatch)] object retval);
        [DispId(220)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Refresh();
    }
}
