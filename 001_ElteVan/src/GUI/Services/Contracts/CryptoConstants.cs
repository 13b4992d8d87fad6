namespace ElteVan.GUI.Services.Contracts
{
    using System;

    /// <summary>
    /// The key and salt must be identical on every install, or data encrypted on one device cannot
    /// be decrypted on another.
    /// </summary>
    public class CryptoConstants
    {
        public CryptoConstants()
        {
        }

        // shared secret key (need constant so that we can encrypt data on one device/pass to another device and decrypt same data)
        public static byte[] Key = Convert.FromBase64String("AAAAAAAAAAAAAAAAAAAAAA==");

        // salt shared across app instances
        public static byte[] Salt = Convert.FromBase64String("AAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAA==");

        /// <summary>
        /// Length in bytes, matching the 16-byte Key.
        /// </summary>
        public static int KeyLength = 16;
    }
}
