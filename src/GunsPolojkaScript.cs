/*
 * Sells one upgrade picked by index: 1 adds 10 to rpgDmg, 2 adds 50 to maxLive. Update sets the
 * price each frame to twice the current stat, and the buy button spends that price when gold
 * covers it.
 */
using UnityEngine;

public class GunsPolojkaScript : MonoBehaviour {
	public int index;

	public MButton bayBtn;
	private float price;
	public tk2dTextMesh priceText,dmgText;
	// Use this for initialization
	void Start () {
		bayBtn.onClick=delegate(MButton a){
			if (MApplication.instance.profile.gold>=price)
			{
				switch (index)
				{
					case 1:
						MApplication.instance.profile.rpgDmg+=10;
						break;
					case 2:
						MApplication.instance.profile.maxLive+=50;
						break;
				}
				// The price comes from the last Update, before the stat rose. For example, rpgDmg
				// 20 costs 40 gold.
				MApplication.instance.profile.gold-=(int)price;
			}	
		};
	}
	
	// Update is called once per frame
	void Update () {
		switch(index)
		{
			case 1:
				price=MApplication.instance.profile.rpgDmg*2;
				dmgText.text="Damage:"+MApplication.instance.profile.rpgDmg.ToString();
				break;
			case 2:
				price=MApplication.instance.profile.maxLive*2;
				dmgText.text="Arrmor:"+MApplication.instance.profile.maxLive.ToString();
				break;
		}
		priceText.text="x"+price.ToString();
	}
}
