/*
 * Breaks long text into chunks for size-limited processing, cutting at sentence boundaries where
 * possible.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace GarvaTec.NLU.LUIS {
    public static class TextUtils {
        /// <summary>
        /// Splits a text into several parts using it's size to guide.
        /// </summary>
        public static List<string> SplitText(string text, int maximumSize) {
            var result = new List<string>();
            // Text up to the limit comes back unchanged as one chunk; longer text is split on ". "
            // and its sentences are packed greedily.
            if (text.Length > maximumSize) {
                var sentences = text.Split(new string[] { ". " }, StringSplitOptions.RemoveEmptyEntries);
                var idx = 1;
                var sb = new StringBuilder();
                foreach (var sentence in sentences) {
                    if (!string.IsNullOrWhiteSpace(sentence)) {
                        var text2 = sentence;
                        // The separator that Split removed is restored on every sentence but the
                        // last; idx also counts skipped blank entries, so it stays aligned with
                        // the array.
                        if (idx < sentences.Length)
                            text2 = sentence + ". ";
                        // Strict less-than keeps packed chunks below the limit; e.g. limit 9 and
                        // "Ab. Cd. Ef" gives "Ab. Cd. " (8) then "Ef", since 8 + 2 is not under 9.
                        if (sb.Length + text2.Length < maximumSize)
                            sb.Append(text2);
                        else {
                            if (sb.Length > 0)
                                result.Add(sb.ToString());
                            sb.Clear();
                            // A single sentence longer than the limit is split into pieces of
                            // the limit size; the last piece starts the new chunk.
                            while (maximumSize > 0 && text2.Length > maximumSize) {
                                result.Add(text2.Substring(0, maximumSize));
                                text2 = text2.Substring(maximumSize);
                            }
                            sb.Append(text2.Substring(0, Math.Min(text2.Length, maximumSize)));
                        }
                    }
                    idx++;
                }
                var text3 = sb.ToString();
                // The final chunk is kept only if it is non-blank and not equal to an earlier
                // chunk.
                if (!string.IsNullOrWhiteSpace(text3) && !result.Contains(text3))
                    result.Add(text3);
            } else {
                result.Add(text);
            }
            return result;
        }
    }
}
