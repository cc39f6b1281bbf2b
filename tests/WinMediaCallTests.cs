/*
 * Checks that WinMediaCall.dv keeps one Form1 open per program: repeat calls reuse the open
 * window, closing it lets the next call open a new one, and after _MF_CANCEL a call opens another
 * window beside the one still shown.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using WinMedia1;
using Xunit;

public class WinMediaCallTests
{
    private static List<Form1> Windows()
    {
        return Application.OpenForms.OfType<Form1>().ToList();
    }

    [Fact]
    public void DvShowsOneWindowUntilItIsClosedOrTheProgramIsCancelled()
    {
        var program = new WinMediaCall();
        try
        {
            program.dv();
            Form1 first = Windows().Single();
            Assert.True(first.Visible);

            program.dv();
            Assert.Same(first, Windows().Single());

            first.Close();
            program.dv();
            Form1 second = Windows().Single();
            Assert.NotSame(first, second);
            Assert.True(second.Visible);

            program._MF_CANCEL();
            program.dv();
            Assert.Equal(2, Windows().Count);
            Assert.True(Windows().All(window => window.Visible));
        }
        finally
        {
            // Closes every Form1 left open, even after a failed assertion, so later counts of open
            // forms start from none.
            Windows().ForEach(window => window.Close());
        }
    }
}
