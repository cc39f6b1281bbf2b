/*
 * Drives MFFH file-handler calls on four control blocks near the end of a 151832-byte _MF_WSBLOCK,
 * at 150840, 151056, 151336 and 151616, and edits the 120-byte field at 87000. Each
 * FileHandlerCall method caches its own MFFH instance, writes 250 and the low byte of its
 * parameter at block offsets 68 and 69, calls EXTFH on 216 bytes, and copies the block's first two
 * bytes to offset 1400, which all four share. _MF_PERFORM_4_1 makes the field's last non-space
 * character a backslash. When _MF_FIRST_TIME_1 is nonzero, _MF_CANCEL makes one more call for each
 * of the blocks at 150840, 151336 and 151616 through separate cached handlers, then clears the
 * flag.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using MicroFocus.COBOL.FileHandler;
using MicroFocus.COBOL.Info;
using MicroFocus.COBOL.Program;
[CharsetAttribute("ASCII")]
[SettingsAttribute(0, 2052, 0)]
[CallableAttribute()]
public class BATSFIL2 : IObjectControl
{
    #region Working-Storage section
    /// <summary>
    /// A 1-based position in the 120-byte field at 87000. After _MF_PERFORM_4_1 it points at the
    /// field's final backslash.
    /// </summary>
    private UInt16 scanIndex;
    private UInt32 firstWorkValue;
    private UInt32 secondWorkValue;
    #endregion Working-Storage section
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
    #region Part of PROCEDURE DIVISION
    [SpecialName]
    private void FileHandlerCall1(Int32 _MF_FHPARAM, ref _MF_LCTYPE_1 _MF_LCDATA)
    {
       // Loads MFFH through Control.Load only while _MF_CIPTR_1 is still null, then reuses the
       // cached instance.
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
       // Offset 68 gets 250 and offset 69 gets the low 8 bits of _MF_FHPARAM, so a value of 513
       // sends 1. EXTFH takes those two bytes and the 216-byte block starting at 150840.
       _MF_WSBLOCK[150840 + 68] = 250;
       _MF_WSBLOCK[150840 + 69] = (Byte)(_MF_FHPARAM);
       _MF_T_2.EXTFH(new Reference(_MF_WSBLOCK, 150840 + 68, 2), new Reference(_MF_WSBLOCK,150840, 216));
       // Status bytes from every FileHandlerCall method land at 1400, so they must be read before
       // the next call overwrites them.
       Buffer.BlockCopy(_MF_WSBLOCK, 150840, _MF_WSBLOCK, 1400, 2);
    }
    [SpecialName]
    private void FileHandlerCall2(Int32 _MF_FHPARAM, ref _MF_LCTYPE_1 _MF_LCDATA)
    {
       // Same steps for the block at 151056, cached in _MF_CIPTR_2.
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
       _MF_WSBLOCK[151056 + 68] = 250;
       _MF_WSBLOCK[151056 + 69] = (Byte)(_MF_FHPARAM);
       _MF_T_2.EXTFH(new Reference(_MF_WSBLOCK, 151056 + 68, 2), new Reference(_MF_WSBLOCK,151056, 216));
       Buffer.BlockCopy(_MF_WSBLOCK, 151056, _MF_WSBLOCK, 1400, 2);
    }
    [SpecialName]
    private void FileHandlerCall3(Int32 _MF_FHPARAM, ref _MF_LCTYPE_1 _MF_LCDATA)
    {
       // Works on the block at 151336, cached in _MF_CIPTR_3; it starts 280 bytes after the
       // previous block, not 216.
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
       _MF_WSBLOCK[151336 + 68] = 250;
       _MF_WSBLOCK[151336 + 69] = (Byte)(_MF_FHPARAM);
       _MF_T_2.EXTFH(new Reference(_MF_WSBLOCK, 151336 + 68, 2), new Reference(_MF_WSBLOCK,151336, 216));
       Buffer.BlockCopy(_MF_WSBLOCK, 151336, _MF_WSBLOCK, 1400, 2);
    }
    [SpecialName]
    private void FileHandlerCall4(Int32 _MF_FHPARAM, ref _MF_LCTYPE_1 _MF_LCDATA)
    {
       // Works on the block at 151616, cached in _MF_CIPTR_4. Its 216 bytes end exactly at 151832,
       // the length of the array.
       IObjectControl _MF_T_1 = _MF_CIPTR_4;
       if (_MF_T_1 == null)
       {
          _MF_CIPTR_4 = Control.Load(
                typeof(MFFH).TypeHandle,
                this
                );
          _MF_T_1 = _MF_CIPTR_4;
       }
       MFFH _MF_T_2 = (MFFH)_MF_T_1;
       _MF_WSBLOCK[151616 + 68] = 250;
       _MF_WSBLOCK[151616 + 69] = (Byte)(_MF_FHPARAM);
       _MF_T_2.EXTFH(new Reference(_MF_WSBLOCK, 151616 + 68, 2), new Reference(_MF_WSBLOCK,151616, 216));
       Buffer.BlockCopy(_MF_WSBLOCK, 151616, _MF_WSBLOCK, 1400, 2);
    }
    /// <summary>
    /// Make sure the path ends with a backslash
    /// </summary>
    [SpecialName]
    private void _MF_PERFORM_4_1(ref _MF_LCTYPE_1 _MF_LCDATA)
    {
       Byte[] workingStorage = _MF_WSBLOCK;
       // Counts down from position 120, past trailing spaces, to the last non-space character.
       scanIndex = 120;
       Int32 subscript;
       for (;;)
       {
          subscript = scanIndex - 1;
          if (subscript >= 120 || subscript < 0)
             throw new COBOLSubscriptOverflowException();
          // An all-space field drives scanIndex to 0, and the next pass throws
          // COBOLSubscriptOverflowException.
          if (workingStorage[87000 + subscript] != 32)
          {
             break;
          }
          Int32 previousIndex = scanIndex - 1;
          if (previousIndex <= 0)
             previousIndex = -previousIndex;
          scanIndex = (UInt16) (previousIndex % 10000);
       }
       subscript = scanIndex - 1;
       if (subscript >= 120 || subscript < 0)
          throw new COBOLSubscriptOverflowException();
       // For example, C:\DATA followed by 113 spaces stops at position 7, and position 8 then gets
       // byte 92, giving C:\DATA\. A value that already ends in a backslash is left as is.
       if (workingStorage[87000 + subscript] != 92)
       {
          // When the last non-space character sits at position 120, this step makes scanIndex 121,
          // and the subscript check throws instead of writing.
          scanIndex = (UInt16) ((scanIndex + 1) % 10000);
          Int32 nextSubscript = scanIndex - 1;
          if (nextSubscript >= 120 || nextSubscript < 0)
             throw new COBOLSubscriptOverflowException();
          workingStorage[87000 + nextSubscript] = 92;
       }
    }
    #endregion Part of PROCEDURE DIVISION
    #region Part of PROGRAM CONTROL
    public void _MF_CANCEL()
    {
       // Does nothing while _MF_FIRST_TIME_1 is zero. Otherwise, each checked block whose byte 7
       // is below 128 gets a call with byte 69 set to 128, through the handlers cached in
       // _MF_CIPTR_5 to _MF_CIPTR_7.
       if (_MF_FIRST_TIME_1 != 0)
       {
          if (128 > _MF_WSBLOCK[150840 + 7])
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
             _MF_WSBLOCK[150840 + 68] = 250;
             _MF_WSBLOCK[150840 + 69] = 128;
             _MF_T_2.EXTFH(new Reference(_MF_WSBLOCK, 150840 + 68, 2), new Reference(_MF_WSBLOCK,150840, 216));
          }
          if (128 > _MF_WSBLOCK[151336 + 7])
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
             _MF_WSBLOCK[151336 + 68] = 250;
             _MF_WSBLOCK[151336 + 69] = 128;
             _MF_T_2.EXTFH(new Reference(_MF_WSBLOCK, 151336 + 68, 2), new Reference(_MF_WSBLOCK,151336, 216));
          }
          if (128 > _MF_WSBLOCK[151616 + 7])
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
             _MF_WSBLOCK[151616 + 68] = 250;
             _MF_WSBLOCK[151616 + 69] = 128;
             _MF_T_2.EXTFH(new Reference(_MF_WSBLOCK, 151616 + 68, 2), new Reference(_MF_WSBLOCK,151616, 216));
          }
          // Resetting the flag makes a repeated cancel a no-op.
          _MF_FIRST_TIME_1 = 0;
       }
    }
    public BATSFIL2()
    {
       // Zero-filled, so byte 7 of each block reads 0 until a call writes it.
       _MF_WSBLOCK = new byte[151832];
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
    /// <summary>
    /// Holds three buffer/offset pairs and a RunUnitThread. LayoutKind.Auto lets the runtime choose
    /// the field order in memory.
    /// </summary>
    [StructLayout(LayoutKind.Auto)]
    private struct _MF_LCTYPE_1
    {
       public Byte[] firstArgBuffer;
       public Int32 firstArgOffset;
       public Byte[] secondArgBuffer;
       public Int32 secondArgOffset;
       public Byte[] thirdArgBuffer;
       public Int32 thirdArgOffset;
       public RunUnitThread _MF_THREAD_ID;
    }
    #endregion WORKING-STORAGE and LINKAGE sections
}
