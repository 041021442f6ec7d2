/*
 * Handles menu button actions: loading the Demo1 scene, quitting, and swapping between the main
 * panel and the settings panel.
 */
using UnityEngine;

public class MenuEvent : MonoBehaviour {
	public GameObject play;
	public GameObject Panel_Main;
	public GameObject quit;
	public GameObject setting_Panel;
	public GameObject setting_Quit;
	public GameObject volume_Inc_Dec;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	public void play_Game()
	{
		Debug.Log("Play");
		Application.LoadLevel ("Demo1");
	}
	public void setting_Game()
	{
		Debug.Log("Setting");
		// Hiding the main panel before showing settings keeps one panel visible;
		// setting_Panel_Quit reverses this swap.
		Panel_Main.SetActive (false);
		setting_Panel.SetActive (true);
	}
	public void quit_Game()
	{
		Debug.Log("Quit");
		Application.Quit ();
	}

	public void setting_Panel_Quit()
	{
		setting_Panel.SetActive (false);
		Panel_Main.SetActive (true);
	}
	public void Volume()
	{
		Debug.Log ("Volume Up Down");
	}
}
