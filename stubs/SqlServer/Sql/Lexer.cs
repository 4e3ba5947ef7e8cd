// A stand-in for Microsoft SQL Server: splits T-SQL text into tokens.
using System;
using System.Collections.Generic;
using System.Text;

namespace SqlServerStandIn.Sql
{
    public enum TokenKind { Word, QuotedId, String, Number, Binary, Variable, Op, End }

    public sealed class Token
    {
        public TokenKind Kind;
        public string Text;      // words: as written; quoted ids and strings: unescaped value
        public bool National;    // N'...'
        public int Start, End;   // position in the source text

        public string Upper => Text.ToUpperInvariant();

        public bool IsWord(string w) => Kind == TokenKind.Word && string.Equals(Text, w, StringComparison.OrdinalIgnoreCase);
        public bool IsOp(string o) => Kind == TokenKind.Op && Text == o;
        public bool IsName => Kind == TokenKind.Word || Kind == TokenKind.QuotedId;
        public override string ToString() => Kind + ":" + Text;
    }

    public static class Lexer
    {
        public static List<Token> Tokenize(string s)
        {
            var list = new List<Token>();
            int i = 0, n = s.Length;
            while (i < n)
            {
                char c = s[i];
                if (char.IsWhiteSpace(c)) { i++; continue; }
                if (c == '-' && i + 1 < n && s[i + 1] == '-')
                {
                    while (i < n && s[i] != '\n') i++;
                    continue;
                }
                if (c == '/' && i + 1 < n && s[i + 1] == '*')
                {
                    // T-SQL block comments nest
                    int depth = 0;
                    while (i < n)
                    {
                        if (s[i] == '/' && i + 1 < n && s[i + 1] == '*') { depth++; i += 2; continue; }
                        if (s[i] == '*' && i + 1 < n && s[i + 1] == '/') { depth--; i += 2; if (depth == 0) break; continue; }
                        i++;
                    }
                    continue;
                }
                int start = i;
                if ((c == 'N' || c == 'n') && i + 1 < n && s[i + 1] == '\'')
                {
                    i++;
                    string v = ReadQuoted(s, ref i, '\'', '\'');
                    list.Add(new Token { Kind = TokenKind.String, Text = v, National = true, Start = start, End = i });
                    continue;
                }
                if (c == '\'')
                {
                    string v = ReadQuoted(s, ref i, '\'', '\'');
                    list.Add(new Token { Kind = TokenKind.String, Text = v, Start = start, End = i });
                    continue;
                }
                if (c == '[')
                {
                    string v = ReadQuoted(s, ref i, '[', ']');
                    list.Add(new Token { Kind = TokenKind.QuotedId, Text = v, Start = start, End = i });
                    continue;
                }
                if (c == '"')
                {
                    string v = ReadQuoted(s, ref i, '"', '"');
                    list.Add(new Token { Kind = TokenKind.QuotedId, Text = v, Start = start, End = i });
                    continue;
                }
                if (c == '0' && i + 1 < n && (s[i + 1] == 'x' || s[i + 1] == 'X'))
                {
                    i += 2;
                    while (i < n && Uri.IsHexDigit(s[i])) i++;
                    list.Add(new Token { Kind = TokenKind.Binary, Text = s.Substring(start + 2, i - start - 2), Start = start, End = i });
                    continue;
                }
                if (char.IsDigit(c) || (c == '.' && i + 1 < n && char.IsDigit(s[i + 1])))
                {
                    while (i < n && (char.IsDigit(s[i]) || s[i] == '.')) i++;
                    if (i < n && (s[i] == 'e' || s[i] == 'E') && i + 1 < n && (char.IsDigit(s[i + 1]) || ((s[i + 1] == '-' || s[i + 1] == '+') && i + 2 < n && char.IsDigit(s[i + 2]))))
                    {
                        i += 2;
                        while (i < n && char.IsDigit(s[i])) i++;
                    }
                    list.Add(new Token { Kind = TokenKind.Number, Text = s.Substring(start, i - start), Start = start, End = i });
                    continue;
                }
                if (c == '@')
                {
                    i++;
                    if (i < n && s[i] == '@') i++;
                    while (i < n && IsIdChar(s[i])) i++;
                    list.Add(new Token { Kind = TokenKind.Variable, Text = s.Substring(start, i - start), Start = start, End = i });
                    continue;
                }
                if (IsIdStart(c))
                {
                    while (i < n && IsIdChar(s[i])) i++;
                    list.Add(new Token { Kind = TokenKind.Word, Text = s.Substring(start, i - start), Start = start, End = i });
                    continue;
                }
                if (c == '$' && i + 1 < n && char.IsLetter(s[i + 1]))
                {
                    // $action, $identity, $rowguid
                    i++;
                    while (i < n && IsIdChar(s[i])) i++;
                    list.Add(new Token { Kind = TokenKind.Word, Text = s.Substring(start, i - start), Start = start, End = i });
                    continue;
                }
                // A money literal such as $12.50 comes out as a plain Number token whose text
                // drops the dollar sign, so the parser types it like any other numeric literal;
                // SQL Server gives such a literal the money type.
                if (c == '$' && i + 1 < n && (char.IsDigit(s[i + 1]) || s[i + 1] == '.'))
                {
                    // money literal
                    i++;
                    while (i < n && (char.IsDigit(s[i]) || s[i] == '.')) i++;
                    list.Add(new Token { Kind = TokenKind.Number, Text = s.Substring(start + 1, i - start - 1), Start = start, End = i });
                    continue;
                }
                string op = null;
                if (i + 1 < n)
                {
                    string two = s.Substring(i, 2);
                    switch (two)
                    {
                        case "<=": case ">=": case "<>": case "!=": case "!<": case "!>":
                        case "+=": case "-=": case "*=": case "/=": case "%=": case "&=": case "|=": case "^=": case "::":
                            op = two; break;
                    }
                }
                if (op == null) op = c.ToString();
                i += op.Length;
                list.Add(new Token { Kind = TokenKind.Op, Text = op, Start = start, End = i });
            }
            list.Add(new Token { Kind = TokenKind.End, Text = "", Start = n, End = n });
            return list;
        }

        static bool IsIdStart(char c) => char.IsLetter(c) || c == '_' || c == '#';
        static bool IsIdChar(char c) => char.IsLetterOrDigit(c) || c == '_' || c == '#' || c == '$' || c == '@';

        static string ReadQuoted(string s, ref int i, char open, char close)
        {
            var sb = new StringBuilder();
            i++; // opening
            while (i < s.Length)
            {
                char c = s[i];
                if (c == close)
                {
                    if (i + 1 < s.Length && s[i + 1] == close) { sb.Append(close); i += 2; continue; }
                    i++;
                    return sb.ToString();
                }
                sb.Append(c);
                i++;
            }
            throw new SqlError(105, "Unclosed quotation mark after the character string '" + sb + "'.");
        }
    }
}
