/*
 * Builds a small scene for the view tests and records every ViewModelCommand published on the
 * scene's own EventAggregator. The constructor destroys the root objects left by the previous
 * Scene, puts a new aggregator on uFrameKernel and subscribes Commands to it. Add makes a view on
 * a new root object and gives each of its Text, InputField, Button and Transform fields a child
 * object. Get reads a field by name from anywhere in the view's type chain, and Frame runs one
 * frame. CheckSeedsAndCommands uses all of these to check many view types. The root list is static
 * and shared by all tests, and the assembly attribute below runs tests one at a time.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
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
        /// <summary>
        /// Static so that the next Scene can destroy what this one created. It holds only root
        /// objects, because destroying a parent in Unity also destroys its children.
        /// </summary>
        private static readonly List<GameObject> roots = new List<GameObject>();
        /// <summary>
        /// Filled in publication order by the subscription in the constructor.
        /// CheckSeedsAndCommands clears it before each Execute call.
        /// </summary>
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

        /// <summary>
        /// Puts a view on a new game object; each Text, InputField, Button or parent Transform it
        /// references gets one on a child, as the prefab would hold.
        /// </summary>
        public T Add<T>() where T : Component, new()
        {
            return (T)Add(typeof(T));
        }

        public Component Add(Type viewType)
        {
            GameObject go = new GameObject(viewType.Name);
            roots.Add(go);
            Component view = go.AddComponent(viewType);
            // Walks from the concrete type up to ViewBase, which is itself skipped. DeclaredOnly
            // with this walk also reaches private fields of base classes, which GetFields on the
            // derived type would not return. viewType must derive from ViewBase; otherwise the
            // walk passes object and fails on a null type.
            for (Type type = viewType; type != typeof(ViewBase); type = type.BaseType)
            {
                foreach (FieldInfo field in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    Type fieldType = field.FieldType;
                    // Only these four field types are filled. Every other reference field keeps
                    // its default value.
                    if (fieldType == typeof(Text) || fieldType == typeof(InputField) || fieldType == typeof(Button) || fieldType == typeof(Transform))
                    {
                        GameObject child = new GameObject(field.Name);
                        child.transform.SetParent(view.transform);
                        // A Transform cannot be added as a component, so the child's own transform
                        // is assigned. Every other type gets a new component on the child.
                        field.SetValue(view, fieldType == typeof(Transform) ? child.transform : child.AddComponent(fieldType));
                    }
                }
            }
            return view;
        }

        /// <summary>
        /// GetField without DeclaredOnly misses private fields of base classes, so the loop climbs
        /// until some type has the field. For example, _CenterScreensParent is found on
        /// CenterScreenViewBase and not on a subclass of it. A name that no type has ends in a null
        /// type and an exception.
        /// </summary>
        public static TField Get<TField>(object view, string field)
        {
            Type type = view.GetType();
            while (type.GetField(field, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic) == null)
            {
                type = type.BaseType;
            }
            return (TField)type.GetField(field, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(view);
        }

        public void Frame()
        {
            GameObject.RunFrame();
        }

        /// <summary>
        /// For each view type: its inspector values seed its new view model, and each Execute
        /// without arguments sends its command to the aggregator with that view model as Sender.
        /// </summary>
        public void CheckSeedsAndCommands(params Type[] viewTypes)
        {
            foreach (Type viewType in viewTypes)
            {
                ViewBase view = (ViewBase)Add(viewType);
                Dictionary<string, object> seeds = new Dictionary<string, object>();
                // Only public instance fields are taken, inherited ones included. Each _X field
                // that holds a seedable type is expected to show up as property X on the new view
                // model.
                foreach (FieldInfo field in viewType.GetFields(BindingFlags.Instance | BindingFlags.Public))
                {
                    object seed = Seed(field.FieldType);
                    // _Bind fields are skipped, and so are types that Seed returns null for. For
                    // example, a public int field _Count gets 7, and seeds["Count"] = 7 is then
                    // checked against the model's Count property.
                    if (field.Name.StartsWith("_") && !field.Name.StartsWith("_Bind") && seed != null)
                    {
                        field.SetValue(view, seed);
                        seeds[field.Name.Substring(1)] = seed;
                    }
                }
                // The model is created only after the seeds are written, so its values must come
                // from those inspector fields.
                ViewModel model = view.EnsureViewModel();
                foreach (KeyValuePair<string, object> seed in seeds)
                {
                    Assert.True(seed.Value.Equals(model.GetType().GetProperty(seed.Key).GetValue(model)), viewType.Name + "." + seed.Key);
                }
                Frame();
                foreach (MethodInfo execute in viewType.GetMethods())
                {
                    if (execute.Name.StartsWith("Execute") && execute.GetParameters().Length == 0)
                    {
                        // Commands is cleared before each call, so the assertion sees only the one
                        // command this Execute call sent.
                        Commands.Clear();
                        execute.Invoke(view, null);
                        Assert.True(Commands.Count == 1 && Commands[0].Sender == model, viewType.Name + "." + execute.Name);
                    }
                }
            }
        }

        /// <summary>
        /// Returns values that differ from each type's default, so a copied value cannot pass by
        /// accident: true, 7, 1.5f, "seed", or enum value 1. Enum.ToObject accepts 1 even if no
        /// member has it. Any other type gets null, and its field is not seeded.
        /// </summary>
        private static object Seed(Type type)
        {
            if (type == typeof(bool))
            {
                return true;
            }
            if (type == typeof(int))
            {
                return 7;
            }
            if (type == typeof(float))
            {
                return 1.5f;
            }
            if (type == typeof(string))
            {
                return "seed";
            }
            return type.IsEnum ? Enum.ToObject(type, 1) : null;
        }
    }
}
