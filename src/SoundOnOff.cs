/*
 * Mutes or unmutes all game audio through a clickable GUI texture button, storing the choice in
 * PlayerPrefs under "Sound". Awake seeds "On" once, then applies the stored value to
 * AudioListener.volume and the texture; each left click inside the button flips both.
 */
using UnityEngine;

public class SoundOnOff : MonoBehaviour {
	public Texture onTexture, OffTexture;
	void Awake () {
		FirstTimeSoundOn ();
		CheckSound ();
	}
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		if (transform.GetComponent<GUITexture>().GetScreenRect().Contains(Input.mousePosition))
		{
			if (Input.GetMouseButtonDown (0)) {
			    SwitchSound ();
			    
			}
			
		}
	}
	void FirstTimeSoundOn()
	{
		// A missing key reads as 0, so this runs only on first launch, before CheckSound reads
		// "Sound".
		if (PlayerPrefs.GetInt ("OneTimeSoundCheck") == 0) {
			Debug.Log("SoundOn");
			PlayerPrefs.SetString("Sound","On");
			PlayerPrefs.SetInt("OneTimeSoundCheck",1);
			AudioListener.volume=1;
		}
	}
	void CheckSound()
	{
		// Any value other than "On", including a missing key, counts as muted.
		if (PlayerPrefs.GetString("Sound") != "On") {
			AudioListener.volume=0f;
			transform.GetComponent<GUITexture>().texture = OffTexture;
		}
		else {
			AudioListener.volume=1f;
			transform.GetComponent<GUITexture>().texture = onTexture;
		}

	}
	void SwitchSound()
	{
		if (PlayerPrefs.GetString("Sound") != "On") {
			transform.GetComponent<GUITexture>().texture = onTexture;
			Debug.Log("On");
			PlayerPrefs.SetString("Sound","On");
			AudioListener.volume=1;
			
		} else {
			AudioListener.volume=0f;
			transform.GetComponent<GUITexture>().texture = OffTexture;
			PlayerPrefs.SetString("Sound","Off");
			Debug.Log("Off");
		}
	}
}
