/*
 * Charge buff asset: adding and removing do nothing; each effect call hands off to the target's
 * own BuffCharge.
 */
using UnityEngine;

[CreateAssetMenu (menuName = "AbilitySystem/buff/charge")]
public class BuffCharge : BuffTemplate{
    
    public float chargeDistance;

    public override void OnAdd(BaseUnit target)
    {
        
    }

    public override void OnEffect(BaseUnit target)
    {
        target.BuffCharge();
    }

    public override void OnRemove(BaseUnit target)
    {
       
    }
}
