/*
 * Splits text into chunks no longer than a limit so that each chunk can be sent as its own
 * request. Text within the limit is returned as a single unchanged chunk. Outside Japan, text is
 * split at the last space within the limit; in Japan it is split after the last ideographic full
 * stop. If no break point is found, the whole remainder becomes the final chunk even when it
 * exceeds the limit.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

namespace GarvaTec.NLU.LUIS
{
    public static class TextUtils
    {
        public static List<string> SplitText(string text, int maxLength = 500)
        {
            List<string> chunks = new List<string>();

            try
            {
                if (text.Length > maxLength)
                {
                    if (RegionInfo.CurrentRegion.ThreeLetterISORegionName != "JPN")
                    {
                        while (text.Length > 0)
                        {
                            if (text.Length <= maxLength)
                            {
                                chunks.Add(text.Trim());
                                break;
                            }

                            // The search starts at index maxLength, so a space exactly at the
                            // limit still qualifies. With maxLength 500, the chunk before the
                            // space is at most 500 characters.
                            int index = text.LastIndexOf(' ', Math.Min(text.Length - 1, maxLength));
                            if (index != -1)
                            {
                                chunks.Add(text.Substring(0, index).Trim());
                                // The space itself is dropped, and trimming the remainder can
                                // bring it under the limit for the next pass.
                                text = text.Substring(index + 1).Trim();
                            }
                            else
                            {
                                chunks.Add(text.Trim());
                                break;
                            }
                        }
                    }
                    else
                    {
                        while (text.Length > 0)
                        {
                            int index = -1;

                            // A remainder no longer than maxLength is not searched, so it becomes the
                            // last chunk.
                            if (text.Length > maxLength)
                            {
                                int previousIndex = maxLength - 1;
                                // Starting at maxLength - 1 keeps each chunk, full stop included,
                                // at most maxLength characters long.
                                index = text.LastIndexOf('。', previousIndex);
                            }

                            if (index != -1)
                            {
                                // The full stop stays at the end of the chunk it closes.
                                chunks.Add(text.Substring(0, index + 1).Trim());
                                text = text.Substring(index + 1).Trim();
                            }
                            else
                            {
                                chunks.Add(text.Trim());
                                break;
                            }
                        }
                    }

                    return chunks;
                }
            }
            catch { }

            // Reached when the text is within the limit, so it is returned untrimmed as the only
            // chunk. Also reached after an exception, which appends the current remainder to the
            // chunks already split.
            chunks.Add(text);
            return chunks;
        }
    }
}
