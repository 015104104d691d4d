/*
 * Each frame reads the sun's DayNight intensity and switches objects named "Point light" on below
 * 0.1 or off above 0.2; the gap between the two thresholds keeps them from toggling every frame.
 */
using UnityEngine;
using System.Collections;

public class LightControll : MonoBehaviour 
{
	public GameObject sun;
	public float currentSunIntensity;
	/// <summary>
	/// Starts true, so lights are first switched off once intensity passes 0.2.
	/// </summary>
	bool lightsOn = true;
	
	void Start () 
	{
		
	}
	
	void Update () 
	{
		currentSunIntensity = sun.GetComponent<DayNight>().newIntensity;
		
		if(currentSunIntensity < 0.1f && !lightsOn)
		{
			lightsOn = true;
			StartCoroutine(turnOnTheLight());
		}
		if(currentSunIntensity > 0.2f && lightsOn)
		{
			lightsOn = false;
			StartCoroutine(turnOffTheLight());
		}
	}
	
	IEnumerator turnOnTheLight()
	{
		foreach(GameObject gameObj in FindObjectsOfType(typeof(GameObject)) as GameObject[])
		{
			if(gameObj.name == "Point light")
			{
				// Waits run one after another, so n lights take up to n seconds.
				yield return new WaitForSeconds(Random.Range(0.0f, 1.0f));
				gameObj.light.enabled = true;
			}
		}
	}
	
	IEnumerator turnOffTheLight()
	{
		foreach(GameObject gameObj in FindObjectsOfType(typeof(GameObject)) as GameObject[])
		{
			if(gameObj.name == "Point light")
			{
				yield return new WaitForSeconds(Random.Range(0.0f, 1.0f));
				gameObj.light.enabled = false;
			}
		}
	}
}
