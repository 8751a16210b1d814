/*
 * Declares COM interop types: two event interfaces with the same two members and dispatch IDs, a
 * matching delegate per event for each interface, and two integer enums.
 */
namespace RenteVik
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("7FBA77C5-2B2E-41B9-9A58-7D184E813DBE"), TypeLibType(0x10c0)]
    public interface ICryptMngrEvents
    {
        /// <summary>
        /// DispIds 1 and 2 match those of _ICryptMngrEvents.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        void CrcCheck([In] ref int msg, [In] ref int data);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        void Decrypt([In] ref int msg, [In] ref int data);
    }

    /// <summary>
    /// ComVisible(false) hides this delegate from COM; its signature mirrors the interface member.
    /// </summary>
    [ComVisible(false)]
    public delegate void ICryptMngrEvents_CrcCheckEventHandler([In] ref int msg, [In] ref int data);

    [ComVisible(false)]
    public delegate void ICryptMngrEvents_DecryptEventHandler([In] ref int msg, [In] ref int data);

    public enum MSGID
    {
        WM_CM_CHECKCRC = 0x13a2,
        WM_CM_DECRYPT = 0x13a1,
        WM_CM_ENCRYPT = 0x13a0,
        WM_ZIP_COMPRESS = 0x1788,
        WM_ZIP_DECOMPRESS = 0x1789
    }

    /// <summary>
    /// Listed out of numeric order; values span 1 through 5.
    /// </summary>
    public enum ZIPSTATUS
    {
        ZIPCOMP_BEGIN = 1,
        ZIPCOMP_CANCEL = 5,
        ZIPCOMP_END = 3,
        ZIPCOMP_ERROR = 4,
        ZIPCOMP_PROGRESS = 2
    }

    /// <summary>
    /// As a pure IDispatch interface, callers reach these members through Invoke by DispId rather
    /// than by vtable slot.
    /// </summary>
    [ComImport, Guid("E2E2CFD8-EF26-4B11-835D-E74821A93D95"), TypeLibType(0x1000), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _ICryptMngrEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        void CrcCheck([In] ref int msg, [In] ref int data);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        void Decrypt([In] ref int msg, [In] ref int data);
    }

    [ComVisible(false)]
    public delegate void _ICryptMngrEvents_CrcCheckEventHandler([In] ref int msg, [In] ref int data);

    [ComVisible(false)]
    public delegate void _ICryptMngrEvents_DecryptEventHandler([In] ref int msg, [In] ref int data);
}
