/*
 * Allocates a 15208-byte _MF_WSBLOCK and makes MFFH file-handler calls on two 216-byte blocks in
 * it, at 14344 and 14696. Each FileHandlerCall method loads and caches its own MFFH instance on
 * first use, writes 250 and the low byte of its parameter at block offsets 68 and 69, calls EXTFH,
 * and copies the block's first two bytes to 14328, which both methods share. _MF_CANCEL only
 * clears _MF_FIRST_TIME_1.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using MicroFocus.COBOL.FileHandler;
using MicroFocus.COBOL.Info;
using MicroFocus.COBOL.Program;
[SettingsAttribute(0, 2052, 0)]
[CallableAttribute()]
[CharsetAttribute("ASCII")]
public class BAT301SE : IObjectControl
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
    #region Part of PROCEDURE DIVISION
    [SpecialName]
    private void FileHandlerCall1(Int32 _MF_FHPARAM, ref _MF_LCTYPE_1 _MF_LCDATA)
    {
       // The MFFH instance is loaded once and kept in _MF_CIPTR_1, and later calls reuse it.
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
       _MF_WSBLOCK[14344 + 68] = 250;
       _MF_WSBLOCK[14344 + 69] = (Byte)(_MF_FHPARAM);
       _MF_T_2.EXTFH(new Reference(_MF_WSBLOCK, 14344 + 68, 2), new Reference(_MF_WSBLOCK,14344, 216));
       // The two bytes copied from 14344 land at 14328 and 14329, just below the block, where
       // FileHandlerCall2 writes its own result too.
       Buffer.BlockCopy(_MF_WSBLOCK, 14344, _MF_WSBLOCK, 14328, 2);
    }
    [SpecialName]
    private void FileHandlerCall2(Int32 _MF_FHPARAM, ref _MF_LCTYPE_1 _MF_LCDATA)
    {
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
       // Works on the block at 14696 with its own cache in _MF_CIPTR_2. The cast keeps only the
       // low 8 bits of _MF_FHPARAM, so 260 becomes 4.
       _MF_WSBLOCK[14696 + 68] = 250;
       _MF_WSBLOCK[14696 + 69] = (Byte)(_MF_FHPARAM);
       _MF_T_2.EXTFH(new Reference(_MF_WSBLOCK, 14696 + 68, 2), new Reference(_MF_WSBLOCK,14696, 216));
       Buffer.BlockCopy(_MF_WSBLOCK, 14696, _MF_WSBLOCK, 14328, 2);
    }
    #endregion Part of PROCEDURE DIVISION
    #region Part of PROGRAM CONTROL
    public void _MF_CANCEL()
    {
       if (_MF_FIRST_TIME_1 != 0)
       {
          _MF_FIRST_TIME_1 = 0;
       }
    }
    public BAT301SE()
    {
       // The array is zero-filled on creation, and the block at 14696 ends at 14912, inside the
       // 15208 bytes.
       _MF_WSBLOCK = new byte[15208];
       _MF_FIRST_TIME_1 = 0;
    }
    #endregion Part of PROGRAM CONTROL
    private IObjectControl _MF_CIPTR_1;
    private IObjectControl _MF_CIPTR_2;
    private IObjectControl _MF_CIPTR_3;
    private IObjectControl _MF_CIPTR_4;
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
       public RunUnitThread _MF_THREAD_ID;
    }
    #endregion WORKING-STORAGE and LINKAGE sections
}
