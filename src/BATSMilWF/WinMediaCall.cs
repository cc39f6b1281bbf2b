/*
 * Opens a WinMedia1.Form1 window from a callable entry and reuses the existing form while it is
 * still alive.
 */
using System;
using System.Windows.Forms;
using MicroFocus.COBOL.Program;
using MicroFocus.COBOL.Info;
using WinMedia1;
[Callable()]
[Settings(0, 2052, 0x0)]
[Charset("ASCII")]
public class WinMediaCall : IObjectControl
{
 private WinMedia1.Form1 Form1_00000196;
 [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
 private MicroFocus.COBOL.Program.ObjectControl _MF_control;
 private int _MF_FIRST_TIME_1;
 [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
 public virtual MicroFocus.COBOL.Program.ObjectControl _MF_CONTROL
 {
  get { return _MF_control; }
  set { _MF_control = value; }
 }
 internal void _MF_DUMMY()
 { }
 [Callable()]
 public Int32 dv()
 {
  MicroFocus.COBOL.Program.RunUnitThread runUnit = default(MicroFocus.COBOL.Program.RunUnitThread);
  try {
   runUnit = MicroFocus.COBOL.Program.Control.ProgramEnter(this);
   if (_MF_FIRST_TIME_1 == 0) {
       _MF_FIRST_TIME_1 = 1;
       Form1_00000196 = null;
   }
   if (Form1_00000196 == null || Form1_00000196.IsDisposed) {
       Form1_00000196 = new WinMedia1.Form1();
   }
   else {
       Form1_00000196.Focus();
   }
   Form1_00000196.Show();
  }
  finally {
   MicroFocus.COBOL.Program.Control.ProgramExit(runUnit);
  }
  return 0;
 }
 /// <summary>
 /// Clearing the flag makes the next dv call set the form field to null and build a new form
 /// instead of reusing the current one.
 /// </summary>
 public void _MF_CANCEL()
 {
     _MF_FIRST_TIME_1 = 0;
 }
 public WinMediaCall()
 {
     _MF_FIRST_TIME_1 = 0;
 }
}
