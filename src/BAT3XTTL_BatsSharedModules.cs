/*
 * Reports two one-byte flags held in a 1136-byte _MF_WSBLOCK. IsFirstFlagSet tests offset 976 and
 * IsSecondFlagSet tests offset 984, each against the value 65. _MF_CANCEL only resets
 * _MF_FIRST_TIME_1.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using MicroFocus.COBOL.FileHandler;
using MicroFocus.COBOL.Info;
using MicroFocus.COBOL.Program;
[CharsetAttribute("ASCII")]
[SettingsAttribute(0, 2052, 0)]
[CallableAttribute()]
public class BAT3XTTL : IObjectControl
{
    #region Working-Storage section
    private UInt32 firstWorkValue;
    private UInt32 secondWorkValue;
    #endregion Working-Storage section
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
    #region Part of PROCEDURE DIVISION
    [SpecialName]
    private Boolean IsFirstFlagSet()
    {
       // Returns true only for exactly 65. The array starts zeroed, so both checks return false
       // until something writes that byte.
       return _MF_WSBLOCK[976] == 65;
    }
    [SpecialName]
    private Boolean IsSecondFlagSet()
    {
       return _MF_WSBLOCK[984] == 65;
    }
    #endregion Part of PROCEDURE DIVISION
    #region Part of PROGRAM CONTROL
    public void _MF_CANCEL()
    {
       // Clearing the flag is the whole cancel; the two UInt32 work values and the array keep
       // their contents.
       if (_MF_FIRST_TIME_1 != 0)
       {
          _MF_FIRST_TIME_1 = 0;
       }
    }
    public BAT3XTTL()
    {
       _MF_WSBLOCK = new byte[1136];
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
