/*
 * Encrypts a byte message under a password, then checks and decrypts it again, so both public
 * methods must agree on the sizes fixed by the constants. Encryption draws two fresh salts,
 * derives a key from each and appends a tag. Decryption reads the salts back from the message and
 * verifies the tag before it decrypts anything. A short or altered message gives null, but a
 * password that is null, blank or under twelve characters throws.
 */
using System;
using System.Linq;
using System.Security.Cryptography;

namespace GarvaTec.Network.Encryption
{
    /// <summary>
    /// Authenticated encryption with a password: AES-256-CBC, then HMAC-SHA256 over everything before the tag.
    /// Both keys come from the password through PBKDF2 with their own salts. Layout: crypt salt, auth salt, IV,
    /// cipher text, tag.
    /// </summary>
    public static class AESThenHMAC
    {
        /// <summary>
        /// Sizes are in bits: a 16-byte IV, 32-byte keys and 8-byte salts. Changing any of them, or
        /// Iterations, shifts offsets or keys and leaves earlier messages unreadable.
        /// </summary>
        public const int BlockBitSize = 128;
        public const int KeyBitSize = 256;
        public const int SaltBitSize = 64;
        public const int Iterations = 10000;
        public const int MinPasswordLength = 12;

        public static byte[] NewSalt()
        {
            var salt = new byte[SaltBitSize / 8];
            using (var random = RandomNumberGenerator.Create())
            {
                random.GetBytes(salt);
            }
            return salt;
        }

        public static byte[] SimpleEncryptWithPassword(byte[] secretMessage, string password)
        {
            CheckPassword(password);
            // An empty message is refused with an exception rather than encrypted.
            if (secretMessage == null || secretMessage.Length < 1)
            {
                throw new ArgumentException("Secret message required.", nameof(secretMessage));
            }
            byte[] cryptSalt = NewSalt();
            byte[] authSalt = NewSalt();
            using (var aes = Aes.Create())
            {
                aes.KeySize = KeyBitSize;
                aes.BlockSize = BlockBitSize;
                aes.Key = DeriveKey(password, cryptSalt);
                aes.GenerateIV();
                byte[] cipherText;
                using (ICryptoTransform encryptor = aes.CreateEncryptor())
                {
                    cipherText = encryptor.TransformFinalBlock(secretMessage, 0, secretMessage.Length);
                }
                // Worked example for a 20-byte message: PKCS7 padding, the Aes default, gives 32
                // bytes of cipher text. The body is 8 + 8 + 16 + 32 = 64 bytes, and the tag brings
                // the total to 96.
                byte[] body = cryptSalt.Concat(authSalt).Concat(aes.IV).Concat(cipherText).ToArray();
                using (var hmac = new HMACSHA256(DeriveKey(password, authSalt)))
                {
                    return body.Concat(hmac.ComputeHash(body)).ToArray();
                }
            }
        }

        /// <summary>Null when the message was not made with this password or was changed.</summary>
        public static byte[] SimpleDecryptWithPassword(byte[] encryptedMessage, string password)
        {
            CheckPassword(password);
            int saltLength = SaltBitSize / 8;
            int ivLength = BlockBitSize / 8;
            // HMAC-SHA256 output is 32 bytes.
            int tagLength = 32;
            // The smallest accepted input is 8 + 8 + 16 + 32 = 64 bytes. Anything shorter returns
            // null rather than throwing.
            if (encryptedMessage == null || encryptedMessage.Length < 2 * saltLength + ivLength + tagLength)
            {
                return null;
            }
            byte[] cryptSalt = encryptedMessage.Take(saltLength).ToArray();
            byte[] authSalt = encryptedMessage.Skip(saltLength).Take(saltLength).ToArray();
            int bodyLength = encryptedMessage.Length - tagLength;
            using (var hmac = new HMACSHA256(DeriveKey(password, authSalt)))
            {
                // Hashes everything before the last 32 bytes, the same span the encryption side
                // hashed.
                byte[] tag = hmac.ComputeHash(encryptedMessage, 0, bodyLength);
                // Every byte difference is ORed in, so the loop always runs over all 32 bytes and
                // its time does not depend on where the first mismatch falls.
                int difference = 0;
                for (int i = 0; i < tagLength; i++)
                {
                    difference |= tag[i] ^ encryptedMessage[bodyLength + i];
                }
                if (difference != 0)
                {
                    return null;
                }
            }
            using (var aes = Aes.Create())
            {
                aes.KeySize = KeyBitSize;
                aes.BlockSize = BlockBitSize;
                aes.Key = DeriveKey(password, cryptSalt);
                aes.IV = encryptedMessage.Skip(2 * saltLength).Take(ivLength).ToArray();
                int start = 2 * saltLength + ivLength;
                using (ICryptoTransform decryptor = aes.CreateDecryptor())
                {
                    // Runs only after the tag matched, so decryption never starts for a wrong
                    // password or an altered message.
                    return decryptor.TransformFinalBlock(encryptedMessage, start, bodyLength - start);
                }
            }
        }

        static byte[] DeriveKey(string password, byte[] salt)
        {
            // This constructor runs PBKDF2 with HMAC-SHA1. Each call costs 10000 iterations, and
            // each public method calls it twice.
            using (var generator = new Rfc2898DeriveBytes(password, salt, Iterations))
            {
                return generator.GetBytes(KeyBitSize / 8);
            }
        }

        static void CheckPassword(string password)
        {
            // Runs before anything else in both public methods, so a bad password throws
            // ArgumentException instead of producing null.
            if (string.IsNullOrWhiteSpace(password) || password.Length < MinPasswordLength)
            {
                throw new ArgumentException(string.Format("Must have a password of at least {0} characters!", MinPasswordLength), nameof(password));
            }
        }
    }
}
