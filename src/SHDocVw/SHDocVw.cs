/*
 * Declares the few members of Internet Explorer's COM automation interfaces that the rotator
 * needs, as type-equivalent interop types marked with TypeIdentifier. Each member carries the
 * DispId that identifies it to the COM object. Through its CoClass attribute, InternetExplorer
 * lets new InternetExplorer() create the browser object, whose calls then go through IWebBrowser2.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace SHDocVw
{
    [ComImport, TypeIdentifier, DefaultMember("Name"), Guid("D30C1661-CDAF-11D0-8A3E-00C04FC9E26E")]
    public interface IWebBrowser2 : IWebBrowserApp
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6a)]
        void Stop();

        bool Busy { [MethodImpl(MethodImplOptions.InternalCall), DispId(0xd4)] get; }

        [MethodImpl(MethodImplOptions.InternalCall), DispId(300)]
        void Quit();

        string Name { [MethodImpl(MethodImplOptions.InternalCall), DispId(0)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        bool Visible { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x192)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x192)] [param: In] set; }

        bool StatusBar { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x193)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x193)] [param: In] set; }

        bool FullScreen { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x197)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x197)] [param: In] set; }

        [MethodImpl(MethodImplOptions.InternalCall), DispId(500)]
        void Navigate2([In, MarshalAs(UnmanagedType.Struct)] ref object URL, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object Flags, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object TargetFrameName, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object PostData, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object Headers);

        bool TheaterMode { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x22a)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x22a)] [param: In] set; }
    }

    [ComImport, TypeIdentifier, Guid("0002DF05-0000-0000-C000-000000000046"), DefaultMember("Name")]
    public interface IWebBrowserApp : IWebBrowser
    {
        string Name { [MethodImpl(MethodImplOptions.InternalCall), DispId(0)] [return: MarshalAs(UnmanagedType.BStr)] get; }
    }

    [ComImport, TypeIdentifier, Guid("EAB22AC1-30C1-11CF-A7EB-0000C05BAE0B")]
    public interface IWebBrowser
    {
    }

    /// <summary>
    /// Shares IWebBrowser2's Guid and adds no members, so an object created through CoClass exposes
    /// exactly the IWebBrowser2 calls above.
    /// </summary>
    [ComImport, Guid("D30C1661-CDAF-11D0-8A3E-00C04FC9E26E"), CoClass(typeof(InternetExplorerClass))]
    public interface InternetExplorer : IWebBrowser2
    {
    }
}
