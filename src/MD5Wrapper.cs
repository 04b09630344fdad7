using System;
using System.IO;
using System.Security.Cryptography;

namespace GpsPlayer
{
    public static class MD5Wrapper
    {
        /// <summary>
        /// The file's MD5 in lowercase hex.
        /// </summary>
        public static string GetMD5(string file) {
            using (var md5 = MD5.Create())
            using (var stream = File.OpenRead(file)) {
                return BitConverter.ToString(md5.ComputeHash(stream)).Replace("-", "").ToLowerInvariant();
            }
        }
    }
}
