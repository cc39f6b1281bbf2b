using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using MicroFocus.COBOL.Program;
using Xunit;

// The windows of these tests share one display and one list of open forms.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class BATSCHOICETests
{
    [Theory]
    [InlineData(DialogResult.Yes, 54)]
    [InlineData(DialogResult.No, 55)]
    public void AlShowsTheMessageAndAnswersWithTheClickedButton(DialogResult button, byte answer)
    {
        // The caller's working storage: MESSAGE PIC X(100), then ANSWER PIC X.
        byte[] storage = Encoding.ASCII.GetBytes("Replace the tape?".PadRight(100) + " ");
        string caption = null, text = null;
        var timer = new Timer { Interval = 100 };
        timer.Tick += (sender, e) =>
        {
            foreach (Form box in Application.OpenForms.Cast<Form>().ToList())
            {
                // Stopped before the click, so a later tick cannot look for a button in a box that
                // is already closing.
                timer.Stop();
                caption = box.Text;
                // Mono's MessageBox draws its text from this field.
                text = (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
                // The button caption equals the DialogResult name, as in "Yes" or "No". Single
                // throws if no such button is shown.
                box.Controls.OfType<Button>().Single(b => b.Text == button.ToString()).PerformClick();
            }
        };
        timer.Start();

        // al blocks in the modal box until a button is clicked. The timer's Tick runs inside that
        // box's message loop.
        new BATSCHOICE().al(new Reference(storage, 0, 100), new Reference(storage, 100, 1));

        timer.Dispose();
        Assert.Equal("Notice", caption);
        Assert.Equal("Replace the tape?", text);
        // 54 and 55 are the ASCII digits '6' and '7', the values of DialogResult.Yes and No.
        Assert.Equal(answer, storage[100]);
    }
}
