/*
 * Each frame, hides the collider and particle objects while the owner has a TRA buff, and shows
 * them again once it is gone.
 */
using UnityEngine;

public class PoFaDunCtrl : MonoBehaviour {

    public GameObject colliderObj;
    public GameObject particleObj;
    public BaseUnit owner;

    void Update()
    {
        // If any reference is missing, it logs an error every frame and leaves both objects
        // untouched.
        if (owner == null || colliderObj == null || particleObj == null)
        {
            Debug.LogError("PoFaDunCtrl: properties not config correctly!");
            return;
        }

        if (owner.GetBuffMgr().IsBuffExist(BuffTemplate.BuffType.TRA))
        {
            colliderObj.SetActive(false);
            particleObj.SetActive(false);
        }else
        {
            colliderObj.SetActive(true);
            particleObj.SetActive(true);
        }
    }
}
