/*
 * ScriptableObject base for buffs. BuffMgr calls OnAdd, then OnEffect each frame while the buff
 * lasts, then OnRemove.
 */
using UnityEngine;

public abstract class BuffTemplate : ScriptableObject {

    public enum BuffType { NORMAL, TRA }

    public BuffType buffType;
    public float duration;
    public string effectName;

    public abstract void OnAdd(BaseUnit target);
    public abstract void OnEffect(BaseUnit target);
    public abstract void OnRemove(BaseUnit target);
}
