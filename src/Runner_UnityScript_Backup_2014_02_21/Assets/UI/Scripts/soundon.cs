/// <summary>
/// onlyquit calls Application.Quit on every Update. pause shows pausescreen and stops time and
/// audio, either on Escape or when the application pauses, but only while gameonn.d and
/// gameonn.gamerun are both true.
/// </summary>
[System.Serializable]
public class onlyquit : UnityEngine.MonoBehaviour
{
	public virtual void Start()
	{
	}
	
	public virtual void Update()
	{
		UnityEngine.Application.Quit();
	}
}
[System.Serializable]
public class pause : UnityEngine.MonoBehaviour
{
	public UnityEngine.GameObject pausescreen;
	
	public virtual void Start()
	{
		this.pausescreen.SetActive(false);
		UnityEngine.Time.timeScale = 1f;
	}
	
	public virtual void Update()
	{
		if (gameonn.d && gameonn.gamerun && UnityEngine.Input.GetKey(UnityEngine.KeyCode.Escape))
		{
			this.pausescreen.SetActive(true);
			// timeScale 0 halts every deltaTime-driven timer and score gain until resume or back
			// sets it to 1.
			UnityEngine.Time.timeScale = 0f;
			UnityEngine.AudioListener.pause = true;
		}
	}
	
	public virtual void OnApplicationPause()
	{
		if (gameonn.d && gameonn.gamerun)
		{
			this.pausescreen.SetActive(true);
			UnityEngine.Time.timeScale = 0f;
			UnityEngine.AudioListener.pause = true;
		}
	}
}
