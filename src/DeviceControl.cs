/*
 * Keeps one ZK session per configured terminal and re-raises its attendance records tagged with
 * the terminal's name. The constructor indexes devices by IP and starts two endless threads. One
 * runs Connect every 5 seconds to dial terminals that have no session. The other runs isAlive
 * every 10 seconds to dispose and drop sessions whose terminal stops answering, so a dropped
 * terminal is dialled again on a later Connect pass. Records flow from each ZK through
 * zk_OnTransaction to rtEventDevice.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;

namespace eHRT
{
  class DeviceControl
    {  
       
      public delegate void rtEvent([System.Runtime.InteropServices.InAttribute()] int user, [System.Runtime.InteropServices.InAttribute()] int workcode, DateTime time, String device);
      public event rtEvent rtEventDevice;
      private ConcurrentDictionary<string, ZK> zkDic = new ConcurrentDictionary<string, ZK>();
      private Dictionary<string, dispositivo> deviceDic = new Dictionary<string, dispositivo>();
      private System.Threading.Thread connectionThread = null;
      private System.Threading.Thread isAliveThread = null;

      #region PUBLIC
      
      public DeviceControl(dispositivo[] devices)
      {
        // A null array gives an empty device set, and both threads still start. A repeated ip
        // makes Add throw, so each IP must be unique.
        foreach (var item in devices ?? new dispositivo[0])
        {  
          deviceDic.Add(item.ip, item);
        }
        connectionThread = new System.Threading.Thread( ConectionThreadRun );
        connectionThread.Start();
        isAliveThread = new System.Threading.Thread(isAliveThreadRun);
        isAliveThread.Start();
      }
      #endregion

      #region PRIVATE
      
      void zk_OnTransaction(int user, int workcode, DateTime time, string ip)
      {  
        dispositivo device = null;

        // Maps the sender's IP back to its device so listeners get its nombre; records from an IP
        // not in deviceDic are dropped.
        if (!deviceDic.TryGetValue(ip, out device))
          return;

        rtEventDevice.Invoke(user, workcode, time, device.nombre);
      }

      public void ConectionThreadRun()
      {  
        while(true)
        {
          Connect();
          System.Threading.Thread.Sleep(5000);
        }  
      }

        public void isAliveThreadRun()
        {
            while (true)
            {
                isAlive();
                System.Threading.Thread.Sleep(10000);
            }
        }
      public void Connect()
      {
        // zkDic is also changed by isAlive on the other thread, so it is a concurrent dictionary.
        foreach (var device in deviceDic.Values)
        {
          ZK zkDevice = null;

          if (!zkDic.TryGetValue(device.ip, out zkDevice))
          {
            zkDevice = new ZK();
            // The handler is attached before Connect starts polling, so no record is lost.
            zkDevice.OnTransaction += new ZK.UpdateRT(zk_OnTransaction);
              
            // A failed dial leaves nothing in zkDic, so the next pass 5 seconds later tries again
            // with a new ZK.
            if(zkDevice.Connect(device.ip, 4370))
            {
                zkDic.TryAdd(device.ip, zkDevice);
            }
          }
        }
      }

      public void isAlive()
      {  
        foreach (var device in deviceDic.Values)
        {  
          ZK zkDevice = null;
          if (zkDic.TryGetValue(device.ip, out zkDevice))
          {  
            if (!zkDevice.isAlive())
            {
                // Disposing before removal stops that session's polling thread, and the missing
                // entry makes the next Connect pass dial the terminal again.
                zkDevice.Dispose();
                zkDic.TryRemove(device.ip, out zkDevice);
            }
          } 
        }
      }

      public void Dispose()
      {
          foreach (var item in zkDic.Values)
          {   
            item.Dispose();            
          }
          connectionThread.Abort();
          isAliveThread.Abort();
      }
      #endregion
    }  
}
