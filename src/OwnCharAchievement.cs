/*
 * Achievement that compares the number of owned characters with a set amount.
 */
using UnityEngine;

[System.Serializable]
public class OwnCharAchievement : AbstractAchievement {

	public int amount;

	public OwnCharAchievement()
	{

	}

	public override AchievementEnum GetAchieveType ()
	{
		return AchievementEnum.ownChar;
	}

	public override int GetCurrentValue ()
	{
		UserProfiles usrPro = GameContext.Instance.GetUserProfiles ();
		// The count starts at 1, not 0, and each nonzero unlock flag adds one, so the value runs
		// from 1 to 4.
		int count = 1;
		if (usrPro.huoyanUnlock != 0) count++;
		if (usrPro.leidianUnlock != 0) count++;
		if (usrPro.hanbingUnlock != 0) count++;
		return count;
	}

	public override int GetDemandValue ()
	{
		return amount;
	}
}
