// Replacement for uFrame's bindings (uFrame.MVVM.Bindings, uFrame.MVVM.Services): property, state,
// command, collection and UI bindings between a view and its view model, each ended with the view.
using System;
using System.Collections.Generic;
using System.Reactive.Disposables;
using Invert.StateMachine;
using UnityEngine;
using UnityEngine.UI;

namespace uFrame.MVVM.Bindings
{
    public static class ViewBindings
    {
        /// <summary>
        /// Calls changed with the current value, then on each set; with onlyWhenChanged, only when
        /// the value differs from the last one.
        /// </summary>
        public static IDisposable BindProperty<T>(this ViewBase view, P<T> property, Action<T> changed, bool onlyWhenChanged = false)
        {
            T last = property.Value;
            changed(last);
            return view.AddBinding(property.Subscribe(value =>
            {
                if (onlyWhenChanged && EqualityComparer<T>.Default.Equals(last, value))
                {
                    return;
                }
                last = value;
                changed(value);
            }));
        }

        public static IDisposable BindStateProperty<T>(this ViewBase view, P<T> property, Action<T> changed, bool onlyWhenChanged = false) where T : State
        {
            return BindProperty(view, property, changed, onlyWhenChanged);
        }

        public static IDisposable BindCommandExecuted<T>(this ViewBase view, Signal<T> signal, Action<T> executed) where T : ViewModelCommand
        {
            return view.AddBinding(signal.Subscribe(executed));
        }

        /// <summary>
        /// A child view per item, made by createView and put under parent (or the view itself);
        /// added runs for each new view, removed before a view goes with its item. With viewFirst,
        /// the views already under parent bring their view models into the collection instead of
        /// getting new views.
        /// </summary>
        public static IDisposable BindToViewCollection<T>(this ViewBase view, ViewModelCollection<T> collection, Func<ViewModel, ViewBase> createView, Action<ViewBase> added, Action<ViewBase> removed, Transform parent, bool viewFirst = false) where T : ViewModel
        {
            Transform container = parent ?? view.transform;
            Dictionary<T, ViewBase> views = new Dictionary<T, ViewBase>();
            Action<T> onAdded = item =>
            {
                if (views.ContainsKey(item))
                {
                    return;
                }
                ViewBase child = createView(item);
                child.transform.SetParent(container);
                views.Add(item, child);
                added(child);
            };
            Action<T> onRemoved = item =>
            {
                ViewBase child;
                if (views.TryGetValue(item, out child))
                {
                    views.Remove(item);
                    removed(child);
                    UnityEngine.Object.Destroy(child.gameObject);
                }
            };
            if (viewFirst)
            {
                for (int i = 0; i < container.childCount; i++)
                {
                    ViewBase child = container.GetChild(i).GetComponent<ViewBase>();
                    T item = child == null ? null : child.EnsureViewModel() as T;
                    if (item != null && !views.ContainsKey(item))
                    {
                        views.Add(item, child);
                        collection.Add(item);
                    }
                }
            }
            foreach (T item in collection.ToArray())
            {
                onAdded(item);
            }
            collection.Added += onAdded;
            collection.Removed += onRemoved;
            return view.AddBinding(Disposable.Create(() =>
            {
                collection.Added -= onAdded;
                collection.Removed -= onRemoved;
            }));
        }

        public static T EnsureComponent<T>(GameObject gameObject) where T : Component, new()
        {
            return gameObject.GetComponent<T>() ?? gameObject.AddComponent<T>();
        }

        /// <summary>
        /// Ends the subscription when the view is destroyed.
        /// </summary>
        public static IDisposable DisposeWith(this IDisposable disposable, ViewBase view)
        {
            return view.AddBinding(disposable);
        }
    }

    public static class UGUIExtensions
    {
        /// <summary>
        /// Two ways: typing sets the property, and each set of the property shows in the field.
        /// </summary>
        public static IDisposable BindInputFieldToProperty(this ViewBase view, InputField input, P<string> property)
        {
            input.text = property.Value;
            Action<string> typed = value => property.Value = value;
            input.onValueChanged.AddListener(typed);
            IDisposable shown = property.Subscribe(value => input.text = value);
            return view.AddBinding(Disposable.Create(() =>
            {
                input.onValueChanged.RemoveListener(typed);
                shown.Dispose();
            }));
        }

        public static IDisposable BindTextToProperty(this ViewBase view, Text text, P<string> property)
        {
            text.text = property.Value;
            return view.AddBinding(property.Subscribe(value => text.text = value));
        }

        /// <summary>
        /// Each click sends a new command with the view's view model as Sender.
        /// </summary>
        public static IDisposable BindButtonToCommand<T>(this ViewBase view, Button button, Signal<T> signal) where T : ViewModelCommand, new()
        {
            Action clicked = () => signal.OnNext(new T() { Sender = view.ViewModelObject });
            button.onClick.AddListener(clicked);
            return view.AddBinding(Disposable.Create(() => button.onClick.RemoveListener(clicked)));
        }
    }
}

namespace uFrame.MVVM.Services
{
    public static class ViewService
    {
        /// <summary>
        /// The view model of that view, created now if the view has not started yet.
        /// </summary>
        public static ViewModel FetchViewModel(ViewBase view)
        {
            return view.EnsureViewModel();
        }
    }
}
