using System;
using System.Collections.Generic;
using uFrame.Kernel;
using uFrame.MVVM;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// Puts views on game objects as a scene would, with a fresh kernel, and records each command
    /// that reaches the aggregator. A new scene destroys the game objects of the one before.
    /// </summary>
    public class Scene
    {
        private static readonly List<GameObject> roots = new List<GameObject>();
        public readonly List<ViewModelCommand> Commands = new List<ViewModelCommand>();

        public Scene()
        {
            foreach (GameObject root in roots)
            {
                UnityEngine.Object.Destroy(root);
            }
            roots.Clear();
            EventAggregator aggregator = new EventAggregator();
            uFrameKernel.EventAggregator = aggregator;
            aggregator.GetEvent<ViewModelCommand>().Subscribe(command => Commands.Add(command));
        }

        public T Add<T>() where T : Component, new()
        {
            GameObject go = new GameObject(typeof(T).Name);
            roots.Add(go);
            return go.AddComponent<T>();
        }

        /// <summary>
        /// Gives the named field a component of its type on a child, as the prefab would.
        /// </summary>
        public TField Child<TField>(Component view, string field) where TField : Component, new()
        {
            GameObject child = new GameObject(field);
            child.transform.SetParent(view.transform);
            TField component = typeof(TField) == typeof(Transform) ? (TField)(object)child.transform : child.AddComponent<TField>();
            Type type = view.GetType();
            while (type.GetField(field, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic) == null)
            {
                type = type.BaseType;
            }
            type.GetField(field, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic).SetValue(view, component);
            return component;
        }

        public void Frame()
        {
            GameObject.RunFrame();
        }
    }
}
