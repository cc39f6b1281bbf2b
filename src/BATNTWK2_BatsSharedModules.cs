/*
 * Holds a 40-byte _MF_WSBLOCK, a linkageValue field and a _MF_CONTROL property backed by
 * _MF_control. _MF_CANCEL resets _MF_FIRST_TIME_1 to zero.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using MicroFocus.COBOL.FileHandler;
using MicroFocus.COBOL.Info;
using MicroFocus.COBOL.Program;
[CharsetAttribute("ASCII")]
[CallableAttribute()]
[SettingsAttribute(0, 2052, 0)]
public class BATNTWK2 : IObjectControl
{
    #region Linkage section
    internal Int32 linkageValue;
    #endregion Linkage section
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private ObjectControl _MF_control;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public virtual ObjectControl _MF_CONTROL
    {
       get { return _MF_control; }
       set { _MF_control = value; }
    }
    [SpecialName]
    internal void _MF_DUMMY() {}
    #region Part of PROGRAM CONTROL
    public void _MF_CANCEL()
    {
       // A zero flag means there is nothing to reset, so a cancel on a fresh instance, or a second
       // cancel, changes nothing.
       if (_MF_FIRST_TIME_1 != 0)
       {
          _MF_FIRST_TIME_1 = 0;
       }
    }
    public BATNTWK2()
    {
       // The array is zero-filled and the flag starts at zero.
       _MF_WSBLOCK = new byte[40];
       _MF_FIRST_TIME_1 = 0;
    }
    #endregion Part of PROGRAM CONTROL
    #region WORKING-STORAGE and LINKAGE sections
    private Int32 _MF_FIRST_TIME_1;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private Byte[] _MF_WSBLOCK;
    private static readonly Byte[] _MF_LITBLOCK;
    #endregion WORKING-STORAGE and LINKAGE sections
}
