/*
 * Ice buff asset that acts only once, on add: it plays a sound, deals scaled damage with a blue
 * tint, then shows a pooled effect.
 */
using UnityEngine;

[CreateAssetMenu (menuName = "AbilitySystem/buff/ice")]
public class BuffIce : BuffTemplate {

    public int damage;
    public AudioClip sound;

    public override void OnAdd(BaseUnit target)
    {
        SoundManager.instance.PlayAt(target.transform.position, sound);
        {
            GameContext context = GameContext.Instance;
            UserProfiles usrPro = context.GetUserProfiles();
            // Damage is recomputed on every add as three times the HAN_BING bullet damage at the
            // profile's bulletLevel_hanbing; a bullet damage of 10 gives 30.
            damage = 3 * context.GetCharInfo(CharID.HAN_BING).GetBulletDamage(usrPro.bulletLevel_hanbing);
        }
        target.takeBufDmg(damage, new Color(0.117f, 0.564f, 1f));
        if(effectName == null || effectName == string.Empty) return;
        // The spawned effect goes back to sfxPool 0.9 seconds later.
        Transform fx = PathologicalGames.PoolManager.Pools["sfxPool"].Spawn(effectName, target.transform.position, target.transform.rotation);
        PathologicalGames.PoolManager.Pools["sfxPool"].Despawn(fx, 0.9f);
    }

    public override void OnEffect(BaseUnit target)
    {
        
    }

    public override void OnRemove(BaseUnit target)
    {
    }

}
