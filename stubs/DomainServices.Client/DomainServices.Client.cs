// Stand-in for WCF RIA Services' client library, System.ServiceModel.DomainServices.Client (not part of the
// product; no registry serves it): the members that the generated client code calls, doing their work for
// real: validation through DataAnnotations, association bookkeeping, entity sets by identity, and operations
// that call the back end over HTTP (one POST to <service URI>/<Operation>: the parameters as the children of
// the root element, each written by DataContractSerializer under its own name; the answer is the result, a
// query's as an array, or a non-200 status with the failure's message, reported as the operation's Error).
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using System.Xml;

namespace System.ServiceModel.DomainServices.Client
{
    [DataContract]
    public abstract class Entity : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        public abstract object GetIdentity();

        protected void ValidateProperty(string propertyName, object value)
        {
            Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = propertyName });
        }

        // The original values that RIA Services keeps here are for SubmitChanges, which this client does not send.
        protected void RaiseDataMemberChanging(string propertyName)
        {
        }

        protected void RaiseDataMemberChanged(string propertyName)
        {
            RaisePropertyChanged(propertyName);
        }

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public sealed class RoundtripOriginalAttribute : Attribute
    {
    }

    public sealed class EntityKey
    {
        readonly object[] values;

        EntityKey(params object[] values)
        {
            this.values = values;
        }

        public static EntityKey Create<TKey1, TKey2>(TKey1 key1, TKey2 key2) => new EntityKey(key1, key2);

        public override bool Equals(object other) => other is EntityKey key && values.SequenceEqual(key.values);

        public override int GetHashCode() => values.Aggregate(17, (hash, value) => hash * 31 + (value?.GetHashCode() ?? 0));
    }

    // The one end of an association; the entity it names is the one last set.
    public sealed class EntityRef<TEntity> where TEntity : Entity
    {
        /// <summary>
        /// The parent, member name and predicate are ignored, so Entity is only what was last set;
        /// RIA Services looks the entity up in the container through the predicate.
        /// </summary>
        public EntityRef(Entity parent, string memberName, Func<TEntity, bool> entityPredicate)
        {
        }

        public TEntity Entity { get; set; }
    }

    // The many end of an association: Add and Remove run the attach and detach actions, once.
    public sealed class EntityCollection<TEntity> : IEnumerable<TEntity> where TEntity : Entity
    {
        readonly List<TEntity> entities = new List<TEntity>();
        readonly Action<TEntity> attachAction;
        readonly Action<TEntity> detachAction;

        /// <summary>
        /// The parent and predicate are ignored, so the collection holds only what Add put in; RIA
        /// Services also gathers the container's entities that match the predicate.
        /// </summary>
        public EntityCollection(Entity parent, string memberName, Func<TEntity, bool> entityPredicate, Action<TEntity> attachAction, Action<TEntity> detachAction)
        {
            this.attachAction = attachAction;
            this.detachAction = detachAction;
        }

        public void Add(TEntity entity)
        {
            if (entities.Contains(entity))
                return;
            entities.Add(entity);
            attachAction(entity);
        }

        public void Remove(TEntity entity)
        {
            if (entities.Remove(entity))
                detachAction(entity);
        }

        public IEnumerator<TEntity> GetEnumerator() => entities.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    [Flags]
    public enum EntitySetOperations
    {
        None = 0,
    }

    // The entities of one type that a DomainContext holds, one for each identity.
    public sealed class EntitySet<TEntity> : IEnumerable<TEntity> where TEntity : Entity
    {
        readonly List<TEntity> entities = new List<TEntity>();

        // Answers the entity held with the identity of the one given, adding that one if there is none.
        internal TEntity Merge(TEntity entity)
        {
            var identity = entity.GetIdentity();
            var held = entities.FirstOrDefault(e => Equals(e.GetIdentity(), identity));
            if (held != null)
                return held;
            entities.Add(entity);
            return entity;
        }

        public IEnumerator<TEntity> GetEnumerator() => entities.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public abstract class EntityContainer
    {
        readonly Dictionary<Type, object> entitySets = new Dictionary<Type, object>();

        /// <summary>
        /// supportedOperations is ignored here, and EntitySetOperations has only None; in RIA
        /// Services the flags (Add, Edit, Remove) decide what a set allows.
        /// </summary>
        protected void CreateEntitySet<TEntity>(EntitySetOperations supportedOperations) where TEntity : Entity
        {
            entitySets.Add(typeof(TEntity), new EntitySet<TEntity>());
        }

        public EntitySet<TEntity> GetEntitySet<TEntity>() where TEntity : Entity => (EntitySet<TEntity>)entitySets[typeof(TEntity)];
    }

    public sealed class EntityQuery<TEntity> where TEntity : Entity
    {
        internal EntityQuery(string queryName, IDictionary<string, object> parameters)
        {
            QueryName = queryName;
            Parameters = parameters;
        }

        internal string QueryName { get; }

        internal IDictionary<string, object> Parameters { get; }
    }

    // Names the results of a query operation in a service contract; they travel as an array of TEntity.
    public sealed class QueryResult<TEntity>
    {
    }

    public sealed class ChangeSetEntry
    {
    }

    public sealed class DomainServiceFault
    {
    }

    public abstract class OperationBase
    {
        readonly Action<OperationBase> callback;
        readonly object gate = new object();
        EventHandler completed;

        internal OperationBase(Action<OperationBase> callback)
        {
            this.callback = callback;
        }

        public bool IsComplete { get; private set; }

        public Exception Error { get; private set; }

        // A handler added once the operation is complete runs at once, so none is missed when it completes first.
        public event EventHandler Completed
        {
            add
            {
                lock (gate)
                    if (!IsComplete)
                    {
                        completed += value;
                        return;
                    }
                value(this, EventArgs.Empty);
            }
            remove
            {
                lock (gate)
                    completed -= value;
            }
        }

        internal abstract void SetResult(object result);

        internal void Complete(object result, Exception error)
        {
            if (error == null)
                SetResult(result);
            else
                Error = error;
            EventHandler handlers;
            lock (gate)
            {
                IsComplete = true;
                handlers = completed;
            }
            callback?.Invoke(this);
            handlers?.Invoke(this, EventArgs.Empty);
        }
    }

    public abstract class InvokeOperation : OperationBase
    {
        internal InvokeOperation(Action<OperationBase> callback) : base(callback)
        {
        }

        public object Value { get; private set; }

        internal override void SetResult(object result)
        {
            Value = result;
        }
    }

    public sealed class InvokeOperation<TValue> : InvokeOperation
    {
        internal InvokeOperation(Action<OperationBase> callback) : base(callback)
        {
        }

        public new TValue Value => base.Value is TValue value ? value : default(TValue);
    }

    public sealed class LoadOperation<TEntity> : OperationBase where TEntity : Entity
    {
        readonly EntitySet<TEntity> entitySet;

        internal LoadOperation(EntitySet<TEntity> entitySet) : base(null)
        {
            this.entitySet = entitySet;
        }

        public IEnumerable<TEntity> Entities { get; private set; } = Enumerable.Empty<TEntity>();

        internal override void SetResult(object result)
        {
            Entities = ((IEnumerable<TEntity>)result).Select(entitySet.Merge).ToList();
        }
    }

    public abstract class DomainClient
    {
        // Runs one operation of the service and answers its result (a query's: its entities).
        protected internal abstract object Invoke(string operationName, IDictionary<string, object> parameters);
    }

    public sealed class WebDomainClient<TContract> : DomainClient where TContract : class
    {
        readonly Uri serviceUri;

        public WebDomainClient(Uri serviceUri)
        {
            this.serviceUri = serviceUri;
        }

        protected internal override object Invoke(string operationName, IDictionary<string, object> parameters)
        {
            var beginParameters = typeof(TContract).GetMethod("Begin" + operationName).GetParameters();
            var resultType = typeof(TContract).GetMethod("End" + operationName).ReturnType;
            if (resultType.IsGenericType && resultType.GetGenericTypeDefinition() == typeof(QueryResult<>))
                resultType = resultType.GetGenericArguments()[0].MakeArrayType();
            var request = WebRequest.Create(serviceUri.AbsoluteUri + "/" + operationName);
            request.Method = "POST";
            request.ContentType = "text/xml";
            using (var writer = XmlWriter.Create(request.GetRequestStream()))
            {
                writer.WriteStartElement(operationName);
                // The contract's Begin method ends with its AsyncCallback and state.
                foreach (var parameter in beginParameters.Take(beginParameters.Length - 2))
                    new DataContractSerializer(parameter.ParameterType, parameter.Name, "").WriteObject(writer, parameters[parameter.Name]);
                writer.WriteEndElement();
            }
            try
            {
                using (var response = request.GetResponse())
                    return new DataContractSerializer(resultType).ReadObject(response.GetResponseStream());
            }
            catch (WebException e) when (e.Response != null)
            {
                using (var reader = new StreamReader(e.Response.GetResponseStream()))
                    throw new InvalidOperationException(reader.ReadToEnd(), e);
            }
        }
    }

    public abstract class DomainContext
    {
        readonly DomainClient domainClient;
        EntityContainer entityContainer;

        protected DomainContext(DomainClient domainClient)
        {
            this.domainClient = domainClient;
        }

        public EntityContainer EntityContainer => entityContainer ?? (entityContainer = CreateEntityContainer());

        protected abstract EntityContainer CreateEntityContainer();

        // Refuses an operation whose entity parameters break their validation attributes, before anything is sent.
        protected void ValidateMethod(string methodName, IDictionary<string, object> parameters)
        {
            foreach (var entity in parameters?.Values.OfType<Entity>() ?? Enumerable.Empty<Entity>())
                Validator.ValidateObject(entity, new ValidationContext(entity, null, null), true);
        }

        /// <summary>
        /// hasSideEffects and isComposable are ignored here; RIA Services sends a query with side
        /// effects by POST rather than GET.
        /// </summary>
        protected EntityQuery<TEntity> CreateQuery<TEntity>(string queryName, IDictionary<string, object> parameters, bool hasSideEffects, bool isComposable) where TEntity : Entity
        {
            return new EntityQuery<TEntity>(queryName, parameters);
        }

        /// <summary>
        /// hasSideEffects and userState are ignored here; in RIA Services userState comes back as
        /// the operation's UserState.
        /// </summary>
        public InvokeOperation InvokeOperation(string operationName, Type returnType, IDictionary<string, object> parameters, bool hasSideEffects, Action<InvokeOperation> callback, object userState)
        {
            var operation = (InvokeOperation)Activator.CreateInstance(typeof(InvokeOperation<>).MakeGenericType(returnType),
                BindingFlags.Instance | BindingFlags.NonPublic, null,
                new object[] { callback == null ? null : (Action<OperationBase>)(o => callback((InvokeOperation)o)) }, null);
            Run(operation, operationName, parameters);
            return operation;
        }

        public InvokeOperation<TValue> InvokeOperation<TValue>(string operationName, Type returnType, IDictionary<string, object> parameters, bool hasSideEffects, Action<InvokeOperation<TValue>> callback, object userState)
        {
            return (InvokeOperation<TValue>)InvokeOperation(operationName, returnType, parameters, hasSideEffects,
                callback == null ? null : (Action<InvokeOperation>)(o => callback((InvokeOperation<TValue>)o)), userState);
        }

        public LoadOperation<TEntity> Load<TEntity>(EntityQuery<TEntity> query) where TEntity : Entity
        {
            var operation = new LoadOperation<TEntity>(EntityContainer.GetEntitySet<TEntity>());
            Run(operation, query.QueryName, query.Parameters);
            return operation;
        }

        // Calls the service away from the caller's thread; completes the operation on the caller's
        // synchronization context where it has one (a UI's), else on the worker thread.
        void Run(OperationBase operation, string operationName, IDictionary<string, object> parameters)
        {
            var context = SynchronizationContext.Current;
            Task.Run(() =>
            {
                object result = null;
                Exception error = null;
                try
                {
                    result = domainClient.Invoke(operationName, parameters);
                }
                catch (Exception e)
                {
                    error = e;
                }
                if (context != null)
                    context.Post(_ => operation.Complete(result, error), null);
                else
                    operation.Complete(result, error);
            });
        }
    }
}

namespace System.ServiceModel.DomainServices.Client.ApplicationServices
{
    // The generated file imports this namespace; nothing in it is called here.
    static class Namespace
    {
    }
}
