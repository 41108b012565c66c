// Does the engine's part: builds a scene's objects and calls Start and Update on them.
using System;
using System.Linq;
using UnityEngine;

// Sets graphics memory from the first argument and builds a quality-settings object, a chain of
// three cars and a jointed link with a hidden particle. It then plays Start and Update frames,
// breaks the joint between frames and prints quality, shown cars, particle, coins and levels.
SystemInfo.graphicsMemorySize = int.Parse(args[0]);

GameObject settings = new GameObject();
settings.AddComponent<QualitySettingsInGame>();

GameObject chain = new GameObject();
GameObject[] cars = { new GameObject(), new GameObject(), new GameObject() };
chain.AddComponent<RandomChainedCars>().allCars = cars;

GameObject particle = new GameObject();
// Hidden first, so being shown afterwards marks the broken link.
particle.SetActive(false);
GameObject link = new GameObject();
ConfigurableJoint joint = link.AddComponent<ConfigurableJoint>();
link.AddComponent<LinkJoint>().breakParticle = particle;

GameObject[] scene = { settings, chain, link };
void Frame(string message)
{
	foreach (GameObject gameObject in scene)
	{
		gameObject.SendMessage(message);
	}
}

Frame("Start");
Frame("Update");
// The physics breaks the link.
UnityEngine.Object.Destroy(joint);
Frame("Update");
// A second frame after the break lets the output show whether the break is handled only once.
Frame("Update");

StaticVariables.iTotalCoins += StaticVariables._ShopCoin1;

Console.WriteLine("Quality: " + StaticVariables.mDeviceQuality + ", level " + QualitySettings.GetQualityLevel());
Console.WriteLine("Cars shown: " + string.Join(", ", Enumerable.Range(0, cars.Length).Where(i => cars[i].activeSelf)));
Console.WriteLine("Particle shown: " + particle.activeSelf);
Console.WriteLine("Coins: " + StaticVariables.iTotalCoins + ", unlocked levels: " + StaticVariables.iUnlockLevels);
