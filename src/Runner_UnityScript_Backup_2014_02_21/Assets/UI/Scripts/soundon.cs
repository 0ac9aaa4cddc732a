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
		bool flag = true;
		if (gameonn.d == flag && gameonn.gamerun == flag && UnityEngine.Input.GetKey(UnityEngine.KeyCode.Escape))
		{
			this.pausescreen.SetActive(true);
			UnityEngine.Time.timeScale = 0f;
			UnityEngine.AudioListener.pause = true;
		}
	}
	
	public virtual void OnApplicationPause()
	{
		bool flag = true;
		if (gameonn.d == flag && gameonn.gamerun == flag)
		{
			this.pausescreen.SetActive(true);
			UnityEngine.Time.timeScale = 0f;
			UnityEngine.AudioListener.pause = true;
		}
	}
}
