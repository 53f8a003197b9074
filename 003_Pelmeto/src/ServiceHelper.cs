/*
 * Manages a Windows service named by ServiceName: it looks up the service's running process
 * through MsSqlU with the shared SaverConfigU.config, starts it with arguments built from that
 * config, and reads or changes its start mode through WMI Win32_Service queries. Changing the
 * start mode also rewrites the service's ImagePath registry value.
 */
namespace Pelmeto
{
    #region Using

    using System;
    using System.Diagnostics;
    using System.Management;
    using System.Security.Permissions;
    using System.Text.RegularExpressions;
    using Microsoft.Win32;
    using Utils;

    #endregion

    [RegistryPermission(SecurityAction.Assert, Unrestricted = true)]
    public static class ServiceHelper
    {
        public static string ServiceName
        {
            get { return "QpbrAutowysylka"; }
        }

        public static Process ProcessAw
        {
            get { return MsSqlU.GetOtherProcessDb(ServiceName, SaverConfigU.config); }
        }

        public static bool IsRunning
        {
            // Each read of ProcessAw runs a fresh lookup, so this reflects the state at call time.
            get { return ProcessAw != null; }
        }

        public static void Start()
        {
            Process.Start(ServiceName, SaverConfigU.ConfigToArgsString());
        }

        public static void Stop()
        {
            var p = ProcessAw;
            if (p != null)
                p.Close();
        }

        public static string GetStartMode()
        {
            return GetStartMode(ServiceName);
        }

        public static string GetStartMode(string serviceName)
        {
            string q = string.Format("SELECT * FROM Win32_Service WHERE Name = '{0}'", EscapeWql(serviceName));
            ManagementObjectSearcher searcher = new ManagementObjectSearcher(q);
            if (searcher == null) return "<null>";

            try
            {
                ManagementObjectCollection collection = searcher.Get();
                // Only the first matching service is used, and an empty result falls through to
                // "<null>". Any mode other than "Auto", such as "Disabled", is reported as
                // "Manual".
                foreach (ManagementObject service in collection)
                    return service.GetPropertyValue("StartMode").ToString() == "Auto" ? "Automatic" : "Manual";
            }
            catch
            {
                return "<null>";
            }
            return "<null>";
        }

        public static bool ServiceStartModeUpdate(string serviceName, string startMode, out string errorMsg)
        {
            // ChangeStartMode reports success as 0, so starting at 1 makes a name that matches no
            // service return false.
            uint responseVal = 1;
            errorMsg = string.Empty;
            string wmiPath = string.Format("SELECT * FROM Win32_Service WHERE Name = '{0}'", EscapeWql(serviceName));
            ManagementObjectSearcher searcher = new ManagementObjectSearcher(wmiPath);
            if (searcher == null) return false;

            try
            {
                ManagementObjectCollection collection = searcher.Get();
                foreach (ManagementObject service in collection)
                {
                    // przypisanie do obiektu WMI
                    ManagementBaseObject parameters = service.GetMethodParameters("ChangeStartMode");
                    parameters["startmode"] = startMode;
                    ManagementBaseObject result = service.InvokeMethod("ChangeStartMode", parameters, null);
                    responseVal = Convert.ToUInt16(result.Properties["ReturnValue"].Value);

                    // przypisanie do rejestru  
                    RegistryKey reg = Registry.LocalMachine.OpenSubKey(@"SYSTEM\CurrentControlSet\Services\" + serviceName, true);
                    // Quotes are stripped, and the regex keeps everything up to the executable
                    // name, so an ImagePath of "C:\App\QPomocnikBRAutowysylka.exe" cfg.xml becomes
                    // C:\App\QPomocnikBRAutowysylka.exe.
                    var pathToExe = reg.GetValue("ImagePath").ToString().Replace("\"", "");
                    Match m = Regex.Match(pathToExe, @"^.{1,}QPomocnikBRAutowysylka.exe");
                    if (m.Success)
                    {
                        pathToExe = m.Value;

                        // The config file name is appended only when the mode is Automatic and WMI
                        // reported success. Otherwise the bare quoted path is stored.
                        if (startMode.Equals("Automatic") && responseVal == 0)
                            pathToExe = "\"" + pathToExe + " " + SaverConfigU.FileName + "\"";
                        else
                            pathToExe = "\"" + pathToExe + "\"";
                        reg.SetValue("ImagePath", pathToExe);
                    }
                }
            }
            catch (Exception e)
            {
                // The message is recorded before rethrowing, so a caller that catches the
                // exception can still read errorMsg.
                errorMsg = e.Message;
                throw;
            }

            return responseVal == 0;
        }

        private static string EscapeWql(string value)
        {
            if (value == null)
                return string.Empty;
            // Backslashes are doubled first so the ones added before quotes aren't doubled again:
            // O'x\y becomes O\'x\\y.
            return value.Replace("\\", "\\\\").Replace("'", "\\'");
        }
    }
}
