/*
 * On start, reads a letter sent as a string extra in the intent that launched the Android activity
 * and activates the matching vowel object. Any other value leaves every vowel object as it was,
 * and any exception along the way is logged rather than thrown.
 */
using UnityEngine;

public class VocalManager : MonoBehaviour
{
    public GameObject vocalA;
    public GameObject vocalE;
    public GameObject vocalI;
    public GameObject vocalO;
    public GameObject vocalU;

    // Esta función correrá nada más abrir la pantalla
    void Start()
    {
        try 
        {
            // 1. Conectar con la actividad de Android
            using (AndroidJavaClass unityPlayer = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
            {
                // Gets the running activity, whose intent holds the extra.
                AndroidJavaObject currentActivity = unityPlayer.GetStatic<AndroidJavaObject>("currentActivity");
                AndroidJavaObject intent = currentActivity.Call<AndroidJavaObject>("getIntent");
                
                // 2. Intentar leer la letra enviada en el intent
                string letraDetectada = intent.Call<string>("getStringExtra", "letra_detectada");
                
                // 3. Traducir la letra a GameObject
                if (!string.IsNullOrEmpty(letraDetectada))
                {
                    // Uppercasing lets "a" and "A" both select vocalA.
                    letraDetectada = letraDetectada.ToUpper();
                    
                    // Only exact single vowels match, so "AE" or "B" activates nothing.
                    if (letraDetectada == "A") { vocalA.SetActive(true); }
                    else if (letraDetectada == "E") { vocalE.SetActive(true); }
                    else if (letraDetectada == "I") { vocalI.SetActive(true); }
                    else if (letraDetectada == "O") { vocalO.SetActive(true); }
                    else if (letraDetectada == "U") { vocalU.SetActive(true); }
                }
            }
        }
        catch (System.Exception e)
        {
            // Exceptions, including a null reference from an unassigned vowel field, are only
            // logged, so Start ends normally.
            Debug.LogError("Error al obtener la vocal: " + e.Message);
        }
    }
}
