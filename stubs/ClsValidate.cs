// Stands in for Galvovo.ClsValidate (input checks used by the main form).
using System.Net;
using System.Text.RegularExpressions;

namespace Galvovo
{
    public static class ClsValidate
    {
        /// <summary>A decimal number with optional sign, e.g. "-12.5".</summary>
        public static bool ValidateNumber(string text)
        {
            return text != null && Regex.IsMatch(text, @"^[+-]?\d+(\.\d+)?$");
        }

        /// <summary>A host name of dot-separated labels, ending in a letter label, e.g. "gps.example.com".</summary>
        public static bool ValidateDomain(string text)
        {
            return text != null && text.Length <= 253
                && Regex.IsMatch(text, @"^([A-Za-z0-9]([A-Za-z0-9-]{0,61}[A-Za-z0-9])?\.)+[A-Za-z]{2,63}$");
        }

        /// <summary>A dotted IPv4 address, four numbers 0-255.</summary>
        public static bool ValidateIP(string text)
        {
            return text != null && Regex.IsMatch(text, @"^(25[0-5]|2[0-4]\d|1\d\d|[1-9]?\d)(\.(25[0-5]|2[0-4]\d|1\d\d|[1-9]?\d)){3}$");
        }
    }
}
