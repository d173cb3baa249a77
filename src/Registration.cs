using Microsoft.Win32;

namespace NorvarioSolutions.Tools.Helper
{
    /// <summary>
    /// Stores a registration (name, email address, licence type) under HKEY_CURRENT_USER\Software\ + the given key.
    /// </summary>
    public class Registration
    {
        public enum LicenseType { COMPANY }

        private string mRegKey;

        public string ProductName { get; set; }

        public Registration(string regKey)
        {
            mRegKey = @"HKEY_CURRENT_USER\Software\" + regKey;
        }

        public void Register(string name, string email, LicenseType type)
        {
            Registry.SetValue(mRegKey, "Name", name);
            Registry.SetValue(mRegKey, "Email", email);
            Registry.SetValue(mRegKey, "LicenseType", type.ToString());
        }
    }
}
