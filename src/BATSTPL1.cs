/*
 * Runs file-handler requests against one 3056-byte working-storage array, the same way as the
 * four-buffer variant but with different offsets. _MF_PERFORM_1 loads MFFH on first use, writes
 * 250 and a one-byte code at 2908, and calls EXTFH with the 216-byte control area at 2840. It then
 * copies the area's first two bytes to offset 24. _MF_CANCEL sends code 128 only while
 * _MF_FIRST_TIME_1 is nonzero and byte 2847 is below 0x80, then clears the flag. The area runs
 * from 2840 to 3055, ending exactly at the array's end.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using MicroFocus.COBOL;
using MicroFocus.COBOL.Info;
using MicroFocus.COBOL.Program;
using MicroFocus.COBOL.FileHandler;


[Callable]
[Settings(0, 2052, 0)]
[Charset("ASCII")]

public class BATSTPL1 : IObjectControl
    {
    /// <summary>
    /// Carries a single caller buffer and offset pair plus the run-unit thread handle, passed by
    /// reference.
    /// </summary>
    [StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
      internal struct _MF_LCTYPE_1
    {
    public byte[] param1Buffer; public int param1Offset;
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
     /// <summary>
     /// All start at zero; BATS_CRT_HT and BATS_CRT_WIDTH are signed bytes limited to -128 through
     /// 127, while the others are 32-bit unsigned.
     /// </summary>
     private uint BATS_OPTIONS=0;
     private uint BATS_CURTIME=0;
     private uint BATS_CURDATE=0;
     private sbyte BATS_CRT_HT=0;
     private sbyte BATS_CRT_WIDTH=0;
     private uint BATS_EXTDATTIM=0;
     private uint BATS_FNCTIONB=0;
     private uint BATS_FNCTIONC=0;
     private uint BATS_FNCTIOND=0;
     private uint BATS_PROCESSID=0;
     private uint BATS_QUEUEID=0;
     private uint BATS_USERID=0;
     private uint BATS_STATUS=0;
     private uint BATS_SEVERCALL=0;
     private uint BATS_RESVWORD1=0;
     private uint BATS_RESVWORD2=0;
     internal int RESULT;
     IObjectControl _MF_CIPTR_1 = null;
    IObjectControl _MF_CIPTR_2 = null;
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    private void _MF_PERFORM_1 (Int32 _MF_FHPARAM, ref _MF_LCTYPE_1 _MF_LCDATA) {
    if (_MF_CIPTR_1 == null) {
       _MF_CIPTR_1 = Control.Load( typeof(MFFH).TypeHandle ,this );
    }
    MFFH __MFFH = (MFFH) _MF_CIPTR_1;
       _MF_WSBLOCK[2908]=250;
       // Truncated to one byte, e.g. a parameter of 300 becomes 44, while byte 2908 always holds
       // 250.
       _MF_WSBLOCK[2909]=(byte)_MF_FHPARAM;
       __MFFH.
     EXTFH( new Reference(_MF_WSBLOCK,2908,2),
        new Reference(_MF_WSBLOCK,2840,216));
      // After EXTFH returns, the two leading bytes of the control area are copied to offset 24.
      System.Buffer.BlockCopy(_MF_WSBLOCK,2840,_MF_WSBLOCK,24,2);
    }
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    int _MF_FIRST_TIME_1 = 0;
    public void _MF_CANCEL() {
    if (_MF_FIRST_TIME_1 != 0) {
    // Byte 2847 is the eighth byte of the control area starting at 2840; code 128 is sent only
    // when it is below 0x80.
    if (0x80 > _MF_WSBLOCK[2847] ) 
    {
    if (_MF_CIPTR_2 == null) {
       _MF_CIPTR_2 = Control.Load( typeof(MFFH).TypeHandle ,this );
    }
    MFFH __MFFH = (MFFH) _MF_CIPTR_2;
      _MF_WSBLOCK[2908]=250;
      _MF_WSBLOCK[2909]=128;
      __MFFH.
     EXTFH( new Reference(_MF_WSBLOCK,2908,2),
        new Reference(_MF_WSBLOCK,2840,216));
    }
    // Cleared whether or not EXTFH was called, so a repeated cancel does nothing until the flag
    // becomes nonzero again.
    _MF_FIRST_TIME_1=0;
    }
    }
    /* Declare Files */
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    byte[] _MF_WSBLOCK=new byte[3056];
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    static readonly byte[] _MF_LITBLOCK = new byte[] { 
    64,
    48,
    39 };
}
