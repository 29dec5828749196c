/*
 * Reflection helpers that let tests read fields and properties and call methods that the forms
 * keep private or protected, and close a modal dialog from a timer. Field and Call walk up from
 * the runtime type to each base type, so members declared on a base form are found. Call picks the
 * first method whose name and parameter count match and where every argument is null or an
 * instance of its parameter's type; it throws MissingMethodException if no method matches.
 * CloseWhenShown's timer runs on the UI thread, so it also ticks inside a modal dialog's message
 * loop.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace ObneVex.Tests
{
    // Reaches the forms' designer fields and protected handlers, as a click on them would.
    public static class Reflect
    {
        private const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.FlattenHierarchy;

        public static T Field<T>(object target, string name)
        {
            for (Type type = target.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, Any);
                if (field != null) return (T)field.GetValue(target);
            }
            throw new MissingFieldException(target.GetType().Name, name);
        }

        public static T Property<T>(object target, string name)
        {
            return (T)target.GetType().GetProperty(name, Any).GetValue(target, null);
        }

        public static object Call(object target, string name, params object[] args)
        {
            for (Type type = target.GetType(); type != null; type = type.BaseType)
            {
                // DeclaredOnly makes each type list only its own methods, so a method declared on
                // the derived type is matched before one with the same name on its base.
                foreach (MethodInfo method in type.GetMethods(Any | BindingFlags.DeclaredOnly))
                {
                    if (method.Name == name && method.GetParameters().Length == args.Length
                        && method.GetParameters().Select((p, i) => args[i] == null || p.ParameterType.IsInstanceOfType(args[i])).All(b => b))
                        return method.Invoke(target, args);
                }
            }
            throw new MissingMethodException(target.GetType().Name, name);
        }

        // Closes the first open form of type T once it shows, from the message loop of a modal dialog.
        public static Timer CloseWhenShown<T>(Action<T> check) where T : Form
        {
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += delegate
            {
                foreach (Form form in Application.OpenForms)
                {
                    if (form is T && form.Visible)
                    {
                        // Stopped before the check runs, so a slow or throwing check is not
                        // entered again by the next tick.
                        timer.Stop();
                        check((T)form);
                        form.Close();
                        return;
                    }
                }
            };
            timer.Start();
            return timer;
        }
    }
}
