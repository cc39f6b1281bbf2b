/*
 * Keeps its data in a 169152-byte array whose last 216 bytes, from offset 168936, form the single
 * block passed to the MicroFocus file handler. CallFileHandler loads the handler into slot 1 on
 * first use and writes 250 and the low byte of its request code into bytes 68 and 69 of the block.
 * It calls EXTFH with those two bytes and the block, then copies the block's first two bytes to
 * offset 456. Cancel uses a separate handler slot and acts only after the first-time flag has been
 * set.
 */
using System;
using MicroFocus.COBOL.Program;
using MicroFocus.COBOL;
using MicroFocus.COBOL.Info;
[MicroFocus.COBOL.Info.Callable()]
[MicroFocus.COBOL.Info.Settings(0, 2052, 0x0)]
[MicroFocus.COBOL.Info.Charset("ASCII")]
public class BATSTUT : MicroFocus.COBOL.Program.IObjectControl
{
 private ushort AA_00000369;
 private ushort scratchWord1;
 private ushort scratchWord2;
 private ulong scratchLong;
 private uint scratchUInt1;
 private uint scratchUInt2;
 internal int scratchInt;
 [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
 private MicroFocus.COBOL.Program.ObjectControl _MF_control;
 private MicroFocus.COBOL.Program.IObjectControl _MF_CIPTR_1;
 private MicroFocus.COBOL.Program.IObjectControl _MF_CIPTR_2;
 private int _MF_FIRST_TIME_1;
 [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
 public virtual MicroFocus.COBOL.Program.ObjectControl _MF_CONTROL
 {
  get { return _MF_control; }
  set { _MF_control = value; }
 }
 internal void _MF_DUMMY()
 { }
 [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
 private byte[] _MF_WSBLOCK;
 private void CallFileHandler(int _MF_FHPARAM, ref _MF_LCTYPE_1 _MF_LCDATA)
 {
  MicroFocus.COBOL.Program.IObjectControl _MF_ENTRY_PTR = _MF_CIPTR_1;
  if (_MF_ENTRY_PTR == null) {
   _MF_CIPTR_1 = MicroFocus.COBOL.Program.Control.Load(typeof(MicroFocus.COBOL.FileHandler.MFFH).TypeHandle, this);
   _MF_ENTRY_PTR = _MF_CIPTR_1;
  }
  MicroFocus.COBOL.FileHandler.MFFH fileHandler = (MicroFocus.COBOL.FileHandler.MFFH)_MF_ENTRY_PTR;
  _MF_WSBLOCK[168936 + 68] = 250;
  _MF_WSBLOCK[168936 + 69] = (byte)_MF_FHPARAM;
  fileHandler.EXTFH(new MicroFocus.COBOL.Program.Reference(_MF_WSBLOCK, 168936 + 68, 2), new MicroFocus.COBOL.Program.Reference(_MF_WSBLOCK, 168936, 216));
  // Offset 456 is overwritten on every call, so it holds only the leading bytes from the latest
  // call.
  Buffer.BlockCopy(_MF_WSBLOCK, 168936, _MF_WSBLOCK, 456, 2);
 }
 [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
 private static readonly byte[] _MF_LITBLOCK;
 /// <summary>
 /// Sends request 128 through handler slot 2 only when byte 7 of the block is below 128, then
 /// clears the first-time flag. Calling it again, or before the flag is ever set, does nothing.
 /// </summary>
 public void _MF_CANCEL()
 {
  // CANCEL
  if (_MF_FIRST_TIME_1 != 0) {
   if (128 > _MF_WSBLOCK[168936 + 7]) {
    MicroFocus.COBOL.Program.IObjectControl _MF_ENTRY_PTR = _MF_CIPTR_2;
    if (_MF_ENTRY_PTR == null) {
     _MF_CIPTR_2 = MicroFocus.COBOL.Program.Control.Load(typeof(MicroFocus.COBOL.FileHandler.MFFH).TypeHandle, this);
     _MF_ENTRY_PTR = _MF_CIPTR_2;
    }
    MicroFocus.COBOL.FileHandler.MFFH fileHandler = (MicroFocus.COBOL.FileHandler.MFFH)_MF_ENTRY_PTR;
    _MF_WSBLOCK[168936 + 68] = 250;
    _MF_WSBLOCK[168936 + 69] = 128;
    fileHandler.EXTFH(new MicroFocus.COBOL.Program.Reference(_MF_WSBLOCK, 168936 + 68, 2), new MicroFocus.COBOL.Program.Reference(_MF_WSBLOCK, 168936, 216));
   }
   _MF_FIRST_TIME_1 = 0;
  }
 }
 public BATSTUT()
 {
  _MF_FIRST_TIME_1 = 0;
  // 168936 + 216 = 169152, so the file block ends exactly at the end of the array and no longer
  // region can be passed for it.
  _MF_WSBLOCK = new byte[169152];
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
  public byte[] param4Buffer;
  public int param4Offset;
  public byte[] param5Buffer;
  public int param5Offset;
  public byte[] param6Buffer;
  public int param6Offset;
  public MicroFocus.COBOL.Program.RunUnitThread _MF_THREAD_ID;
 }
}
