/// <summary>
/// Game state, control, mode and device-quality enumerations; quality runs from Low to HighEnd.
/// </summary>
public enum eGameState
{
	None
}

public enum eCONTROLS
{
	None
}

public enum eMODE
{
	Levels
}

public enum eDEVICEQUALITY
{
	Low,
	Medium,
	HighEnd
}
