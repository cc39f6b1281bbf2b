/*
 * Declares the entry points of the native TVTIPlayLib.dll as static extern methods on the shared
 * internal partial class Module, so code elsewhere in the assembly calls them as Module.TPL_*.
 * Every declaration uses the cdecl convention and SetLastError, and every one returns an int.
 * Values cross the boundary only as integers, raw IntPtr pointers, or ref uint slots that the
 * native side writes back into; no string or structure marshaling is declared. The library is
 * loaded on the first call, and a missing file or entry name surfaces then as a
 * DllNotFoundException or an EntryPointNotFoundException.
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

   /// <summary>
   /// SetLastError makes the runtime capture the thread's last error as soon as the native call
   /// returns, so Marshal.GetLastWin32Error must be read before another such call replaces that
   /// value. IntPtr arguments here and below are bare addresses: the caller allocates, fills and
   /// later frees that unmanaged memory, and must keep it valid for the whole call. The ref
   /// parameters A_4 and A_5 pass the addresses of the caller's variables, so any values the native
   /// side stores there are visible after the call.
   /// </summary>
   [DllImport("TVTIPlayLib.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
   public static extern int TPL_CatFilesEx(uint A_0, IntPtr A_1, IntPtr A_2, IntPtr A_3, ref uint A_4, ref uint A_5, int A_6);

   /// <summary>
   /// TPL_CloseLib, TPL_OpenLib and TPL_StopCutter are the only declarations that take no
   /// arguments.
   /// </summary>
   [DllImport("TVTIPlayLib.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
   public static extern int TPL_CloseLib();

   [DllImport("TVTIPlayLib.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
   public static extern int TPL_ClosePlayer(uint A_0);

   [DllImport("TVTIPlayLib.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
   public static extern int TPL_ComparePlaysVisible(uint A_0, int A_1, int A_2, int A_3, int A_4, int A_5);

   /// <summary>
   /// TPL_Cut and TPL_IsCutterDone take an IntPtr as their first argument, where most other entries
   /// take a uint A_0.
   /// </summary>
   [DllImport("TVTIPlayLib.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
   public static extern int TPL_Cut(IntPtr A_0, int A_1);

   [DllImport("TVTIPlayLib.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
   public static extern int TPL_GetCurrentTime(uint A_0, IntPtr A_1);

   [DllImport("TVTIPlayLib.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
   public static extern int TPL_GetNativeDuration(uint A_0, IntPtr A_1);

   /// <summary>
   /// Because A_2 is passed by reference, the caller's variable may hold a different value after
   /// the call than the one passed in.
   /// </summary>
   [DllImport("TVTIPlayLib.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
   public static extern int TPL_GetPaths(uint A_0, IntPtr A_1, ref uint A_2);

   /// <summary>
   /// TPL_GetPlayerPosition and TPL_GetPlayerSize each return two values through ref uint
   /// parameters, while TPL_MovePlayer and TPL_SizePlayer take the same pair of uints by value.
   /// </summary>
   [DllImport("TVTIPlayLib.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
   public static extern int TPL_GetPlayerPosition(uint A_0, ref uint A_1, ref uint A_2);

   [DllImport("TVTIPlayLib.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
   public static extern int TPL_GetPlayerSize(uint A_0, ref uint A_1, ref uint A_2);

   [DllImport("TVTIPlayLib.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
   public static extern int TPL_GetPlaying(uint A_0, ref uint A_1);

   [DllImport("TVTIPlayLib.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
   public static extern int TPL_IsCutterDone(IntPtr A_0, uint A_1);

   [DllImport("TVTIPlayLib.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
   public static extern int TPL_MovePlayer(uint A_0, uint A_1, uint A_2);

   [DllImport("TVTIPlayLib.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
   public static extern int TPL_OpenFile(uint A_0, IntPtr A_1, int A_2);

   /// <summary>
   /// Two overloads bind to the same entry point, TPL_OpenFileVisible, with five or three
   /// arguments, and C# overload resolution picks one at compile time from the argument types.
   /// Under cdecl the caller removes its own arguments from the stack, so the differing counts do
   /// not unbalance it on return.
   /// </summary>
   [DllImport("TVTIPlayLib.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
   public static extern int TPL_OpenFileVisible(uint A_0, IntPtr A_1, IntPtr A_2, IntPtr A_3, uint A_4);

   [DllImport("TVTIPlayLib.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
   public static extern int TPL_OpenFileVisible(uint A_0, IntPtr A_1, uint A_2);

   [DllImport("TVTIPlayLib.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
   public static extern int TPL_OpenLib();

   /// <summary>
   /// A_0 is passed by reference, so the native side can store a uint in the caller's variable, and
   /// C# requires that variable to be definitely assigned before the call.
   /// </summary>
   [DllImport("TVTIPlayLib.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
   public static extern int TPL_OpenPlayer(ref uint A_0, IntPtr A_1, uint A_2);

   [DllImport("TVTIPlayLib.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
   public static extern int TPL_OpenSelectionVisible(uint A_0, IntPtr A_1, IntPtr A_2, IntPtr A_3, uint A_4);

   [DllImport("TVTIPlayLib.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
   public static extern int TPL_Pause(uint A_0);

   [DllImport("TVTIPlayLib.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
   public static extern int TPL_Play2X(uint A_0);

   [DllImport("TVTIPlayLib.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
   public static extern int TPL_PlayBack2X(uint A_0);

   [DllImport("TVTIPlayLib.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
   public static extern int TPL_PlayBackNormal(uint A_0);

   [DllImport("TVTIPlayLib.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
   public static extern int TPL_PlayNormal(uint A_0);

   /// <summary>
   /// A_1 is an sbyte, so it only holds values from -128 through 127; in an unchecked cast a wider
   /// value wraps, so 200 becomes -56.
   /// </summary>
   [DllImport("TVTIPlayLib.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
   public static extern int TPL_PlayVariable(uint A_0, sbyte A_1);

   [DllImport("TVTIPlayLib.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
   public static extern int TPL_PlayerVisible(uint A_0, int A_1);

   /// <summary>
   /// TPL_RunSilent is the only entry whose first argument is a signed int, and each of its two
   /// IntPtr arguments is followed by an int.
   /// </summary>
   [DllImport("TVTIPlayLib.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
   public static extern int TPL_RunSilent(int A_0, IntPtr A_1, int A_2, IntPtr A_3, int A_4);

   [DllImport("TVTIPlayLib.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
   public static extern int TPL_SetAutoPlay(uint A_0, int A_1);

   [DllImport("TVTIPlayLib.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
   public static extern int TPL_SetCompRanges(uint A_0, int A_1, uint A_2, uint A_3, uint A_4);

   [DllImport("TVTIPlayLib.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
   public static extern int TPL_SetCompTitles(uint A_0, IntPtr A_1, IntPtr A_2);

   [DllImport("TVTIPlayLib.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
   public static extern int TPL_SetCurrentTime(uint A_0, IntPtr A_1);

   [DllImport("TVTIPlayLib.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
   public static extern int TPL_SetDuration(uint A_0, IntPtr A_1);

   [DllImport("TVTIPlayLib.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
   public static extern int TPL_SetLoggingControls(uint A_0, int A_1);

   [DllImport("TVTIPlayLib.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
   public static extern int TPL_SetPlayerTitle(uint A_0, IntPtr A_1);

   [DllImport("TVTIPlayLib.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
   public static extern int TPL_ShowControls(uint A_0, int A_1);

   [DllImport("TVTIPlayLib.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
   public static extern int TPL_ShowText(uint A_0, int A_1);

   [DllImport("TVTIPlayLib.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
   public static extern int TPL_SizePlayer(uint A_0, uint A_1, uint A_2);

   [DllImport("TVTIPlayLib.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
   public static extern int TPL_StartFullscreen(uint A_0);

   /// <summary>
   /// A_1 is a signed int, so negative counts can be passed as well as positive ones.
   /// </summary>
   [DllImport("TVTIPlayLib.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
   public static extern int TPL_StepFrames(uint A_0, int A_1);

   [DllImport("TVTIPlayLib.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
   public static extern int TPL_Stop(uint A_0);

   [DllImport("TVTIPlayLib.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
   public static extern int TPL_StopCutter();

   [DllImport("TVTIPlayLib.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
   public static extern int TPL_StopFullscreen(uint A_0);
}
