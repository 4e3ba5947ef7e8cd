/*
 * Defines one kind of result a clinical procedure can produce: its key, group key, name, code and
 * byte result type, plus, for enumerations, the allowed items as one newline-separated string.
 * Objects are built through Load, and GetEnumerationItemsList turns that string into a list only
 * for enumeration types.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace SeldeZo.Domain.AnatomicPathology.Models
{
    public class ClinicalProcedureResultDefinition
    {
        public Guid Pk { get; private set; }
        public Guid PkDefinitionGroup { get; private set; }
        public string Name { get; private set; }
        public byte ResultType { get; private set; }
        public string EnumerationItems { get; private set; }
        public string Code { get; private set; }


        private ClinicalProcedureResultDefinition(Guid pk,
                                                  Guid pkDefinitionGroup,
                                                  string name,
                                                  byte resultType,
                                                  string code,
                                                  string enumerationItems = null)
        {
            Pk = pk;
            PkDefinitionGroup = pkDefinitionGroup;
            Name = name;
            ResultType = resultType;
            EnumerationItems = enumerationItems;
            Code = code;
        }

        /// <summary>
        /// enumerationItems is optional and defaults to null. It is stored as given even when
        /// resultType is not 3, in which case GetEnumerationItemsList still returns null.
        /// </summary>
        public static ClinicalProcedureResultDefinition Load(Guid pk,
                                                             Guid pkDefinitionGroup,
                                                             string name,
                                                             byte resultType,
                                                             string code,
                                                             string enumerationItems = null)
        {
            return new ClinicalProcedureResultDefinition(pk,
                                                         pkDefinitionGroup,
                                                         name,
                                                         resultType,
                                                         code,
                                                         enumerationItems);
        }

        /// <summary>
        /// Only if ResultType 3 (enumeration)
        /// </summary>
        public List<string> GetEnumerationItemsList()
        {
            // Splits on Environment.NewLine, so the separator depends on the host. On Windows,
            // "Low\r\nHigh" with ResultType 3 gives ["Low", "High"]. Empty entries are kept, so a
            // trailing newline adds an empty string. Any other type, or blank text, gives null
            // rather than an empty list.
            if (ResultType == 3 && !string.IsNullOrWhiteSpace(EnumerationItems))
                return EnumerationItems.Split(Environment.NewLine).ToList();

            return null;
        }
    }
}
