using System;
using Microsoft.Win32;

namespace NorvarioSolutions.Tools.Helper
{
    /// <summary>
    /// Keeps the user's answer to the disclaimer under HKEY_CURRENT_USER\Software\ + the given key.
    /// </summary>
    public class Disclaimer
    {
        private string mRegKey;

        public Disclaimer(string regKey)
        {
            mRegKey = @"HKEY_CURRENT_USER\Software\" + regKey;
        }

        /// <summary>
        /// The stored answer; false until one is stored.
        /// </summary>
        public bool GetDisclaimer()
        {
            return Convert.ToBoolean(Registry.GetValue(mRegKey, "Disclaimer", false));
        }

        public void SetDisclaimer(bool accept)
        {
            Registry.SetValue(mRegKey, "Disclaimer", accept.ToString());
        }
    }
}
