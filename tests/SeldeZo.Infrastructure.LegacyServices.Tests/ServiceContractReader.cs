/*
 * Parses the service interface source file copied beside the test binaries into operations keyed
 * by name. Each operation keeps its return type text and its parameters. Doc comment lines are
 * stripped first. Each method that follows an empty OperationContract attribute is matched with a
 * regular expression. Its parameter list is split at top-level commas, so generic arguments stay
 * whole.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace SeldeZo.Infrastructure.LegacyServices.Tests
{
    /// <summary>
    /// The operations of 013's IGarvaTecLegacyServices, read from its source file.
    /// </summary>
    public static class ServiceContractReader
    {
        public record Parameter(string Type, string Name, bool IsOut);

        public record Operation(string Name, string ReturnType, List<Parameter> Parameters);

        public static Dictionary<string, Operation> Read()
        {
            // Read from a subfolder of the test output directory; File.ReadAllText throws if the
            // file is absent.
            var source = File.ReadAllText(Path.Combine(System.AppContext.BaseDirectory, "013", "IGarvaTecLegacyServices.cs"));
            // Removing /// lines first keeps doc text from being matched as declarations.
            source = Regex.Replace(source, @"^\s*///.*$", "", RegexOptions.Multiline);

            var operations = new Dictionary<string, Operation>();
            // Only the exact form '[OperationContract()]' is recognized, followed by a return
            // type, a name and a parameter list that contains no closing parenthesis.
            foreach (Match match in Regex.Matches(source, @"\[OperationContract\(\)\]\s*(?<ret>[\w.<>\[\], ]+?)\s+(?<name>\w+)\s*\((?<params>[^)]*)\)\s*;"))
            {
                var parameters = SplitTopLevel(match.Groups["params"].Value)
                    .Select(p => p.Trim())
                    .Where(p => p.Length > 0)
                    .Select(p =>
                    {
                        var isOut = p.StartsWith("out ");
                        if (isOut) p = p.Substring(4).Trim();
                        // The last space separates type from name: 'Dictionary<int, string> map'
                        // gives type 'Dictionary<int, string>' and name 'map'.
                        var split = p.LastIndexOf(' ');
                        return new Parameter(p.Substring(0, split).Trim(), p.Substring(split + 1), isOut);
                    })
                    .ToList();
                var name = match.Groups["name"].Value;
                // A name seen twice makes Dictionary.Add throw, so each operation name must be
                // unique.
                operations.Add(name, new Operation(name, match.Groups["ret"].Value.Trim(), parameters));
            }
            return operations;
        }

        private static IEnumerable<string> SplitTopLevel(string text)
        {
            var depth = 0;
            var start = 0;
            for (var i = 0; i < text.Length; i++)
            {
                // Angle-bracket depth keeps commas inside generic arguments from splitting, so
                // 'Dictionary<int, string> a, int b' yields two parts.
                if (text[i] == '<') depth++;
                else if (text[i] == '>') depth--;
                else if (text[i] == ',' && depth == 0)
                {
                    yield return text.Substring(start, i - start);
                    start = i + 1;
                }
            }
            yield return text.Substring(start);
        }
    }
}
