/*
 * Plugin entry point: Awake loads an asset bundle stored beside the plugin's DLL, fills the static
 * laugh and scream clip arrays from it, and only then applies the Harmony patches. If the bundle
 * fails to load, nothing is patched and the birds keep their own sounds.
 */
using BepInEx;
using BepInEx.Logging;
using HarmonyLib;
using RoiBurgondeCompany.Patches;
using UnityEngine;

namespace RoiBurgondeCompany
{
	[BepInPlugin(modGUID, modName, modVersion)]
	public class RoiBurgondeModBase : BaseUnityPlugin
	{
        private const string modGUID = "SampleAuthor.RoiBurgondeMod";
        private const string modName = "Baboon Couillère";
        private const string modVersion = "1.0.0";

		private readonly Harmony harmony = new Harmony(modGUID);

        internal static AudioClip[] newBaboonHawkScreamSFX;
        internal static AudioClip[] newBaboonHawkLaughSFX;

        private static RoiBurgondeModBase Instance;

        internal ManualLogSource mls;

        private void Awake()
		{
            mls = BepInEx.Logging.Logger.CreateLogSource(modGUID);
            mls.LogInfo("Plugin SampleAuthor.RoiBurgondeMod is starting to load!");

            // Instance is only assigned on the first Awake, so later plugin objects read their
            // location through the first one.
            if (Instance == null)
            {
                Instance = this;
            }
            string fileLocation = Instance.Info.Location;
            string dllName = "RoiBurgondeCompany.dll";
            // TrimEnd strips any trailing characters found in the DLL name, not the exact suffix;
            // on "...\plugins\RoiBurgondeCompany.dll" it stops at the backslash, which is not in
            // that set, so the folder path keeps its separator.
            fileLocation = fileLocation.TrimEnd(dllName.ToCharArray());

            AssetBundle StupdidBaboonsAssetsBundle = AssetBundle.LoadFromFile(fileLocation + "roiburgonde");
            if (StupdidBaboonsAssetsBundle == null)
            {
                mls.LogError("Failed to load audio assets!");
            }
            else
            {
                newBaboonHawkScreamSFX = StupdidBaboonsAssetsBundle.LoadAssetWithSubAssets<AudioClip>("Couillere.wav");
                newBaboonHawkLaughSFX = StupdidBaboonsAssetsBundle.LoadAssetWithSubAssets<AudioClip>("RireBurgonde.wav");

                // Patching only happens after both arrays are assigned, so the Start postfix never
                // runs before the clips exist.
                harmony.PatchAll(typeof(RoiBurgondeModBase));
                harmony.PatchAll(typeof(BaboonBirdPatch));
            }
        }
    }
}
