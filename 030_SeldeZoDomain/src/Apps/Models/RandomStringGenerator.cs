using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;

namespace SeldeZo.Domain.Apps.Models
{
    /// <summary>
    /// Generates random strings (pairing and activation codes) from a pattern. In the pattern
    /// 'L' is an upper-case letter, 'l' a lower-case letter, 'n' a digit, 's' a special character
    /// and '*' a character of any enabled set; every other character is copied as it is.
    /// </summary>
    public class RandomStringGenerator
    {
        private readonly bool useUpperCase;
        private readonly bool useLowerCase;
        private readonly bool useNumeric;
        private readonly bool useSpecial;
        private readonly char[] lowerCaseCharacters = "abcdefghijklmnopqrstuvwxyz".ToCharArray();
        private readonly char[] specialCharacters = "!#$%&*+-=?@_".ToCharArray();

        public RandomStringGenerator(bool useUpperCase, bool useLowerCase, bool useNumeric, bool useSpecial)
        {
            this.useUpperCase = useUpperCase;
            this.useLowerCase = useLowerCase;
            this.useNumeric = useNumeric;
            this.useSpecial = useSpecial;
        }

        public char[] UpperCaseCharacters { get; set; } = "ABCDEFGHIJKLMNOPQRSTUVWXYZ".ToCharArray();

        public char[] NumericCharacters { get; set; } = "0123456789".ToCharArray();

        /// <summary>
        /// Least number of digits in the result; '*' positions are turned into digits to reach it.
        /// </summary>
        public int MinNumericCharacters { get; set; }

        /// <summary>
        /// When false, no generated character appears twice in one result.
        /// </summary>
        public bool RepeatCharacters { get; set; } = true;

        public string Generate(string pattern)
        {
            var used = new HashSet<char>();
            var result = new char[pattern.Length];
            var wildcards = new List<int>();
            var numericCount = 0;

            for (var i = 0; i < pattern.Length; i++)
            {
                switch (pattern[i])
                {
                    case 'L': result[i] = Pick(UpperCaseCharacters, used); break;
                    case 'l': result[i] = Pick(lowerCaseCharacters, used); break;
                    case 'n': result[i] = Pick(NumericCharacters, used); numericCount++; break;
                    case 's': result[i] = Pick(specialCharacters, used); break;
                    case '*': wildcards.Add(i); break;
                    default: result[i] = pattern[i]; break;
                }
            }

            // Wildcards taken at random become digits until the minimum is reached.
            var shuffled = wildcards.OrderBy(_ => RandomNumberGenerator.GetInt32(int.MaxValue)).ToList();
            foreach (var position in shuffled)
            {
                if (numericCount < MinNumericCharacters)
                {
                    result[position] = Pick(NumericCharacters, used);
                    numericCount++;
                }
                else
                {
                    result[position] = Pick(EnabledCharacters(), used);
                    if (NumericCharacters.Contains(result[position]))
                        numericCount++;
                }
            }

            return new string(result);
        }

        private char[] EnabledCharacters()
        {
            var characters = new List<char>();
            if (useUpperCase) characters.AddRange(UpperCaseCharacters);
            if (useLowerCase) characters.AddRange(lowerCaseCharacters);
            if (useNumeric) characters.AddRange(NumericCharacters);
            if (useSpecial) characters.AddRange(specialCharacters);
            return characters.ToArray();
        }

        private char Pick(char[] characters, HashSet<char> used)
        {
            var candidates = RepeatCharacters ? characters : characters.Where(c => !used.Contains(c)).ToArray();
            if (candidates.Length == 0)
                throw new InvalidOperationException("Not enough distinct characters for the pattern.");

            var character = candidates[RandomNumberGenerator.GetInt32(candidates.Length)];
            used.Add(character);
            return character;
        }
    }
}
