/*
 * Checks that the mod swaps baboon bird clips only when its asset bundle loads: with the bundle
 * file hidden, Awake logs an error and birds keep their own clips.
 */
using System;
using System.IO;
using System.Reflection;
using RoiBurgondeCompany;
using Xunit;

public class PluginTests
{
    private static BaboonBirdAI[] LoadThenStartTwoBirds()
    {
        // Awake is non-public, so reflection runs it on a fresh mod instance before any bird
        // starts.
        typeof(RoiBurgondeModBase).GetMethod("Awake", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(new RoiBurgondeModBase(), null);
        BaboonBirdAI[] birds = [new(), new()];
        Array.ForEach(birds, bird => bird.Start());
        return birds;
    }

    // Patches last for the whole process, so the missing bundle comes first.
    [Fact]
    public void BirdsGetTheBundleClipsOnlyWhenTheBundleLoads()
    {
        var bundle = AppContext.BaseDirectory + "roiburgonde";
        var log = new StringWriter();
        Console.SetOut(log);
        // Renaming hides the bundle only during the first load, and it is put back before the
        // assertions run.
        File.Move(bundle, bundle + ".away");
        var birds = LoadThenStartTwoBirds();
        File.Move(bundle + ".away", bundle);
        Assert.Contains("Failed to load audio assets!", log.ToString());
        Assert.Equal("GameCaw", birds[1].cawScreamSFX[0].name);

        birds = LoadThenStartTwoBirds();
        Assert.Equal("Couillere.wav", birds[0].cawScreamSFX[0].name);
        Assert.Equal("RireBurgonde.wav", birds[0].cawLaughSFX[0].name);
        Assert.Same(birds[0].cawScreamSFX, birds[1].cawScreamSFX);
    }
}
