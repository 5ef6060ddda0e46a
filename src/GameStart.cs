using UnityEngine;
using System.Collections;
using UnityEngine.Advertisements;
public class GameStart : MonoBehaviour {

	// Use this for initialization
	void Start () {
		StartCoroutine (_show());
	}
	
	// Update is called once per frame
	void Update () 
	{
		
	}
	public void ShowAd()
	{
		if (Advertisement.IsReady())
		{
			Advertisement.Show();
		}
	}
	IEnumerator _show()
	{
		// First ad comes 50 seconds in, then every 50; a tick with no ad ready is skipped.
		while(true)
		{
			yield return new WaitForSeconds(50);
			print("show");
			ShowAd();
		}
	}
}
