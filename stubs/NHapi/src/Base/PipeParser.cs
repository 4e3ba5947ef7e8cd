// Stand-in for NHapi.Base.Parser.PipeParser (the NHapi package is not served): encodes a message
// in the HL7 v2 "pipe" form — segments ended by CR, fields by '|', repetitions by '~', components
// by '^', subcomponents by '&' — leaving out empty segments and trailing empty values. Values are
// written as given; the callers escape free text themselves.
using System.Collections.Generic;
using System.Linq;
using System.Text;
using NHapi.Base.Model;

namespace NHapi.Base.Parser
{
    public class PipeParser
    {
        private const string DefaultFieldSeparator = "|";
        private const string DefaultEncodingCharacters = "^~\\&";

        public string Encode(IMessage message)
        {
            var segments = Segments(message).ToList();
            var msh = segments.FirstOrDefault(x => x.Name == "MSH");
            var fieldSeparator = PrimitiveValue(msh, 1) ?? DefaultFieldSeparator;
            var encodingCharacters = PrimitiveValue(msh, 2) ?? DefaultEncodingCharacters;
            var separators = new Separators(fieldSeparator[0], encodingCharacters[0], encodingCharacters[1], encodingCharacters[3]);

            var result = new StringBuilder();
            foreach (var segment in segments)
            {
                var text = Encode(segment, separators);
                if (text.Length > segment.Name.Length)
                {
                    result.Append(text).Append('\r');
                }
            }

            return result.ToString();
        }

        private static IEnumerable<ISegment> Segments(IGroup group)
        {
            foreach (var child in group.Children)
            {
                if (child is ISegment segment)
                {
                    yield return segment;
                }
                else if (child is IGroup subGroup)
                {
                    foreach (var s in Segments(subGroup))
                    {
                        yield return s;
                    }
                }
            }
        }

        private static string PrimitiveValue(ISegment segment, int field)
        {
            if (segment != null && segment.Fields.TryGetValue(field, out var reps) && reps.FirstOrDefault() is AbstractPrimitive primitive && !string.IsNullOrEmpty(primitive.Value))
            {
                return primitive.Value;
            }

            return null;
        }

        private static string Encode(ISegment segment, Separators separators)
        {
            var isMsh = segment.Name == "MSH";
            var last = segment.Fields.Keys.DefaultIfEmpty(0).Max();
            var fields = new List<string>();
            // MSH-1 is the field separator itself, so MSH fields start at 2.
            for (var number = isMsh ? 2 : 1; number <= last; number++)
            {
                if (isMsh && number == 2)
                {
                    fields.Add(PrimitiveValue(segment, 2) ?? DefaultEncodingCharacters);
                    continue;
                }

                fields.Add(segment.Fields.TryGetValue(number, out var reps)
                    ? TrimJoin(reps.Select(x => Encode(x, 0, separators)), separators.Repetition)
                    : string.Empty);
            }

            var body = TrimJoin(fields, separators.Field);
            return body.Length == 0 ? segment.Name : segment.Name + separators.Field + body;
        }

        private static string Encode(IType type, int level, Separators separators)
        {
            switch (type)
            {
                case null:
                    return string.Empty;
                case AbstractPrimitive primitive:
                    // Real NHapi's PipeParser escapes the delimiter characters inside primitive
                    // values at this point. This stub writes the value unchanged, so an unescaped
                    // '|', '^', '~' or '&' in a value breaks it into extra fields, repetitions or
                    // components.
                    return primitive.Value ?? string.Empty;
                case Varies varies:
                    return Encode(varies.Data, level, separators);
                case AbstractComposite composite:
                    var separator = level == 0 ? separators.Component : separators.Subcomponent;
                    return TrimJoin(composite.Components.Select(x => Encode(x, level + 1, separators)), separator);
                default:
                    return string.Empty;
            }
        }

        private static string TrimJoin(IEnumerable<string> values, char separator)
        {
            var list = values.ToList();
            while (list.Count > 0 && list[^1].Length == 0)
            {
                list.RemoveAt(list.Count - 1);
            }

            return string.Join(separator, list);
        }

        private readonly struct Separators
        {
            public Separators(char field, char component, char repetition, char subcomponent)
            {
                Field = field;
                Component = component;
                Repetition = repetition;
                Subcomponent = subcomponent;
            }

            public char Field { get; }
            public char Component { get; }
            public char Repetition { get; }
            public char Subcomponent { get; }
        }
    }
}
