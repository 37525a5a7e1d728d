/*
 * Holds a constant license key and returns it from a private static method.
 */
using UnityEngine;

public class VuforiaLicense
{
    private const string license =
        "YOUR_VUFORIA_LICENSE_KEY";
    
    [UnityEngine.Scripting.PreserveAttribute]
    private static string GetLicenseKey()
    {
        return license;
    }
}
