/*
 * Turns the GameObject it sits on into a menu button whose action depends on its object name:
 * scene loads, quitting, rating, or opening a prefilled Facebook or Twitter share page. Update
 * starts a looping pulse animation once, and only in the "Menu" scene. OnMouseDown gives every
 * click a short punch, then dispatches on the name. Share text uses the static score in the "Easy"
 * scene and the stored "high" value in "Menu1".
 */
using UnityEngine;
using UnityEngine.UI;
using System;

public class Onmouse : MonoBehaviour
{
	/// <summary>
	/// 0 until Update starts the looping pulse, then 1, so the pulse is added only once per Start.
	/// </summary>
	public int flag;
	public static int score;
	public string shareUrl;
	public string AppId = "YOUR_FACEBOOK_APP_ID";

	public static string Link = "https://play.google.com/store/apps/details?id=com.evrevik.hopinhoop";
	public static string ImageLink = "http://i.imgur.com/iWnyx8i.png";
	public static string Name = "Hop In Hoop";
	public static string Caption = " ";
	/// <summary>
	/// Static initializers read score when the type initializes, so the share handlers rebuild this
	/// text at click time.
	/// </summary>
	public static string Description = "Hey i have scored " + score + " in Hop In Hoop.Click here to play it.";
	public string shareUrlf = "https://www.facebook.com/dialog/feed?_path=feed&app_id=YOUR_FACEBOOK_APP_ID&link="+ Link +"&picture="+ImageLink+"&name="+Name+"&caption="+Caption+"&description="+Description+"&redirect_uri=https%3A%2F%2Fwww.facebook.com";

	void Start()
	{

		PlayerPrefs.SetInt ("banner", 0);
		flag = 0;
		shareUrl = "https://twitter.com/intent/tweet?text=Hey i have scored " + score + " in Hop In Hoop! . Click here to play it.&url=https://play.google.com/store/apps/details?id=com.evrevik.hopinhoop";
		
	}


	void Update()
	{
			// Update runs every frame; without the flag a new looping tween would be stacked each
			// frame.
			if (flag == 0 && Application.loadedLevelName == "Menu") {
			iTween.PunchScale(this.gameObject, iTween.Hash("x", 0.08, "y", 0.08, "time", 1, "easeType", "easeInOutBack", "LoopType", "loop", "delay", 1));
			flag = 1;
		}
		
	}
	void OnMouseDown()
	{
		iTween.PunchScale(this.gameObject, iTween.Hash("x", 0.15, "y", 0.15));
		// The checks are separate ifs, so each name triggers only its own block.
		if (transform.name == "Play")
		{
			Application.LoadLevel("Main Menu");
		}
		if (transform.name == "Menu")
		{
			Application.LoadLevel("Menu");
		}
		// In any scene other than "Easy" or "Menu1" this button does nothing beyond the punch.
		if (transform.name == "Facebook") {
			if (Application.loadedLevelName == "Easy") {
				Description = "Hey i have scored " + score + " in Hop In Hoop.Click here to get it on your andoid.";
				shareUrlf = "https://www.facebook.com/dialog/feed?_path=feed&app_id=YOUR_FACEBOOK_APP_ID&link="+ Link +"&picture="+ImageLink+"&name="+Name+"&caption="+Caption+"&description="+Description+"&redirect_uri=https%3A%2F%2Fwww.facebook.com";
				// Only spaces are encoded, so the text can sit in the URL query.
				shareUrlf = shareUrlf.Replace(" ","%20");
				Application.OpenURL (shareUrlf);
			}
			if (Application.loadedLevelName == "Menu1") {
				// PlayerPrefs.GetInt returns 0 when "high" was never saved.
				Description = "Hey My HighScore is " + PlayerPrefs.GetInt("high") + " in Hop In Hoop.Click here to get it on your andoid.";
				shareUrlf = "https://www.facebook.com/dialog/feed?_path=feed&app_id=YOUR_FACEBOOK_APP_ID&link="+ Link +"&picture="+ImageLink+"&name="+Name+"&caption="+Caption+"&description="+Description+"&redirect_uri=https%3A%2F%2Fwww.facebook.com";
				shareUrlf = shareUrlf.Replace(" ","%20");
				Application.OpenURL (shareUrlf);
			}
		}
		if (transform.name == "Exit")
		{
			Application.Quit();
			
		}
		if (transform.name == "Twitter") {
			if (Application.loadedLevelName == "Easy") {
				shareUrl = "https://twitter.com/intent/tweet?text=Hey i have scored " + score + " in Hop In Hoop! . Click here to play it.&url=https://play.google.com/store/apps/details?id=com.evrevik.hopinhoop";	shareUrl = shareUrl.Replace(" ","%20");
				Application.OpenURL (shareUrl);
			}
			if (Application.loadedLevelName == "Menu1") {
				shareUrl = "https://twitter.com/intent/tweet?text=Hey My HighScore is " + PlayerPrefs.GetInt("high") + " in Hop In Hoop. Click here to play it.&url=https://play.google.com/store/apps/details?id=com.evrevik.hopinhoop";
				shareUrl = shareUrl.Replace(" ","%20");
				
				Application.OpenURL (shareUrl);
			} 
		}
		if (transform.name == "Rate") {
			Application.OpenURL(Link);

		}



	}
}
