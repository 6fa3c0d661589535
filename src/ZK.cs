/*
 * Wraps one zkemkeeper CZKEM session to a networked terminal and turns its real-time attendance
 * events into OnTransaction calls that carry the terminal's IP. A successful Connect registers for
 * events, hooks OnAttTransactionEx and starts a thread that reads and drains the terminal's
 * real-time log every second. isAlive and ActivateEvents both lock on the instance, so a liveness
 * probe never overlaps a log read on the shared axCZKEM1.
 */
using System;
using zkemkeeper;
using System.Runtime.InteropServices;

namespace eHRT
{
  partial class ZK
    {  
      public CZKEM axCZKEM1;

      public delegate void UpdateRT([System.Runtime.InteropServices.InAttribute()] int user, [System.Runtime.InteropServices.InAttribute()] int workcode, DateTime time, String ip);
      public event UpdateRT OnTransaction;

      private System.Threading.Thread scannerThread = null;
      private string IP;
     

      #region PUBLIC

      public ZK()
      {        
        axCZKEM1 = new CZKEM();    
      } 

      /// <summary>
      /// Dials the terminal, registers for its real-time events and starts polling it; false when
      /// the terminal does not answer.
      /// </summary>
      public bool Connect(string ip, int port)
      {
        IP = ip;
        if (!axCZKEM1.Connect_Net(ip, port))
          return false;
        axCZKEM1.RegEvent(axCZKEM1.MachineNumber, 65535);
        axCZKEM1.OnAttTransactionEx += new _IZKEMEvents_OnAttTransactionExEventHandler(axCZKEM1_OnAttTransactionEx);
        scannerThread = new System.Threading.Thread(ScanningThreadRun);
        scannerThread.Start();
        return true;
      }

      public bool isAlive()
      {
          lock (this)
          {
              string ip = null;
              axCZKEM1.GetDeviceIP( axCZKEM1.MachineNumber, ref ip );
              // The terminal counts as alive only when GetDeviceIP fills ip; otherwise it stays
              // null.
              if (ip == null)
                  return false;
              return true;      
        }
     
      }

      #endregion

      #region EVENTS
      public void axCZKEM1_OnAttTransactionEx(string sEnrollNumber, int iIsInValid, int iAttState, int iVerifyMethod, int iYear, int iMonth, int iDay, int iHour, int iMinute, int iSecond, int iWorkCode)
      {
        // int.Parse throws on an enrollment number that isn't a plain integer, for example one
        // that contains letters.
        int user = int.Parse(sEnrollNumber);
        // A workcode of 0 is reported as 65535, and any other value passes through unchanged, so 3
        // stays 3.
        int workcode = iWorkCode == 0? 65535: iWorkCode;

        // Builds the time from the terminal's own fields; an impossible date such as month 13
        // makes the constructor throw.
        DateTime time = new DateTime(iYear, iMonth, iDay, iHour, iMinute, iSecond);
        OnTransaction.Invoke(user, workcode, time, this.IP);
      }
      #endregion
    

      #region PRIVATE

      public void ScanningThreadRun()
      {
        while (true)
        {
          ActivateEvents();
          System.Threading.Thread.Sleep(1000);
        }
      }

      public virtual void ActivateEvents()
      {
        lock (this)
        {
          // ReadRTLog followed by GetRTLog until it returns false empties the pending log in a
          // single locked pass.
          if (axCZKEM1.ReadRTLog(axCZKEM1.MachineNumber))
          {
            while (axCZKEM1.GetRTLog(axCZKEM1.MachineNumber))
            {
            }
          }
        }  
      }

      public void Dispose()
      {
          // scannerThread is started by a successful Connect; a session that never connected has
          // none, and Abort throws.
          scannerThread.Abort();
      }
      #endregion
    }
}
