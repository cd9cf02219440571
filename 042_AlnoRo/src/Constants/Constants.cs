namespace AlnoRo {
    using System;
    
    /// <summary>
    /// The server's base address, with no trailing slash, and the administrator's credentials sent
    /// with every call. Each is read from an environment variable; URL defaults to this machine.
    /// </summary>
    public class Constants {
        
        public static readonly string URL = Environment.GetEnvironmentVariable("ZALLALIO_URL") ?? "http://localhost:8088";
        
        public static readonly string AdminUser = Environment.GetEnvironmentVariable("ZALLALIO_ADMIN_USER") ?? "";
        
        public static readonly string AdminPass = Environment.GetEnvironmentVariable("ZALLALIO_ADMIN_PASS") ?? "";
    }
}
