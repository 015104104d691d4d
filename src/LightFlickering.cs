/*
 * While its light is enabled, eases intensity toward random targets between 0.2 and 1 each frame.
 */
using UnityEngine;

public class LightFlickering : MonoBehaviour 
{
	public float smooth;
	
	void Start () 
	{
		
	}
	
	void Update () 
	{
		if(light.enabled)
		{
			light.intensity = Mathf.Lerp(light.intensity,Random.Range(0.2f,1.0f),Time.deltaTime*smooth);
		}
	}
}
