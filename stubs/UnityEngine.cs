// Stands in for Unity and the Android side of its player, which don't run here.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class MonoBehaviour { }

    public class GameObject
    {
        public string name;
        public bool activeSelf;

        public GameObject(string name) { this.name = name; }

        public void SetActive(bool value) { activeSelf = value; }
    }

    public static class Debug
    {
        public static void LogError(object message) { Console.Error.WriteLine(message); }
    }

    // Java objects of the stand-in derive from this.
    public class AndroidJavaObject : IDisposable
    {
        /// <summary>
        /// Unity's Call invokes a Java method through JNI, but this one invokes the public C#
        /// method with that name on the object's own type.
        /// </summary>
        public T Call<T>(string methodName, params object[] args) { return (T)GetType().GetMethod(methodName).Invoke(this, args); }

        public void Dispose() { }
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
        private readonly Type type;

        public AndroidJavaClass(string className) { type = Type.GetType(className, true); }

        public T GetStatic<T>(string fieldName) { return (T)type.GetField(fieldName).GetValue(null); }
    }
}

namespace UnityEngine.Scripting
{
    public class PreserveAttribute : Attribute { }
}

namespace com.unity3d.player
{
    public static class UnityPlayer
    {
        public static Activity currentActivity;
    }

    public class Activity : UnityEngine.AndroidJavaObject
    {
        public Intent intent = new Intent();

        public Intent getIntent() { return intent; }
    }

    public class Intent : UnityEngine.AndroidJavaObject
    {
        public Dictionary<string, string> extras = new Dictionary<string, string>();

        public string getStringExtra(string name) { return extras.GetValueOrDefault(name); }
    }
}
