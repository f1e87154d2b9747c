/*
 * Sets up a BepInEx IL2CPP plugin that patches CustomFileListCtrl.UpdateCategory and attaches a
 * component to a persistent "SPlugins" object, reusing that object if one already exists. After
 * each category update, the postfix moves the list's lower anchor below its parent, making it
 * taller.
 */
using BepInEx;
using BepInEx.Logging;
using BepInEx.Unity.IL2CPP;
using HarmonyLib;
using UnityEngine;
using CharacterCreation;
using Il2CppInterop.Runtime.Injection;
using MonoBehaviour = UnityEngine.MonoBehaviour;

namespace Plugin
{
    [BepInPlugin(GUID, PluginName, PluginVersion)]

    public class DisplayofThumbnails : BasePlugin
    {
        public const string PluginName = "DisplayofThumbnails";
        public const string GUID = "DisplayofThumbnails";
        public const string PluginVersion = "0.1.0";
        /// <summary>
        /// "new" hides BasePlugin.Log so static code can log; it is assigned in Load.
        /// </summary>
        internal static new ManualLogSource Log;
        public GameObject SPlugins;
        public override void Load()
        {
            Log = base.Log;
            Harmony.CreateAndPatchAll(typeof(DisplayofThumbnailsComponent.Hooks), PluginName);

            // Registration must happen before AddComponent, or IL2CPP cannot create the managed
            // component type.
            ClassInjector.RegisterTypeInIl2Cpp<DisplayofThumbnailsComponent>();
            SPlugins = GameObject.Find("SPlugins");
            if (SPlugins == null)
            {
                SPlugins = new GameObject("SPlugins");
                UnityEngine.Object.DontDestroyOnLoad(SPlugins);
                SPlugins.hideFlags = HideFlags.HideAndDontSave;

                SPlugins.AddComponent<DisplayofThumbnailsComponent>();
            }
            else
                SPlugins.AddComponent<DisplayofThumbnailsComponent>();
        }
    }


    public class DisplayofThumbnailsComponent : MonoBehaviour
    {
        public static class Hooks
        {
            [HarmonyPostfix]
            [HarmonyPatch(typeof(CustomFileListCtrl), nameof(CustomFileListCtrl.UpdateCategory))]
            private static void UpdateCategoryPostfix(CustomFileListCtrl __instance)
            {
                var rt = __instance.GetComponent<RectTransform>();
                // A y of -0.4 puts the bottom edge 40% of the parent's height below the parent's
                // bottom; anchorMax is untouched, so the top stays fixed.
                rt.anchorMin = new Vector2(0, -0.4f);
            }
        }


    }
}
