/*
 * Each frame a unit walks down the y axis until PreCheckAttackCondition holds. After that it calls
 * Attack at most once per attackInterval seconds. Subclasses supply the conditions and the attack,
 * and Awake creates the BuffMgr that buffs act through.
 */
using UnityEngine;

public abstract class BaseUnit : MonoBehaviour {

    public int hp;
    public float moveSpeed;
    public float attackInterval;
    public GameObject animationController;

    protected BuffMgr buffMgr;
    /// <summary>
    /// Starts at 0, so the first Attack comes on the first frame the condition holds.
    /// </summary>
    private float nextAttackTime;

    protected void Awake()
    {
        buffMgr = new BuffMgr { owner = this };
    }

    protected void Update()
    {
        if (!PreCheckAttackCondition()) moveForward();
        else if (Time.time >= nextAttackTime)
        {
            Attack();
            nextAttackTime = Time.time + attackInterval;
        }
    }

    public virtual void moveForward()
    {
        transform.position = transform.position + new Vector3(0, -moveSpeed * Time.deltaTime, 0);
    }

    public abstract void Attack();
    public abstract bool CheckAttackCondition();
    public abstract bool PreCheckAttackCondition();

    protected void tryAttack()
    {
        if (CheckAttackCondition()) Debug.Log(name + " attacks");
    }

    public BuffMgr GetBuffMgr()
    {
        return buffMgr;
    }

    public void BuffCharge()
    {
        moveForward();
    }

    public void takeBufDmg(int damage, Color color)
    {
        hp -= damage;
    }
}
