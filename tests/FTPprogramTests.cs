using System;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using MicroFocus.COBOL.Program;
using Xunit;

// A real FTP server (pyftpdlib) on this machine's port 21, serving Root; Local is the caller's side.
public sealed class FtpServer : IDisposable
{
    private readonly string top = Path.Combine(Path.GetTempPath(), "bats-ftp-" + Guid.NewGuid().ToString("N"));
    private readonly Process server;

    public FtpServer()
    {
        Directory.CreateDirectory(Path.Combine(Root, "inbox"));
        Directory.CreateDirectory(Local);
        // The -w flag lets the account write, which the put test needs; -u and -P set the user and
        // password that Mikeftp sends.
        var start = new ProcessStartInfo("/usr/bin/python3", "-m pyftpdlib -i 127.0.0.1 -p 21 -w -d " + Root + " -u bats -P secret")
        {
            UseShellExecute = false,
            RedirectStandardError = true,
        };
        server = Process.Start(start);
        // Draining the redirected error stream with a handler that discards each line keeps the
        // server from stalling once that pipe fills.
        server.ErrorDataReceived += (sender, e) => { };
        server.BeginErrorReadLine();
        // Polls by connecting every 100 ms; after 100 failed tries, about ten seconds, or once the
        // server has exited, the filter is false and the SocketException leaves the constructor.
        for (int tries = 0; ; tries++)
        {
            try
            {
                new TcpClient("127.0.0.1", 21).Close();
                return;
            }
            catch (SocketException) when (tries < 100 && !server.HasExited)
            {
                Thread.Sleep(100);
            }
        }
    }

    public string Root => Path.Combine(top, "served");

    public string Local => Path.Combine(top, "local");

    public void Dispose()
    {
        Process.GetProcessById(server.Id).Kill();
        server.WaitForExit();
        // Deletes both the served and the local trees together, since both sit under top.
        Directory.Delete(top, true);
    }
}

public class FTPprogramTests : IClassFixture<FtpServer>
{
    private readonly FtpServer server;

    public FTPprogramTests(FtpServer server)
    {
        this.server = server;
    }

    private static int Mikeftp(FTPprogram program, string password, string action, string directory, string remoteFile, string localFile)
    {
        // The login block is 64 bytes of host, 32 of user and 32 of password, 128 in all; the
        // request is a one-letter action plus 128 bytes of directory and 128 of remote name, 1 +
        // 128 + 128 = 257.
        byte[] login = Encoding.ASCII.GetBytes("localhost".PadRight(64) + "bats".PadRight(32) + password.PadRight(32));
        byte[] request = Encoding.ASCII.GetBytes(action + directory.PadRight(128) + remoteFile.PadRight(128));
        byte[] file = Encoding.ASCII.GetBytes(localFile.PadRight(256));
        return program.MIKEFTP(new Reference(login, 0, 128), new Reference(request, 0, 257), new Reference(file, 0, 256));
    }

    [Fact]
    public void PutsAFileAndGetsItBack()
    {
        // Nulls, CR, LF, Ctrl-Z and 255 would be changed or cut short by a text-mode transfer, so
        // only a binary round trip keeps the array equal.
        byte[] content = { 0, 13, 10, 26, 255, 10, 65, 13 };
        string sent = Path.Combine(server.Local, "sent.dat"), received = Path.Combine(server.Local, "received.dat");
        File.WriteAllBytes(sent, content);
        var program = new FTPprogram();

        Assert.Equal(0, Mikeftp(program, "secret", "P", "inbox", "tape 1.dat", sent));
        Assert.Equal(content, File.ReadAllBytes(Path.Combine(server.Root, "inbox", "tape 1.dat")));

        Assert.Equal(0, Mikeftp(program, "secret", "G", "inbox", "tape 1.dat", received));
        Assert.Equal(content, File.ReadAllBytes(received));
    }

    [Fact]
    public void AWrongPasswordReturns1AndMovesNothing()
    {
        string sent = Path.Combine(server.Local, "refused.dat");
        File.WriteAllText(sent, "refused");

        Assert.Equal(1, Mikeftp(new FTPprogram(), "wrong", "P", "inbox", "refused.dat", sent));
        Assert.False(File.Exists(Path.Combine(server.Root, "inbox", "refused.dat")));
    }

    [Fact]
    public void AMissingDirectoryReturns2AndAMissingOrBlankFileReturns3()
    {
        string received = Path.Combine(server.Local, "absent.dat");
        var program = new FTPprogram();

        // The fixture creates only inbox under Root, so outbox fails at the directory step, while
        // inbox exists but holds no absent.dat.
        Assert.Equal(2, Mikeftp(program, "secret", "G", "outbox", "absent.dat", received));
        Assert.Equal(3, Mikeftp(program, "secret", "G", "inbox", "absent.dat", received));
        Assert.Equal(3, Mikeftp(program, "secret", "G", "inbox", "", received));
        // No failed get may leave a local file behind.
        Assert.Empty(Directory.GetFiles(server.Local, "absent*"));
    }
}
