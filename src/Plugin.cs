using BepInEx;
using BepInEx.Unity.IL2CPP;
using HarmonyLib;
using Player;
using UnityEngine;

namespace SolreVio;

[BepInPlugin("SolreVio", "SolreVio", "0.0.2")]
[BepInDependency("dev.gtfomodding.gtfo-api")]
public class Plugin : BasePlugin
{
    public override void Load()
    {
        // PatchAll applies every [HarmonyPatch] class in this assembly, including the nested one
        // below.
        new Harmony("vor").PatchAll();
    }

    [HarmonyPatch]
    private class WelbevelPatches
    {
        [HarmonyPatch(typeof(PLOC_Fall), nameof(PLOC_Fall.Update))]
        [HarmonyPrefix]
        public static bool FallUpdate(PLOC_Fall __instance)
        {
            // Here we check if player falls in the map we need.
            // If so - we skip the rest of GTFO's Fall update and only check the exit conditions.

            LG_Geomorph comp = __instance.m_owner.CourseNode.m_area.GetComponentInParent<LG_Geomorph>();
            if (comp.name.Contains("geo_64x64_mining_refinery_X_HA_05_drop"))
            {
                __instance.CheckExitConditions();
                // Skipping the original Update leaves the player under plain physics, so they land
                // wherever they fall.
                return false;
            }
            return true; // return true to execute other Update functions
        }

        [HarmonyPatch(typeof(PLOC_Fall), nameof(PLOC_Fall.Exit))]
        [HarmonyPrefix]
        public static bool LandUpdate(PLOC_Fall __instance)
        {
            // Here we check if player is far below the map section
            // If so that means that player is falling too long - it needs to land with lethal damage

            LG_Geomorph comp = __instance.m_owner.CourseNode.m_area.GetComponentInParent<LG_Geomorph>();
            if (comp.name.Contains("geo_64x64_mining_refinery_X_HA_05_drop"))
            {
                // The cutoff is 40 units below the geomorph's origin. For example, with the
                // geomorph at y = -100, a player landing below y = -140 dies.
                if (__instance.m_owner.Position.y < comp.transform.position.y - 40)
                {
                    Debug.Log("SolreVio debug: player " + __instance.m_owner.PlayerName + " kicks the buquet");
                    // Damage of 9000 is meant to exceed any player's health so the landing is
                    // lethal; the position and direction vectors are zero because no real attacker
                    // exists.
                    __instance.m_owner.Damage.MeleeDamage(9000, null, Vector3.zero, Vector3.zero, 1f, 1f, 1f, 1f, 1f, false,
                        0, 0);
                    // Returning false skips the game's own Exit, so the normal return-to-start
                    // handling never runs for this player.
                    return false;
                }
            }
            return true; // return true to execute the original function
        }
    }
}
