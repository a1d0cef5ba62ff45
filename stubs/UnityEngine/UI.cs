/*
 * Stand-in of the Unity engine's UI: a Text with its text, and a Button wired as the inspector wires
 * one, to a target object, a method name and an optional argument.
 */
using System.Reflection;

namespace UnityEngine.UI
{
    public class Text : Component
    {
        public string text = "";
    }

    public class Button : Component
    {
        public Object target;
        public string methodName;
        public object argument;

        public void Press()
        {
            object[] arguments = argument == null ? null : new[] { argument };
            target.GetType().GetMethod(methodName).Invoke(target, BindingFlags.DoNotWrapExceptions, null, arguments, null);
        }
    }
}
