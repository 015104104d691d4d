/*
 * Each frame, sets its object's light intensity on a triangle wave that repeats every dayLength
 * seconds.
 */
using UnityEngine;

public class DayNight : MonoBehaviour 
{
	public float dayLength;
	public float newIntensity;
	
	void Update () 
	{
		// With dayLength 40, time 0 gives 0, time 10 gives 0.5 and time 20 gives 1.
		newIntensity = 1 - System.Math.Abs(Time.time % dayLength * 2 / dayLength - 1);
		light.intensity = newIntensity;
	}
}
