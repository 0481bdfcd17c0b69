// Stand-in for the game's generated On hooks: the hook on the sacrifice artifact's death handler.
using RoR2;

namespace On.RoR2.Artifacts
{
    public static class SacrificeArtifactManager
    {
        public delegate void orig_OnServerCharacterDeath(DamageReport damageReport);
        public delegate void hook_OnServerCharacterDeath(orig_OnServerCharacterDeath orig, DamageReport damageReport);
        public static hook_OnServerCharacterDeath OnServerCharacterDeath;
    }
}
