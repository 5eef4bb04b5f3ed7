/*
 * Sets up the lobby screen: Awake loads shared values from PlayerPrefs, then Start grants starting
 * credits on first launch and shows the balance; Escape quits.
 */
using UnityEngine;

public class Lobby : MonoBehaviour
{		
	public UILabel creditsLabel;
	
	public static int[] LevelLimits;
	
	public GameObject MessageBox;
	
	void Start()
	{
		// Runs before UpdateCredits so that on a first launch the label shows the 500 credits just
		// granted.
		CheckFirstLoad();
		UpdateCredits();
	}
	
	void Awake () {
		LevelLimits = new int[6]{0, 100, 500, 1000, 5000, 100000000};
		
		Game.LifetimeBetTotal = PlayerPrefs.GetInt(Game.LifetimeBetTotalPref, 0);
	}
	
	void Update () {
		if (Input.GetKeyDown(KeyCode.Escape))
		{
			Application.Quit();
		}
	}
	
	public void UpdateCredits()
	{
		this.creditsLabel.text = string.Format("Credits : $ {0}", PlayerPrefs.GetInt("Slots_credits", 0));
	}
	
	private void CheckFirstLoad()
	{
		// A missing flag defaults to true, so a fresh install counts as the first load.
		if(PlayerPrefsX.GetBool(Game.GameFirstLoadPref, true))
		{
			PlayerPrefs.SetInt("Slots_credits", 500);
			PlayerPrefsX.SetBool(Game.GameFirstLoadPref, false);
			
			ShowMessage("Hi and Welcome!\n\nHave 500 credits free on us.\n\nStart with Lucky Sevens and as you keep playing more slot machines will unlock.\n\nGood Luck!");
		}
	}
	
	private void ShowMessage(string text)
	{
		MessageBox.SetActive(true);
		// GameObject.Find skips inactive objects, so the box must be activated before the label is
		// looked up.
		GameObject.Find("GlobalMessageLabel").GetComponent<UILabel>().text = text;
	}
}
