/*
 * Acts as a clickable button whose behaviour depends on its GameObject's name. At start it checks
 * internet reachability and shows either error and retry texts or the language choice. Language
 * and shop clicks request a rewarded video. HandleShowResult then uses shopAd to decide whether to
 * close the shop or load "Play".
 */
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;

public class Buttons : MonoBehaviour {
	public GameObject choose_txt;
	public GameObject eng_txt;
	public GameObject rus_txt;
	public GameObject err_txt;
	public GameObject try_txt;
	public GameObject shop;
	public Text err;
	public Text try_t;
	public Text mission_txt;
	public Text choose;
	/// <summary>
	/// Stays 0 unless the "shop1" case sets it to 1; it belongs to each component instance
	/// separately.
	/// </summary>
	int shopAd;
	// Use this for initialization
	void Start () {
		if (Application.internetReachability == NetworkReachability.NotReachable) {
			print ("ERROR");
			err_txt.SetActive (true);
			try_txt.SetActive(true);
			eng_txt.SetActive (false);
			rus_txt.SetActive (false);
			choose_txt.SetActive (false);
			err.text = "Internet connection error!";
		} else {
			eng_txt.SetActive (true);
			rus_txt.SetActive (true);
			choose_txt.SetActive (true);
			err_txt.SetActive (false);
			try_txt.SetActive(false);
			print ("NOERROR");
			err.text = "Internet connection correct!";
		}
	}
	
	// Update is called once per frame
	void Update () {
	}

	void OnMouseUpAsButton(){
		// The same script sits on several objects, so the object's name selects the action.
		switch(gameObject.name)
		{
		case "English":
			PlayerPrefs.SetInt("Lang", 1);
			choose.text = "Loading level";
			eng_txt.SetActive (false);
			rus_txt.SetActive (false);
			ShowRewardedAd();
			break;
		case "Russian":
			PlayerPrefs.SetInt("Lang", 2);
			choose.text = "Loading level";
			eng_txt.SetActive (false);
			rus_txt.SetActive (false);
			ShowRewardedAd();
			break;
		case "Try":
			Application.LoadLevel("Open");
			break;
		case "Shop":
			mission_txt.enabled = false;
			shop.SetActive(true);
			break;
		case "shop1":
			shopAd = 1;
			ShowRewardedAd();
			break;
		}
	}

	public void ShowRewardedAd()
	{
		if (Advertisement.IsReady("rewardedVideo"))
		{
			// HandleShowResult runs only after the ad ends.
			var options = new ShowOptions { resultCallback = HandleShowResult };
			Advertisement.Show("rewardedVideo", options);
		}
		else
		{
			// The language texts hidden by the click stay hidden; only the retry path remains.
			try_txt.SetActive(true);
			err_txt.SetActive(true);
			err.text = "Ad is not ready!";
		}
	}
	
	void HandleShowResult (ShowResult result) {
		switch (result)
		{
		case ShowResult.Finished:
			Debug.Log("Showed successfully");
			// Skipped and Failed leave the scene unchanged.
			if(shopAd==1)
			{
				shop.SetActive(false);
			}
			else if(shopAd==0)
			{
				Application.LoadLevel("Play");
			}
			break;
		case ShowResult.Skipped:
			Debug.Log("Showing skipped");
			break;
		case ShowResult.Failed:
			Debug.Log("Showing faild");
			break;
		}
	}

}
