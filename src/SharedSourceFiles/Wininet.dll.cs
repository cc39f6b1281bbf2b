/*
 * Declares ANSI WinINet functions on the same partial class Module, so every string argument must
 * point to null-terminated ANSI bytes; no calling convention is set, so the platform default
 * applies. WinINet expects InternetOpenA first, then InternetConnectA on that session, then the
 * Ftp calls on the connection, with each handle released through InternetCloseHandle.
 */
using System.Runtime.InteropServices;
using System;
using System.Drawing.Design;
using System.Reflection;
using System.Runtime.Versioning;
using System.Security;
using System.Security.Permissions;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Xml.Serialization;

internal partial class Module {

   [DllImport("wininet.dll", SetLastError = true)]
   public static extern int FtpGetFileA(uint A_0, IntPtr A_1, IntPtr A_2, int A_3, uint A_4, uint A_5, IntPtr A_6);

   [DllImport("wininet.dll", SetLastError = true)]
   public static extern int FtpPutFileA(uint A_0, IntPtr A_1, IntPtr A_2, uint A_3, IntPtr A_4);

   [DllImport("wininet.dll", SetLastError = true)]
   public static extern int FtpSetCurrentDirectoryA(uint A_0, IntPtr A_1);

   [DllImport("wininet.dll", SetLastError = true)]
   public static extern int InternetCloseHandle(uint A_0);

   [DllImport("wininet.dll", SetLastError = true)]
   public static extern int InternetConnectA(uint A_0, IntPtr A_1, ushort A_2, IntPtr A_3, IntPtr A_4, uint A_5, uint A_6, IntPtr A_7);

   [DllImport("wininet.dll", SetLastError = true)]
   public static extern int InternetOpenA(IntPtr A_0, uint A_1, IntPtr A_2, IntPtr A_3, uint A_4);
}
