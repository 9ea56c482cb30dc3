/*
 * Clicking the button spends kalashDmg×20 gold from the profile, if affordable, and raises
 * kalashDmg by one; Update redraws both labels every frame.
 */
using UnityEngine;

public class kalashPodlojkaScript : MonoBehaviour
{
	public MButton KalashUpBtn;
	
	public tk2dTextMesh damage;
	public tk2dTextMesh price;

	void Start ()
    {
		KalashUpBtn.onClick = (MButton a) => {
			// Example: at kalashDmg 3 the cost is 60, so 59 gold leaves everything unchanged.
			if (MApplication.instance.profile.gold >= MApplication.instance.profile.kalashDmg * 20)
			{
				MApplication.instance.profile.gold -= MApplication.instance.profile.kalashDmg * 20;
				MApplication.instance.profile.kalashDmg++;
			}
		};
	}

	void Update ()
    {
		damage.text = "Damage:"+MApplication.instance.profile.kalashDmg.ToString();
		price.text = "x"+(MApplication.instance.profile.kalashDmg * 20).ToString();
	}
}
