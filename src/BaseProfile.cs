/*
 * Keeps the player's settings and progress in Unity PlayerPrefs, with one key per property, so
 * apart from maxLevels the object itself holds no state. If a getter finds its key absent, it
 * first writes a default and flushes it. A fresh install therefore reads sound and music on,
 * volumes 1, max life 100, level 1 and zeros elsewhere. Every setter writes its key and then calls
 * save, so each change is flushed at once. Star counts per level live in keys built as "level"
 * plus the level id, separate from the plain "level" key.
 */
using UnityEngine;

public class BaseProfile
{
	public int maxLevels = 20;
	/// <summary>
	/// PlayerPrefs has no bool type, so this is stored as the int 1 or 0. Any stored value other
	/// than 1 reads as false.
	/// </summary>
	public bool isSound { 
		get {
			if (!PlayerPrefs.HasKey ("isSound")) {
				PlayerPrefs.SetInt ("isSound", 1);
				save ();
			}
			return PlayerPrefs.GetInt ("isSound") == 1;
		}
		set { 
			PlayerPrefs.SetInt ("isSound", value ? 1 : 0);
			save ();
		}
	}
	public bool isMusic { 
		get {
			if (!PlayerPrefs.HasKey ("isMusic")) {
				PlayerPrefs.SetInt ("isMusic", 1);
				save ();
			}
			return PlayerPrefs.GetInt ("isMusic") == 1;
		}
		set { 
			PlayerPrefs.SetInt ("isMusic", value ? 1 : 0);
			save ();
		}
	}
	public float soundVolume { 
		get {
			if (!PlayerPrefs.HasKey ("soundVolume")) {
				PlayerPrefs.SetFloat ("soundVolume", 1f);
				save ();
			}
			return PlayerPrefs.GetFloat ("soundVolume");
		}
		set { 
			PlayerPrefs.SetFloat ("soundVolume", value);
			save ();
		}
	}
	public float musicVolume { 
		get {
			if (!PlayerPrefs.HasKey ("musicVolume")) {
				PlayerPrefs.SetFloat ("musicVolume", 1f);
				save ();
			}
			return PlayerPrefs.GetFloat ("musicVolume");
		}
		set { 
			PlayerPrefs.SetFloat ("musicVolume", value);
			save ();
		}
	}
	//maximum life
	public float maxLive { 
		get {
			if (!PlayerPrefs.HasKey ("maxLive")) {
				PlayerPrefs.SetFloat ("maxLive", 100f);
				save ();
			}
			return PlayerPrefs.GetFloat ("maxLive");
		}
		set { 
			PlayerPrefs.SetFloat ("maxLive", value);
			save ();
		}
	}
	//dmg from rpg
	public int rpgDmg { 
		get {
			if (!PlayerPrefs.HasKey ("rpgDmg")) {
				PlayerPrefs.SetInt ("rpgDmg", 100);
				save ();
			}
			return PlayerPrefs.GetInt ("rpgDmg");
		}
		set { 
			PlayerPrefs.SetInt ("rpgDmg", value);
			save ();
		}
	}
	//kalash dmg
	public int kalashDmg { 
		get {
			if (!PlayerPrefs.HasKey ("kalashDmg")) {
				PlayerPrefs.SetInt ("kalashDmg", 2);
				save ();
			}
			return PlayerPrefs.GetInt ("kalashDmg");
		}
		set { 
			PlayerPrefs.SetInt ("kalashDmg", value);
			save ();
		}
	}
	//current level
	public int level { 
		get {
			if (!PlayerPrefs.HasKey ("level")) {
				PlayerPrefs.SetInt ("level", 1);
				save ();
			}
			return PlayerPrefs.GetInt ("level");
		}
		set { 
			PlayerPrefs.SetInt ("level", value);
			save ();
		}
	}
	//rate of game
	public int rating { 
		get {
			if (!PlayerPrefs.HasKey ("rating")) {
				PlayerPrefs.SetInt ("rating", 0);
				save ();
			}
			return PlayerPrefs.GetInt ("rating");
		}
		set { 
			PlayerPrefs.SetInt ("rating", value);
			save ();
		}
	}
	//score of game
	public int score { 
		get {
			if (!PlayerPrefs.HasKey ("score")) {
				PlayerPrefs.SetInt ("score", 0);
				save ();
			}
			return PlayerPrefs.GetInt ("score");
		}
		set { 
			PlayerPrefs.SetInt ("score", value);
			save ();
		}
	}
	//haves you gun 
	public int haveGuns { 
		get {
			if (!PlayerPrefs.HasKey ("haveGuns")) {
				PlayerPrefs.SetInt ("haveGuns", 0);
				save ();
			}
			return PlayerPrefs.GetInt ("haveGuns");
		}
		set { 
			PlayerPrefs.SetInt ("haveGuns", value);
			save ();
		}
	}
	//money of game
	public int gold { 
		get {
			if (!PlayerPrefs.HasKey ("gold")) {
				PlayerPrefs.SetInt ("gold", 0);
				save ();
			}
			return PlayerPrefs.GetInt ("gold");
		}
		set { 
			PlayerPrefs.SetInt ("gold", value);
			save ();
		}
	}
	//get stars every level
	public int getStars (int id) {
		// Reading stars for a level with no key creates that key with 0, so id 3 leaves "level3"
		// set to 0 after the first call.
		if (!PlayerPrefs.HasKey ("level"+id)) {
			PlayerPrefs.SetInt ("level"+id, 0);
			save ();
		}
			return PlayerPrefs.GetInt ("level"+id); 
	}
	//save stars every level
	public void setStars(int id, int value)
	{
		// The stored count is only ever raised: with 2 saved, passing 1 changes nothing and
		// passing 3 overwrites it. PlayerPrefs.GetInt returns 0 for a missing key, so any first
		// result above 0 is kept.
		if (PlayerPrefs.GetInt("level"+id)<value)
		{
			PlayerPrefs.SetInt ("level"+id, value);
			save ();
		}
	}
	//save max level
	public int levels { 
		get {
			if (!PlayerPrefs.HasKey ("maxLevel")) {
				PlayerPrefs.SetInt ("maxLevel", 1);
				save ();
			}
			return PlayerPrefs.GetInt ("maxLevel");
		}
		set { 
			// The stored value is one more than the level passed in. With no key yet, value+1 is
			// written directly. Otherwise the levels getter is read, and the write happens only if
			// the stored value is not above value: stored 3 with value 3 stores 4, while value 2
			// stores nothing.
			if (!PlayerPrefs.HasKey ("maxLevel") || levels <= value)
			{ Debug.Log ("save");
				PlayerPrefs.SetInt ("maxLevel", value+1);
				save ();
			}
		}
	}
	//save
	public void save ()
	{
		// PlayerPrefs.Save writes all modified preferences to disk.
		PlayerPrefs.Save ();
	}
}
