// Stand-in for Java.Security's MessageDigest and NoSuchAlgorithmException of Mono.Android, on .NET's hashes.
using System.Security.Cryptography;

namespace Java.Security
{
    public sealed class MessageDigest : Java.Lang.Object
    {
        readonly IncrementalHash hash;

        MessageDigest(HashAlgorithmName name)
        {
            hash = IncrementalHash.CreateHash(name);
        }

        /// <summary>
        /// Java's names: "SHA" and "SHA-1" are SHA-1.
        /// </summary>
        public static MessageDigest GetInstance(string algorithm)
        {
            if (algorithm.ToUpperInvariant() is "SHA" or "SHA-1")
                return new MessageDigest(HashAlgorithmName.SHA1);
            throw new NoSuchAlgorithmException(algorithm + " MessageDigest not available");
        }

        public void Update(byte[] input) => hash.AppendData(input);

        public byte[] Digest() => hash.GetHashAndReset();
    }

    public class NoSuchAlgorithmException : Java.Lang.Throwable
    {
        public NoSuchAlgorithmException(string message) : base(message)
        {
        }
    }
}
