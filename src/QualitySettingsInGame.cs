/*
 * At start, sorts the device by reported graphics memory in MB, stores the tier in the shared
 * static quality field, then applies a matching Unity quality level.
 */
using UnityEngine;

public class QualitySettingsInGame : MonoBehaviour
{
	void Start ()
	{
		if(SystemInfo.graphicsMemorySize <= 512)
		{
			StaticVariables.mDeviceQuality = eDEVICEQUALITY.Low;
		}
		else  if(SystemInfo.graphicsMemorySize <= 1024)
		{
			StaticVariables.mDeviceQuality = eDEVICEQUALITY.Medium;
		}
		else
		{
			StaticVariables.mDeviceQuality = eDEVICEQUALITY.HighEnd;
		}

		SetQualitySettings();
	}

	void SetQualitySettings ()
	{
		// Low, Medium and HighEnd map to levels 0, 3 and 5, so 768 MB gives Medium and level 3;
		// any other tier leaves the level unchanged.
		switch(StaticVariables.mDeviceQuality)
		{
			case eDEVICEQUALITY.Low:
				QualitySettings.SetQualityLevel(0);
				break;

			case eDEVICEQUALITY.Medium:
				QualitySettings.SetQualityLevel(3);
				break;

			case eDEVICEQUALITY.HighEnd:
				QualitySettings.SetQualityLevel(5);
				break;
		}
	}
}
