/*
 * Holds a unit's active buffs and runs each one as a coroutine on its owner. OnAdd runs at once
 * and OnEffect runs each frame until the duration ends. Then the buff is removed and OnRemove
 * runs.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class BuffMgr {

    public BaseUnit owner;
    private List<BuffTemplate> buffs = new List<BuffTemplate>();

    public void AddBuff(BuffTemplate buff)
    {
        buffs.Add(buff);
        buff.OnAdd(owner);
        owner.StartCoroutine(Run(buff));
    }

    public bool IsBuffExist(BuffTemplate.BuffType type)
    {
        return buffs.Exists(buff => buff.buffType == type);
    }

    private IEnumerator Run(BuffTemplate buff)
    {
        // If the duration is zero or less, OnEffect never runs and the buff is removed during
        // AddBuff itself.
        float end = Time.time + buff.duration;
        while (Time.time < end)
        {
            buff.OnEffect(owner);
            yield return null;
        }
        buffs.Remove(buff);
        buff.OnRemove(owner);
    }
}
