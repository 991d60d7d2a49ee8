using Microsoft.Win32;

namespace Utility.ModifyRegistry {
    /// <summary>
    /// Reads and writes the values of the current user's Run key, the list of programs
    /// that Windows starts at logon.
    /// </summary>
    public class ModifyRegistry {
        const string runKey = @"Software\Microsoft\Windows\CurrentVersion\Run";

        public string Read(string KeyName) {
            using (RegistryKey rk = Registry.CurrentUser.OpenSubKey(runKey)) {
                return rk == null ? null : (string)rk.GetValue(KeyName);
            }
        }

        public void Write(string KeyName, string Value) {
            using (RegistryKey rk = Registry.CurrentUser.CreateSubKey(runKey)) {
                rk.SetValue(KeyName, Value);
            }
        }

        public void DeleteKey(string KeyName) {
            using (RegistryKey rk = Registry.CurrentUser.CreateSubKey(runKey)) {
                rk.DeleteValue(KeyName, false);
            }
        }
    }
}
