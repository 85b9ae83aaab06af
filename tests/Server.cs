using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Xml.Linq;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using Microsoft.Dynamics.AX.Framework.Services;
using Xunit;

// The tests share the host, the stand-ins' stores and ServiceHelper's switches.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>What a call returned, with the Infolog and tableFlush reply headers.</summary>
    public class Reply<TResult>
    {
        public TResult Result;
        public InfologMessage[] Infolog;
        public int[] TableFlush;

        public string[] Lines(InfologMessageType type)
        {
            return (Infolog ?? new InfologMessage[0]).Where(m => m.InfologMessageType == type).Select(m => m.Message).ToArray();
        }
    }

    /// <summary>
    /// The host's own opening code, started once in the test process on a free port with exception
    /// detail on, and WCF client channels of the project's contracts.
    /// </summary>
    public static class Server
    {
        private static readonly Lazy<string> BaseAddress = new Lazy<string>(() =>
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            string address = "http://localhost:" + port + "/services";
            global::Host.ServiceHosts.Open(address, true);
            return address;
        });

        public static TContract Channel<TContract>(string serviceGroup)
        {
            ServiceContractAttribute contract = typeof(TContract).GetCustomAttribute<ServiceContractAttribute>();
            string address = BaseAddress.Value + "/" + serviceGroup + "/" + (contract.Name ?? typeof(TContract).Name);
            ChannelFactory<TContract> factory = new ChannelFactory<TContract>(new BasicHttpBinding(), address);
            factory.Endpoint.Behaviors.Add(new ReplyHeaders());
            return factory.CreateChannel();
        }

        public static Reply<TResult> Call<TContract, TResult>(TContract channel, Func<TContract, TResult> call)
        {
            Reply<TResult> reply = new Reply<TResult>();
            reply.Result = call(channel);
            reply.Infolog = Header<InfologMessage[]>("Infolog");
            reply.TableFlush = Header<int[]>("tableFlush");
            return reply;
        }

        /// <summary>Calls an operation that must fail, and returns its fault.</summary>
        public static FaultException<Microsoft.Dynamics.Ax.Services.AifFault> Fault<TContract, TResult>(TContract channel, Func<TContract, TResult> call)
        {
            return Assert.Throws<FaultException<Microsoft.Dynamics.Ax.Services.AifFault>>(() => call(channel));
        }

        /// <summary>Posts a SOAP request by hand and returns the reply, a fault's included.</summary>
        public static XDocument Post(string path, string action, string body)
        {
            using (WebClient client = new WebClient())
            {
                client.Headers["Content-Type"] = "text/xml; charset=utf-8";
                client.Headers["SOAPAction"] = "\"" + action + "\"";
                try
                {
                    return XDocument.Parse(client.UploadString(BaseAddress.Value + "/" + path, "<s:Envelope xmlns:s=\"http://schemas.xmlsoap.org/soap/envelope/\"><s:Body>" + body + "</s:Body></s:Envelope>"));
                }
                catch (WebException e)
                {
                    using (var reader = new System.IO.StreamReader(e.Response.GetResponseStream()))
                    {
                        return XDocument.Parse(reader.ReadToEnd());
                    }
                }
            }
        }

        /// <summary>Sets a switch of the library's ServiceHelper, as the server does, through reflection.</summary>
        public static void SetServiceHelper(string field, bool value)
        {
            typeof(Microsoft.Dynamics.Ax.Services.CuesServiceGroup).Assembly.GetType("Microsoft.Dynamics.Ax.Services.ServiceHelper")
                .GetField(field, BindingFlags.Public | BindingFlags.Static).SetValue(null, value);
        }

        /// <summary>A header of the last reply that this thread received, fault or not.</summary>
        public static T Header<T>(string name)
        {
            int index = ReplyHeaders.Last.FindHeader(name, name);
            return index < 0 ? default(T) : ReplyHeaders.Last.GetHeader<T>(index);
        }

        /// <summary>Keeps the headers of each reply that a channel receives.</summary>
        private class ReplyHeaders : IEndpointBehavior, IClientMessageInspector
        {
            [ThreadStatic]
            public static MessageHeaders Last;

            public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime)
            {
                clientRuntime.MessageInspectors.Add(this);
            }

            public void AfterReceiveReply(ref Message reply, object correlationState)
            {
                Last = new MessageHeaders(reply.Headers);
            }

            public object BeforeSendRequest(ref Message request, IClientChannel channel)
            {
                return null;
            }

            public void AddBindingParameters(ServiceEndpoint endpoint, BindingParameterCollection bindingParameters)
            {
            }

            public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher)
            {
            }

            public void Validate(ServiceEndpoint endpoint)
            {
            }
        }
    }
}
