/*
 * Declares an IDispatch COM interface, identified by its GUID, for reading a unit's type name, a
 * nested data object, and string, double or short values chosen by an io and key pair plus
 * arguments.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace HTRICalc
{
    /// <summary>
    /// TypeIdentifier lets the runtime treat this local declaration as equivalent to other interop
    /// types with the same GUID; because calls are dispatched by number, each DispId must match the
    /// component.
    /// </summary>
    [ComImport]
    [Guid("1BDF7C73-0F5B-11D2-B966-AA0004007B08")]
    [TypeIdentifier]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IHeatTransferUnit
    {
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(102)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        object GetHtriObjData();

        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(107)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        string GetUnitTypeName();

        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(34)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        string GetStringEx(short io, short key, [MarshalAs(UnmanagedType.Struct)] object args);

        [DispId(32)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        double GetDoubleEx(short io, short key, [MarshalAs(UnmanagedType.Struct)] object args, [MarshalAs(UnmanagedType.Struct), Optional] object units);

        [DispId(33)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        short GetShortEx(short io, short key, [MarshalAs(UnmanagedType.Struct)] object args);
    }
}
