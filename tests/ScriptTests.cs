/*
 * Drives each script with SendMessage as the engine would, then checks the shared static results:
 * quality from graphics memory, one random car, one-time handling of a destroyed joint, and
 * progress defaults before saves.
 */
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using Xunit;

// The scripts share static state: PlayerPrefs, QualitySettings, standard output.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class ScriptTests
{
	/// <summary>
	/// Rows straddle the edges: 1024 MB still expects Medium at level 3, while 1025 expects HighEnd
	/// at level 5.
	/// </summary>
	[Theory]
	[InlineData(512, eDEVICEQUALITY.Low, 0)]
	[InlineData(1024, eDEVICEQUALITY.Medium, 3)]
	[InlineData(1025, eDEVICEQUALITY.HighEnd, 5)]
	public void QualityFollowsGraphicsMemory(int megabytes, eDEVICEQUALITY quality, int level)
	{
		SystemInfo.graphicsMemorySize = megabytes;
		new GameObject().AddComponent<QualitySettingsInGame>().gameObject.SendMessage("Start");

		Assert.Equal(quality, StaticVariables.mDeviceQuality);
		Assert.Equal(level, QualitySettings.GetQualityLevel());
	}

	[Fact]
	public void ChainShowsOneCarAndEveryCarCanBePicked()
	{
		GameObject[] cars = { new GameObject(), new GameObject(), new GameObject() };
		HashSet<GameObject> picked = new HashSet<GameObject>();
		// The same cars serve every run and stay active from the last one, so Start must hide all
		// but one each time; across a hundred runs each car must appear at least once.
		for (int run = 0; run < 100; run++)
		{
			RandomChainedCars chain = new GameObject().AddComponent<RandomChainedCars>();
			chain.allCars = cars;
			chain.gameObject.SendMessage("Start");

			GameObject[] shown = Array.FindAll(cars, c => c.activeSelf);
			Assert.Single(shown);
			picked.Add(shown[0]);
		}
		Assert.Equal(cars.Length, picked.Count);
	}

	[Theory]
	[InlineData(true)]
	[InlineData(false)]
	public void BrokenLinkShowsParticleAndLogsOnce(bool hasParticle)
	{
		GameObject particle = new GameObject();
		particle.SetActive(false);
		GameObject link = new GameObject();
		ConfigurableJoint joint = link.AddComponent<ConfigurableJoint>();
		// The false row passes null to check that the break still logs without a particle.
		link.AddComponent<LinkJoint>().breakParticle = hasParticle ? particle : null;
		StringWriter log = new StringWriter();
		Console.SetOut(log);

		link.SendMessage("Start");
		link.SendMessage("Update");
		Assert.Equal("", log.ToString());
		Assert.False(particle.activeSelf);

		// Destroy makes the joint test false and drops it from GetComponent lookups.
		UnityEngine.Object.Destroy(joint);
		link.SendMessage("Update");
		// Two frames after the break must still yield a single log line.
		link.SendMessage("Update");
		Assert.Equal("joint breaked" + Environment.NewLine, log.ToString());
		Assert.Equal(hasParticle, particle.activeSelf);
	}

	[Fact]
	public void NewPlayerDefaultsThenSavedProgress()
	{
		// Expects the defaults, so it must run before anything saves progress.
		Assert.Equal(0, StaticVariables.iTotalCoins);
		Assert.Equal(0, StaticVariables.iTotalAttempt);
		Assert.Equal(1, StaticVariables.iUnlockLevels);
		Assert.Equal(1, StaticVariables.iCurrentLevel);
		Assert.Equal(1, StaticVariables.iSoundStatus);
		string vehicles = StaticVariables.strUnlockedVehicles;
		Assert.Equal(StaticVariables.strUnlockedVehiclesRef.Length, vehicles.Length);
		// Only the first vehicle starts unlocked: one '1' followed by zeros, matching the
		// reference length.
		Assert.Equal("1" + new string('0', vehicles.Length - 1), vehicles);

		StaticVariables.iTotalCoins += StaticVariables._ShopCoin1;
		StaticVariables.iTotalAttempt = 4;
		StaticVariables.iUnlockLevels = 3;
		StaticVariables.iCurrentLevel = 2;
		StaticVariables.iSoundStatus = 0;
		StaticVariables.strUnlockedVehicles = "1100000000000000000000";
		// From 0 coins, one shop pack gives 3500.
		Assert.Equal(3500, StaticVariables.iTotalCoins);
		Assert.Equal(4, StaticVariables.iTotalAttempt);
		Assert.Equal(3, StaticVariables.iUnlockLevels);
		Assert.Equal(2, StaticVariables.iCurrentLevel);
		Assert.Equal(0, StaticVariables.iSoundStatus);
		Assert.Equal("1100000000000000000000", StaticVariables.strUnlockedVehicles);
	}
}
