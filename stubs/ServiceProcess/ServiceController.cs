// Stand-in for the Windows service manager, which machines off Windows lack: the service named N is
// the program N.exe in the caller's folder, and N.pid beside it holds the id of its running process.
using System.Diagnostics;
using System.IO;

namespace System.ServiceProcess
{
    public enum ServiceControllerStatus
    {
        Stopped,
        StartPending,
        StopPending,
        Running
    }

    public class ServiceController
    {
        readonly string program;
        readonly string pidFile;

        public ServiceController(string name)
        {
            program = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, name + ".exe");
            pidFile = Path.ChangeExtension(program, ".pid");
        }

        public ServiceControllerStatus Status
        {
            get { return Running() != null ? ServiceControllerStatus.Running : ServiceControllerStatus.Stopped; }
        }

        // Runs the service in the background, its output kept from the caller's console, and
        // returns at once; the service goes on after the caller ends.
        public void Start()
        {
            var start = new ProcessStartInfo(program) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true };
            File.WriteAllText(pidFile, Process.Start(start).Id.ToString());
        }

        public void Stop()
        {
            Process process = Running();
            process.Kill();
            process.WaitForExit();
            File.Delete(pidFile);
        }

        Process Running()
        {
            try
            {
                Process process = Process.GetProcessById(int.Parse(File.ReadAllText(pidFile)));
                return process.HasExited ? null : process;
            }
            catch (Exception)
            {
                return null; // never started, or no longer running
            }
        }
    }
}
