/*
 * Strips the schema part and square brackets from stored procedure names. It returns a new array
 * of the same length and order and leaves the input array unchanged.
 */
using System;

namespace SeldeZo.Application.Services.Wall.Common
{
    public class SpNameParser
    {
        public string[] Parse(string[] spNames)
        {
            // Copying first means any name that matches no rule below is returned as given.
            string[] parsedSpNames = new string[spNames.Length];
            spNames.CopyTo(parsedSpNames, 0);

            for (int i = 0; i < spNames.Length; i++)
            {
                string currentSpName = spNames[i];
                var spNameComponents = currentSpName.Split('.');

                // For two-part names, "[dbo].[p]" gives "p" and "dbo.p" gives "p". Mixed forms
                // such as "[dbo].p" are left as they are.
                if (spNameComponents.Length == 2)
                {
                    bool bothComponentBracketed = spNameComponents[0].StartsWith('[') && spNameComponents[0].EndsWith(']') && spNameComponents[1].StartsWith('[') && spNameComponents[1].EndsWith(']');
                    bool bothComponentUnbracketed = !spNameComponents[0].StartsWith('[') && !spNameComponents[0].EndsWith(']') && !spNameComponents[1].StartsWith('[') && !spNameComponents[1].EndsWith(']');

                    if (bothComponentBracketed)
                    {
                        parsedSpNames[i] = spNameComponents[1].Trim('[', ']');
                    }
                    else if (bothComponentUnbracketed)
                    {
                        parsedSpNames[i] = spNameComponents[1];
                    }
                }
                else if (currentSpName.StartsWith('[') && currentSpName.EndsWith(']'))
                {
                    parsedSpNames[i] = currentSpName.Trim('[', ']');
                }
            }

            return parsedSpNames;
        }
    }
}
