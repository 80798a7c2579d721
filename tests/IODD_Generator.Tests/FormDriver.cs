/*
 * Reflection helpers that let the tests read and write Form1's private fields, call its private
 * handlers and press its buttons, plus a timer that closes the next modal window. Each helper
 * takes either an object or a Type, where a Type stands for static members and is invoked with a
 * null instance.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace IODD_Generator.Tests
{
    /// <summary>
    /// Reaches the program's private controls, fields and methods, as the window's own code does.
    /// </summary>
    public static class FormDriver
    {
        /// <summary>
        /// Covers private and static members as well as public ones.
        /// </summary>
        const BindingFlags All = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        public static T Get<T>(object target, string name)
        {
            var type = target as Type ?? target.GetType();
            var instance = target is Type ? null : target;
            // A field with that name wins over a property with the same name.
            var field = type.GetField(name, All);
            if (field != null) return (T)field.GetValue(instance);
            return (T)type.GetProperty(name, All).GetValue(instance);
        }

        public static void Set(object target, string name, object value)
        {
            var type = target as Type ?? target.GetType();
            type.GetField(name, All).SetValue(target is Type ? null : target, value);
        }

        public static object Call(object target, string name, params object[] args)
        {
            var type = target as Type ?? target.GetType();
            // Only the name and the parameter count are matched, and the first such method found
            // is invoked.
            foreach (var method in type.GetMethods(All))
                if (method.Name == name && method.GetParameters().Length == args.Length)
                {
                    // The program's own exception is rethrown instead of the reflection wrapper,
                    // so assertions see its type and message.
                    try { return method.Invoke(target is Type ? null : target, args); }
                    catch (TargetInvocationException e) { throw e.InnerException; }
                }
            throw new MissingMethodException(type.Name, name);
        }

        /// <summary>Clicks a button as a person would (its Click handlers run).</summary>
        public static void Click(object form, string buttonName)
        {
            // OnClick is protected; invoking it raises Click as a real press does.
            Get<Control>(form, buttonName).GetType().GetMethod("OnClick", All).Invoke(Get<Control>(form, buttonName), new object[] { EventArgs.Empty });
        }

        /// <summary>Answers the next modal dialog or message box with the given result.</summary>
        public static void AnswerDialogs(DialogResult result)
        {
            // A Windows Forms timer ticks on the UI thread, also inside the message loop that a
            // modal dialog runs, so it can close a dialog while the caller is still blocked in it.
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                // The forms are copied first, because closing one changes Application.OpenForms
                // while it is being enumerated.
                foreach (Form f in new System.Collections.Generic.List<Form>(Application.OpenForms.Cast<Form>()))
                    if (f.Modal) { f.DialogResult = result; f.Close(); timer.Stop(); }
            };
            // The timer ticks every 200 ms until a tick finds a modal window; it stops after
            // closing it.
            timer.Start();
        }
    }
}
