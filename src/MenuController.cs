/*
 * Runs a timed loading bar that fires a scene change. PreloadGameVR stores the option, shows the
 * bar and starts loadGame, which fills it over about one second and then acts on that option.
 * CancelPreload hides the bar and stops the fill. A separate coroutine started in Start reveals
 * the menu and crosshair sprite after a fixed delay.
 */
using System.Linq.Expressions;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.VR;

using UnityEngine.UI;

public class MenuController : MonoBehaviour
{
	/// <summary>
	/// Assigned in Awake so other scripts, such as vrAim, can reach the controller without a scene
	/// lookup.
	/// </summary>
	public static MenuController instance;

	private string opcja;

	public GameObject loadingBarVR;
	public GameObject Anim;
	public GameObject Celownik;
	public GameObject Menu;

	void Awake()
	{
		instance = this;
	}

	void Start()
	{
		loadingBarVR.SetActive(false);
		StartCoroutine("CelownikMenuCor");
	}

	public void PreloadGameVR(string Opcja)
	{
		opcja = Opcja;
		loadingBarVR.SetActive(true);
		StartCoroutine("loadGame");
	}

	IEnumerator loadGame()
	{
		float nowTime = 0f;

		// nowTime adds each frame's deltaTime, so the bar goes from 0 to 1 in roughly one second
		// of play time.
		while(nowTime<1f)
		{
			float deltaT = Time.deltaTime;
			nowTime += deltaT;
			loadingBarVR.GetComponent<Image>().fillAmount = nowTime;
			yield return new WaitForSeconds(deltaT);
		}

		// "Menu" loads build index 0 and "Restart" reloads the current scene; any other option
		// ends with no load.
		switch(opcja)
		{
			case "Menu":
			{
				Application.LoadLevel(0);
				break;
			}
			case "Restart":
			{
				Application.LoadLevel(Application.loadedLevel);
				break;
			}
			case "Start":
			{
				break;
			}
			default:
			break;
		}
	}

	public void CancelPreload()
	{
		loadingBarVR.SetActive(false);
		// Stopping by name works here because loadGame was started by the same string name.
		StopCoroutine("loadGame");
	}

	IEnumerator CelownikMenuCor()
	{
		yield return new WaitForSeconds(176f);
		Menu.SetActive(true);
		Celownik.GetComponent<SpriteRenderer>().enabled = true;

	}

}
