/*
 * Survives scene loads and, on each app pause or resume, logs and reports an analytics event
 * tagged with a static running count.
 */
using UnityEngine;
using Umeng;

public class PauseController : MonoBehaviour {
	public static PauseController instance = null;
	private static int nPause = 0;

	// Use this for initialization
	public void Awake () {
		GameObject.DontDestroyOnLoad(this.gameObject);
		instance = this;
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	public void OnApplicationPause(bool pause)
	{
		Debug.Log("OnAppPause" + pause  + " --->" + nPause);  
		// The count is zero only on the first event, so that event never shows an ad.
		if (pause == false && nPause > 0)
			AdsManager.SHowIntl("Pause");
		Umeng.Analytics.Event("OnAppPause", (pause == true?"Pause_":"Start_") + nPause);
		nPause++;
	}
}
