// Stand-in for the game: the types that the plugin uses, and a host's start that kills monsters.
using System;
using UnityEngine;

namespace RoR2
{
    public enum ItemIndex { None = -1, BearVoid, ChainLightningVoid, ExtraLifeVoid, VoidMegaCrabItem }
    public record ItemDef(ItemIndex itemIndex);
    public record CharacterBody(Vector3 corePosition);
    public record DamageReport(CharacterBody victimBody);

    public record struct PickupIndex(ItemIndex itemIndex)
    {
        public static readonly PickupIndex none = new(ItemIndex.None);
    }

    public static class DLC1Content
    {
        public static class Items
        {
            public static readonly ItemDef BearVoid = new(ItemIndex.BearVoid), ChainLightningVoid = new(ItemIndex.ChainLightningVoid), ExtraLifeVoid = new(ItemIndex.ExtraLifeVoid), VoidMegaCrabItem = new(ItemIndex.VoidMegaCrabItem);
        }
    }

    public static class Util
    {
        /// <summary>
        /// Ignores luck, so a single Range draw decides the roll, whereas the game's CheckRoll
        /// makes extra rolls for positive or negative luck.
        /// </summary>
        public static bool CheckRoll(float percentChance, float luck) => UnityEngine.Random.Range(0f, 100f) < percentChance;
    }

    public static class PickupDropletController
    {
        /// <summary>
        /// Only prints a line, where the game spawns an actual pickup droplet.
        /// </summary>
        public static void CreatePickupDroplet(PickupIndex pickupIndex, Vector3 position, Vector3 velocity) => Console.WriteLine($"Droplet {pickupIndex.itemIndex} at {position} moving {velocity}");
    }

    public static class Host
    {
        public static void Main(string[] args)
        {
            new DalvoLor.DalvoLor();
            foreach (string x in args)
            {
                Artifacts.SacrificeArtifactManager.OnServerCharacterDeath(new DamageReport(new CharacterBody(new Vector3(float.Parse(x), 0, 0))));
            }
        }
    }
}

namespace RoR2.Artifacts
{
    public static class SacrificeArtifactManager
    {
        public static void OnServerCharacterDeath(DamageReport damageReport) => On.RoR2.Artifacts.SacrificeArtifactManager.OnServerCharacterDeath(DropNormally, damageReport);
        static void DropNormally(DamageReport damageReport) => Console.WriteLine($"Sacrifice drop at {damageReport.victimBody.corePosition}");
    }
}

namespace RoR2.Stats { }
