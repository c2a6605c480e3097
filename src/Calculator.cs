///Calculator 

using System;
using System.Diagnostics;

using Calnoza.WinForms;

namespace QuateLio
{
     /// Calculator kept in a class so it is not closed every time
     
     public class Calculator
     {
          bool RequestNewCalc;
          Process pCalc;

          /// <summary>
          /// CreateCalculator:
          /// Starts the Windows calculator application and docks it
          /// Only one calculator can currently be open at a time
          /// </summary>
          public void CreateCalc()
          {
               if (pCalc == null)
               {
                    pCalc = new Process();
                    pCalc.StartInfo.FileName = "calc.exe";
                    pCalc.Start();
                    // Needed for Exited to be raised.
                    pCalc.EnableRaisingEvents = true;
                    // Exited is raised on the main form's thread, where CreateCalc may run again.
                    pCalc.SynchronizingObject = AppUtils.MainForm;
                    pCalc.Exited += pCalc_Exited;
                    // Waits until calc has a main window, so MainWindowHandle is valid for the
                    // style change.
                    pCalc.WaitForInputIdle();

                    // Style parent
                    int GwlStyle = -16;
                    uint WsNoBorder = (uint)(MiscWin32Api.GetWindowLong(pCalc.MainWindowHandle, GwlStyle));
                    // Sets WS_CHILD, and the mask on the next line clears the top bit (WS_POPUP).
                    // Example: 0x94CA0000 becomes 0xD4CA0000, then 0x54CA0000.
                    WsNoBorder |= 0x40000000; //WS_CHILD  
                    WsNoBorder &= 0x7FFFFFFF; //~WS_POPUP
                    MiscWin32Api.SetWindowLong(pCalc.MainWindowHandle, GwlStyle, (int)WsNoBorder);

                    MiscWin32Api.SetParent(pCalc.MainWindowHandle, AppUtils.MainForm.Handle);
               }
               else
               {
                    // A second request closes the running calculator; the Exited handler then
                    // starts a new one.
                    RequestNewCalc = true;
                    CloseCalc();
               }
          }

          /// <summary>
          /// Closes the calculator
          /// </summary>

          public void CloseCalc()
          {
               if (pCalc != null)
               {
                    pCalc.CloseMainWindow();
               }
          }

          private void pCalc_Exited(object sender, EventArgs e)
          {
               pCalc.Dispose();
               // Clearing pCalc lets the next CreateCalc start a new process.
               pCalc = null;
               if (RequestNewCalc)
               {
                    RequestNewCalc = false;
                    CreateCalc();
               }
          }
     }
}
