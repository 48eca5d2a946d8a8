// Stand-in for the WCF RIA Services client: WebDomainClient<TContract> addresses its service as the real one
// does (the relative service Uri against the base address, or the endpoint address that a caller set on its
// ChannelFactory) and hands each operation to the service object registered in process at that address.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.ServiceModel.Channels;

namespace System.ServiceModel.DomainServices.Client
{
    public sealed class WebDomainClient<TContract> : DomainClient where TContract : class
    {
        public WebDomainClient(Uri serviceUri)
        {
            ServiceUri = serviceUri ?? throw new ArgumentNullException(nameof(serviceUri));
            ChannelFactory = new ChannelFactory<TContract>(new CustomBinding(new TextMessageEncodingBindingElement()),
                new EndpointAddress(InProcessServices.Resolve(serviceUri)));
        }

        public Uri ServiceUri { get; }

        /// <summary>The channel factory whose endpoint callers retarget (BoxOfficeDomainServices.OnCreated). It is never opened.</summary>
        public ChannelFactory<TContract> ChannelFactory { get; }

        internal override void Invoke(InvokeOperation operation, string operationName, IDictionary<string, object> parameters)
        {
            Uri address = ChannelFactory.Endpoint.Address?.Uri ?? InProcessServices.Resolve(ServiceUri);
            object service = InProcessServices.Find(address);
            if (service == null)
            {
                const string notFound = "The remote server returned an error: NotFound.";
                operation.Complete(null, new Exception($"Invoke operation '{operationName}' failed. {notFound}",
                    new CommunicationException(notFound)));
                return;
            }
            object value;
            try
            {
                value = InProcessServices.Call(service, operationName, parameters);
            }
            catch (Exception ex)
            {
                operation.Complete(null, new Exception($"Invoke operation '{operationName}' failed. {ex.Message}", ex));
                return;
            }
            if (value == null)
            {
                operation.Complete(null, new Exception($"Invoke operation '{operationName}' failed. The server returned no value."));
                return;
            }
            operation.Complete(value, null);
        }
    }

    /// <summary>
    /// The in-process service registry of this stand-in: the host (or a test) registers the server stand-in at the
    /// address of this machine it stands for; relative service Uris resolve against BaseAddress.
    /// </summary>
    public static class InProcessServices
    {
        private static readonly Dictionary<string, object> Services = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        public static Uri BaseAddress { get; set; } = new Uri("http://localhost/");

        public static void Register(Uri address, object service)
        {
            lock (Services) Services[Key(address)] = service;
        }

        public static void Unregister(Uri address)
        {
            lock (Services) Services.Remove(Key(address));
        }

        internal static Uri Resolve(Uri serviceUri) => serviceUri.IsAbsoluteUri ? serviceUri : new Uri(BaseAddress, serviceUri);

        internal static object Find(Uri address)
        {
            lock (Services) return Services.TryGetValue(Key(address), out var service) ? service : null;
        }

        private static string Key(Uri address) => address.GetLeftPart(UriPartial.Authority);

        /// <summary>Calls the service's method of the operation's name, binding the parameters by name.</summary>
        internal static object Call(object service, string operationName, IDictionary<string, object> parameters)
        {
            parameters ??= new Dictionary<string, object>();
            MethodInfo method = service.GetType().GetMethods(BindingFlags.Public | BindingFlags.Instance)
                .Where(m => m.Name == operationName && m.GetParameters().Length == parameters.Count)
                .FirstOrDefault(m => m.GetParameters().All(p => parameters.ContainsKey(p.Name)));
            if (method == null)
            {
                throw new NotSupportedException($"The server has no operation '{operationName}'.");
            }
            object[] arguments = method.GetParameters().Select(p => parameters[p.Name]).ToArray();
            try
            {
                return method.Invoke(service, arguments);
            }
            catch (TargetInvocationException ex) when (ex.InnerException != null)
            {
                throw ex.InnerException;
            }
        }
    }
}
