/*
 * Moves one file between the local disk and an FTP server through wininet. ey copies each
 * space-padded field of the three caller records into its own NUL-ended slot of the shared
 * working-storage block. It then pins that block and passes slot addresses to the connect,
 * directory and transfer calls, stopping at the first step that fails.
 */
using System;
using System.Runtime.InteropServices;
public partial class FTPprogram
{
 static FTPprogram()
 {
  _MF_LITBLOCK = new byte[] { 77, 73, 75, 69, 70, 84, 80, 0 };
 }
 // MIKEFTP USING FTP-LOGIN FTP-REQUEST FTP-LOCAL-FILE: moves one file through wininet.
 // RETURN-CODE 0 moved, 1 no connection or login refused, 2 directory not entered, 3 transfer failed.
 private int ey(MicroFocus.COBOL.Program.Reference parameter1, MicroFocus.COBOL.Program.Reference parameter2, MicroFocus.COBOL.Program.Reference parameter3)
 {
  _MF_LCTYPE_1 _MF_LCDATA = default(_MF_LCTYPE_1);
  GCHandle pinned = default(GCHandle);
  int returnCode = 0;
  try {
   _MF_LCDATA._MF_THREAD_ID = MicroFocus.COBOL.Program.Control.ProgramEnter(this);
   // The defaults and the literal at offset 0 are set on the first call only, and later calls keep
   // them because the flag is a field.
   if (_MF_FIRST_TIME_1 == 0) {
    _MF_FIRST_TIME_1 = 1;
    dwAccessType_000021E9 = 1;
    nServerPort_0000263A = 21;
    dwService_000028F8 = 1;
    dwFlagsAttributes_00002F24 = 128;
    MicroFocus.COBOL.Program.Alphanumeric.CopyBlock(_MF_WSBLOCK, 0, _MF_LITBLOCK, 0, 8);
   }
   _MF_LCDATA.param1Buffer = parameter1.Bytes;
   _MF_LCDATA.param1Offset = parameter1.Index;
   _MF_LCDATA.param2Buffer = parameter2.Bytes;
   _MF_LCDATA.param2Offset = parameter2.Index;
   _MF_LCDATA.param3Buffer = parameter3.Bytes;
   _MF_LCDATA.param3Offset = parameter3.Index;
   // The slots start at 8 (server), 80 (user), 120 (password), 160 (directory), 296 (remote file)
   // and 432 (local file), each with room for its field plus a NUL; a full 64-byte server ends
   // with a NUL at 72.
   MoveUpToLastNonSpace(_MF_LCDATA.param1Buffer, _MF_LCDATA.param1Offset, 64, 8);
   MoveUpToLastNonSpace(_MF_LCDATA.param1Buffer, _MF_LCDATA.param1Offset + 64, 32, 80);
   MoveUpToLastNonSpace(_MF_LCDATA.param1Buffer, _MF_LCDATA.param1Offset + 96, 32, 120);
   MoveUpToLastNonSpace(_MF_LCDATA.param2Buffer, _MF_LCDATA.param2Offset + 1, 128, 160);
   MoveUpToLastNonSpace(_MF_LCDATA.param2Buffer, _MF_LCDATA.param2Offset + 129, 128, 296);
   MoveUpToLastNonSpace(_MF_LCDATA.param3Buffer, _MF_LCDATA.param3Offset, 256, 432);
   // The block is pinned so that slot addresses stay valid during the native calls, and it is
   // freed in finally.
   pinned = GCHandle.Alloc(_MF_WSBLOCK, GCHandleType.Pinned);
   IntPtr ws = pinned.AddrOfPinnedObject();
   dwFlags_000023BD = 0;
   hInternet_00002599 = (uint)Module.InternetOpenA(ws, dwAccessType_000021E9, IntPtr.Zero, IntPtr.Zero, dwFlags_000023BD);
   hConnect_00002ABC = 0;
   if (hInternet_00002599 != 0) {
    // INTERNET-FLAG-PASSIVE
    dwFlags_000023BD = 0x08000000;
    hConnect_00002ABC = (uint)Module.InternetConnectA(hInternet_00002599, ws + 8, nServerPort_0000263A, ws + 80, ws + 120, dwService_000028F8, dwFlags_000023BD, IntPtr.Zero);
   }
   if (hConnect_00002ABC == 0) {
    returnCode = 1;
   }
   else if (Module.FtpSetCurrentDirectoryA(hConnect_00002ABC, ws + 160) == 0) {
    returnCode = 2;
   }
   else {
    // FTP-TRANSFER-TYPE-BINARY
    dwFlags_000023BD = 2;
    fileStatus_00002BBC = 0;
    // G (71) downloads the remote file to the local path and P (80) uploads it; any other mode
    // byte leaves the status at 0 and so returns 3.
    if (_MF_LCDATA.param2Buffer[_MF_LCDATA.param2Offset] == 71) {
     fileStatus_00002BBC = Module.FtpGetFileA(hConnect_00002ABC, ws + 296, ws + 432, 0, dwFlagsAttributes_00002F24, dwFlags_000023BD, IntPtr.Zero);
    }
    else if (_MF_LCDATA.param2Buffer[_MF_LCDATA.param2Offset] == 80) {
     fileStatus_00002BBC = Module.FtpPutFileA(hConnect_00002ABC, ws + 432, ws + 296, dwFlags_000023BD, IntPtr.Zero);
    }
    if (fileStatus_00002BBC == 0) {
     returnCode = 3;
    }
   }
   // The connection handle is closed before the session handle it was opened under.
   if (hConnect_00002ABC != 0) {
    Module.InternetCloseHandle(hConnect_00002ABC);
   }
   if (hInternet_00002599 != 0) {
    Module.InternetCloseHandle(hInternet_00002599);
   }
  }
  finally {
   if (pinned.IsAllocated) {
    pinned.Free();
   }
   MicroFocus.COBOL.Program.Control.ProgramExit(_MF_LCDATA._MF_THREAD_ID);
  }
  return returnCode;
 }
 // MOVE the field into working storage, with X"00" after its last non-space character.
 private void MoveUpToLastNonSpace(byte[] source, int sourceOffset, int length, int target)
 {
  MicroFocus.COBOL.Program.Alphanumeric.CopyBlock(_MF_WSBLOCK, target, source, sourceOffset, length);
  BB_0000020A = 0;
  // BB ends as the 1-based position of the last non-space byte, or as 0 for an all-space field,
  // which puts the NUL at the slot start.
  for (AA_000001BC = 1; AA_000001BC <= length; AA_000001BC++) {
   if (_MF_WSBLOCK[target + AA_000001BC - 1] != 32) {
    BB_0000020A = AA_000001BC;
   }
  }
  _MF_WSBLOCK[target + BB_0000020A] = 0;
 }
}
