/*
 * Computes SHA-256 digests of a stream, byte array or file as uppercase hex without separators; on
 * any exception each overload writes it to Trace and returns an empty string rather than throwing.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Security.Cryptography;
namespace RENSANEX.Crypto.Utility
{
    public sealed class HashUtility
    {
        public static string SHA256(Stream stream)
        {
            try
            {
                SHA256Managed sha256Managed = new SHA256Managed();
                // BitConverter yields dash-separated pairs such as "AB-01"; stripping the dashes
                // leaves 64 hex characters.
                return BitConverter.ToString(sha256Managed.ComputeHash(stream)).Replace("-", string.Empty);
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex.ToString());
                return string.Empty;
            }
        }
        public static string SHA256(byte[] buffer)
        {
            try
            {
                SHA256Managed sha256Managed = new SHA256Managed();
                return BitConverter.ToString(sha256Managed.ComputeHash(buffer)).Replace("-", string.Empty);
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex.ToString());
                return string.Empty;
            }
        }
        public static string SHA256(string file)
        {
            try
            {
                // Errors opening the file are caught below, while hashing errors are caught inside
                // the stream overload; either way the result is empty.
                using (FileStream fileStream = File.OpenRead(file))
                    return SHA256(fileStream);
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex.ToString());
                return string.Empty;
            }
        }
    }
}
