/*
 * The tests check Open and LicenseKey: letter "e" should leave only vocalE active, an unknown
 * letter or a null activity none, and the key must equal a fixed string.
 */
using System.Linq;
using com.unity3d.player;
using Xunit;

public class VocalManagerTests
{
    [Theory]
    [InlineData("e", "vocalE")]
    [InlineData("x", null)]
    public void ShowsTheVowelOfTheIntentAlone(string letra, string shown)
    {
        Activity activity = new Activity();
        activity.intent.extras["letra_detectada"] = letra;
        // SingleOrDefault throws when two objects are active, so the test fails if more than one
        // is shown.
        Assert.Equal(shown, Program.Open(activity).SingleOrDefault(v => v.activeSelf)?.name);
    }

    [Fact]
    public void ReadsTheLicenseKey()
    {
        Assert.Equal("YOUR_VUFORIA_LICENSE_KEY", Program.LicenseKey());
    }

    [Fact]
    public void NoActivityShowsNone()
    {
        Assert.DoesNotContain(Program.Open(null), v => v.activeSelf);
    }
}
