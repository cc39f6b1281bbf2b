/*
 * Picks one of three programs by the first argument, packs the remaining arguments into
 * fixed-width ASCII records, calls the program and prints its result; a bad argument list exits
 * with 2.
 */
using System;
using System.Text;
using System.Windows.Forms;
using MicroFocus.COBOL.Program;

// A caller of the BATS programs: builds each program's records from the arguments and calls it.
public static class Example
{
    /// <summary>
    /// Takes (text, width) pairs: each text is space-padded or cut to its width, so
    /// ("ab",4,"xyz",2) gives "ab  xy".
    /// </summary>
    private static Reference Record(params object[] fields)
    {
        var text = new StringBuilder();
        for (int i = 0; i < fields.Length; i += 2)
        {
            text.Append(((string)fields[i]).PadRight((int)fields[i + 1]).Substring(0, (int)fields[i + 1]));
        }
        byte[] bytes = Encoding.ASCII.GetBytes(text.ToString());
        return new Reference(bytes, 0, bytes.Length);
    }

    [STAThread]
    public static int Main(string[] args)
    {
        if (args.Length == 2 && args[0] == "choice")
        {
            Reference answer = Record(" ", 1);
            new BATSCHOICE().al(Record(args[1], 100), answer);
            Console.WriteLine((char)answer.Bytes[0]);
        }
        else if (args.Length == 1 && args[0] == "media")
        {
            new WinMediaCall().dv();
            // Needs at least one form open once dv returns; Run then shows the first one.
            Application.Run(Application.OpenForms[0]);
        }
        else if (args.Length == 8 && args[0] == "ftp")
        {
            // The records are 128 bytes (server, user, password), 257 bytes (mode letter,
            // directory, remote file) and 256 bytes (local file).
            Console.WriteLine(new FTPprogram().MIKEFTP(
                Record(args[2], 64, args[3], 32, args[4], 32),
                Record(args[1], 1, args[5], 128, args[6], 128),
                Record(args[7], 256)));
        }
        else
        {
            Console.Error.WriteLine("usage: BATSExample.exe choice MESSAGE | media | ftp G|P SERVER USER PASSWORD DIRECTORY REMOTE-FILE LOCAL-FILE");
            return 2;
        }
        return 0;
    }
}
