// Stand-in for the WCF RIA Services client (System.ServiceModel.DomainServices.Client), written from the
// callers in this program: a DomainContext hands each invoke operation, by name and parameters, to the
// DomainClient, which reaches a service object registered in process (see InProcessServices).
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace System.ServiceModel.DomainServices.Client
{
    public abstract class DomainContext
    {
        private EntityContainer _entityContainer;

        protected DomainContext(DomainClient domainClient)
        {
            DomainClient = domainClient ?? throw new ArgumentNullException(nameof(domainClient));
        }

        public DomainClient DomainClient { get; }

        public EntityContainer EntityContainer => _entityContainer ??= CreateEntityContainer();

        protected abstract EntityContainer CreateEntityContainer();

        /// <summary>Checks the parameters against the validation attributes of the operation's parameters (none here).</summary>
        protected void ValidateMethod(string methodName, IDictionary<string, object> parameters)
        {
            if (string.IsNullOrEmpty(methodName)) throw new ArgumentNullException(nameof(methodName));
        }

        public InvokeOperation InvokeOperation(string operationName, Type returnType, IDictionary<string, object> parameters,
            bool hasSideEffects, Action<InvokeOperation> callback, object userState)
        {
            var operation = (InvokeOperation)Activator.CreateInstance(
                typeof(InvokeOperation<>).MakeGenericType(returnType), true);
            operation.Start(operationName, userState, callback == null ? null : op => callback(op));
            DomainClient.Invoke(operation, operationName, parameters);
            return operation;
        }

        public InvokeOperation<TValue> InvokeOperation<TValue>(string operationName, Type returnType, IDictionary<string, object> parameters,
            bool hasSideEffects, Action<InvokeOperation<TValue>> callback, object userState)
        {
            var operation = new InvokeOperation<TValue>();
            operation.Start(operationName, userState, callback == null ? null : op => callback((InvokeOperation<TValue>)op));
            DomainClient.Invoke(operation, operationName, parameters);
            return operation;
        }

        protected EntityQuery<TEntity> CreateQuery<TEntity>(string queryName, IDictionary<string, object> parameters,
            bool hasSideEffects, bool isComposable) where TEntity : Entity
        {
            return new EntityQuery<TEntity>(this, queryName, parameters);
        }
    }

    public abstract class DomainClient
    {
        /// <summary>Carries out the operation and completes it, with its value or its error.</summary>
        internal abstract void Invoke(InvokeOperation operation, string operationName, IDictionary<string, object> parameters);
    }

    public class DomainServiceFault
    {
        public int ErrorCode { get; set; }
        public string ErrorMessage { get; set; }
    }
}

namespace System.ServiceModel.DomainServices.Client.ApplicationServices
{
    /// <summary>Only the namespace is imported by the program; nothing in it is used.</summary>
    internal static class NamespaceMarker { }
}

namespace System.ServiceModel.Web
{
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class WebGetAttribute : Attribute { }
}

namespace System.ComponentModel.DataAnnotations
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
    public sealed class RoundtripOriginalAttribute : Attribute { }
}
