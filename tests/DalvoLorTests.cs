/*
 * Runs the hooked sacrifice death handler with scripted random values and checks the console
 * output: a first value of 0.01 gives one droplet line before the normal sacrifice line, and 0.03
 * gives only the sacrifice line.
 */
using System;
using System.Collections.Generic;
using RoR2;
using Xunit;

public class DalvoLorTests
{
    static DalvoLorTests() => new DalvoLor.DalvoLor();

    static string Kill(params float[] values)
    {
        // Each random draw dequeues the next value, so Kill(0.03f) also shows that no second draw
        // happens, because a second draw would throw on the empty queue.
        UnityEngine.Random.value = new Queue<float>(values).Dequeue;
        var output = new System.IO.StringWriter();
        Console.SetOut(output);
        RoR2.Artifacts.SacrificeArtifactManager.OnServerCharacterDeath(new DamageReport(new CharacterBody(new UnityEngine.Vector3(1, 2, 3))));
        return output.ToString();
    }

    [Theory]
    [InlineData(0.3f, "BearVoid")]
    [InlineData(0.5f, "ChainLightningVoid")]
    [InlineData(0.97f, "ExtraLifeVoid")]
    [InlineData(0.99f, "VoidMegaCrabItem")]
    public void RollUnderTwoDropsBandItemBeforeSacrifice(float band, string item) =>
        Assert.Equal($"Droplet {item} at (1, 2, 3) moving (0, 20, 0)\nSacrifice drop at (1, 2, 3)\n", Kill(0.01f, band));

    [Fact]
    public void RollOverTwoDropsNothing() => Assert.Equal("Sacrifice drop at (1, 2, 3)\n", Kill(0.03f));
}
