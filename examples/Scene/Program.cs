// The start: does the part of the Unity scene and its host for the views named on the command
// line, then takes user actions from standard input, one line each.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Concurrency;
using System.Reflection;
using RenleDor.BRIREREN;
using uFrame.Kernel;
using uFrame.MVVM;
using UnityEngine;
using UnityEngine.UI;

namespace Scene
{
    /// <summary>
    /// Drives views from the command line. Every action line is a dotted path, resolved by
    /// reflection from one of the roots. Frame runs once the services are built and again after
    /// each action, comparing texts with shown so that only changes print.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Instance members of any visibility. Find adds DeclaredOnly to look one class at a time,
        /// while Act's method search uses it as is and so also sees inherited public and protected
        /// methods.
        /// </summary>
        private const BindingFlags Members = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.FlattenHierarchy;
        /// <summary>
        /// Holds the first path segment of every action. A view named twice keeps only the later
        /// one, and an entry named SROptions is replaced by SROptions.Current.
        /// </summary>
        private static readonly Dictionary<string, object> roots = new Dictionary<string, object>();
        /// <summary>
        /// Holds the last text printed for each Text. A Text not yet seen has no entry, so its
        /// before value is null: a non-null text prints on its first frame and a null one does not.
        /// </summary>
        private static readonly Dictionary<Text, string> shown = new Dictionary<Text, string>();
        /// <summary>
        /// Virtual clock used as UniRx's scheduler. It moves to wall-clock time only in the
        /// AdvanceTo calls of Main and Frame, so work queued on it runs inside those calls.
        /// </summary>
        private static readonly HistoricalScheduler clock = new HistoricalScheduler(DateTimeOffset.Now);

        /// <summary>
        /// Returns 1 on no arguments or an unknown view, before any service exists. Otherwise it
        /// returns 0 once standard input ends.
        /// </summary>
        public static int Main(string[] args)
        {
            if (args.Length == 0)
            {
                Console.WriteLine("usage: Scene VIEW... (then one action a line: View.member.path [= value])");
                return 1;
            }
            EventAggregator aggregator = new EventAggregator();
            uFrameKernel.EventAggregator = aggregator;
            UniRx.Observable.Scheduler = clock;
            aggregator.GetEvent<object>().Subscribe(Report);
            Type[] types = typeof(TIIRootViewBase).Assembly.GetTypes();
            foreach (string name in args)
            {
                // Matches on the short type name, so the namespace is ignored and the first of two
                // types with the same name wins. The type must derive from ViewBase.
                Type viewType = types.FirstOrDefault(type => type.Name == name && typeof(ViewBase).IsAssignableFrom(type));
                if (viewType == null)
                {
                    Console.WriteLine("no view named " + name);
                    return 1;
                }
                GameObject go = new GameObject(name);
                ViewBase view = (ViewBase)go.AddComponent(viewType);
                FillReferences(view);
                roots[name] = view;
            }
            // The services that the kernel scene holds.
            new DataService(aggregator);
            // Each constructor stores its service in a static instance property. DataService has
            // to exist before a GotoBlackHoleCommand or a free-ticket check, because
            // BlackHoleDataManager and MenuService read DataService.instance at that point.
            new MenuService(aggregator);
            new TaskManager();
            new RateManager();
            new DeveloperCodeService();
            new BlackHoleDataManager(aggregator);
            new AnalyticsService(aggregator);
            // Lets actions start with SROptions. Frame reports texts only from roots that are
            // Components.
            roots["SROptions"] = SROptions.Current;
            Frame();
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                line = line.Trim();
                if (line.Length == 0 || line.StartsWith("#"))
                {
                    continue;
                }
                Console.WriteLine("> " + line);
                // The timers that fell due while the engine waited for this input go first.
                clock.AdvanceTo(DateTimeOffset.Now);
                try
                {
                    Act(line);
                }
                catch (Exception e)
                {
                    // Method Invoke and property access wrap whatever the target throws in a
                    // TargetInvocationException. One level is unwrapped so the real type and
                    // message print.
                    Exception inner = e is TargetInvocationException && e.InnerException != null ? e.InnerException : e;
                    Console.WriteLine("exception: " + inner.GetType().Name + ": " + inner.Message);
                }
                // Runs even after a failed action, so any changes it made before throwing are
                // still reported.
                Frame();
            }
            return 0;
        }

        /// <summary>
        /// A UI reference that the prefab would hold gets a component of its type on a child.
        /// </summary>
        private static void FillReferences(ViewBase view)
        {
            // Walks from the concrete type up to ViewBase one class at a time, so private fields
            // of intermediate classes are reached. Only null fields whose type is exactly Text,
            // InputField, Button or Transform are filled. Each gets a child named after the field,
            // and the field receives that child's Transform or a new component on it.
            for (Type type = view.GetType(); type != typeof(ViewBase); type = type.BaseType)
            {
                foreach (FieldInfo field in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    Type fieldType = field.FieldType;
                    bool ui = fieldType == typeof(Text) || fieldType == typeof(InputField) || fieldType == typeof(Button) || fieldType == typeof(Transform);
                    if (!ui || field.GetValue(view) != null)
                    {
                        continue;
                    }
                    GameObject child = new GameObject(field.Name);
                    child.transform.SetParent(view.transform);
                    field.SetValue(view, fieldType == typeof(Transform) ? child.transform : child.AddComponent(fieldType));
                }
            }
        }

        /// <summary>
        /// Splits at the first '=', so a value may itself contain '='. For example, "V.a.b = 7"
        /// gives the parts V, a and b: V comes from roots and a is read with Get. Because a value
        /// is given, b is set to 7. Without a value, b is called if a method named b exists and
        /// read otherwise. A lone root name prints that root.
        /// </summary>
        private static void Act(string line)
        {
            string path = line;
            string value = null;
            int equals = line.IndexOf('=');
            if (equals >= 0)
            {
                path = line.Substring(0, equals).Trim();
                value = line.Substring(equals + 1).Trim();
            }
            string[] parts = path.Split('.');
            object target;
            if (!roots.TryGetValue(parts[0], out target))
            {
                throw new ArgumentException("no view named " + parts[0]);
            }
            for (int i = 1; i < parts.Length - 1; i++)
            {
                target = Get(target, parts[i]);
            }
            string last = parts[parts.Length - 1];
            if (parts.Length == 1)
            {
                Console.WriteLine(Show(target));
                return;
            }
            // Of the overloads with that name, the one with the fewest parameters is taken.
            MethodInfo method = target.GetType().GetMethods(Members).Where(m => m.Name == last).OrderBy(m => m.GetParameters().Length).FirstOrDefault();
            if (method != null && value == null)
            {
                object result = method.Invoke(target, method.GetParameters().Select(p => Argument(p.ParameterType)).ToArray());
                if (method.ReturnType != typeof(void))
                {
                    Console.WriteLine(Show(result));
                }
            }
            else if (value != null)
            {
                Set(target, last, value);
            }
            else
            {
                Console.WriteLine(Show(Get(target, last)));
            }
        }

        /// <summary>
        /// A method that takes a command gets a new one, one that takes a view model a new bound one
        /// on the kernel's aggregator, as a view's Start makes its model; any other parameter its default.
        /// </summary>
        private static object Argument(Type type)
        {
            // The type needs a constructor that takes the aggregator. Bind is called so the
            // model's properties exist before the method sees it.
            if (typeof(ViewModel).IsAssignableFrom(type) && !type.IsAbstract)
            {
                ViewModel model = (ViewModel)Activator.CreateInstance(type, uFrameKernel.EventAggregator);
                model.Bind();
                return model;
            }
            // Value types come out as their zero value, such as 0 for an int or false for a bool.
            // Other classes, strings included, and abstract view models get null.
            if (typeof(ViewModelCommand).IsAssignableFrom(type) || !type.IsClass)
            {
                return Activator.CreateInstance(type);
            }
            return null;
        }

        /// <summary>
        /// Checks each class from the runtime type up to object, property before field at each
        /// level. The nearest declaration wins, and private members of base classes are found.
        /// Throws ArgumentException when nothing matches.
        /// </summary>
        private static MemberInfo Find(object target, string name)
        {
            for (Type type = target.GetType(); type != null; type = type.BaseType)
            {
                MemberInfo member = (MemberInfo)type.GetProperty(name, Members | BindingFlags.DeclaredOnly) ?? type.GetField(name, Members | BindingFlags.DeclaredOnly);
                if (member != null)
                {
                    return member;
                }
            }
            throw new ArgumentException(target.GetType().Name + " has no member " + name);
        }

        private static object Get(object target, string name)
        {
            MemberInfo member = Find(target, name);
            return member is PropertyInfo ? ((PropertyInfo)member).GetValue(target) : ((FieldInfo)member).GetValue(target);
        }

        private static void Set(object target, string name, string text)
        {
            MemberInfo member = Find(target, name);
            Type type = member is PropertyInfo ? ((PropertyInfo)member).PropertyType : ((FieldInfo)member).FieldType;
            // Enum members are parsed by name, for example "= Diamond". Anything else goes through
            // Convert.ChangeType, so "42" becomes 42 for an int and "true" becomes true for a
            // bool.
            object value = type.IsEnum ? Enum.Parse(type, text) : Convert.ChangeType(text, type);
            if (member is PropertyInfo)
            {
                ((PropertyInfo)member).SetValue(target, value);
            }
            else
            {
                ((FieldInfo)member).SetValue(target, value);
            }
        }

        private static string Show(object value)
        {
            return value == null ? "null" : value.ToString();
        }

        private static void Report(object evt)
        {
            ViewModelCommand command = evt as ViewModelCommand;
            PropertyInfo sender = evt.GetType().GetProperty("Sender");
            // Takes the sender from ViewModelCommand.Sender, or else from a public Sender property
            // found by reflection. The line names the sender's type, or no sender when it is null.
            object from = command != null ? command.Sender : (sender != null ? sender.GetValue(evt) : null);
            Console.WriteLine("command: " + evt.GetType().Name + (from == null ? "" : " from " + from.GetType().Name));
        }

        /// <summary>
        /// Runs one frame of the engine, with the timers that are due by the real clock, then prints
        /// each Text whose text changed.
        /// </summary>
        private static void Frame()
        {
            // Timers that are due by the wall clock run before the engine frame, so their effects
            // appear in this frame's report.
            clock.AdvanceTo(DateTimeOffset.Now);
            GameObject.RunFrame();
            foreach (object root in roots.Values)
            {
                Component view = root as Component;
                if (view != null)
                {
                    ReportTexts(view.transform);
                }
            }
        }

        private static void ReportTexts(Transform transform)
        {
            // Goes depth-first from each root: this node's Text first, then each child in order. A
            // change prints once and is then remembered in shown.
            Text text = transform.GetComponent<Text>();
            if (text != null)
            {
                string before;
                shown.TryGetValue(text, out before);
                if (text.text != before)
                {
                    shown[text] = text.text;
                    Console.WriteLine("text: " + transform.gameObject.name + " shows " + Show(text.text));
                }
            }
            for (int i = 0; i < transform.childCount; i++)
            {
                ReportTexts(transform.GetChild(i));
            }
        }
    }
}
