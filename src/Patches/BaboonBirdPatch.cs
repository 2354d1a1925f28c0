/*
 * Harmony postfix on BaboonBirdAI.Start that swaps each bird's laugh and scream clip arrays for
 * the static arrays the plugin filled before patching.
 */
using HarmonyLib;

namespace RoiBurgondeCompany.Patches
{
    [HarmonyPatch(typeof(BaboonBirdAI))]
    internal class BaboonBirdPatch
    {
        [HarmonyPatch("Start")]
        [HarmonyPostfix]
        public static void BaboonBirdAudioPatch(BaboonBirdAI __instance)
        {
            __instance.cawLaughSFX = RoiBurgondeModBase.newBaboonHawkLaughSFX;
            __instance.cawScreamSFX = RoiBurgondeModBase.newBaboonHawkScreamSFX;
        }
    }
}
