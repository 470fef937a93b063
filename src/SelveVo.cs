/*
 * Hooks into the game as a submodule, applies Harmony patches when it loads, and shows a chat
 * message once the main menu is about to appear; the patch replaces the player's maximum workshop
 * count with a fixed value.
 */
using TaleWorlds.CampaignSystem;
using TaleWorlds.Core;
using TaleWorlds.MountAndBlade;
using HarmonyLib;

namespace SelveVo
{
    class SelveVo_SubModule : MBSubModuleBase
    {
        protected override void OnSubModuleLoad()
        {
            base.OnSubModuleLoad();
            // PatchAll scans this assembly for HarmonyPatch classes, so SelveVo_Override is
            // applied here; without this call the postfix never runs.
            new Harmony("no.idea.whatthisdoes").PatchAll();
        }

        protected override void OnBeforeInitialModuleScreenSetAsRoot()
        {
            base.OnBeforeInitialModuleScreenSetAsRoot();
            InformationManager.DisplayMessage(new InformationMessage("Evrelor's No Workshop Limit"));
        }
    }

    [HarmonyPatch(typeof(TaleWorlds.CampaignSystem.SandBox.GameComponents.DefaultWorkshopModel), "GetMaxWorkshopCountForPlayer")]
    class SelveVo_Override
    {
        public static void Postfix(ref int __result)
        {
            // Harmony runs this after the original method, and assigning through ref discards
            // whatever the original returned.
            __result = 9001;
        }
    }

}
