// A stand-in for System.Management.Automation.PowerShell (the PowerShell hosting API). It runs a
// pipeline of the certificate cmdlets the setup tools use (see CertificateCmdlets); any other
// command is not recognized.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace System.Management.Automation
{
    public sealed class PowerShell : IDisposable
    {
        private readonly List<KeyValuePair<string, Dictionary<string, object>>> commands = new List<KeyValuePair<string, Dictionary<string, object>>>();

        private PowerShell()
        {
        }

        public static PowerShell Create()
        {
            return new PowerShell();
        }

        /// <summary>
        /// Each added command takes the output of the one before it as its input.
        /// </summary>
        public PowerShell AddCommand(string cmdlet)
        {
            commands.Add(new KeyValuePair<string, Dictionary<string, object>>(cmdlet, new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase)));
            return this;
        }

        public PowerShell AddParameter(string parameterName, object value)
        {
            if (commands.Count == 0)
                throw new InvalidOperationException("A command is required to add a parameter.");

            commands.Last().Value[parameterName.TrimStart('-')] = value;
            return this;
        }

        public Collection<PSObject> Invoke()
        {
            IEnumerable<object> pipeline = Enumerable.Empty<object>();
            foreach (KeyValuePair<string, Dictionary<string, object>> command in commands)
                pipeline = CertificateCmdlets.Run(command.Key, command.Value, pipeline.ToList());

            return new Collection<PSObject>(pipeline.Select(x => new PSObject(x)).ToList());
        }

        public void Dispose()
        {
        }
    }

    public class PSObject
    {
        public PSObject(object obj)
        {
            BaseObject = obj;
        }

        public object BaseObject { get; }

        public override string ToString() => BaseObject?.ToString();
    }

    public class CommandNotFoundException : Exception
    {
        public CommandNotFoundException(string message) : base(message)
        {
        }
    }
}
