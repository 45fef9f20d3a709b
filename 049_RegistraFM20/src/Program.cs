/*
 * Registers the first FM20.DLL found in three fixed folders on the system drive, checked in order.
 * The found file is copied into the roaming application data folder, registered silently with
 * regsvr32, and the copy is then deleted; errors go to the console.
 */
using System;
using System.IO;
using System.Diagnostics;

namespace RegistraFM20
{
    class Program
    {
        static void Main(string[] args)
        {
            // Root of the drive holding the system folder, e.g. "C:\", so the paths follow the
            // Windows install drive.
            string drive = Path.GetPathRoot(Environment.SystemDirectory);

            FileInfo dllOffice = new FileInfo(drive + @"Program Files (x86)\Microsoft Office\root\VFS\SystemX86\FM20.DLL");
            FileInfo dllSystem32 = new FileInfo(drive + @"WINDOWS\System32\FM20.DLL");
            FileInfo dllSysWOW64 = new FileInfo(drive + @"Windows\SysWOW64\FM20.DLL");

            try
            {
                // Only the first existing path is registered; later ones are skipped even if
                // present.
                if(File.Exists(dllOffice.FullName))
                {
                    RegistraDll(dllOffice);
                }
                else if(File.Exists(dllSystem32.FullName))
                {
                    RegistraDll(dllSystem32);
                }
                else if(File.Exists(dllSysWOW64.FullName))
                {
                    RegistraDll(dllSysWOW64);
                }
            }
            catch(Exception ex)
            {
                Console.Write(ex.Message);
            }
        }

        public static void RegistraDll(FileInfo arquivo)
        {
            // Target path is the ApplicationData folder plus the source file's own name.
            FileInfo dll = new FileInfo(new FileInfo(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData)) + "\\" + arquivo.Name);

            try
            {
                // Overwrites any copy left by an earlier run.
                File.Copy(arquivo.FullName, dll.FullName, true);

                // /s suppresses regsvr32's message boxes; the quotes keep a path with spaces as
                // one argument.
                ProcessStartInfo psi = new ProcessStartInfo("regsvr32.exe", string.Format("/s \"{0}\"", dll.FullName))
                {
                    CreateNoWindow = true,
                    UseShellExecute = false
                };

                using(Process p = Process.Start(psi))
                {
                    // Waiting lets regsvr32 finish with the copy before it is deleted.
                    p.WaitForExit();
                }
            }
            catch(Exception ex)
            {
                Console.Write(ex.Message);
            }

            // Runs outside the try, so a failed delete reaches Main's handler instead.
            File.Delete(dll.FullName);
        }
    }
}
