/// <summary>
/// Holds the run's shared static flags. When its object gets Start, gameonn sets gamerun and d to
/// true. Each other class carries one static value that scripts and tests read or set directly,
/// with no instance needed. Being static, these values survive a new scene, so the tests reset them
/// themselves.
/// </summary>
[System.Serializable]
public class gameonn : UnityEngine.MonoBehaviour
{
	[System.NonSerialized]
	public static bool gamerun;
	[System.NonSerialized]
	public static bool d;
	
	public virtual void Start()
	{
		gameonn.gamerun = true;
		gameonn.d = true;
	}
}
[System.Serializable]
public class selectplayer1 : UnityEngine.MonoBehaviour
{
	[System.NonSerialized]
	public static float playernummain;
}
[System.Serializable]
public class rollonpress : UnityEngine.MonoBehaviour
{
	[System.NonSerialized]
	public static float joycontrol;
}
[System.Serializable]
public class gamestart : UnityEngine.MonoBehaviour
{
	[System.NonSerialized]
	public static bool vrmode;
}
[System.Serializable]
public class pausescreen : UnityEngine.MonoBehaviour
{
	[System.NonSerialized]
	public static bool j;
}
[System.Serializable]
public class controlscreen : UnityEngine.MonoBehaviour
{
	[System.NonSerialized]
	public static bool crtscreen;
}
[System.Serializable]
public class wave : UnityEngine.MonoBehaviour
{
	[System.NonSerialized]
	public static float level;
}
