/*
 * Keeps a 104-byte working-storage block and a three-byte literal table, and has no logic beyond
 * its cancel hook. _MF_CANCEL resets _MF_FIRST_TIME_1 to 0 only when it is nonzero, so calling it
 * again has no further effect until something sets the flag.
 */
using System.Diagnostics;
using System.Runtime.CompilerServices;
using MicroFocus.COBOL;
using MicroFocus.COBOL.Info;
using MicroFocus.COBOL.Program;
using MicroFocus.COBOL.FileHandler;


[Settings(0, 2052, 0)]
[Charset("ASCII")]
[Callable]

public class BATSERROR : IObjectControl
    {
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
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    int _MF_FIRST_TIME_1 = 0;
    public void _MF_CANCEL() {
    if (_MF_FIRST_TIME_1 != 0) {
    _MF_FIRST_TIME_1=0;
    }
    }
    /* Declare Files */
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    byte[] _MF_WSBLOCK=new byte[104];
    /// <summary>
    /// Static and read-only, so all instances share the same three bytes.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    static readonly byte[] _MF_LITBLOCK = new byte[] { 
    42,
    48,
    51 };
}
