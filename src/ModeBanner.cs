/*
 * Fills a mode banner's labels and sprites from its public fields only when UpdateMode is called,
 * so callers set Mode, Score, Star and Locked first and then call it.
 */
using UnityEngine;

public class ModeBanner : MonoBehaviour {
	//for e m h 3.  easy mode  normal mode  hard mode
	public int Mode = 1;
	public int Score = 0;
	public int Star = 0;
	public bool Locked = false;
	public UILabel ScoreLabel;
	public UILabel ScoreLabelShadow;
	public UILabel StarLabel;
	public UILabel ModeLabel;
	public UILabel ModeLabelShadow;

	public SpriteRenderer LockSprite;
	public SpriteRenderer BackSprite;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}


	public void UpdateMode()
	{
		// Mode values other than 1, 2 or 3 leave both mode labels unchanged, while score, stars
		// and lock state are still refreshed.
		if (Mode == 1){
			ModeLabel.text = (Config.SharedConfig.IsChinese) ? "休闲模式" :"Easy Mode"       ;
			ModeLabelShadow.text = (Config.SharedConfig.IsChinese) ? "休闲模式" :"Easy Mode"       ;
		}else if (Mode == 2){
			ModeLabel.text = (Config.SharedConfig.IsChinese) ? "经典模式" :"Normal Mode"       ;
			ModeLabelShadow.text = (Config.SharedConfig.IsChinese) ? "经典模式" :"Normal Mode"       ;
		}else if (Mode == 3){
			ModeLabel.text = (Config.SharedConfig.IsChinese) ? "挑战模式" :"Hard Mode"       ;
			ModeLabelShadow.text = (Config.SharedConfig.IsChinese) ? "挑战模式" :"Hard Mode"       ;
		}

		ScoreLabel.text = ((Config.SharedConfig.IsChinese) ? "分数:" :"Score:") +  Score.ToString();
		ScoreLabelShadow.text = ((Config.SharedConfig.IsChinese) ? "分数:" :"Score:") +  Score.ToString();
		// Stars are always shown out of a fixed 300, for example 42/300.
		StarLabel.text = Star.ToString() + "/300";

		// A locked banner shows the lock sprite and hides the score and star text, and the next
		// steps grey the background and mode title.
		LockSprite.enabled = Locked;
		ScoreLabel.enabled = !Locked;
		ScoreLabelShadow.enabled = !Locked;
		StarLabel.enabled = !Locked;


		BackSprite.color = Locked ? Color.grey : Color.white;
		ModeLabel.color = Locked ? Color.grey : Color.white;
		ModeLabelShadow.color = Locked ? Color.grey : Color.white;
	}
}
