/*
 * Boss that, once low enough, starts an endless downward charge. Attack tries a regular attack and
 * then the charge. While it is charging, moveForward does nothing, and a TRA buff blocks Attack
 * entirely.
 */
using UnityEngine;
using System.Collections;

public class ChargeBossUnit : BaseBossUnit {

    [Tooltip("开始冲锋的距离")]
    public float chargeRange;
    [Tooltip("速度")]
    public float chargeSpeed;

    public AudioClip chargeSound;

    private bool isCharge;

    public override void moveForward()
    {
        if (isCharge) return;
       

        base.moveForward();
    }

    public override void Attack()
    {
        if (buffMgr.IsBuffExist(BuffTemplate.BuffType.TRA)) return;
        tryAttack();
        Charge();
    }


    public override bool CheckAttackCondition()
    {
        // The boss is in range once y drops below minus chargeRange; with chargeRange 3, that
        // happens at y -3.5.
        return transform.position.y < -chargeRange;
    }

    public override bool PreCheckAttackCondition()
    {
        return CheckAttackCondition();
    }

    private void Charge()
    {
        if (isCharge) return;
        SoundManager.instance.PlayAt(transform.position, chargeSound);
        animationController.GetComponent<MeshRenderer>().sortingOrder = 2;
            StartCoroutine(_charge());
        // The flag stops later Attack calls from starting a second coroutine.
        isCharge = true;
    }

    private IEnumerator _charge()
    {
        while (true)
        {
            transform.position = transform.position + new Vector3(0, -chargeSpeed, 0);
            yield return null;
        }
    }
}
