/*
 * Exposes one callable entry, MIKEFTP, which hands its three references to ey and returns ey's
 * result unchanged. Each instance owns a 3744-byte working array created by the constructor.
 * Cancel only clears the first-time flag and leaves every other field as it is.
 */
using MicroFocus.COBOL.Program;
using MicroFocus.COBOL;
using MicroFocus.COBOL.Info;
[MicroFocus.COBOL.Info.Callable()]
[MicroFocus.COBOL.Info.Settings(0, 2052, 0x0)]
[MicroFocus.COBOL.Info.Charset("ASCII")]
public partial class FTPprogram : MicroFocus.COBOL.Program.IObjectControl
{
 private ushort AA_000001BC;
 private ushort BB_0000020A;
 private uint dwAccessType_000021E9;
 private uint dwFlags_000023BD;
 private uint hInternet_00002599;
 private ushort nServerPort_0000263A;
 private uint dwService_000028F8;
 private uint hConnect_00002ABC;
 private int fileStatus_00002BBC;
 private uint dwFlagsAttributes_00002F24;
 [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
 private MicroFocus.COBOL.Program.ObjectControl _MF_control;
 private int _MF_FIRST_TIME_1;
 [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
 private byte[] _MF_WSBLOCK;
 [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
 private static readonly byte[] _MF_LITBLOCK;
 [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
 public virtual MicroFocus.COBOL.Program.ObjectControl _MF_CONTROL
 {
  get { return _MF_control; }
  set { _MF_control = value; }
 }
 internal void _MF_DUMMY()
 { }
 [MicroFocus.COBOL.Info.Callable()]
 public int MIKEFTP(MicroFocus.COBOL.Program.Reference parameter1, MicroFocus.COBOL.Program.Reference parameter2, MicroFocus.COBOL.Program.Reference parameter3)
 {
  return ey(parameter1, parameter2, parameter3);
 }
 /// <summary>
 /// Resets only the first-time flag; the uint and int fields keep their values.
 /// </summary>
 public void _MF_CANCEL()
 {
  // CANCEL
  if (_MF_FIRST_TIME_1 != 0) {
   _MF_FIRST_TIME_1 = 0;
  }
 }
 public FTPprogram()
 {
  _MF_FIRST_TIME_1 = 0;
  // Each instance gets its own zeroed 3744-byte array.
  _MF_WSBLOCK = new byte[3744];
 }
 [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
 private struct _MF_LCTYPE_1
 {
  public byte[] param1Buffer;
  public int param1Offset;
  public byte[] param2Buffer;
  public int param2Offset;
  public byte[] param3Buffer;
  public int param3Offset;
  public MicroFocus.COBOL.Program.RunUnitThread _MF_THREAD_ID;
 }
}
