// Stand-in for the Micro Focus callable file handler (MicroFocus.COBOL.FileHandler.MFFH, EXTFH).
// It serves the one operation that the programs in src/ send: close (opcode 250, 128).
using System;
using MicroFocus.COBOL.Program;

namespace MicroFocus.COBOL.FileHandler
{
    public class MFFH : IObjectControl
    {
        private const byte Close = 128;
        private const int FcdStatus = 0;
        private const int FcdOpenMode = 7;
        private const byte OpenModeClosed = 128;

        public virtual ObjectControl _MF_CONTROL { get; set; }

        public void _MF_CANCEL()
        {
        }

        // opcode: two bytes; fcd: the File Control Description (216 bytes).
        public void EXTFH(Reference opcode, Reference fcd)
        {
            // Any other opcode throws here, unlike the real handler, which serves all file
            // operations.
            if (opcode.Bytes[opcode.Index] != 250 || opcode.Bytes[opcode.Index + 1] != Close)
            {
                throw new NotSupportedException("EXTFH opcode " + opcode.Bytes[opcode.Index] + "," + opcode.Bytes[opcode.Index + 1]);
            }
            fcd.Bytes[fcd.Index + FcdOpenMode] = OpenModeClosed;
            fcd.Bytes[fcd.Index + FcdStatus] = (byte)'0';
            fcd.Bytes[fcd.Index + FcdStatus + 1] = (byte)'0';
        }
    }
}
