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

        /// <summary>
        /// The non-terminating errors the commands wrote, as PowerShell keeps them: Invoke does not throw for them.
        /// </summary>
        public PSDataStreams Streams { get; } = new PSDataStreams();

        public Collection<PSObject> Invoke()
        {
            List<object> pipeline = new List<object>();
            for (int i = 0; i < commands.Count; i++)
            {
                // As in PowerShell, a command after the first runs once per object it is given: given none, it does not run.
                if (i > 0 && pipeline.Count == 0)
                    break;

                try
                {
                    pipeline = CertificateCmdlets.Run(commands[i].Key, commands[i].Value, pipeline).ToList();
                }
                catch (ItemNotFoundException exception)
                {
                    // A path that does not exist is a non-terminating error: it goes to the error stream and the
                    // command gives no output.
                    Streams.Error.Add(new ErrorRecord(exception));
                    pipeline = new List<object>();
                }
            }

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

    public sealed class PSDataStreams
    {
        public PSDataCollection<ErrorRecord> Error { get; } = new PSDataCollection<ErrorRecord>();
    }

    public class PSDataCollection<T> : Collection<T>
    {
    }

    public class ErrorRecord
    {
        internal ErrorRecord(Exception exception)
        {
            Exception = exception;
        }

        public Exception Exception { get; }
    }

    public class CommandNotFoundException : Exception
    {
        public CommandNotFoundException(string message) : base(message)
        {
        }
    }
}
