// Plays Unity's part.
using System;
using UnityEngine;

var sun = new GameObject("Sun");
sun.AddComponent<DayNight>().dayLength = 40;
sun.AddComponent<LightControll>().sun = sun;
for(int i = 0; i < 3; i++)
	new GameObject("Point light").AddComponent<LightFlickering>().smooth = 5;
// Each frame adds a fixed 0.02 seconds, so 2500 frames cover 50 simulated seconds.
Time.deltaTime = 0.02f;
for(int frame = 1; frame <= 2500; frame++)
{
	Time.time += 0.02f;
	// Calls Update on every component of every object, in creation order, once per frame.
	foreach(var gameObj in GameObject.scene)
		foreach(var script in gameObj.components)
			((Action)Delegate.CreateDelegate(typeof(Action), script, "Update"))();
	// Every 50 frames, one simulated second, prints each light's intensity or off.
	if(frame % 50 == 0)
		Console.WriteLine(frame / 50 + "s " + string.Join(" ", GameObject.scene.ConvertAll(g => g.light.enabled ? g.light.intensity.ToString("0.00") : "off")));
}
