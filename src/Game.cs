using UnityEngine;

/// <summary>
/// The level's game state, on the main camera: the score label and the end of the level.
/// </summary>
public class Game : MonoBehaviour
{
	public MLabel scoreLabel;

	public void recountScore (int points)
	{
		MApplication.instance.profile.score += points;
		scoreLabel.text = MApplication.instance.profile.score.ToString ();
	}

	/// <summary>
	/// Pauses the game; a win keeps the level's stars and unlocks the next level.
	/// </summary>
	public void Complete (bool win, int stars)
	{
		Time.timeScale = 0;
		if (win) {
			MApplication.instance.profile.setStars (MApplication.instance.currentLevel, stars);
			MApplication.instance.profile.levels = MApplication.instance.currentLevel;
		}
	}
}
