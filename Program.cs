// The arguments are the intent's extras, in pairs.
using System;
using System.Reflection;
using com.unity3d.player;
using UnityEngine;

public static class Program
{
    public static void Main(string[] args)
    {
        Activity activity = new Activity();
        // Arguments are read in key/value pairs, so with an odd count the last one is dropped, and
        // a repeated key keeps its later value; for example "letra_detectada e" sets
        // extras["letra_detectada"] to "e".
        for (int i = 0; i + 1 < args.Length; i += 2)
        {
            activity.intent.extras[args[i]] = args[i + 1];
        }
        Console.WriteLine("Vuforia licence key: " + LicenseKey());
        foreach (GameObject vocal in Open(activity))
        {
            Console.WriteLine(vocal.name + (vocal.activeSelf ? ": shown" : ": hidden"));
        }
    }

    public static object LicenseKey()
    {
        // GetLicenseKey is a private static method, so it is found with NonPublic|Static and
        // invoked with no instance and no arguments.
        return typeof(VuforiaLicense).GetMethod("GetLicenseKey", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
    }

    public static GameObject[] Open(Activity activity)
    {
        // The activity is placed in UnityPlayer.currentActivity before Start is invoked below.
        UnityPlayer.currentActivity = activity;
        VocalManager manager = new VocalManager();
        // Each public field of VocalManager receives a new GameObject named after the field;
        // activeSelf starts false.
        FieldInfo[] fields = typeof(VocalManager).GetFields();
        GameObject[] vocales = new GameObject[fields.Length];
        // The scene's part: all hidden
        for (int i = 0; i < fields.Length; i++)
        {
            vocales[i] = new GameObject(fields[i].Name);
            fields[i].SetValue(manager, vocales[i]);
        }
        // After the non-public Start returns, the array shows which objects it switched on.
        typeof(VocalManager).GetMethod("Start", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(manager, null);
        return vocales;
    }
}
