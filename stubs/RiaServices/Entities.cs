// Stand-in for the WCF RIA Services client: the entity and complex-object bases that the generated classes
// derive from, with the change notification and property validation helpers they call.
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace System.ServiceModel.DomainServices.Client
{
    public abstract class ComplexObject : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaiseDataMemberChanging(string propertyName) { }

        protected void RaiseDataMemberChanged(string propertyName) => RaisePropertyChanged(propertyName);

        protected void RaisePropertyChanged(string propertyName) =>
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));

        /// <summary>Checks the value against the property's validation attributes; [ReadOnly]/[Editable] members are set freely.</summary>
        protected void ValidateProperty(string propertyName, object value) =>
            Validation.Validate(this, propertyName, value);
    }

    public abstract class Entity : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        public virtual object GetIdentity() => null;

        /// <summary>
        /// Does nothing in this stub, unlike RIA Services, where this call starts change tracking
        /// on the entity, so here no original values or modified state are kept.
        /// </summary>
        protected void RaiseDataMemberChanging(string propertyName) { }

        protected void RaiseDataMemberChanged(string propertyName) => RaisePropertyChanged(propertyName);

        protected void RaisePropertyChanged(string propertyName) =>
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));

        protected void ValidateProperty(string propertyName, object value) =>
            Validation.Validate(this, propertyName, value);
    }

    internal static class Validation
    {
        internal static void Validate(object instance, string propertyName, object value)
        {
            Validator.ValidateProperty(value, new ValidationContext(instance) { MemberName = propertyName });
        }
    }

    public enum EntitySetOperations
    {
        None = 0,
        Add = 1,
        Edit = 2,
        Remove = 4,
        All = Add | Edit | Remove
    }

    public abstract class EntityContainer
    {
        private readonly Dictionary<Type, object> _sets = new Dictionary<Type, object>();

        /// <summary>
        /// The operations argument is ignored, so this set neither allows nor refuses any add, edit
        /// or remove, unlike a RIA EntitySet, which throws when an operation it does not support is
        /// tried.
        /// </summary>
        protected void CreateEntitySet<TEntity>(EntitySetOperations operations) where TEntity : Entity =>
            _sets[typeof(TEntity)] = new EntitySet<TEntity>();

        public EntitySet<TEntity> GetEntitySet<TEntity>() where TEntity : Entity =>
            _sets.TryGetValue(typeof(TEntity), out var set)
                ? (EntitySet<TEntity>)set
                : throw new InvalidOperationException($"This EntityContainer has no EntitySet of type {typeof(TEntity).Name}.");
    }

    public sealed class EntitySet<TEntity> : IEnumerable<TEntity> where TEntity : Entity
    {
        private readonly List<TEntity> _entities = new List<TEntity>();

        public IEnumerator<TEntity> GetEnumerator() => _entities.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public sealed class EntityQuery<TEntity> where TEntity : Entity
    {
        internal EntityQuery(DomainContext context, string queryName, IDictionary<string, object> parameters)
        {
            QueryName = queryName;
            Parameters = parameters;
        }

        public string QueryName { get; }
        public IDictionary<string, object> Parameters { get; }
    }

    public sealed class QueryResult<T>
    {
        public IEnumerable<T> RootResults { get; set; } = Enumerable.Empty<T>();
        public int TotalCount { get; set; }
    }
}
