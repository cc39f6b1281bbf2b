/// <summary>
/// Holds a 90,328-byte working-storage array that six 216-byte file blocks and an 800-entry table
/// share, and drives the file blocks through the EXTFH entry of the MFFH file handler. Each
/// FileOperationN loads its own handler on first use, writes two request bytes into its block,
/// calls EXTFH with that block, then copies the block's first two bytes to one shared spot at
/// offset 17408. _MF_PERFORM_4_5 resets the table entry picked by the 1-based counter AA_00007517
/// and moves the counter on. _MF_CANCEL does something only while _MF_FIRST_TIME_1 is non-zero. It
/// sends a fixed request to each block whose byte 7 is below 128, then clears that flag.
/// </summary>
[MicroFocus.COBOL.Info.CallableAttribute]
[MicroFocus.COBOL.Info.CharsetAttribute("ASCII")]
[MicroFocus.COBOL.Info.SettingsAttribute(0, 2052, 0)]
public class ROSTAVIB : MicroFocus.COBOL.Program.IObjectControl {
    private ushort AA_00007517;
    private ushort BB_00007565;
    private ushort DD_00007601;
    private ushort index1;
    private ushort index2;
    private ushort index3;
    private ushort index4;
    private byte flag1;
    private ushort index5;
    private uint number1;
    private uint number2;
    private ushort index6;
    private ulong number3;
    private ushort index7;
    private ushort index8;
    internal int state;

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private MicroFocus.COBOL.Program.ObjectControl _MF_control;
    /// <summary>
    /// _MF_CIPTR_1 to _MF_CIPTR_6 cache the handlers for FileOperation1 to FileOperation6.
    /// _MF_CIPTR_10 to _MF_CIPTR_15 cache the handlers _MF_CANCEL uses for the same six blocks, in
    /// the same order. Each is loaded on first use and then reused.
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
    private MicroFocus.COBOL.Program.IObjectControl _MF_CIPTR_12;
    private MicroFocus.COBOL.Program.IObjectControl _MF_CIPTR_13;
    private MicroFocus.COBOL.Program.IObjectControl _MF_CIPTR_14;
    private MicroFocus.COBOL.Program.IObjectControl _MF_CIPTR_15;
    /// <summary>
    /// _MF_CANCEL acts only while this is non-zero. The constructor and _MF_CANCEL both set it to
    /// 0.
    /// </summary>
    private int _MF_FIRST_TIME_1;

    /// <summary>
    /// The offsets into this array are fixed. The table at 22096 holds 800 entries of 81 bytes and
    /// ends at 86896, before the first file block at 87768. The last block starts at 89336 and ends
    /// at 89552, inside the 90328 bytes the constructor allocates.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private byte[] _MF_WSBLOCK;

    /// <summary>
    /// Static and shared by every instance. _MF_PERFORM_4_5 copies its first 7 bytes into each
    /// table entry it resets.
    /// </summary>
    private static readonly byte[] _MF_LITBLOCK;

    /// <summary>
    /// Holds the runtime control object that IObjectControl requires. The setter stores the value
    /// unchanged.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public virtual MicroFocus.COBOL.Program.ObjectControl _MF_CONTROL {
        get {
            return _MF_control;
        }
        set {
            _MF_control = value;
        }
    }

[System.Runtime.CompilerServices.SpecialName]
 internal void _MF_DUMMY() {
 }

    /// <summary>
    /// Sends one request for the block at 87768. Bytes 68 and 69 get 250 and the low byte of
    /// _MF_FHPARAM, so a value of 300 is stored as 44. EXTFH then receives a 2-byte reference to
    /// those bytes and a 216-byte reference to the whole block.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    private void FileOperation1(int _MF_FHPARAM, ref ROSTAVIB._MF_LCTYPE_1 _MF_LCDATA) {
        // Loading happens only while the cached field is null, so later calls reuse the same
        // handler object.
        MicroFocus.COBOL.Program.IObjectControl handlerControl = _MF_CIPTR_1;
        if (handlerControl == null) {
            _MF_CIPTR_1 = MicroFocus.COBOL.Program.Control.Load(typeof(MicroFocus.COBOL.FileHandler.MFFH).TypeHandle, this);
            handlerControl = _MF_CIPTR_1;
        }

        MicroFocus.COBOL.FileHandler.MFFH fileHandler = (MicroFocus.COBOL.FileHandler.MFFH)handlerControl;
        _MF_WSBLOCK[87768 + 68] = 250;
        _MF_WSBLOCK[87768 + 69] = (byte)_MF_FHPARAM;
        fileHandler.EXTFH(new MicroFocus.COBOL.Program.Reference(_MF_WSBLOCK, 87768 + 68, 2), new MicroFocus.COBOL.Program.Reference(_MF_WSBLOCK, 87768, 216)
            );
        // All six FileOperation methods copy to this same offset, so it holds only the two bytes
        // from the most recent call.
        System.Buffer.BlockCopy(_MF_WSBLOCK, 87768, _MF_WSBLOCK, 17408, 2);
    }

    /// <summary>
    /// Same steps as FileOperation1, for the block at 87984 with its handler cached in _MF_CIPTR_2.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    private void FileOperation2(int _MF_FHPARAM, ref ROSTAVIB._MF_LCTYPE_1 _MF_LCDATA) {
        MicroFocus.COBOL.Program.IObjectControl handlerControl = _MF_CIPTR_2;
        if (handlerControl == null) {
            _MF_CIPTR_2 = MicroFocus.COBOL.Program.Control.Load(typeof(MicroFocus.COBOL.FileHandler.MFFH).TypeHandle, this);
            handlerControl = _MF_CIPTR_2;
        }

        MicroFocus.COBOL.FileHandler.MFFH fileHandler = (MicroFocus.COBOL.FileHandler.MFFH)handlerControl;
        _MF_WSBLOCK[87984 + 68] = 250;
        _MF_WSBLOCK[87984 + 69] = (byte)_MF_FHPARAM;
        fileHandler.EXTFH(new MicroFocus.COBOL.Program.Reference(_MF_WSBLOCK, 87984 + 68, 2), new MicroFocus.COBOL.Program.Reference(_MF_WSBLOCK, 87984, 216)
            );
        System.Buffer.BlockCopy(_MF_WSBLOCK, 87984, _MF_WSBLOCK, 17408, 2);
    }

    /// <summary>
    /// Same steps as FileOperation1, for the block at 88200 with its handler cached in _MF_CIPTR_3.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    private void FileOperation3(int _MF_FHPARAM, ref ROSTAVIB._MF_LCTYPE_1 _MF_LCDATA) {
        MicroFocus.COBOL.Program.IObjectControl handlerControl = _MF_CIPTR_3;
        if (handlerControl == null) {
            _MF_CIPTR_3 = MicroFocus.COBOL.Program.Control.Load(typeof(MicroFocus.COBOL.FileHandler.MFFH).TypeHandle, this);
            handlerControl = _MF_CIPTR_3;
        }

        MicroFocus.COBOL.FileHandler.MFFH fileHandler = (MicroFocus.COBOL.FileHandler.MFFH)handlerControl;
        _MF_WSBLOCK[88200 + 68] = 250;
        _MF_WSBLOCK[88200 + 69] = (byte)_MF_FHPARAM;
        fileHandler.EXTFH(new MicroFocus.COBOL.Program.Reference(_MF_WSBLOCK, 88200 + 68, 2), new MicroFocus.COBOL.Program.Reference(_MF_WSBLOCK, 88200, 216)
            );
        System.Buffer.BlockCopy(_MF_WSBLOCK, 88200, _MF_WSBLOCK, 17408, 2);
    }

    /// <summary>
    /// Same steps as FileOperation1, for the block at 88416 with its handler cached in _MF_CIPTR_4.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    private void FileOperation4(int _MF_FHPARAM, ref ROSTAVIB._MF_LCTYPE_1 _MF_LCDATA) {
        MicroFocus.COBOL.Program.IObjectControl handlerControl = _MF_CIPTR_4;
        if (handlerControl == null) {
            _MF_CIPTR_4 = MicroFocus.COBOL.Program.Control.Load(typeof(MicroFocus.COBOL.FileHandler.MFFH).TypeHandle, this);
            handlerControl = _MF_CIPTR_4;
        }

        MicroFocus.COBOL.FileHandler.MFFH fileHandler = (MicroFocus.COBOL.FileHandler.MFFH)handlerControl;
        _MF_WSBLOCK[88416 + 68] = 250;
        _MF_WSBLOCK[88416 + 69] = (byte)_MF_FHPARAM;
        fileHandler.EXTFH(new MicroFocus.COBOL.Program.Reference(_MF_WSBLOCK, 88416 + 68, 2), new MicroFocus.COBOL.Program.Reference(_MF_WSBLOCK, 88416, 216)
            );
        System.Buffer.BlockCopy(_MF_WSBLOCK, 88416, _MF_WSBLOCK, 17408, 2);
    }

    /// <summary>
    /// Same steps as FileOperation1, for the block at 89056 with its handler cached in _MF_CIPTR_5.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    private void FileOperation5(int _MF_FHPARAM, ref ROSTAVIB._MF_LCTYPE_1 _MF_LCDATA) {
        MicroFocus.COBOL.Program.IObjectControl handlerControl = _MF_CIPTR_5;
        if (handlerControl == null) {
            _MF_CIPTR_5 = MicroFocus.COBOL.Program.Control.Load(typeof(MicroFocus.COBOL.FileHandler.MFFH).TypeHandle, this);
            handlerControl = _MF_CIPTR_5;
        }

        MicroFocus.COBOL.FileHandler.MFFH fileHandler = (MicroFocus.COBOL.FileHandler.MFFH)handlerControl;
        _MF_WSBLOCK[89056 + 68] = 250;
        _MF_WSBLOCK[89056 + 69] = (byte)_MF_FHPARAM;
        fileHandler.EXTFH(new MicroFocus.COBOL.Program.Reference(_MF_WSBLOCK, 89056 + 68, 2), new MicroFocus.COBOL.Program.Reference(_MF_WSBLOCK, 89056, 216)
            );
        System.Buffer.BlockCopy(_MF_WSBLOCK, 89056, _MF_WSBLOCK, 17408, 2);
    }

    /// <summary>
    /// Same steps as FileOperation1, for the block at 89336 with its handler cached in _MF_CIPTR_6.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    private void FileOperation6(int _MF_FHPARAM, ref ROSTAVIB._MF_LCTYPE_1 _MF_LCDATA) {
        MicroFocus.COBOL.Program.IObjectControl handlerControl = _MF_CIPTR_6;
        if (handlerControl == null) {
            _MF_CIPTR_6 = MicroFocus.COBOL.Program.Control.Load(typeof(MicroFocus.COBOL.FileHandler.MFFH).TypeHandle, this);
            handlerControl = _MF_CIPTR_6;
        }

        MicroFocus.COBOL.FileHandler.MFFH fileHandler = (MicroFocus.COBOL.FileHandler.MFFH)handlerControl;
        _MF_WSBLOCK[89336 + 68] = 250;
        _MF_WSBLOCK[89336 + 69] = (byte)_MF_FHPARAM;
        fileHandler.EXTFH(new MicroFocus.COBOL.Program.Reference(_MF_WSBLOCK, 89336 + 68, 2), new MicroFocus.COBOL.Program.Reference(_MF_WSBLOCK, 89336, 216)
            );
        System.Buffer.BlockCopy(_MF_WSBLOCK, 89336, _MF_WSBLOCK, 17408, 2);
    }

    /// <summary>
    /// Resets one 81-byte table entry and advances the 1-based counter AA_00007517, so repeated
    /// calls walk the table entry by entry.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    private void _MF_PERFORM_4_5(ref ROSTAVIB._MF_LCTYPE_1 _MF_LCDATA) {
        byte[] table = _MF_WSBLOCK;
        int tableOffset = 22096;
        // Subtracting 1 turns the 1-based counter into an index.
        int index = AA_00007517 - 1;
        // The unsigned cast turns a counter of 0 into a huge value. One comparison therefore
        // rejects both 0 and anything above 800 before the table is touched.
        if ((uint)index >= 800) {
            throw new MicroFocus.COBOL.Program.COBOLSubscriptOverflowException();
        }

        // For example, AA_00007517 = 3 gives index 2 and offset 22096 + 2 * 81 = 22258.
        int entryOffset = tableOffset + index * 81;
        // Fills the first 74 bytes with value 32. The 7 bytes copied next fill the rest of the
        // entry, 22332 to 22338 in the example.
        MicroFocus.COBOL.Program.Alphanumeric.InitBlock(table, entryOffset, 32, 74);
        MicroFocus.COBOL.Program.Alphanumeric.CopyBlock(table, entryOffset + 74, _MF_LITBLOCK, 0, 7);
        // The modulo keeps the ushort within 0 to 9999. So 9999 wraps to 0, and the following call
        // throws at the range check.
        AA_00007517 = (ushort)((AA_00007517 + 1) % 10000);
    }

   /// <summary>
   /// For each of the six blocks, in FileOperation order, it may write 250 and 128 into bytes 68
   /// and 69 and call EXTFH through a separate cached handler. Unlike FileOperationN, it does not
   /// copy anything to offset 17408.
   /// </summary>
   public void _MF_CANCEL() {
        if (_MF_FIRST_TIME_1 != 0) {
            // A block whose byte 7 is 128 or more is skipped without loading its handler.
            if (128 > _MF_WSBLOCK[87768 + 7]) {
                MicroFocus.COBOL.Program.IObjectControl handlerControl = _MF_CIPTR_10;
                if (handlerControl == null) {
                    _MF_CIPTR_10 = MicroFocus.COBOL.Program.Control.Load(typeof(MicroFocus.COBOL.FileHandler.MFFH).TypeHandle, this);
                    handlerControl = _MF_CIPTR_10;
                }

                MicroFocus.COBOL.FileHandler.MFFH fileHandler = (MicroFocus.COBOL.FileHandler.MFFH)handlerControl;
                _MF_WSBLOCK[87768 + 68] = 250;
                _MF_WSBLOCK[87768 + 69] = 128;
                fileHandler.EXTFH(new MicroFocus.COBOL.Program.Reference(_MF_WSBLOCK, 87768 + 68, 2), new MicroFocus.COBOL.Program.Reference(_MF_WSBLOCK
                    , 87768, 216));
            }

            if (128 > _MF_WSBLOCK[87984 + 7]) {
                MicroFocus.COBOL.Program.IObjectControl handlerControl = _MF_CIPTR_11;
                if (handlerControl == null) {
                    _MF_CIPTR_11 = MicroFocus.COBOL.Program.Control.Load(typeof(MicroFocus.COBOL.FileHandler.MFFH).TypeHandle, this);
                    handlerControl = _MF_CIPTR_11;
                }

                MicroFocus.COBOL.FileHandler.MFFH fileHandler = (MicroFocus.COBOL.FileHandler.MFFH)handlerControl;
                _MF_WSBLOCK[87984 + 68] = 250;
                _MF_WSBLOCK[87984 + 69] = 128;
                fileHandler.EXTFH(new MicroFocus.COBOL.Program.Reference(_MF_WSBLOCK, 87984 + 68, 2), new MicroFocus.COBOL.Program.Reference(_MF_WSBLOCK
                    , 87984, 216));
            }

            if (128 > _MF_WSBLOCK[88200 + 7]) {
                MicroFocus.COBOL.Program.IObjectControl handlerControl = _MF_CIPTR_12;
                if (handlerControl == null) {
                    _MF_CIPTR_12 = MicroFocus.COBOL.Program.Control.Load(typeof(MicroFocus.COBOL.FileHandler.MFFH).TypeHandle, this);
                    handlerControl = _MF_CIPTR_12;
                }

                MicroFocus.COBOL.FileHandler.MFFH fileHandler = (MicroFocus.COBOL.FileHandler.MFFH)handlerControl;
                _MF_WSBLOCK[88200 + 68] = 250;
                _MF_WSBLOCK[88200 + 69] = 128;
                fileHandler.EXTFH(new MicroFocus.COBOL.Program.Reference(_MF_WSBLOCK, 88200 + 68, 2), new MicroFocus.COBOL.Program.Reference(_MF_WSBLOCK
                    , 88200, 216));
            }

            if (128 > _MF_WSBLOCK[88416 + 7]) {
                MicroFocus.COBOL.Program.IObjectControl handlerControl = _MF_CIPTR_13;
                if (handlerControl == null) {
                    _MF_CIPTR_13 = MicroFocus.COBOL.Program.Control.Load(typeof(MicroFocus.COBOL.FileHandler.MFFH).TypeHandle, this);
                    handlerControl = _MF_CIPTR_13;
                }

                MicroFocus.COBOL.FileHandler.MFFH fileHandler = (MicroFocus.COBOL.FileHandler.MFFH)handlerControl;
                _MF_WSBLOCK[88416 + 68] = 250;
                _MF_WSBLOCK[88416 + 69] = 128;
                fileHandler.EXTFH(new MicroFocus.COBOL.Program.Reference(_MF_WSBLOCK, 88416 + 68, 2), new MicroFocus.COBOL.Program.Reference(_MF_WSBLOCK
                    , 88416, 216));
            }

            if (128 > _MF_WSBLOCK[89056 + 7]) {
                MicroFocus.COBOL.Program.IObjectControl handlerControl = _MF_CIPTR_14;
                if (handlerControl == null) {
                    _MF_CIPTR_14 = MicroFocus.COBOL.Program.Control.Load(typeof(MicroFocus.COBOL.FileHandler.MFFH).TypeHandle, this);
                    handlerControl = _MF_CIPTR_14;
                }

                MicroFocus.COBOL.FileHandler.MFFH fileHandler = (MicroFocus.COBOL.FileHandler.MFFH)handlerControl;
                _MF_WSBLOCK[89056 + 68] = 250;
                _MF_WSBLOCK[89056 + 69] = 128;
                fileHandler.EXTFH(new MicroFocus.COBOL.Program.Reference(_MF_WSBLOCK, 89056 + 68, 2), new MicroFocus.COBOL.Program.Reference(_MF_WSBLOCK
                    , 89056, 216));
            }

            if (128 > _MF_WSBLOCK[89336 + 7]) {
                MicroFocus.COBOL.Program.IObjectControl handlerControl = _MF_CIPTR_15;
                if (handlerControl == null) {
                    _MF_CIPTR_15 = MicroFocus.COBOL.Program.Control.Load(typeof(MicroFocus.COBOL.FileHandler.MFFH).TypeHandle, this);
                    handlerControl = _MF_CIPTR_15;
                }

                MicroFocus.COBOL.FileHandler.MFFH fileHandler = (MicroFocus.COBOL.FileHandler.MFFH)handlerControl;
                _MF_WSBLOCK[89336 + 68] = 250;
                _MF_WSBLOCK[89336 + 69] = 128;
                fileHandler.EXTFH(new MicroFocus.COBOL.Program.Reference(_MF_WSBLOCK, 89336 + 68, 2), new MicroFocus.COBOL.Program.Reference(_MF_WSBLOCK
                    , 89336, 216));
            }

            // Clearing the flag last means a second call does nothing until the flag is set
            // non-zero again. If an EXTFH call throws, the flag stays set.
            _MF_FIRST_TIME_1 = 0;
        }
    }

    /// <summary>
    /// Starts with the flag at 0 and allocates a zero-filled working-storage array. _MF_CONTROL is
    /// left for the caller to set.
    /// </summary>
    public ROSTAVIB() {
        _MF_FIRST_TIME_1 = 0;
        _MF_WSBLOCK = new byte[90328];
    }

    /// <summary>
    /// Bundles five buffer-and-offset pairs and a run-unit thread, passed by reference into
    /// FileOperationN and _MF_PERFORM_4_5. Auto layout lets the runtime order the fields.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
    private struct _MF_LCTYPE_1 {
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
        public MicroFocus.COBOL.Program.RunUnitThread _MF_THREAD_ID;
    }
}

/// <summary>
/// Compares two working-storage bytes per call and records a mismatch in the caller's buffer.
/// _MF_PERFORM_4_0 reads the byte at 1-based position AA_00000192 of a 500-byte range starting at
/// offset 56. It compares it with the byte at position BB_000001E0 of a 50-byte range starting at
/// offset 0. When they differ it writes 78 at offset 530 of the first parameter buffer, and in
/// every successful call it advances both counters. _MF_CANCEL only clears the _MF_FIRST_TIME_1
/// flag.
/// </summary>
[MicroFocus.COBOL.Info.CallableAttribute]
[MicroFocus.COBOL.Info.SettingsAttribute(0, 2052, 0)]
[MicroFocus.COBOL.Info.CharsetAttribute("ASCII")]
public class MPINSPCT : MicroFocus.COBOL.Program.IObjectControl {
    private ushort AA_00000192;
    private ushort BB_000001E0;
    private uint number1;
    private uint number2;
    private uint number3;

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private MicroFocus.COBOL.Program.ObjectControl _MF_control;
    private int _MF_FIRST_TIME_1;

    /// <summary>
    /// The ranges 0 to 49 and 56 to 555 both fit inside the 560 bytes the constructor allocates.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private byte[] _MF_WSBLOCK;

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public virtual MicroFocus.COBOL.Program.ObjectControl _MF_CONTROL {
        get {
            return _MF_control;
        }
        set {
            _MF_control = value;
        }
    }

[System.Runtime.CompilerServices.SpecialName]
 internal void _MF_DUMMY() {
 }

    [System.Runtime.CompilerServices.SpecialName]
    private void _MF_PERFORM_4_0(ref MPINSPCT._MF_LCTYPE_1 _MF_LCDATA) {
        byte[] workingStorage = _MF_WSBLOCK;
        int sourceOffset = 56;
        int sourceIndex = AA_00000192 - 1;
        // The unsigned cast makes a counter of 0 fail this check as well as any counter above 500.
        if ((uint)sourceIndex >= 500) {
            throw new MicroFocus.COBOL.Program.COBOLSubscriptOverflowException();
        }

        byte sourceByte = workingStorage[sourceOffset + sourceIndex];
        int targetOffset = 0;
        int targetIndex = BB_000001E0 - 1;
        // This check runs after the source byte is read. Either failure still throws before
        // anything is written or any counter moves.
        if ((uint)targetIndex >= 50) {
            throw new MicroFocus.COBOL.Program.COBOLSubscriptOverflowException();
        }

        // For AA_00000192 = 3 and BB_000001E0 = 1, bytes 58 and 0 are compared. Only a mismatch
        // writes, so on a match the byte at param1Offset + 530 keeps whatever the caller left
        // there.
        if (sourceByte != workingStorage[targetOffset + targetIndex]) {
            _MF_LCDATA.param1Buffer[_MF_LCDATA.param1Offset + 530] = 78;
        }

        // The counters move together, so repeated calls walk both ranges in step. After
        // BB_000001E0 passes 50, the next call throws.
        AA_00000192 = (ushort)((AA_00000192 + 1) % 10000);
        BB_000001E0 = (ushort)((BB_000001E0 + 1) % 10000);
    }

   /// <summary>
   /// Has nothing to close. It only resets the flag, and only if the flag is set.
   /// </summary>
   public void _MF_CANCEL() {
        if (_MF_FIRST_TIME_1 != 0) {
            _MF_FIRST_TIME_1 = 0;
        }
    }

    /// <summary>
    /// Allocates the zero-filled 560-byte array that both compared ranges live in.
    /// </summary>
    public MPINSPCT() {
        _MF_FIRST_TIME_1 = 0;
        _MF_WSBLOCK = new byte[560];
    }

    /// <summary>
    /// Carries the caller's buffer and offset that _MF_PERFORM_4_0 writes its mismatch byte
    /// through, plus the run-unit thread.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
    private struct _MF_LCTYPE_1 {
        public byte[] param1Buffer;
        public int param1Offset;
        public MicroFocus.COBOL.Program.RunUnitThread _MF_THREAD_ID;
    }
}
