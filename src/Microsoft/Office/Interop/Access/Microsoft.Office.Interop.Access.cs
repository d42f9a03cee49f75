/*
 * Declares the part of the Access automation interface that the launcher needs: an interface of
 * methods and a Visible property, a constructible interface bound to a coclass, and the enums
 * passed as arguments. Each member is reached through its DispId.
 */
namespace Microsoft.Office.Interop.Access
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// TypeIdentifier makes this interface type-equivalent to other declarations that carry the
    /// same Guid.
    /// </summary>
    [TypeIdentifier]
    [Guid("68CCE6C0-6129-101B-AF4E-00AA003F0F07"), ComImport]
    public interface _Application
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2141)]
        void CloseCurrentDatabase();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2016)]
        void Quit([In] AcQuitOption Option = AcQuitOption.acQuitSaveAll);
        /// <summary>
        /// When only the path is passed, the database opens non-exclusive and no password is
        /// supplied.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2382)]
        void OpenCurrentDatabase([In, MarshalAs(UnmanagedType.BStr)] string filepath, [In] bool Exclusive = false, [In, MarshalAs(UnmanagedType.BStr)] string bstrPassword = "");
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2194)]
        void RunCommand([In] AcCommand Command);
        [DispId(2148)]
        bool Visible { [MethodImpl(MethodImplOptions.InternalCall), DispId(2148)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall), DispId(2148)] set; }
    }

    /// <summary>
    /// CoClass lets "new Application()" create ApplicationClass and hand it back as this interface.
    /// </summary>
    [Guid("68CCE6C0-6129-101B-AF4E-00AA003F0F07"), ComImport]
    [CoClass(typeof(ApplicationClass))]
    public interface Application : _Application
    {
    }

    public enum AcCommand
    {
        /// <summary>
        /// Only the single command value the launcher sends is declared, and it crosses COM as its
        /// integer.
        /// </summary>
        acCmdAppMaximize = 10
    }

    public enum AcQuitOption
    {
        acQuitSaveAll = 1
    }
}
