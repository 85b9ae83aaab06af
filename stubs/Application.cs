// Stand-in for the application server: the infolog, the integration hooks and the error
// processing that every service group calls, and the request state the other stand-ins share.
namespace Dynamics.Ax.Application
{
    using System.Collections.Generic;
    using System.ServiceModel;
    using Microsoft.Dynamics.Ax.Xpp;

    /// <summary>The levels of an infolog line.</summary>
    public enum Exception
    {
        Info,
        Warning,
        Deadlock,
        Error
    }

    /// <summary>The message log of one request. Lines are numbered from 1.</summary>
    public class xInfo
    {
        private readonly List<KeyValuePair<Exception, string>> lines = new List<KeyValuePair<Exception, string>>();

        public int Num()
        {
            return lines.Count;
        }

        public string Text(int i)
        {
            return lines[i - 1].Value;
        }

        public Exception Level(int i)
        {
            return lines[i - 1].Key;
        }

        public void Add(Exception level, string text)
        {
            lines.Add(new KeyValuePair<Exception, string>(level, text));
        }
    }

    public class Info : xInfo
    {
    }

    /// <summary>The log that error processing writes to.</summary>
    public class AifInfoLog
    {
    }

    /// <summary>The integration message that a request came in; the services pass none.</summary>
    public class AifMessage
    {
    }

    /// <summary>The integration hooks run around each operation when integration is enabled.</summary>
    public class AifWcfInterceptor
    {
        public void Beforeserviceoperation(object service)
        {
            StandIn.Info("Beforeserviceoperation(" + service.GetType().Name + ")");
        }

        public void Afterserviceoperation(object service)
        {
            StandIn.Info("Afterserviceoperation(" + service.GetType().Name + ")");
        }
    }

    public static class AifRequestProcessor
    {
        /// <summary>Processes the error of a request and hands back the log it was processed into.</summary>
        public static AifInfoLog handleProcessingException(AifMessage message, AifInfoLog log, bool integrationEnabled, string endpoint, bool propagateErrors)
        {
            return log;
        }
    }

    /// <summary>
    /// What the stand-ins of the application share: the state of the current request (its infolog
    /// and the tables it changed) and the lines every application call writes.
    /// </summary>
    public static partial class StandIn
    {
        /// <summary>Set by a test: the next application call throws it instead of running.</summary>
        public static System.Exception NextException;

        public sealed class Request : IExtension<OperationContext>
        {
            [System.ThreadStatic]
            private static Request outsideOperation;

            public readonly Info Infolog = new Info();
            public readonly List<int> ChangedTables = new List<int>();

            /// <summary>One per operation context; one per thread outside a request.</summary>
            public static Request Current
            {
                get
                {
                    OperationContext context = OperationContext.Current;
                    if (context == null)
                    {
                        return outsideOperation ?? (outsideOperation = new Request());
                    }
                    Request request = context.Extensions.Find<Request>();
                    if (request == null)
                    {
                        request = new Request();
                        context.Extensions.Add(request);
                    }
                    return request;
                }
            }

            public void Attach(OperationContext owner)
            {
            }

            public void Detach(OperationContext owner)
            {
            }
        }

        public static void Info(string text)
        {
            Request.Current.Infolog.Add(Exception.Info, text);
        }

        public static void Warning(string text)
        {
            Request.Current.Infolog.Add(Exception.Warning, text);
        }

        /// <summary>Writes an Error line and throws it as an X++ error.</summary>
        public static XppException Error(string text)
        {
            Request.Current.Infolog.Add(Exception.Error, text);
            return new XppException(text);
        }

        /// <summary>
        /// Writes the Info line of an application call: the operation and its arguments. A test's
        /// NextException is thrown here, in place of the call.
        /// </summary>
        public static void Call(string operation, params object[] arguments)
        {
            System.Exception next = NextException;
            NextException = null;
            if (next != null)
            {
                throw next;
            }
            Info(operation + "(" + string.Join(", ", System.Array.ConvertAll(arguments, Show)) + ")");
        }

        /// <summary>An empty name is an error.</summary>
        public static string Require(string value, string name)
        {
            if (string.IsNullOrEmpty(value))
            {
                throw Error(name + " is empty.");
            }
            return value;
        }

        /// <summary>An argument not given (null) is an error.</summary>
        public static T Given<T>(T value, string name) where T : class
        {
            if (value == null)
            {
                throw Error(name + " is empty.");
            }
            return value;
        }

        /// <summary>A record id of 0 is an error.</summary>
        public static long Require(long recId)
        {
            if (recId == 0)
            {
                throw Error("Record id 0 does not exist.");
            }
            return recId;
        }

        /// <summary>Looks an id up in a store; an id it does not hold is an error.</summary>
        public static TValue Find<TKey, TValue>(IDictionary<TKey, TValue> store, TKey key, string name)
        {
            TValue value;
            if (key == null || !store.TryGetValue(key, out value))
            {
                throw Error(name + " '" + key + "' does not exist.");
            }
            return value;
        }

        /// <summary>Marks a table as changed, for the cache flush of the reply.</summary>
        public static void Changed(int tableId)
        {
            List<int> tables = Request.Current.ChangedTables;
            if (!tables.Contains(tableId))
            {
                tables.Add(tableId);
            }
        }

        private static string Show(object argument)
        {
            return argument == null ? "null" : argument.ToString();
        }
    }
}
