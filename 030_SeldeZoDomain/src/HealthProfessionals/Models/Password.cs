/*
 * Turns a username and plain password into a stored hash string, and defines separate rules that
 * each judge a candidate password. Password checks both inputs, hashes them when it is built, and
 * exposes only the hash through ToString. Each IPasswordRule receives both the plain password and
 * its hash. The length and character rules read the plain text, while the repeat rule compares
 * only the hash against a list from the caller. That list must therefore hold strings made by the
 * same hashing.
 */
using System;
using System.Text;
using System.Linq;
using System.Collections.Generic;
using System.Security.Cryptography;

namespace SeldeZo.Domain.HealthProfessionals.Models
{
    public class Password
    {
        /// <summary>
        /// Only the hex hash is kept; the plain password is not stored in the object.
        /// </summary>
        private string hashedPassword;

        public Password(string username, string password)
        {
            // Whitespace-only values are rejected as well, and they raise ArgumentNullException
            // rather than ArgumentException.
            if (string.IsNullOrWhiteSpace(username))
            {
                throw new ArgumentNullException("username");
            }

            if (string.IsNullOrWhiteSpace(password))
            {
                throw new ArgumentNullException("password");
            }

            hashedPassword = HashPassword(username, password);
        }

        /// <summary>
        /// Joins username and password between three fixed literals, encodes the result as UTF-8
        /// and hashes it with SHA-384. The 48 bytes come out as 96 uppercase hex digits once the
        /// dashes are removed. Because the username is part of the input, the same password gives
        /// different hashes for different usernames, and a change of case in either gives a
        /// different hash.
        /// </summary>
        private string HashPassword(string username, string password)
        {
            var concat = "RdE$3s5" + username + "t4#DF8v" + password + "GG4d%32";
            var bytes = new UTF8Encoding().GetBytes(concat);
            using (var sha384hash = new SHA384Managed())
            {
                var hash = sha384hash.ComputeHash(bytes);
                return BitConverter.ToString(hash).Replace("-", string.Empty);

            }
        }

        public override string ToString() => hashedPassword;
    }
    public class PasswordTooSmall : IPasswordRule
    {
        private int passwordMinSize;

        public PasswordTooSmall(int passwordMinSize)
        {
            this.passwordMinSize = passwordMinSize;
        }

        /// <summary>
        /// Counts UTF-16 chars, so with a minimum of 8, "abc12345" passes and "abc1234" fails; a
        /// null password throws.
        /// </summary>
        public bool IsValid(string password, string hashedPassword)
            => password.Length >= passwordMinSize;
    }

    public class PasswordMustHaveLettersAndNumbers : IPasswordRule
    {
        public bool IsValid(string password, string hashedPassword)
        {
            bool hasLetters = false;
            bool hasNumbers = false;
            // An empty password returns false, and so does "abc", because it has no digit. Once a
            // flag is set its check is skipped, so later chars fall through to the other test.
            foreach (var letter in password)
            {
                if (!hasLetters && char.IsLetter(letter))
                {
                    hasLetters = true;
                }
                else if (!hasNumbers && char.IsDigit(letter))
                {
                    hasNumbers = true;
                }
            }

            return hasLetters && hasNumbers;
        }
    }

    public class PasswordMustHaveLowercaseUppercase : IPasswordRule
    {
        public bool IsValid(string password, string hashedPassword)
        {
            bool hasUpperCase = false;
            bool hasLowerCase = false;
            foreach (var letter in password)
            {
                // "aB" returns true; chars that are neither upper nor lower case, such as digits,
                // never count.
                if (!hasUpperCase && char.IsUpper(letter))
                {
                    hasUpperCase = true;
                }
                else if (!hasLowerCase && char.IsLower(letter))
                {
                    hasLowerCase = true;
                }
            }

            return hasUpperCase && hasLowerCase;
        }
    }

    public class PasswordCannotBeRepeated : IPasswordRule
    {
        private List<string> userHashedPasswords;

        public PasswordCannotBeRepeated(List<string> userHashedPasswords)
        {
            this.userHashedPasswords = userHashedPasswords;
        }

        /// <summary>
        /// Exact, case-sensitive comparison of hash strings; the plain password is ignored.
        /// </summary>
        public bool IsValid(string password, string hashedPassword)
            => !userHashedPasswords.Any(x => x == hashedPassword);
    }
}
