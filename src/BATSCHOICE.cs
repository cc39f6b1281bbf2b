/*
 * Shows a Yes/No message box whose text comes from the caller's buffer, then writes a one-byte
 * answer back into the caller's answer buffer. ProgramExit sits in the finally block, so it always
 * follows ProgramEnter, even when reading the buffers or showing the dialog throws.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using MicroFocus.COBOL;
using MicroFocus.COBOL.Info;
using MicroFocus.COBOL.Program;
using System.Windows.Forms;


[Settings(0, 2052, 0)]
[Callable]
[Charset("ASCII")]

public class BATSCHOICE : IObjectControl
    {
    [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
     private ObjectControl _MF_control = null;
     [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
     public virtual ObjectControl _MF_CONTROL {
     get { return _MF_control; }
     set { _MF_control = value; }
     }
     [global::System.Runtime.CompilerServices.CompilerGenerated]
     internal void _MF_DUMMY () {
     }
     [Callable]
    public Int32 al(
 Reference message, Reference answer ) 
    {
    byte[] messageBytes;int messageIndex;byte[] answerBytes;int answerIndex;
    RunUnitThread _MF_THREAD_ID = MicroFocus.COBOL.Program.Control.ProgramEnter(this);
    try {
    // Passes a length of 100 bytes starting at the message index to the helper, trims the
    // resulting string and shows it with the title Notice, so the message buffer needs 100 bytes
    // past that index.
    messageBytes = message.Bytes;messageIndex = message.Index;answerBytes = answer.Bytes;answerIndex = answer.Index;if (System.Windows.Forms.MessageBox.Show( Helper.MoveAlphaToString(messageBytes,messageIndex,100,this).Trim(), "Notice", System.Windows.Forms.MessageBoxButtons.YesNo ) == System.Windows.Forms.DialogResult.Yes) 
    {
    // Only the single byte at the answer index changes: it becomes 54 for Yes and 55 for any other
    // dialog result.
    answerBytes[answerIndex] = 54;
    }
    else 
    {
    answerBytes[answerIndex] = 55;
    }
    // Always returns 0, so the caller learns the choice only from the answer byte.
    return 0;
    }
    finally { MicroFocus.COBOL.Program.Control.ProgramExit(_MF_THREAD_ID); }
    }
    public void _MF_CANCEL() {
    return;
    }
}
