/*
 * Installer that, after setup finishes, silently registers named components found in the system
 * folder. AfterInstall passes filesZKToUnreg to the array overload of RegisterDll. That overload
 * joins each name to Environment.SystemDirectory and hands each existing file to the string
 * overload, which runs regsvr32 with no window and waits for it.
 */
using System;
using System.ComponentModel;
using System.Configuration.Install;
using System.IO;
using System.Diagnostics;

namespace eHRT
{
    [RunInstaller(true)]
    public partial class Installer1 : Installer
    {
        string[] filesZKToUnreg = new string[] { "zkemkeeper.dll" };
        string[] filesZKToDelete = new string[] { "commpro.dll","comms.dll","rscagent.dll","rscomm.dll","tcpcomm.dll","usbcomm.dll","zkemsdk.dll" };

        public Installer1()
        {
            InitializeComponent();
        }

        private void Installer1_BeforeInstall(object sender, InstallEventArgs e)
        {
            
        }

        private void Installer1_AfterInstall(object sender, InstallEventArgs e)
        {
            RegisterDll(filesZKToUnreg);                     
        }

        public static void RegisterDll(string[] _filesToUnreg)
        {
            string system32Folder = System.Environment.SystemDirectory;
            foreach (string file in _filesToUnreg)
            {
                if (File.Exists(Path.Combine(system32Folder, file)))
                {
                    // Only files present are passed on, so a missing component is skipped without
                    // running regsvr32 at all.
                    RegisterDll(Path.Combine(system32Folder, file));
                }
            }
        }

        public static void RegisterDll(string filePath)
        {
            try
            {
                // Quoting keeps a path with spaces as one argument, and /s stops regsvr32 from
                // showing message boxes that would block the install.
                string arguments = "/s \"" + filePath + "\"";
                Process process = new System.Diagnostics.Process();
                process.StartInfo.FileName = "regsvr32.exe";
                process.StartInfo.Arguments = arguments;
                process.StartInfo.UseShellExecute = false;
                process.StartInfo.CreateNoWindow = true;
                process.StartInfo.RedirectStandardOutput = true;
                process.Start();
                // Waiting makes each registration finish before the next starts and before
                // AfterInstall returns.
                process.WaitForExit();
                process.Close();
            }
            catch (Exception)
            {
                // adding a try catch will prevent the setup from failing if an error occurs          
            }
        }

    }
}
