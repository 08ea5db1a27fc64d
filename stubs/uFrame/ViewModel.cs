// Replacement for uFrame's MVVM core (uFrame.MVVM): view models, their observable properties (P<T>),
// command signals (Signal<T>), commands and collections.
using System;
using System.Collections.Generic;
using System.Reactive.Disposables;
using uFrame.Kernel;
using uFrame.Serialization;

namespace uFrame.MVVM
{
    public class ViewModel
    {
        public ViewModel(IEventAggregator aggregator)
        {
            Aggregator = aggregator;
        }

        public IEventAggregator Aggregator { get; set; }

        public string Identifier { get; set; }

        /// <summary>
        /// Generated view models override this to create their properties and signals.
        /// </summary>
        public virtual void Bind()
        {
        }

        public virtual void Read(ISerializerStream stream)
        {
            Identifier = stream.DeserializeString("Identifier");
        }

        public virtual void Write(ISerializerStream stream)
        {
            stream.SerializeString("Identifier", Identifier);
        }

        protected virtual void FillCommands(List<ViewModelCommandInfo> list)
        {
        }

        protected virtual void FillProperties(List<ViewModelPropertyInfo> list)
        {
        }

        public void Publish(object evt)
        {
            if (Aggregator != null)
            {
                Aggregator.Publish(evt);
            }
        }
    }

    /// <summary>
    /// An observable value. Each set tells every subscriber; subscribing a stream into it sets it.
    /// </summary>
    public class P<T> : IObservable<T>, IObserver<T>
    {
        private readonly List<IObserver<T>> observers = new List<IObserver<T>>();
        private T value;

        public P()
        {
        }

        public P(ViewModel owner, string propertyName)
        {
            Owner = owner;
            PropertyName = propertyName;
        }

        public ViewModel Owner { get; private set; }

        public string PropertyName { get; private set; }

        public T Value
        {
            get { return value; }
            set
            {
                this.value = value;
                foreach (IObserver<T> observer in observers.ToArray())
                {
                    observer.OnNext(value);
                }
            }
        }

        public IDisposable Subscribe(IObserver<T> observer)
        {
            observers.Add(observer);
            return Disposable.Create(() => observers.Remove(observer));
        }

        public void OnNext(T next)
        {
            Value = next;
        }

        public void OnError(Exception error)
        {
        }

        public void OnCompleted()
        {
        }
    }

    /// <summary>
    /// A view model's command: OnNext reaches the signal's subscribers (the views' Executed
    /// handlers), then goes out on the owner's event aggregator.
    /// </summary>
    public class Signal<T> : IObservable<T> where T : ViewModelCommand
    {
        private readonly List<IObserver<T>> observers = new List<IObserver<T>>();

        public Signal(ViewModel owner)
        {
            Owner = owner;
        }

        public ViewModel Owner { get; private set; }

        public void OnNext(T command)
        {
            command.Sender = command.Sender ?? Owner;
            foreach (IObserver<T> observer in observers.ToArray())
            {
                observer.OnNext(command);
            }
            Owner.Publish(command);
        }

        public IDisposable Subscribe(IObserver<T> observer)
        {
            observers.Add(observer);
            return Disposable.Create(() => observers.Remove(observer));
        }
    }

    public class ViewModelCommand
    {
        public ViewModel Sender { get; set; }
    }

    public class ViewModelCommandInfo
    {
        public ViewModelCommandInfo(string name, object signal)
        {
            Name = name;
            Signal = signal;
        }

        public string Name { get; private set; }

        public object Signal { get; private set; }

        public Type ParameterType { get; set; }
    }

    public class ViewModelPropertyInfo
    {
        /// <summary>
        /// The stub keeps only the property and IsEnum and drops the element, collection and
        /// computed flags; uFrame's ViewModelPropertyInfo also exposes IsElementProperty,
        /// IsCollectionProperty and IsComputed from these arguments.
        /// </summary>
        public ViewModelPropertyInfo(object property, bool isElementProperty, bool isCollectionProperty, bool isEnum, bool isComputed)
        {
            Property = property;
            IsEnum = isEnum;
        }

        public object Property { get; private set; }

        public bool IsEnum { get; private set; }
    }

    /// <summary>
    /// A list of view models that tells its subscribers of each item added and removed.
    /// </summary>
    public class ViewModelCollection<T> : List<T>
    {
        public event Action<T> Added;

        public event Action<T> Removed;

        public new void Add(T item)
        {
            base.Add(item);
            if (Added != null)
            {
                Added(item);
            }
        }

        public new bool Remove(T item)
        {
            if (!base.Remove(item))
            {
                return false;
            }
            if (Removed != null)
            {
                Removed(item);
            }
            return true;
        }
    }
}
