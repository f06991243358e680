/*
 * Ability event that, when aimed at a stub, spawns a random prefab there through GridManager and
 * attaches a pooled effect to it; aimed at a unit, it does nothing.
 */
using UnityEngine;

[CreateAssetMenu(menuName = "AbilitySystem/events/SummonEvent")]
public class SummonMobEvent : AbilityEvent {

    public string effectName = "heal";
    public float effectMaxTimeToAlive = 0.5f;
    public GameObject[] unitPrefabs;
    public override void OnEventTriggered(BaseUnit target)
    {
        
    }    

    //召唤怪物
    public override void OnEventTriggered(StubUnit stubTarget)
    {
        // With ints, Random.Range excludes the upper bound, so every index from 0 to Length-1 can
        // be picked.
        GameObject unitPrefab = unitPrefabs[UnityEngine.Random.Range(0, unitPrefabs.Length)];
        BaseUnit unit = GridManager.instance.SpawnOnStub(stubTarget, unitPrefab);

       
        if (effectName == null || effectName == string.Empty) return;
        Transform fx = PathologicalGames.PoolManager.Pools["sfxPool"].Spawn(effectName, unit.transform.position, unit.transform.rotation);
        // Parenting makes the effect follow the spawned unit.
        fx.parent = unit.transform;
        // Only the unit hands the effect back, so a unit that dies first still returns it.
        unit.ReturnEffectToPool(fx, effectMaxTimeToAlive);
    }
    
}
