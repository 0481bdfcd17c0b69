/*
 * Adds a rare extra void item drop to character deaths handled by the Sacrifice artifact's server
 * death callback. The constructor wraps that callback. The wrapper rolls a 2% chance, picks one of
 * four void items by weighted ranges and launches it from the victim's body. It then runs the
 * game's own handler.
 */
using BepInEx;
using RoR2;
using RoR2.Artifacts;
using RoR2.Stats;
using UnityEngine;
using UnityEngine.Networking;
using UnityEngine.SceneManagement;

namespace DalvoLor
{
    [BepInPlugin("com.quataza.mivetro.DalvoLor", "DalvoLor", "0.3.1")]
    public class DalvoLor : BaseUnityPlugin
    {

        public DalvoLor()
        {
            // Subscribing in the constructor installs the wrapper as soon as the plugin object
            // exists.
            On.RoR2.Artifacts.SacrificeArtifactManager.OnServerCharacterDeath += SacrificeArtifactManager_OnServerCharacterDeath;
        }
        private void SacrificeArtifactManager_OnServerCharacterDeath(On.RoR2.Artifacts.SacrificeArtifactManager.orig_OnServerCharacterDeath orig, DamageReport damageReport)
        {

            if (RoR2.Util.CheckRoll(2f, 0)) //This will make it so that your void item has a 2% chance to be dropped
            {
                // Example: a roll of 97.5 yields ExtraLifeVoid, and anything above 98 gets
                // VoidMegaCrabItem, so the shares are 48/48/2/2.
                float dropChoice = UnityEngine.Random.Range(0f, 100f);
                PickupIndex pickupIndex = new PickupIndex(DLC1Content.Items.BearVoid.itemIndex);

                if (dropChoice <= 48f) //You can define any chance from 0.01f to 100f
                {
                    pickupIndex = new PickupIndex(DLC1Content.Items.BearVoid.itemIndex);
                }
                else if (dropChoice > 48f && dropChoice <= 96f)
                {
                    pickupIndex = new PickupIndex(DLC1Content.Items.ChainLightningVoid.itemIndex);
                }
                else if (dropChoice > 96f && dropChoice <= 98f)
                {
                    pickupIndex = new PickupIndex(DLC1Content.Items.ExtraLifeVoid.itemIndex);
                }
                else
                {
                    pickupIndex = new PickupIndex(DLC1Content.Items.VoidMegaCrabItem.itemIndex);
                }

                if (pickupIndex != PickupIndex.none)
                {
                    PickupDropletController.CreatePickupDroplet(pickupIndex, damageReport.victimBody.corePosition, Vector3.up * 20f); //The vector 3 just defines how high up the item rises
                }
            }



            // This runs after the extra drop, so the artifact's normal death handling still
            // happens.
            orig(damageReport);
        }
    }
}
