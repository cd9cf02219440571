namespace AlnoRo {
    using System;
    using System.IO;
    
    /// <summary>
    /// Each program calls WriteArgs first, so every run, even one with too few arguments, leaves
    /// one line in AlnoRo.log beside the programs: the time, the program's name and its arguments.
    /// </summary>
    public class Log {
        
        public static void WriteArgs(string name, object[] args) {
            File.AppendAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "AlnoRo.log"),
                DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + name + " " + string.Join(" ", args) + Environment.NewLine);
        }
    }
}
