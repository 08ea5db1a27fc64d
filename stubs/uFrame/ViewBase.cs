// Replacement for uFrame's view base (uFrame.MVVM.ViewBase): the MonoBehaviour that creates, seeds
// and binds its view model on Start, and ends its bindings when destroyed.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive;
using System.Reactive.Subjects;
using uFrame.Kernel;
using UnityEngine;

namespace uFrame.MVVM
{
    public abstract class ViewBase : MonoBehaviour
    {
        private readonly List<IDisposable> bindings = new List<IDisposable>();
        private readonly Subject<Unit> updates = new Subject<Unit>();
        private bool initialized;
        private bool bound;

        public virtual string DefaultIdentifier
        {
            get { return GetType().Name; }
        }

        public abstract Type ViewModelType { get; }

        /// <summary>
        /// A view model handed in before Start is bound as it is; otherwise Start creates one.
        /// </summary>
        public ViewModel ViewModelObject { get; set; }

        protected virtual void InitializeViewModel(ViewModel model)
        {
        }

        public virtual void Bind()
        {
        }

        /// <summary>
        /// Creates the view model of ViewModelType with the kernel's aggregator, runs its Bind, then
        /// InitializeViewModel, whose setters need the properties Bind created.
        /// </summary>
        public ViewModel EnsureViewModel()
        {
            if (ViewModelObject == null && !initialized)
            {
                initialized = true;
                ViewModel model = (ViewModel)Activator.CreateInstance(ViewModelType, uFrameKernel.EventAggregator);
                model.Identifier = DefaultIdentifier;
                model.Bind();
                ViewModelObject = model;
                InitializeViewModel(model);
            }
            return ViewModelObject;
        }

        protected void Start()
        {
            EnsureViewModel();
            if (!bound)
            {
                bound = true;
                Bind();
            }
        }

        protected void Update()
        {
            updates.OnNext(Unit.Default);
        }

        protected void OnDestroy()
        {
            foreach (IDisposable binding in bindings.ToArray())
            {
                binding.Dispose();
            }
            bindings.Clear();
            updates.OnCompleted();
        }

        public IDisposable AddBinding(IDisposable binding)
        {
            bindings.Add(binding);
            return binding;
        }

        /// <summary>
        /// Ticks once per Update while the view lives.
        /// </summary>
        public IObservable<Unit> UpdateAsObservable()
        {
            return updates;
        }

        /// <summary>
        /// Makes the view for a view model: a new game object under this view's, holding the most
        /// derived view class whose ViewModelType is the view model's type or nearest base.
        /// </summary>
        public ViewBase InstantiateView(ViewModel viewModel)
        {
            Type viewType = FindViewType(viewModel.GetType());
            GameObject go = new GameObject(viewType.Name);
            go.transform.SetParent(transform);
            ViewBase view = (ViewBase)go.AddComponent(viewType);
            view.ViewModelObject = viewModel;
            return view;
        }

        private static Type FindViewType(Type modelType)
        {
            List<Type> views = AppDomain.CurrentDomain.GetAssemblies()
                .SelectMany(assembly => assembly.GetTypes())
                .Where(type => typeof(ViewBase).IsAssignableFrom(type) && !type.IsAbstract)
                .ToList();
            for (Type type = modelType; type != null; type = type.BaseType)
            {
                List<Type> candidates = views.Where(view => ViewModelTypeOf(view) == type).ToList();
                Type leaf = candidates.FirstOrDefault(view => !candidates.Any(other => other != view && other.IsSubclassOf(view)));
                if (leaf != null)
                {
                    return leaf;
                }
            }
            throw new InvalidOperationException("No view for " + modelType.Name);
        }

        private static Type ViewModelTypeOf(Type viewType)
        {
            ViewBase probe = (ViewBase)System.Runtime.CompilerServices.RuntimeHelpers.GetUninitializedObject(viewType);
            try
            {
                return probe.ViewModelType;
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
