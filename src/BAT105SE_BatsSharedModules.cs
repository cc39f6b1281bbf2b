/*
 * Keeps the program's state in one 30128-byte array, _MF_WSBLOCK, and drives MFFH file-handler
 * calls on three 216-byte blocks inside it, at 22832, 28592 and 28808. Each FileHandlerCall method
 * caches its own MFFH instance, writes a two-byte code into its block, calls EXTFH, and copies the
 * block's first two bytes to offset 22136, which all three share. _MF_PERFORM_4_5 clears a
 * trailing backslash in the 100-byte field at 22416. When _MF_FIRST_TIME_1 is nonzero, _MF_CANCEL
 * makes one more call per block through three other cached handlers and then clears the flag.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using MicroFocus.COBOL.FileHandler;
using MicroFocus.COBOL.Info;
using MicroFocus.COBOL.Program;
[SettingsAttribute(0, 2052, 0)]
[CharsetAttribute("ASCII")]
[CallableAttribute()]
public class BAT105SE : IObjectControl
{
    #region Working-Storage section
    /// <summary>
    /// A 1-based position within the 100-byte field at 22416. _MF_PERFORM_4_5 counts it down from
    /// 100 and leaves it where the scan stopped.
    /// </summary>
    private UInt16 scanIndex;
    internal Int32 linkageValue;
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
    private void FileHandlerCall1(Int32 _MF_FHPARAM, ref _MF_LCTYPE_1 _MF_LCDATA)
    {
       // Reuses the handler cached in _MF_CIPTR_1. It loads one through Control.Load and stores it
       // only while that field is null, so later calls skip the load.
       IObjectControl _MF_T_1 = _MF_CIPTR_1;
       if (_MF_T_1 == null)
       {
          _MF_CIPTR_1 = Control.Load(
                typeof(MFFH).TypeHandle,
                this
                );
          _MF_T_1 = _MF_CIPTR_1;
       }
       MFFH _MF_T_2 = (MFFH)_MF_T_1;
       // Byte 68 of the block gets 250 and byte 69 gets the low 8 bits of _MF_FHPARAM; the cast
       // truncates, so 300 becomes 44. EXTFH receives these two bytes first and the whole 216-byte
       // block second.
       _MF_WSBLOCK[22832 + 68] = 250;
       _MF_WSBLOCK[22832 + 69] = (Byte)(_MF_FHPARAM);
       _MF_T_2.EXTFH(new Reference(_MF_WSBLOCK, 22832 + 68, 2), new Reference(_MF_WSBLOCK,22832, 216));
       // After the call, the block's first two bytes go to 22136. FileHandlerCall2 and
       // FileHandlerCall3 write the same spot, so it reflects whichever call ran last.
       Buffer.BlockCopy(_MF_WSBLOCK, 22832, _MF_WSBLOCK, 22136, 2);
    }
    [SpecialName]
    private void FileHandlerCall2(Int32 _MF_FHPARAM, ref _MF_LCTYPE_1 _MF_LCDATA)
    {
       // Same steps as FileHandlerCall1, using _MF_CIPTR_2 and the block at 28592, which ends
       // exactly where the block at 28808 begins.
       IObjectControl _MF_T_1 = _MF_CIPTR_2;
       if (_MF_T_1 == null)
       {
          _MF_CIPTR_2 = Control.Load(
                typeof(MFFH).TypeHandle,
                this
                );
          _MF_T_1 = _MF_CIPTR_2;
       }
       MFFH _MF_T_2 = (MFFH)_MF_T_1;
       _MF_WSBLOCK[28592 + 68] = 250;
       _MF_WSBLOCK[28592 + 69] = (Byte)(_MF_FHPARAM);
       _MF_T_2.EXTFH(new Reference(_MF_WSBLOCK, 28592 + 68, 2), new Reference(_MF_WSBLOCK,28592, 216));
       Buffer.BlockCopy(_MF_WSBLOCK, 28592, _MF_WSBLOCK, 22136, 2);
    }
    [SpecialName]
    private void FileHandlerCall3(Int32 _MF_FHPARAM, ref _MF_LCTYPE_1 _MF_LCDATA)
    {
       // Same steps for the block at 28808, cached in _MF_CIPTR_3.
       IObjectControl _MF_T_1 = _MF_CIPTR_3;
       if (_MF_T_1 == null)
       {
          _MF_CIPTR_3 = Control.Load(
                typeof(MFFH).TypeHandle,
                this
                );
          _MF_T_1 = _MF_CIPTR_3;
       }
       MFFH _MF_T_2 = (MFFH)_MF_T_1;
       _MF_WSBLOCK[28808 + 68] = 250;
       _MF_WSBLOCK[28808 + 69] = (Byte)(_MF_FHPARAM);
       _MF_T_2.EXTFH(new Reference(_MF_WSBLOCK, 28808 + 68, 2), new Reference(_MF_WSBLOCK,28808, 216));
       Buffer.BlockCopy(_MF_WSBLOCK, 28808, _MF_WSBLOCK, 22136, 2);
    }
    /// <summary>
    /// Flip trailing backslash to space
    /// </summary>
    [SpecialName]
    private void _MF_PERFORM_4_5(ref _MF_LCTYPE_1 _MF_LCDATA)
    {
       Byte[] workingStorage = _MF_WSBLOCK;
       // Scans right to left from position 100, skipping spaces. For a field holding C:\DIR\
       // followed by 93 spaces, positions 100 down to 8 are spaces, and position 7 is the
       // backslash, which becomes a space.
       scanIndex = 100;
       for (;;)
       {
          Int32 subscript = scanIndex - 1;
          if (subscript >= 100 || subscript < 0)
             throw new COBOLSubscriptOverflowException();
          // The backslash test comes before the position-1 stop, so a backslash at position 1 is
          // still cleared.
          if (workingStorage[22416 + subscript] == 92)
          {
             workingStorage[22416 + subscript] = 32;
             break;
          }
          // Any other non-space character ends the scan with no change. An all-space field stops
          // at position 1 without writing anything.
          if (workingStorage[22416 + subscript] != 32 || scanIndex <= 1) break;
          Int32 previousIndex = scanIndex - 1;
          // Here scanIndex is at least 2, so the sign flip and the modulo 10000 leave the
          // decremented value unchanged.
          if (previousIndex <= 0)
             previousIndex = -previousIndex;
          scanIndex = (UInt16) (previousIndex % 10000);
       }
    }
    #endregion Part of PROCEDURE DIVISION
    #region Part of PROGRAM CONTROL
    public void _MF_CANCEL()
    {
       // Nothing happens while _MF_FIRST_TIME_1 is zero, which is the value the constructor sets.
       if (_MF_FIRST_TIME_1 != 0)
       {
          if (128 > _MF_WSBLOCK[22832 + 7])
          {
             IObjectControl _MF_T_1 = _MF_CIPTR_5;
             if (_MF_T_1 == null)
             {
                _MF_CIPTR_5 = Control.Load(
                      typeof(MFFH).TypeHandle,
                      this
                      );
                _MF_T_1 = _MF_CIPTR_5;
             }
             MFFH _MF_T_2 = (MFFH)_MF_T_1;
             // Uses the same two-byte code layout as FileHandlerCall1, but byte 69 is fixed at
             // 128, and no status bytes are copied to 22136 afterward.
             _MF_WSBLOCK[22832 + 68] = 250;
             _MF_WSBLOCK[22832 + 69] = 128;
             _MF_T_2.EXTFH(new Reference(_MF_WSBLOCK, 22832 + 68, 2), new Reference(_MF_WSBLOCK,22832, 216));
          }
          if (128 > _MF_WSBLOCK[28592 + 7])
          {
             IObjectControl _MF_T_1 = _MF_CIPTR_6;
             if (_MF_T_1 == null)
             {
                _MF_CIPTR_6 = Control.Load(
                      typeof(MFFH).TypeHandle,
                      this
                      );
                _MF_T_1 = _MF_CIPTR_6;
             }
             MFFH _MF_T_2 = (MFFH)_MF_T_1;
             _MF_WSBLOCK[28592 + 68] = 250;
             _MF_WSBLOCK[28592 + 69] = 128;
             _MF_T_2.EXTFH(new Reference(_MF_WSBLOCK, 28592 + 68, 2), new Reference(_MF_WSBLOCK,28592, 216));
          }
          if (128 > _MF_WSBLOCK[28808 + 7])
          {
             IObjectControl _MF_T_1 = _MF_CIPTR_7;
             if (_MF_T_1 == null)
             {
                _MF_CIPTR_7 = Control.Load(
                      typeof(MFFH).TypeHandle,
                      this
                      );
                _MF_T_1 = _MF_CIPTR_7;
             }
             MFFH _MF_T_2 = (MFFH)_MF_T_1;
             _MF_WSBLOCK[28808 + 68] = 250;
             _MF_WSBLOCK[28808 + 69] = 128;
             _MF_T_2.EXTFH(new Reference(_MF_WSBLOCK, 28808 + 68, 2), new Reference(_MF_WSBLOCK,28808, 216));
          }
          // Clearing the flag makes a second cancel a no-op until the flag is set nonzero again.
          _MF_FIRST_TIME_1 = 0;
       }
    }
    public BAT105SE()
    {
       // New arrays start zeroed, so every block's byte 7 reads 0 until written. The highest block
       // ends at 29024, inside the 30128 bytes.
       _MF_WSBLOCK = new byte[30128];
       _MF_FIRST_TIME_1 = 0;
    }
    #endregion Part of PROGRAM CONTROL
    private IObjectControl _MF_CIPTR_1;
    private IObjectControl _MF_CIPTR_2;
    private IObjectControl _MF_CIPTR_3;
    private IObjectControl _MF_CIPTR_4;
    private IObjectControl _MF_CIPTR_5;
    private IObjectControl _MF_CIPTR_6;
    private IObjectControl _MF_CIPTR_7;
    #region WORKING-STORAGE and LINKAGE sections
    private Int32 _MF_FIRST_TIME_1;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private Byte[] _MF_WSBLOCK;
    private static readonly Byte[] _MF_LITBLOCK;
    [StructLayout(LayoutKind.Auto)]
    private struct _MF_LCTYPE_1
    {
       public Byte[] firstArgBuffer;
       public Int32 firstArgOffset;
       public Byte[] secondArgBuffer;
       public Int32 secondArgOffset;
       public Byte[] thirdArgBuffer;
       public Int32 thirdArgOffset;
       public Byte[] fourthArgBuffer;
       public Int32 fourthArgOffset;
       public Byte[] fifthArgBuffer;
       public Int32 fifthArgOffset;
       public RunUnitThread _MF_THREAD_ID;
    }
    #endregion WORKING-STORAGE and LINKAGE sections
}
