// Stand-in for the Micro Focus COBOL run-time (MicroFocus.COBOL.Program): program control, the
// BY REFERENCE parameter and the data helpers that the generated programs call. Only the members
// that the programs in src/ use.
using System;
using System.Text;
using MicroFocus.COBOL.Info;

namespace MicroFocus.COBOL.Program
{
    public interface IObjectControl
    {
        ObjectControl _MF_CONTROL { get; set; }

        void _MF_CANCEL();
    }

    public sealed class ObjectControl
    {
    }

    public sealed class RunUnitThread
    {
    }

    public sealed class Reference
    {
        public Reference(byte[] bytes, int index, int length)
        {
            Bytes = bytes;
            Index = index;
        }

        public byte[] Bytes { get; }

        public int Index { get; }
    }

    public class COBOLSubscriptOverflowException : Exception
    {
    }

    public static class Control
    {
        [ThreadStatic]
        private static RunUnitThread current;

        // CALL: creates the program of that type for its caller.
        public static IObjectControl Load(RuntimeTypeHandle program, object caller)
        {
            return (IObjectControl)Activator.CreateInstance(Type.GetTypeFromHandle(program));
        }

        // A program runs in the run unit of the calling thread.
        public static RunUnitThread ProgramEnter(object program)
        {
            if (current == null)
            {
                current = new RunUnitThread();
            }
            return current;
        }

        public static void ProgramExit(RunUnitThread runUnit)
        {
        }
    }

    public static class Alphanumeric
    {
        public static void InitBlock(byte[] block, int offset, byte value, int length)
        {
            for (int i = 0; i < length; i++)
            {
                block[offset + i] = value;
            }
        }

        public static void CopyBlock(byte[] target, int offset, byte[] source, int sourceOffset, int length)
        {
            Buffer.BlockCopy(source, sourceOffset, target, offset, length);
        }
    }

    public static class Helper
    {
        // The bytes as text in the program's Charset.
        public static string MoveAlphaToString(byte[] bytes, int index, int length, object program)
        {
            CharsetAttribute charset = (CharsetAttribute)Attribute.GetCustomAttribute(program.GetType(), typeof(CharsetAttribute));
            return Encoding.GetEncoding(charset.Charset).GetString(bytes, index, length);
        }
    }
}
