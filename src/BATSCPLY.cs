/*
 * Runs file-handler requests against one 1872-byte working-storage array. _MF_PERFORM_1 loads MFFH
 * on first use, writes 250 and a one-byte code into the two bytes at 1724, and calls EXTFH with
 * the 216-byte control area at 1656. It then copies that area's first two bytes to offset 328.
 * _MF_CANCEL sends code 128 the same way, but only while _MF_FIRST_TIME_1 is nonzero and a
 * control-area byte is below 0x80. It then resets the flag. The control area spans 1656 to 1871,
 * ending exactly at the array's end, so any resize must keep these offsets consistent.
 */
using System;
using System.Text;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using MicroFocus.COBOL;
using MicroFocus.COBOL.Info;
using MicroFocus.COBOL.Program;
using MicroFocus.COBOL.FileHandler;


[Settings(0, 2052, 0)]
[Callable]
[Charset("ASCII")]

public class BATSCPLY : IObjectControl
    {
    /// <summary>
    /// Carries four caller buffer and offset pairs plus the run-unit thread handle as one value
    /// passed by reference.
    /// </summary>
    [StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
      internal struct _MF_LCTYPE_1
    {
    public byte[] param1Buffer; public int param1Offset;
    public byte[] param2Buffer; public int param2Offset;
    public byte[] param3Buffer; public int param3Offset;
    public byte[] param4Buffer; public int param4Offset;
    public MicroFocus.COBOL.Program.RunUnitThread _MF_THREAD_ID;
    }
    [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
     private ObjectControl _MF_control = null;
     [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
     public virtual ObjectControl _MF_CONTROL {
     get { return _MF_control; }
     set { _MF_control = value; }
     }
     [global::System.Runtime.CompilerServices.CompilerGenerated]
     internal void _MF_DUMMY () {
     }
     private uint BATS_OPTIONS=0;
     private uint BATS_SAVEAREA=0;
     internal int RESULT;
     IObjectControl _MF_CIPTR_1 = null;
    IObjectControl _MF_CIPTR_2 = null;
    IObjectControl _MF_CIPTR_3 = null;
    IObjectControl _MF_CIPTR_4 = null;
    IObjectControl _MF_CIPTR_5 = null;
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    private void _MF_PERFORM_1 (Int32 _MF_FHPARAM, ref _MF_LCTYPE_1 _MF_LCDATA) {
    // The handler is loaded once and cached in this field; _MF_CANCEL caches its own instance of
    // the same type in a separate field.
    if (_MF_CIPTR_1 == null) {
       _MF_CIPTR_1 = Control.Load( typeof(MFFH).TypeHandle ,this );
    }
    MFFH __MFFH = (MFFH) _MF_CIPTR_1;
       _MF_WSBLOCK[1724]=250;
       // The parameter is cut to its low 8 bits, e.g. 256 becomes 0, so only codes 0 to 255 reach
       // EXTFH unchanged.
       _MF_WSBLOCK[1725]=(byte)_MF_FHPARAM;
       __MFFH.
     EXTFH( new Reference(_MF_WSBLOCK,1724,2),
        new Reference(_MF_WSBLOCK,1656,216));
      // Runs after EXTFH returns, so offset 328 receives the two leading bytes of the control area
      // as the call left them.
      System.Buffer.BlockCopy(_MF_WSBLOCK,1656,_MF_WSBLOCK,328,2);
    }
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    int _MF_FIRST_TIME_1 = 0;
    public void _MF_CANCEL() {
    if (_MF_FIRST_TIME_1 != 0) {
    // Byte 1663 is the eighth byte of the control area; values 0x80 to 0xFF skip the call, but the
    // flag is still cleared.
    if (0x80 > _MF_WSBLOCK[1663] ) 
    {
    if (_MF_CIPTR_5 == null) {
       _MF_CIPTR_5 = Control.Load( typeof(MFFH).TypeHandle ,this );
    }
    MFFH __MFFH = (MFFH) _MF_CIPTR_5;
      _MF_WSBLOCK[1724]=250;
      _MF_WSBLOCK[1725]=128;
      __MFFH.
     EXTFH( new Reference(_MF_WSBLOCK,1724,2),
        new Reference(_MF_WSBLOCK,1656,216));
    }
    _MF_FIRST_TIME_1=0;
    }
    }
    /* Declare Files */
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    byte[] _MF_WSBLOCK=new byte[1872];
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    static readonly byte[] _MF_LITBLOCK = Encoding.ASCII.GetBytes("BATSOPTS" + "YOUR-OPTIONS-KEY-HERE");
}
