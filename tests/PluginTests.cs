/*
 * Loads the plug-in once, then checks how a fall in the stub game changes a player's height and
 * health. Fall places the player inside a geomorph at y -100, reached through the area's parent
 * chain, and starts the fall at that geomorph. Each test runs Update and reads the owner's state.
 */
using Player;
using SolreVio;
using UnityEngine;
using Xunit;

namespace Tests;

public class PluginTests
{
    private const string Drop = "geo_64x64_mining_refinery_X_HA_05_drop";

    static PluginTests()
    {
        new Plugin().Load();
    }

    private static PLOC_Fall Fall(string geomorphName, float y, float groundHeight)
    {
        var geomorph = new LG_Geomorph { name = geomorphName };
        geomorph.transform.position.y = -100;
        var player = new PlayerAgent
        {
            Position = new Vector3 { y = y },
            CourseNode = new CourseNode { m_area = new Component { parent = geomorph } },
        };
        return new PLOC_Fall { m_owner = player, m_start = geomorph.transform.position, m_groundHeight = groundHeight };
    }

    [Theory]
    [InlineData(Drop, -120)]
    [InlineData("geo_other", -100)]
    public void FallInDropGeomorphIsLeftToPhysics(string geomorphName, float expectedY)
    {
        // In another geomorph, y is expected to be reset to the start, -100. In the drop geomorph,
        // the player is expected to keep -120.
        var fall = Fall(geomorphName, -120, -150);
        fall.Update();
        Assert.Equal(expectedY, fall.m_owner.Position.y);
    }

    [Theory]
    [InlineData(-141, 0, -141)]
    [InlineData(-139, 100, -100)]
    public void LandingFarBelowDropGeomorphIsLethal(float y, float health, float expectedY)
    {
        // Landing 41 below the drop geomorph (-141) is expected to kill the player and keep y.
        // Landing 39 below (-139) is expected to leave health at 100 and reset y to -100.
        var fall = Fall(Drop, y, y);
        fall.Update();
        Assert.Equal(health, fall.m_owner.Damage.Health);
        Assert.Equal(expectedY, fall.m_owner.Position.y);
    }
}
