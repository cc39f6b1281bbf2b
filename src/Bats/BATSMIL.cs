/*
 * Runs file requests for eight record areas held in one large byte buffer, and fills fixed-layout
 * tables in that same buffer. Each ExecuteFileOperation method loads its own MFFH handler on first
 * use, writes a two-byte request at offset 68 of its 216-byte area and calls EXTFH. It then copies
 * the area's first two bytes to the shared offset 26096. The two perform helpers walk tables using
 * the class-level counters primaryIndex and secondaryIndex, checking bounds and advancing them.
 * _MF_CANCEL closes out the areas through a second set of handler slots.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using MicroFocus;
using MicroFocus.COBOL;
using MicroFocus.COBOL.Info;
using MicroFocus.COBOL.Program;
using MicroFocus.COBOL.FileHandler;

/// <summary>
/// COBOL program
/// </summary>
[MicroFocus.COBOL.Info.CharsetAttribute("ASCII")]
[MicroFocus.COBOL.Info.CallableAttribute()]
[MicroFocus.COBOL.Info.SettingsAttribute(0, 2052, 0)]
public class BATSMIL : IObjectControl
{
    /// <summary>
    /// Exposes the runtime's control object for this instance through IObjectControl; the getter
    /// and setter only read and write the private _MF_control field.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public virtual ObjectControl _MF_CONTROL
    {
        get
        {
            return _MF_control;
        }
        set
        {
            _MF_control = value;
        }
    }

    [SpecialName()]
    internal void _MF_DUMMY()
    {
    }

    #region WorkingCode
    #region Class-level data
    /// <summary>
    /// 1-based cursor shared by both perform helpers: _MF_PERFORM_4_5 accepts 1 to 2000 and
    /// _MF_PERFORM_4_15 accepts 1 to 100. Each successful call advances it by one, and 9999 wraps
    /// to 0, so the next indexed access after a wrap throws.
    /// </summary>
    private ushort primaryIndex;
    /// <summary>
    /// 1-based cursor into the nine-byte table at offset 42600; _MF_PERFORM_4_15 accepts 1 to 9 and
    /// advances it with the same modulo-10000 wrap.
    /// </summary>
    private ushort secondaryIndex;
    private ushort tertiaryIndex;
    private ushort quaternaryIndex;
    private ushort workCounter1;
    private ushort workCounter2;
    private ushort workCounter3;
    private ushort workCounter4;
    private ushort workCounter5;
    private byte workFlag;
    private uint workNumber1;
    private uint workNumber2;
    private byte workChar;
    private ushort workCounter6;
    private ushort workCounter7;
    private ushort workCounter8;
    private ulong workBinary;
    internal int programState = 0;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private ObjectControl _MF_control;
    /// <summary>
    /// Cached file-handler instances, each loaded on first use and then reused.
    /// ExecuteFileOperation1 to 8 use slots 1 to 8 and _MF_CANCEL uses slots 14 to 21, so the
    /// request path and the cancel path never share an instance.
    /// </summary>
    private IObjectControl _MF_CIPTR_1 = null;
    private IObjectControl _MF_CIPTR_2 = null;
    private IObjectControl _MF_CIPTR_3 = null;
    private IObjectControl _MF_CIPTR_4 = null;
    private IObjectControl _MF_CIPTR_5 = null;
    private IObjectControl _MF_CIPTR_6 = null;
    private IObjectControl _MF_CIPTR_7 = null;
    private IObjectControl _MF_CIPTR_8 = null;
    private IObjectControl _MF_CIPTR_9 = null;
    private IObjectControl _MF_CIPTR_10 = null;
    private IObjectControl _MF_CIPTR_11 = null;
    private IObjectControl _MF_CIPTR_12 = null;
    private IObjectControl _MF_CIPTR_13 = null;
    private IObjectControl _MF_CIPTR_14 = null;
    private IObjectControl _MF_CIPTR_15 = null;
    private IObjectControl _MF_CIPTR_16 = null;
    private IObjectControl _MF_CIPTR_17 = null;
    private IObjectControl _MF_CIPTR_18 = null;
    private IObjectControl _MF_CIPTR_19 = null;
    private IObjectControl _MF_CIPTR_20 = null;
    private IObjectControl _MF_CIPTR_21 = null;
    /// <summary>
    /// Gates _MF_CANCEL: its close-out requests run only while this is nonzero, and the method sets
    /// it back to 0 once all eight areas have been checked.
    /// </summary>
    private int _MF_FIRST_TIME_1 = 0;
    /// <summary>
    /// Single working buffer for all program data; every offset in this class is a fixed position
    /// in it, so moving or resizing any area means updating every constant that points into it.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    byte[] _MF_WSBLOCK;
    #endregion

    /// <summary>
    /// Sends one request for the 216-byte area at 383912, with the request bytes at 383980 and
    /// 383981. EXTFH receives that two-byte pair and the whole area, and afterwards the area's
    /// first two bytes are copied to 26096. _MF_FHPARAM is cast to byte, so only its low eight bits
    /// reach the handler; for example, 300 arrives as 44.
    /// </summary>
    [SpecialName()]
    private void ExecuteFileOperation1(int _MF_FHPARAM, ref _MF_LCTYPE_1 _MF_LCDATA)
    {
        // Load the handler only while the slot is still null, so Control.Load runs once per
        // instance and slot and later calls reuse the cached object.
        IObjectControl _MF_NEW_COBOL_OBJECT_0 = _MF_CIPTR_1;
        if ((_MF_NEW_COBOL_OBJECT_0 == null))
        {
            _MF_CIPTR_1 = Control.Load(typeof(global::MicroFocus.COBOL.FileHandler.MFFH).TypeHandle, this);
            _MF_NEW_COBOL_OBJECT_0 = _MF_CIPTR_1;
        }
        global::MicroFocus.COBOL.FileHandler.MFFH _MF_COBOL_OBJECT_0 = ((global::MicroFocus.COBOL.FileHandler.MFFH)(_MF_NEW_COBOL_OBJECT_0));
        // Both request bytes must be in place before EXTFH, because the handler reads them through
        // the Reference to these two buffer positions.
        _MF_WSBLOCK[383912 + 68] = 250;
        _MF_WSBLOCK[383912 + 69] = ((byte)(_MF_FHPARAM));
        _MF_COBOL_OBJECT_0.EXTFH(new Reference(_MF_WSBLOCK, 383912 + 68, 2), new Reference(_MF_WSBLOCK, 383912, 216));
        // Every ExecuteFileOperation method writes to this same two-byte spot at 26096, so it
        // holds only the bytes copied after the most recent call, whichever area that call used.
        Buffer.BlockCopy(_MF_WSBLOCK, 383912, _MF_WSBLOCK, 26096, 2);
    }

    /// <summary>
    /// Same request sequence as ExecuteFileOperation1, for the 216-byte area at 384424 with its
    /// request bytes at 384492.
    /// </summary>
    [SpecialName()]
    private void ExecuteFileOperation2(int _MF_FHPARAM, ref _MF_LCTYPE_1 _MF_LCDATA)
    {
        IObjectControl _MF_NEW_COBOL_OBJECT_1 = _MF_CIPTR_2;
        if ((_MF_NEW_COBOL_OBJECT_1 == null))
        {
            _MF_CIPTR_2 = Control.Load(typeof(global::MicroFocus.COBOL.FileHandler.MFFH).TypeHandle, this);
            _MF_NEW_COBOL_OBJECT_1 = _MF_CIPTR_2;
        }
        global::MicroFocus.COBOL.FileHandler.MFFH _MF_COBOL_OBJECT_1 = ((global::MicroFocus.COBOL.FileHandler.MFFH)(_MF_NEW_COBOL_OBJECT_1));
        _MF_WSBLOCK[384424 + 68] = 250;
        _MF_WSBLOCK[384424 + 69] = ((byte)(_MF_FHPARAM));
        _MF_COBOL_OBJECT_1.EXTFH(new Reference(_MF_WSBLOCK, 384424 + 68, 2), new Reference(_MF_WSBLOCK, 384424, 216));
        Buffer.BlockCopy(_MF_WSBLOCK, 384424, _MF_WSBLOCK, 26096, 2);
    }

    /// <summary>
    /// Same request sequence as ExecuteFileOperation1, for the 216-byte area at 384640 with its
    /// request bytes at 384708.
    /// </summary>
    [SpecialName()]
    private void ExecuteFileOperation3(int _MF_FHPARAM, ref _MF_LCTYPE_1 _MF_LCDATA)
    {
        IObjectControl _MF_NEW_COBOL_OBJECT_2 = _MF_CIPTR_3;
        if ((_MF_NEW_COBOL_OBJECT_2 == null))
        {
            _MF_CIPTR_3 = Control.Load(typeof(global::MicroFocus.COBOL.FileHandler.MFFH).TypeHandle, this);
            _MF_NEW_COBOL_OBJECT_2 = _MF_CIPTR_3;
        }
        global::MicroFocus.COBOL.FileHandler.MFFH _MF_COBOL_OBJECT_2 = ((global::MicroFocus.COBOL.FileHandler.MFFH)(_MF_NEW_COBOL_OBJECT_2));
        _MF_WSBLOCK[384640 + 68] = 250;
        _MF_WSBLOCK[384640 + 69] = ((byte)(_MF_FHPARAM));
        _MF_COBOL_OBJECT_2.EXTFH(new Reference(_MF_WSBLOCK, 384640 + 68, 2), new Reference(_MF_WSBLOCK, 384640, 216));
        Buffer.BlockCopy(_MF_WSBLOCK, 384640, _MF_WSBLOCK, 26096, 2);
    }

    /// <summary>
    /// Same request sequence as ExecuteFileOperation1, for the 216-byte area at 384856 with its
    /// request bytes at 384924.
    /// </summary>
    [SpecialName()]
    private void ExecuteFileOperation4(int _MF_FHPARAM, ref _MF_LCTYPE_1 _MF_LCDATA)
    {
        IObjectControl _MF_NEW_COBOL_OBJECT_3 = _MF_CIPTR_4;
        if ((_MF_NEW_COBOL_OBJECT_3 == null))
        {
            _MF_CIPTR_4 = Control.Load(typeof(global::MicroFocus.COBOL.FileHandler.MFFH).TypeHandle, this);
            _MF_NEW_COBOL_OBJECT_3 = _MF_CIPTR_4;
        }
        global::MicroFocus.COBOL.FileHandler.MFFH _MF_COBOL_OBJECT_3 = ((global::MicroFocus.COBOL.FileHandler.MFFH)(_MF_NEW_COBOL_OBJECT_3));
        _MF_WSBLOCK[384856 + 68] = 250;
        _MF_WSBLOCK[384856 + 69] = ((byte)(_MF_FHPARAM));
        _MF_COBOL_OBJECT_3.EXTFH(new Reference(_MF_WSBLOCK, 384856 + 68, 2), new Reference(_MF_WSBLOCK, 384856, 216));
        Buffer.BlockCopy(_MF_WSBLOCK, 384856, _MF_WSBLOCK, 26096, 2);
    }

    /// <summary>
    /// Same request sequence as ExecuteFileOperation1, for the 216-byte area at 385496 with its
    /// request bytes at 385564.
    /// </summary>
    [SpecialName()]
    private void ExecuteFileOperation5(int _MF_FHPARAM, ref _MF_LCTYPE_1 _MF_LCDATA)
    {
        IObjectControl _MF_NEW_COBOL_OBJECT_4 = _MF_CIPTR_5;
        if ((_MF_NEW_COBOL_OBJECT_4 == null))
        {
            _MF_CIPTR_5 = Control.Load(typeof(global::MicroFocus.COBOL.FileHandler.MFFH).TypeHandle, this);
            _MF_NEW_COBOL_OBJECT_4 = _MF_CIPTR_5;
        }
        global::MicroFocus.COBOL.FileHandler.MFFH _MF_COBOL_OBJECT_4 = ((global::MicroFocus.COBOL.FileHandler.MFFH)(_MF_NEW_COBOL_OBJECT_4));
        _MF_WSBLOCK[385496 + 68] = 250;
        _MF_WSBLOCK[385496 + 69] = ((byte)(_MF_FHPARAM));
        _MF_COBOL_OBJECT_4.EXTFH(new Reference(_MF_WSBLOCK, 385496 + 68, 2), new Reference(_MF_WSBLOCK, 385496, 216));
        Buffer.BlockCopy(_MF_WSBLOCK, 385496, _MF_WSBLOCK, 26096, 2);
    }

    /// <summary>
    /// Same request sequence as ExecuteFileOperation1, for the 216-byte area at 396288 with its
    /// request bytes at 396356.
    /// </summary>
    [SpecialName()]
    private void ExecuteFileOperation6(int _MF_FHPARAM, ref _MF_LCTYPE_1 _MF_LCDATA)
    {
        IObjectControl _MF_NEW_COBOL_OBJECT_5 = _MF_CIPTR_6;
        if ((_MF_NEW_COBOL_OBJECT_5 == null))
        {
            _MF_CIPTR_6 = Control.Load(typeof(global::MicroFocus.COBOL.FileHandler.MFFH).TypeHandle, this);
            _MF_NEW_COBOL_OBJECT_5 = _MF_CIPTR_6;
        }
        global::MicroFocus.COBOL.FileHandler.MFFH _MF_COBOL_OBJECT_5 = ((global::MicroFocus.COBOL.FileHandler.MFFH)(_MF_NEW_COBOL_OBJECT_5));
        _MF_WSBLOCK[396288 + 68] = 250;
        _MF_WSBLOCK[396288 + 69] = ((byte)(_MF_FHPARAM));
        _MF_COBOL_OBJECT_5.EXTFH(new Reference(_MF_WSBLOCK, 396288 + 68, 2), new Reference(_MF_WSBLOCK, 396288, 216));
        Buffer.BlockCopy(_MF_WSBLOCK, 396288, _MF_WSBLOCK, 26096, 2);
    }

    /// <summary>
    /// Same request sequence as ExecuteFileOperation1, for the 216-byte area at 396504 with its
    /// request bytes at 396572.
    /// </summary>
    [SpecialName()]
    private void ExecuteFileOperation7(int _MF_FHPARAM, ref _MF_LCTYPE_1 _MF_LCDATA)
    {
        IObjectControl _MF_NEW_COBOL_OBJECT_6 = _MF_CIPTR_7;
        if ((_MF_NEW_COBOL_OBJECT_6 == null))
        {
            _MF_CIPTR_7 = Control.Load(typeof(global::MicroFocus.COBOL.FileHandler.MFFH).TypeHandle, this);
            _MF_NEW_COBOL_OBJECT_6 = _MF_CIPTR_7;
        }
        global::MicroFocus.COBOL.FileHandler.MFFH _MF_COBOL_OBJECT_6 = ((global::MicroFocus.COBOL.FileHandler.MFFH)(_MF_NEW_COBOL_OBJECT_6));
        _MF_WSBLOCK[396504 + 68] = 250;
        _MF_WSBLOCK[396504 + 69] = ((byte)(_MF_FHPARAM));
        _MF_COBOL_OBJECT_6.EXTFH(new Reference(_MF_WSBLOCK, 396504 + 68, 2), new Reference(_MF_WSBLOCK, 396504, 216));
        Buffer.BlockCopy(_MF_WSBLOCK, 396504, _MF_WSBLOCK, 26096, 2);
    }

    /// <summary>
    /// Same request sequence as ExecuteFileOperation1, for the 216-byte area at 396784 with its
    /// request bytes at 396852; this area ends at 397000, inside the 397776-byte buffer.
    /// </summary>
    [SpecialName()]
    private void ExecuteFileOperation8(int _MF_FHPARAM, ref _MF_LCTYPE_1 _MF_LCDATA)
    {
        IObjectControl _MF_NEW_COBOL_OBJECT_7 = _MF_CIPTR_8;
        if ((_MF_NEW_COBOL_OBJECT_7 == null))
        {
            _MF_CIPTR_8 = Control.Load(typeof(global::MicroFocus.COBOL.FileHandler.MFFH).TypeHandle, this);
            _MF_NEW_COBOL_OBJECT_7 = _MF_CIPTR_8;
        }
        global::MicroFocus.COBOL.FileHandler.MFFH _MF_COBOL_OBJECT_7 = ((global::MicroFocus.COBOL.FileHandler.MFFH)(_MF_NEW_COBOL_OBJECT_7));
        _MF_WSBLOCK[396784 + 68] = 250;
        _MF_WSBLOCK[396784 + 69] = ((byte)(_MF_FHPARAM));
        _MF_COBOL_OBJECT_7.EXTFH(new Reference(_MF_WSBLOCK, 396784 + 68, 2), new Reference(_MF_WSBLOCK, 396784, 216));
        Buffer.BlockCopy(_MF_WSBLOCK, 396784, _MF_WSBLOCK, 26096, 2);
    }

    /// <summary>
    /// True only when the byte at 40800 equals 89; the buffer starts zero-filled, so this stays
    /// false until some code stores that value there.
    /// </summary>
    [SpecialName()]
    private bool IsFlag1Set()
    {
        return (_MF_WSBLOCK[40800] == 89);
    }

    /// <summary>
    /// Same single-byte test at 40808, eight bytes after the first flag.
    /// </summary>
    [SpecialName()]
    private bool IsFlag2Set()
    {
        return (_MF_WSBLOCK[40808] == 89);
    }

    /// <summary>
    /// Same single-byte test at 40816, eight bytes after the second flag.
    /// </summary>
    [SpecialName()]
    private bool IsFlag3Set()
    {
        return (_MF_WSBLOCK[40816] == 89);
    }

    /// <summary>
    /// Initializes one 168-byte entry of the 2000-entry table starting at 46792, then moves
    /// primaryIndex on to the next entry. The four writes cover 22 + 66 + 55 + 25 = 168 bytes, so
    /// the entry is fully overwritten. For primaryIndex 3, the subscript is 2 and the entry starts
    /// at 46792 + 2 * 168 = 47128.
    /// </summary>
    [SpecialName()]
    private void _MF_PERFORM_4_5(ref _MF_LCTYPE_1 _MF_LCDATA)
    {
        byte[] _MF_ARRAY_0 = _MF_WSBLOCK;
        int _MF_SUBSCRIPT_0 = primaryIndex - 1;
        // Rejects primaryIndex 0 and any value above 2000 before any byte is written, so a failed
        // call leaves both the table and the counter unchanged.
        if (_MF_SUBSCRIPT_0 >= 2000 || _MF_SUBSCRIPT_0 < 0)
        {
            throw new COBOLSubscriptOverflowException();
        }
        int _MF_OFFSET_0 = 46792 + _MF_SUBSCRIPT_0 * 168;
        Alphanumeric.InitBlock(_MF_ARRAY_0, _MF_OFFSET_0, 48, 22);
        // The two literal copies take separate slices of _MF_LITBLOCK, bytes 0 to 65 and 66 to 90,
        // so those literal offsets must stay in step with this entry layout.
        Alphanumeric.CopyBlock(_MF_ARRAY_0, _MF_OFFSET_0 + 22, _MF_LITBLOCK, 0, 66);
        Alphanumeric.InitBlock(_MF_ARRAY_0, _MF_OFFSET_0 + 88, 32, 55);
        Alphanumeric.CopyBlock(_MF_ARRAY_0, _MF_OFFSET_0 + 143, _MF_LITBLOCK, 66, 25);
        // The modulo keeps the counter within 0 to 9999; because this runs only after the fill, a
        // throw above never advances it.
        primaryIndex = ((ushort)((primaryIndex + 1) % 10000));
    }

    /// <summary>
    /// Moves one byte from the 100-entry table at 41160, chosen by primaryIndex, into the 9-entry
    /// table at 42600, chosen by secondaryIndex. It then overwrites the source with byte 32 and
    /// advances both counters. For primaryIndex 5 and secondaryIndex 2, it copies byte 41164 to
    /// 42601.
    /// </summary>
    [SpecialName()]
    private void _MF_PERFORM_4_15(ref _MF_LCTYPE_1 _MF_LCDATA)
    {
        byte[] _MF_ARRAY_0 = _MF_WSBLOCK;
        int _MF_SUBSCRIPT_0 = secondaryIndex - 1;
        // Both subscripts are checked before the copy, so an out-of-range secondaryIndex or
        // primaryIndex throws with neither table changed.
        if (_MF_SUBSCRIPT_0 >= 9 || _MF_SUBSCRIPT_0 < 0)
        {
            throw new COBOLSubscriptOverflowException();
        }
        int _MF_OFFSET_0 = 42600 + _MF_SUBSCRIPT_0;
        int _MF_SUBSCRIPT_1 = primaryIndex - 1;
        if (_MF_SUBSCRIPT_1 >= 100 || _MF_SUBSCRIPT_1 < 0)
        {
            throw new COBOLSubscriptOverflowException();
        }
        int _MF_OFFSET_1 = 41160 + _MF_SUBSCRIPT_1;
        _MF_ARRAY_0[_MF_OFFSET_0] = _MF_ARRAY_0[_MF_OFFSET_1];
        int _MF_SUBSCRIPT_2 = primaryIndex - 1;
        if (_MF_SUBSCRIPT_2 >= 100 || _MF_SUBSCRIPT_2 < 0)
        {
            throw new COBOLSubscriptOverflowException();
        }
        int _MF_OFFSET_2 = 41160 + _MF_SUBSCRIPT_2;
        // Overwriting the source only after the copy means each byte is moved rather than
        // duplicated; swapping these two steps would store 32 in the destination instead of the
        // original byte.
        _MF_ARRAY_0[_MF_OFFSET_2] = 32;
        // Both counters advance together, so repeated calls walk the two tables in step, one byte
        // each.
        primaryIndex = ((ushort)((primaryIndex + 1) % 10000));
        secondaryIndex = ((ushort)((secondaryIndex + 1) % 10000));
    }
    #endregion

    #region Object infrastructure
    /// <summary>
    /// Closes out each of the eight file areas whose byte at offset 7 is below 128. It uses handler
    /// slots 14 to 21 and the same request layout as ExecuteFileOperation, with 128 as the second
    /// request byte. Unlike ExecuteFileOperation, it does not copy result bytes to 26096. The whole
    /// block is skipped while _MF_FIRST_TIME_1 is 0.
    /// </summary>
    public void _MF_CANCEL()
    {
        if ((_MF_FIRST_TIME_1 != 0))
        {
            // Each area is tested on its own, so an area skipped because its byte at offset 7 is
            // 128 or more does not stop the checks that follow.
            if ((128 > _MF_WSBLOCK[383912 + 7]))
            {
                IObjectControl _MF_NEW_COBOL_OBJECT_15 = _MF_CIPTR_14;
                if ((_MF_NEW_COBOL_OBJECT_15 == null))
                {
                    _MF_CIPTR_14 = Control.Load(typeof(global::MicroFocus.COBOL.FileHandler.MFFH).TypeHandle, this);
                    _MF_NEW_COBOL_OBJECT_15 = _MF_CIPTR_14;
                }
                global::MicroFocus.COBOL.FileHandler.MFFH _MF_COBOL_OBJECT_15 = ((global::MicroFocus.COBOL.FileHandler.MFFH)(_MF_NEW_COBOL_OBJECT_15));
                _MF_WSBLOCK[383912 + 68] = 250;
                _MF_WSBLOCK[383912 + 69] = 128;
                _MF_COBOL_OBJECT_15.EXTFH(new Reference(_MF_WSBLOCK, 383912 + 68, 2), new Reference(_MF_WSBLOCK, 383912, 216));
            }
            if ((128 > _MF_WSBLOCK[384424 + 7]))
            {
                IObjectControl _MF_NEW_COBOL_OBJECT_16 = _MF_CIPTR_15;
                if ((_MF_NEW_COBOL_OBJECT_16 == null))
                {
                    _MF_CIPTR_15 = Control.Load(typeof(global::MicroFocus.COBOL.FileHandler.MFFH).TypeHandle, this);
                    _MF_NEW_COBOL_OBJECT_16 = _MF_CIPTR_15;
                }
                global::MicroFocus.COBOL.FileHandler.MFFH _MF_COBOL_OBJECT_16 = ((global::MicroFocus.COBOL.FileHandler.MFFH)(_MF_NEW_COBOL_OBJECT_16));
                _MF_WSBLOCK[384424 + 68] = 250;
                _MF_WSBLOCK[384424 + 69] = 128;
                _MF_COBOL_OBJECT_16.EXTFH(new Reference(_MF_WSBLOCK, 384424 + 68, 2), new Reference(_MF_WSBLOCK, 384424, 216));
            }
            if ((128 > _MF_WSBLOCK[384640 + 7]))
            {
                IObjectControl _MF_NEW_COBOL_OBJECT_17 = _MF_CIPTR_16;
                if ((_MF_NEW_COBOL_OBJECT_17 == null))
                {
                    _MF_CIPTR_16 = Control.Load(typeof(global::MicroFocus.COBOL.FileHandler.MFFH).TypeHandle, this);
                    _MF_NEW_COBOL_OBJECT_17 = _MF_CIPTR_16;
                }
                global::MicroFocus.COBOL.FileHandler.MFFH _MF_COBOL_OBJECT_17 = ((global::MicroFocus.COBOL.FileHandler.MFFH)(_MF_NEW_COBOL_OBJECT_17));
                _MF_WSBLOCK[384640 + 68] = 250;
                _MF_WSBLOCK[384640 + 69] = 128;
                _MF_COBOL_OBJECT_17.EXTFH(new Reference(_MF_WSBLOCK, 384640 + 68, 2), new Reference(_MF_WSBLOCK, 384640, 216));
            }
            if ((128 > _MF_WSBLOCK[384856 + 7]))
            {
                IObjectControl _MF_NEW_COBOL_OBJECT_18 = _MF_CIPTR_17;
                if ((_MF_NEW_COBOL_OBJECT_18 == null))
                {
                    _MF_CIPTR_17 = Control.Load(typeof(global::MicroFocus.COBOL.FileHandler.MFFH).TypeHandle, this);
                    _MF_NEW_COBOL_OBJECT_18 = _MF_CIPTR_17;
                }
                global::MicroFocus.COBOL.FileHandler.MFFH _MF_COBOL_OBJECT_18 = ((global::MicroFocus.COBOL.FileHandler.MFFH)(_MF_NEW_COBOL_OBJECT_18));
                _MF_WSBLOCK[384856 + 68] = 250;
                _MF_WSBLOCK[384856 + 69] = 128;
                _MF_COBOL_OBJECT_18.EXTFH(new Reference(_MF_WSBLOCK, 384856 + 68, 2), new Reference(_MF_WSBLOCK, 384856, 216));
            }
            if ((128 > _MF_WSBLOCK[385496 + 7]))
            {
                IObjectControl _MF_NEW_COBOL_OBJECT_19 = _MF_CIPTR_18;
                if ((_MF_NEW_COBOL_OBJECT_19 == null))
                {
                    _MF_CIPTR_18 = Control.Load(typeof(global::MicroFocus.COBOL.FileHandler.MFFH).TypeHandle, this);
                    _MF_NEW_COBOL_OBJECT_19 = _MF_CIPTR_18;
                }
                global::MicroFocus.COBOL.FileHandler.MFFH _MF_COBOL_OBJECT_19 = ((global::MicroFocus.COBOL.FileHandler.MFFH)(_MF_NEW_COBOL_OBJECT_19));
                _MF_WSBLOCK[385496 + 68] = 250;
                _MF_WSBLOCK[385496 + 69] = 128;
                _MF_COBOL_OBJECT_19.EXTFH(new Reference(_MF_WSBLOCK, 385496 + 68, 2), new Reference(_MF_WSBLOCK, 385496, 216));
            }
            if ((128 > _MF_WSBLOCK[396288 + 7]))
            {
                IObjectControl _MF_NEW_COBOL_OBJECT_20 = _MF_CIPTR_19;
                if ((_MF_NEW_COBOL_OBJECT_20 == null))
                {
                    _MF_CIPTR_19 = Control.Load(typeof(global::MicroFocus.COBOL.FileHandler.MFFH).TypeHandle, this);
                    _MF_NEW_COBOL_OBJECT_20 = _MF_CIPTR_19;
                }
                global::MicroFocus.COBOL.FileHandler.MFFH _MF_COBOL_OBJECT_20 = ((global::MicroFocus.COBOL.FileHandler.MFFH)(_MF_NEW_COBOL_OBJECT_20));
                _MF_WSBLOCK[396288 + 68] = 250;
                _MF_WSBLOCK[396288 + 69] = 128;
                _MF_COBOL_OBJECT_20.EXTFH(new Reference(_MF_WSBLOCK, 396288 + 68, 2), new Reference(_MF_WSBLOCK, 396288, 216));
            }
            if ((128 > _MF_WSBLOCK[396504 + 7]))
            {
                IObjectControl _MF_NEW_COBOL_OBJECT_21 = _MF_CIPTR_20;
                if ((_MF_NEW_COBOL_OBJECT_21 == null))
                {
                    _MF_CIPTR_20 = Control.Load(typeof(global::MicroFocus.COBOL.FileHandler.MFFH).TypeHandle, this);
                    _MF_NEW_COBOL_OBJECT_21 = _MF_CIPTR_20;
                }
                global::MicroFocus.COBOL.FileHandler.MFFH _MF_COBOL_OBJECT_21 = ((global::MicroFocus.COBOL.FileHandler.MFFH)(_MF_NEW_COBOL_OBJECT_21));
                _MF_WSBLOCK[396504 + 68] = 250;
                _MF_WSBLOCK[396504 + 69] = 128;
                _MF_COBOL_OBJECT_21.EXTFH(new Reference(_MF_WSBLOCK, 396504 + 68, 2), new Reference(_MF_WSBLOCK, 396504, 216));
            }
            if ((128 > _MF_WSBLOCK[396784 + 7]))
            {
                IObjectControl _MF_NEW_COBOL_OBJECT_22 = _MF_CIPTR_21;
                if ((_MF_NEW_COBOL_OBJECT_22 == null))
                {
                    _MF_CIPTR_21 = Control.Load(typeof(global::MicroFocus.COBOL.FileHandler.MFFH).TypeHandle, this);
                    _MF_NEW_COBOL_OBJECT_22 = _MF_CIPTR_21;
                }
                global::MicroFocus.COBOL.FileHandler.MFFH _MF_COBOL_OBJECT_22 = ((global::MicroFocus.COBOL.FileHandler.MFFH)(_MF_NEW_COBOL_OBJECT_22));
                _MF_WSBLOCK[396784 + 68] = 250;
                _MF_WSBLOCK[396784 + 69] = 128;
                _MF_COBOL_OBJECT_22.EXTFH(new Reference(_MF_WSBLOCK, 396784 + 68, 2), new Reference(_MF_WSBLOCK, 396784, 216));
            }
            // Reached only after every area has been considered; if any EXTFH call throws, this
            // line is skipped and the flag stays nonzero.
            _MF_FIRST_TIME_1 = 0;
        }
    }

    /// <summary>
    /// Carries three buffer-and-offset pairs plus the run-unit thread, and is passed by reference
    /// to the helpers. LayoutKind.Auto lets the runtime order the fields freely, so nothing may
    /// depend on their memory layout.
    /// </summary>
    [StructLayout(LayoutKind.Auto)]
    private struct _MF_LCTYPE_1
    {
        public byte[] linkage1Data;
        public int linkage1Offset;
        public byte[] linkage2Data;
        public int linkage2Offset;
        public byte[] linkage3Data;
        public int linkage3Offset;
        public RunUnitThread _MF_THREAD_ID;
    }

    public BATSMIL()
    {
        // Allocates the working buffer zero-filled at its full 397776 bytes; the highest area in
        // use, 396784 to 397000, lies within it.
        this._MF_WSBLOCK = new byte[ 397776 ];
    }

    /// <summary>
    /// Literal bytes read by offset in _MF_PERFORM_4_5. The field is static, so every instance
    /// shares this one array; readonly fixes only the reference, not the bytes.
    /// </summary>
    private static readonly byte[] _MF_LITBLOCK = new byte[] {
42,80,76,69,65,83,69,32,87,65,73,84,33,32,73,32,76,65,
77,32,67,72,69,67,75,73,78,71,32,84,72,69,32,79,80,69,
82,65,84,73,79,78,32,79,70,32,84,72,69,32,83,89,83,84,
69,77,32,32,68,65,84,42,84,73,77,69,42,42,10,80,96,
152,151,82,114,117,110,32,111,102,32,116,104,101,32,77,97,
105,108,32,42,42,10,42,42,42,42,42,42,42,42,42,42,
42,42,42,42,42,42,42,42,42,42,42,42,42,42,42,42,
42,42,42,42,42,42,42,42,42,42,42,42,42,42,42,42,
42,42,42,42,42,42,42,42,42,42,42,42
};
    #endregion
}
