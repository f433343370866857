/*
 * Spawns a named particle prefab at a position and destroys it after lifeTime seconds.
 */
using UnityEngine;

public static class ParticleManager
{
    public static float lifeTime = 3f;

    public static ParticleSystem Create(string name, Vector2 position, bool alwaysShow = false)
    {
        BossManager bm = BossManager.sharedBossManager;
        // Skipped, returning null, when the player's particle option is off unless alwaysShow is
        // set; without a BossManager, particles always play.
        if (!alwaysShow && bm != null && !bm.playerDatabase.optionParticle)
        {
            return null;
        }
        GameObject go = Object.Instantiate(Resources.Load<GameObject>("Particles/" + name));
        go.name = name;
        go.transform.position = position;
        ParticleSystem particle = go.GetComponent<ParticleSystem>();
        particle.Play();
        Object.Destroy(go, lifeTime);
        return particle;
    }
}
