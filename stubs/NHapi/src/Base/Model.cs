// Stand-in for NHapi.Base (the NHapi package is not served): the HL7 v2 building blocks the
// anatomic pathology order builder of 021 uses — primitives, composites, "varies" values,
// segments with numbered repeating fields, and groups whose children keep the order of the
// message structure.
using System.Collections.Generic;
using System.Linq;

namespace NHapi.Base.Model
{
    /// <summary>A value of an HL7 field or component.</summary>
    public interface IType
    {
    }

    /// <summary>A part of a message: a segment or a group.</summary>
    public interface IStructure
    {
        string Name { get; }
    }

    /// <summary>A segment: numbered fields, each with its repetitions.</summary>
    public interface ISegment : IStructure
    {
        IReadOnlyDictionary<int, List<IType>> Fields { get; }
    }

    /// <summary>A group: its children in structure order, each with its repetitions.</summary>
    public interface IGroup : IStructure
    {
        IEnumerable<IStructure> Children { get; }
    }

    /// <summary>A whole message.</summary>
    public interface IMessage : IGroup
    {
    }

    /// <summary>A primitive value (text, code, number, date).</summary>
    public abstract class AbstractPrimitive : IType
    {
        public string Value { get; set; }
    }

    /// <summary>A value made of numbered components, created on first use.</summary>
    public abstract class AbstractComposite : IType
    {
        private readonly IType[] components;

        protected AbstractComposite(int componentCount)
        {
            components = new IType[componentCount];
        }

        /// <summary>The components, null where never used.</summary>
        public IReadOnlyList<IType> Components => components;

        /// <summary>Gets component <paramref name="number"/> (1-based).</summary>
        protected T Component<T>(int number) where T : IType, new()
        {
            return (T)(components[number - 1] ??= new T());
        }
    }

    /// <summary>A value whose type is chosen by another field (e.g. OBX-5 by OBX-2).</summary>
    public class Varies : IType
    {
        public IType Data { get; set; }
    }

    /// <summary>A segment, with its fields created on first use.</summary>
    public abstract class AbstractSegment : ISegment
    {
        private readonly SortedDictionary<int, List<IType>> fields = new SortedDictionary<int, List<IType>>();

        public abstract string Name { get; }

        public IReadOnlyDictionary<int, List<IType>> Fields => fields;

        /// <summary>Gets repetition <paramref name="rep"/> (0-based) of field <paramref name="number"/> (1-based).</summary>
        protected T Field<T>(int number, int rep = 0) where T : IType, new()
        {
            if (!fields.TryGetValue(number, out var reps))
            {
                reps = new List<IType>();
                fields[number] = reps;
            }

            while (reps.Count <= rep)
            {
                reps.Add(new T());
            }

            return (T)reps[rep];
        }
    }

    /// <summary>A group: the children are declared in structure order and created on first use.</summary>
    public abstract class AbstractGroup : IGroup
    {
        private readonly List<(string Name, List<IStructure> Reps)> children = new List<(string, List<IStructure>)>();

        public abstract string Name { get; }

        public IEnumerable<IStructure> Children => children.SelectMany(x => x.Reps);

        /// <summary>Declares the next child of the structure.</summary>
        protected void Add(string name)
        {
            children.Add((name, new List<IStructure>()));
        }

        /// <summary>Gets repetition <paramref name="rep"/> of a declared child, creating it (and those before it) when missing.</summary>
        protected T Get<T>(string name, int rep = 0) where T : IStructure, new()
        {
            var reps = children.First(x => x.Name == name).Reps;
            while (reps.Count <= rep)
            {
                reps.Add(new T());
            }

            return (T)reps[rep];
        }

        /// <summary>Adds a new repetition of a declared child.</summary>
        protected T AddNew<T>(string name) where T : IStructure, new()
        {
            var reps = children.First(x => x.Name == name).Reps;
            var structure = new T();
            reps.Add(structure);
            return structure;
        }
    }

    /// <summary>A message: a group at the top.</summary>
    public abstract class AbstractMessage : AbstractGroup, IMessage
    {
    }
}
