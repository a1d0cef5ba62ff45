/*
 * Stand-in of the Unity engine's static services that the app's scripts call: scene loading,
 * quitting and opening an address, the keys, the system clipboard, the log, and Android's Java
 * classes, which only a device has.
 */
using System;

namespace UnityEngine
{
    public static class Application
    {
        public static int loadedLevel { get; private set; }

        public static void LoadLevel(int index)
        {
            loadedLevel = index;
            Engine.Load(index);
        }

        public static void Quit()
        {
            Engine.quitRequested = true;
        }

        public static void OpenURL(string url)
        {
            Console.WriteLine("OpenURL: " + url);
        }
    }

    public enum KeyCode
    {
        Escape = 27
    }

    public static class Input
    {
        /// <summary>True in the one frame after the key was pressed.</summary>
        public static bool GetKeyDown(KeyCode key)
        {
            return Engine.IsDown(key);
        }
    }

    public class GUIUtility
    {
        public static string systemCopyBuffer { get; set; }
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }
    }

    public class AndroidJavaClass
    {
        readonly string className;

        public AndroidJavaClass(string className)
        {
            this.className = className;
        }

        public void CallStatic(string methodName, params object[] args)
        {
            throw NoDevice(methodName);
        }

        public T CallStatic<T>(string methodName, params object[] args)
        {
            throw NoDevice(methodName);
        }

        NotSupportedException NoDevice(string methodName)
        {
            return new NotSupportedException(className + "." + methodName + " runs only on an Android device");
        }
    }
}
