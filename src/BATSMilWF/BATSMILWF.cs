/*
 * Keeps all program data in one 460848-byte array addressed by fixed offsets: five 216-byte file
 * blocks, three one-byte flags, a 256-byte area and a 2000-entry table of 168-byte records. Each
 * CallFileHandler method loads the MicroFocus file handler into its own cached slot on first use.
 * It then writes a two-byte request into its block, calls EXTFH, and copies the block's first two
 * bytes to offset 3728, a location all five methods share. The two PERFORM routines both subscript
 * with one shared one-based counter and both advance it. Once the first-time flag has been set,
 * cancel sends a request for four of the blocks and then clears the flag.
 */
using System;
using MicroFocus.COBOL.Program;
using MicroFocus.COBOL;
using MicroFocus.COBOL.Info;
[MicroFocus.COBOL.Info.Callable()]
[MicroFocus.COBOL.Info.Settings(0, 2052, 0x0)]
[MicroFocus.COBOL.Info.Charset("ASCII")]
public class BATSMILWF : MicroFocus.COBOL.Program.IObjectControl
{
 /// <summary>
 /// Shared one-based subscript: both PERFORM routines read it, subtract one and advance it modulo
 /// 10000, so calling either one moves the position the other will use.
 /// </summary>
 private ushort AA_0000696C;
 private ushort BB_000069BA;
 private ushort scratchWord1;
 private ushort scratchWord2;
 private ushort scratchWord3;
 internal int scratchInt;
 [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
 private MicroFocus.COBOL.Program.ObjectControl _MF_control;
 /// <summary>
 /// Slots 1 to 5 cache the handler for CallFileHandler1 to 5, and slots 8 to 11 cache it for the
 /// cancel requests; each slot is loaded on first use.
 /// </summary>
 private MicroFocus.COBOL.Program.IObjectControl _MF_CIPTR_1;
 private MicroFocus.COBOL.Program.IObjectControl _MF_CIPTR_2;
 private MicroFocus.COBOL.Program.IObjectControl _MF_CIPTR_3;
 private MicroFocus.COBOL.Program.IObjectControl _MF_CIPTR_4;
 private MicroFocus.COBOL.Program.IObjectControl _MF_CIPTR_5;
 private MicroFocus.COBOL.Program.IObjectControl _MF_CIPTR_6;
 private MicroFocus.COBOL.Program.IObjectControl _MF_CIPTR_7;
 private MicroFocus.COBOL.Program.IObjectControl _MF_CIPTR_8;
 private MicroFocus.COBOL.Program.IObjectControl _MF_CIPTR_9;
 private MicroFocus.COBOL.Program.IObjectControl _MF_CIPTR_10;
 private MicroFocus.COBOL.Program.IObjectControl _MF_CIPTR_11;
 private int _MF_FIRST_TIME_1;
 [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
 public virtual MicroFocus.COBOL.Program.ObjectControl _MF_CONTROL
 {
  get { return _MF_control; }
  set { _MF_control = value; }
 }
 internal void _MF_DUMMY()
 { }
 /// <summary>
 /// Every routine here reaches its data through fixed offsets into this array, so moving a region
 /// means updating each method that names its offset.
 /// </summary>
 [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
 private byte[] _MF_WSBLOCK;
 /// <summary>
 /// Writes 250 and the low byte of the request code into bytes 68 and 69 of the block at 458080,
 /// then passes those two bytes and the whole block to EXTFH. A code of 300 is stored as 44 by the
 /// byte cast.
 /// </summary>
 private void CallFileHandler1(int _MF_FHPARAM, ref _MF_LCTYPE_1 _MF_LCDATA)
 {
  MicroFocus.COBOL.Program.IObjectControl _MF_ENTRY_PTR = _MF_CIPTR_1;
  if (_MF_ENTRY_PTR == null) {
   _MF_CIPTR_1 = MicroFocus.COBOL.Program.Control.Load(typeof(MicroFocus.COBOL.FileHandler.MFFH).TypeHandle, this);
   _MF_ENTRY_PTR = _MF_CIPTR_1;
  }
  MicroFocus.COBOL.FileHandler.MFFH fileHandler = (MicroFocus.COBOL.FileHandler.MFFH)_MF_ENTRY_PTR;
  _MF_WSBLOCK[458080 + 68] = 250;
  _MF_WSBLOCK[458080 + 69] = (byte)_MF_FHPARAM;
  fileHandler.EXTFH(new MicroFocus.COBOL.Program.Reference(_MF_WSBLOCK, 458080 + 68, 2), new MicroFocus.COBOL.Program.Reference(_MF_WSBLOCK, 458080, 216));
  // All five handlers copy into the same two bytes at 3728, so a result there must be read before
  // the next file call overwrites it.
  Buffer.BlockCopy(_MF_WSBLOCK, 458080, _MF_WSBLOCK, 3728, 2);
 }
 /// <summary>
 /// Same steps as CallFileHandler1, but for the block at 458592 with slot 2; handlers 3 to 5 repeat
 /// them for the blocks at 459232, 459512 and 459856.
 /// </summary>
 private void CallFileHandler2(int _MF_FHPARAM, ref _MF_LCTYPE_1 _MF_LCDATA)
 {
  MicroFocus.COBOL.Program.IObjectControl _MF_ENTRY_PTR = _MF_CIPTR_2;
  if (_MF_ENTRY_PTR == null) {
   _MF_CIPTR_2 = MicroFocus.COBOL.Program.Control.Load(typeof(MicroFocus.COBOL.FileHandler.MFFH).TypeHandle, this);
   _MF_ENTRY_PTR = _MF_CIPTR_2;
  }
  MicroFocus.COBOL.FileHandler.MFFH fileHandler = (MicroFocus.COBOL.FileHandler.MFFH)_MF_ENTRY_PTR;
  _MF_WSBLOCK[458592 + 68] = 250;
  _MF_WSBLOCK[458592 + 69] = (byte)_MF_FHPARAM;
  fileHandler.EXTFH(new MicroFocus.COBOL.Program.Reference(_MF_WSBLOCK, 458592 + 68, 2), new MicroFocus.COBOL.Program.Reference(_MF_WSBLOCK, 458592, 216));
  Buffer.BlockCopy(_MF_WSBLOCK, 458592, _MF_WSBLOCK, 3728, 2);
 }
 private void CallFileHandler3(int _MF_FHPARAM, ref _MF_LCTYPE_1 _MF_LCDATA)
 {
  MicroFocus.COBOL.Program.IObjectControl _MF_ENTRY_PTR = _MF_CIPTR_3;
  if (_MF_ENTRY_PTR == null) {
   _MF_CIPTR_3 = MicroFocus.COBOL.Program.Control.Load(typeof(MicroFocus.COBOL.FileHandler.MFFH).TypeHandle, this);
   _MF_ENTRY_PTR = _MF_CIPTR_3;
  }
  MicroFocus.COBOL.FileHandler.MFFH fileHandler = (MicroFocus.COBOL.FileHandler.MFFH)_MF_ENTRY_PTR;
  _MF_WSBLOCK[459232 + 68] = 250;
  _MF_WSBLOCK[459232 + 69] = (byte)_MF_FHPARAM;
  fileHandler.EXTFH(new MicroFocus.COBOL.Program.Reference(_MF_WSBLOCK, 459232 + 68, 2), new MicroFocus.COBOL.Program.Reference(_MF_WSBLOCK, 459232, 216));
  Buffer.BlockCopy(_MF_WSBLOCK, 459232, _MF_WSBLOCK, 3728, 2);
 }
 private void CallFileHandler4(int _MF_FHPARAM, ref _MF_LCTYPE_1 _MF_LCDATA)
 {
  MicroFocus.COBOL.Program.IObjectControl _MF_ENTRY_PTR = _MF_CIPTR_4;
  if (_MF_ENTRY_PTR == null) {
   _MF_CIPTR_4 = MicroFocus.COBOL.Program.Control.Load(typeof(MicroFocus.COBOL.FileHandler.MFFH).TypeHandle, this);
   _MF_ENTRY_PTR = _MF_CIPTR_4;
  }
  MicroFocus.COBOL.FileHandler.MFFH fileHandler = (MicroFocus.COBOL.FileHandler.MFFH)_MF_ENTRY_PTR;
  _MF_WSBLOCK[459512 + 68] = 250;
  _MF_WSBLOCK[459512 + 69] = (byte)_MF_FHPARAM;
  fileHandler.EXTFH(new MicroFocus.COBOL.Program.Reference(_MF_WSBLOCK, 459512 + 68, 2), new MicroFocus.COBOL.Program.Reference(_MF_WSBLOCK, 459512, 216));
  Buffer.BlockCopy(_MF_WSBLOCK, 459512, _MF_WSBLOCK, 3728, 2);
 }
 private void CallFileHandler5(int _MF_FHPARAM, ref _MF_LCTYPE_1 _MF_LCDATA)
 {
  MicroFocus.COBOL.Program.IObjectControl _MF_ENTRY_PTR = _MF_CIPTR_5;
  if (_MF_ENTRY_PTR == null) {
   _MF_CIPTR_5 = MicroFocus.COBOL.Program.Control.Load(typeof(MicroFocus.COBOL.FileHandler.MFFH).TypeHandle, this);
   _MF_ENTRY_PTR = _MF_CIPTR_5;
  }
  MicroFocus.COBOL.FileHandler.MFFH fileHandler = (MicroFocus.COBOL.FileHandler.MFFH)_MF_ENTRY_PTR;
  _MF_WSBLOCK[459856 + 68] = 250;
  _MF_WSBLOCK[459856 + 69] = (byte)_MF_FHPARAM;
  fileHandler.EXTFH(new MicroFocus.COBOL.Program.Reference(_MF_WSBLOCK, 459856 + 68, 2), new MicroFocus.COBOL.Program.Reference(_MF_WSBLOCK, 459856, 216));
  Buffer.BlockCopy(_MF_WSBLOCK, 459856, _MF_WSBLOCK, 3728, 2);
 }
 /// <summary>
 /// The three flag tests each read one byte, at 102704, 102712 and 102720, and return true only
 /// when that byte equals 89.
 /// </summary>
 private bool IsFlag1Yes()
 {
  return _MF_WSBLOCK[102704] == 89;
 }
 private bool IsFlag2Yes()
 {
  return _MF_WSBLOCK[102712] == 89;
 }
 private bool IsFlag3Yes()
 {
  return _MF_WSBLOCK[102720] == 89;
 }
 /// <summary>
 /// Supplies the constant bytes that _MF_PERFORM_4_0 copies: bytes 0 to 65 and bytes 66 to 90.
 /// </summary>
 [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
 private static readonly byte[] _MF_LITBLOCK;
 private void _MF_PERFORM_4_0(ref _MF_LCTYPE_1 _MF_LCDATA)
 {
  // PERFORM
  byte[] table = _MF_WSBLOCK;
  int index = AA_0000696C - 1;
  // A counter of 0 gives index -1, and a counter above 2000 gives index 2000 or more; both throw
  // before anything is written.
  if (index >= 2000 || index < 0) {
   throw new MicroFocus.COBOL.Program.COBOLSubscriptOverflowException();
  }
  // Counter 3 gives index 2 and offset 121832 + 2 * 168 = 122168; the last entry ends at 457832,
  // below the first file block at 458080.
  int entryOffset = 121832 + index * 168;
  // The four writes cover the 168-byte entry without gaps: 22 bytes of 48, 66 literal bytes at
  // +22, 55 bytes of 32 at +88 and 25 literal bytes at +143.
  MicroFocus.COBOL.Program.Alphanumeric.InitBlock(table, entryOffset, 48, 22);
  MicroFocus.COBOL.Program.Alphanumeric.CopyBlock(table, entryOffset + 22, _MF_LITBLOCK, 0, 66);
  MicroFocus.COBOL.Program.Alphanumeric.InitBlock(table, entryOffset + 88, 32, 55);
  MicroFocus.COBOL.Program.Alphanumeric.CopyBlock(table, entryOffset + 143, _MF_LITBLOCK, 66, 25);
  // From 9999 the counter wraps to 0, and the next call to either routine then throws.
  AA_0000696C = (ushort)((AA_0000696C + 1) % 10000);
 }
 private void _MF_PERFORM_4_5(ref _MF_LCTYPE_1 _MF_LCDATA)
 {
  // PERFORM
  int index = AA_0000696C - 1;
  // This area holds 256 single bytes starting at 120992, so the shared counter is valid here only
  // from 1 to 256, although the table accepts values up to 2000.
  if (index >= 256 || index < 0) {
   throw new MicroFocus.COBOL.Program.COBOLSubscriptOverflowException();
  }
  _MF_WSBLOCK[120992 + index] = 32;
  AA_0000696C = (ushort)((AA_0000696C + 1) % 10000);
 }
 /// <summary>
 /// Sends request 128 through its own slot for each block at 458080, 458592, 459512 and 459856
 /// whose byte 7 is below 128. It then clears the first-time flag, so a second cancel does nothing.
 /// </summary>
 public void _MF_CANCEL()
 {
  // CANCEL
  if (_MF_FIRST_TIME_1 != 0) {
   if (128 > _MF_WSBLOCK[458080 + 7]) {
    MicroFocus.COBOL.Program.IObjectControl _MF_ENTRY_PTR = _MF_CIPTR_8;
    if (_MF_ENTRY_PTR == null) {
     _MF_CIPTR_8 = MicroFocus.COBOL.Program.Control.Load(typeof(MicroFocus.COBOL.FileHandler.MFFH).TypeHandle, this);
     _MF_ENTRY_PTR = _MF_CIPTR_8;
    }
    MicroFocus.COBOL.FileHandler.MFFH fileHandler = (MicroFocus.COBOL.FileHandler.MFFH)_MF_ENTRY_PTR;
    _MF_WSBLOCK[458080 + 68] = 250;
    _MF_WSBLOCK[458080 + 69] = 128;
    fileHandler.EXTFH(new MicroFocus.COBOL.Program.Reference(_MF_WSBLOCK, 458080 + 68, 2), new MicroFocus.COBOL.Program.Reference(_MF_WSBLOCK, 458080, 216));
   }
   if (128 > _MF_WSBLOCK[458592 + 7]) {
    MicroFocus.COBOL.Program.IObjectControl _MF_ENTRY_PTR = _MF_CIPTR_9;
    if (_MF_ENTRY_PTR == null) {
     _MF_CIPTR_9 = MicroFocus.COBOL.Program.Control.Load(typeof(MicroFocus.COBOL.FileHandler.MFFH).TypeHandle, this);
     _MF_ENTRY_PTR = _MF_CIPTR_9;
    }
    MicroFocus.COBOL.FileHandler.MFFH fileHandler = (MicroFocus.COBOL.FileHandler.MFFH)_MF_ENTRY_PTR;
    _MF_WSBLOCK[458592 + 68] = 250;
    _MF_WSBLOCK[458592 + 69] = 128;
    fileHandler.EXTFH(new MicroFocus.COBOL.Program.Reference(_MF_WSBLOCK, 458592 + 68, 2), new MicroFocus.COBOL.Program.Reference(_MF_WSBLOCK, 458592, 216));
   }
   if (128 > _MF_WSBLOCK[459512 + 7]) {
    MicroFocus.COBOL.Program.IObjectControl _MF_ENTRY_PTR = _MF_CIPTR_10;
    if (_MF_ENTRY_PTR == null) {
     _MF_CIPTR_10 = MicroFocus.COBOL.Program.Control.Load(typeof(MicroFocus.COBOL.FileHandler.MFFH).TypeHandle, this);
     _MF_ENTRY_PTR = _MF_CIPTR_10;
    }
    MicroFocus.COBOL.FileHandler.MFFH fileHandler = (MicroFocus.COBOL.FileHandler.MFFH)_MF_ENTRY_PTR;
    _MF_WSBLOCK[459512 + 68] = 250;
    _MF_WSBLOCK[459512 + 69] = 128;
    fileHandler.EXTFH(new MicroFocus.COBOL.Program.Reference(_MF_WSBLOCK, 459512 + 68, 2), new MicroFocus.COBOL.Program.Reference(_MF_WSBLOCK, 459512, 216));
   }
   if (128 > _MF_WSBLOCK[459856 + 7]) {
    MicroFocus.COBOL.Program.IObjectControl _MF_ENTRY_PTR = _MF_CIPTR_11;
    if (_MF_ENTRY_PTR == null) {
     _MF_CIPTR_11 = MicroFocus.COBOL.Program.Control.Load(typeof(MicroFocus.COBOL.FileHandler.MFFH).TypeHandle, this);
     _MF_ENTRY_PTR = _MF_CIPTR_11;
    }
    MicroFocus.COBOL.FileHandler.MFFH fileHandler = (MicroFocus.COBOL.FileHandler.MFFH)_MF_ENTRY_PTR;
    _MF_WSBLOCK[459856 + 68] = 250;
    _MF_WSBLOCK[459856 + 69] = 128;
    fileHandler.EXTFH(new MicroFocus.COBOL.Program.Reference(_MF_WSBLOCK, 459856 + 68, 2), new MicroFocus.COBOL.Program.Reference(_MF_WSBLOCK, 459856, 216));
   }
   _MF_FIRST_TIME_1 = 0;
  }
 }
 /// <summary>
 /// The array size leaves room for the last file block, which ends at 459856 + 216 = 460072.
 /// </summary>
 public BATSMILWF()
 {
  _MF_FIRST_TIME_1 = 0;
  _MF_WSBLOCK = new byte[460848];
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
