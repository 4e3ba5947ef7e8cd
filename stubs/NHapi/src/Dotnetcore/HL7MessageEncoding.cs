// Stand-in for the HL7-dotnetcore package's text encoding (the package is not served): escapes
// text for an HL7 v2 message with the default delimiters, as the anatomic pathology order builder
// of 021 does for free-text values.
using System.Text;

namespace HL7.Dotnetcore
{
    public class HL7MessageEncoding
    {
        public char FieldDelimiter { get; } = '|';
        public char ComponentDelimiter { get; } = '^';
        public char RepeatDelimiter { get; } = '~';
        public char EscapeCharacter { get; } = '\\';
        public char SubComponentDelimiter { get; } = '&';

        /// <summary>
        /// Replaces each delimiter by its escape sequence (\F\, \S\, \R\, \E\, \T\) and line breaks
        /// by hexadecimal escapes (\X0D\, \X0A\). Null gives null.
        /// </summary>
        public string Encode(string value)
        {
            if (value == null)
            {
                return null;
            }

            var result = new StringBuilder(value.Length);
            foreach (var c in value)
            {
                if (c == EscapeCharacter) result.Append(EscapeCharacter).Append('E').Append(EscapeCharacter);
                else if (c == FieldDelimiter) result.Append(EscapeCharacter).Append('F').Append(EscapeCharacter);
                else if (c == ComponentDelimiter) result.Append(EscapeCharacter).Append('S').Append(EscapeCharacter);
                else if (c == RepeatDelimiter) result.Append(EscapeCharacter).Append('R').Append(EscapeCharacter);
                else if (c == SubComponentDelimiter) result.Append(EscapeCharacter).Append('T').Append(EscapeCharacter);
                else if (c == '\r') result.Append(EscapeCharacter).Append("X0D").Append(EscapeCharacter);
                else if (c == '\n') result.Append(EscapeCharacter).Append("X0A").Append(EscapeCharacter);
                else result.Append(c);
            }

            return result.ToString();
        }
    }
}
