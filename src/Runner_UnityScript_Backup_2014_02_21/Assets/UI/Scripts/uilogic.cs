/// <summary>
/// reload restarts the current scene with score.gamecontinue false, so points and distance reset,
/// and clears pausescreen.j, controlscreen.crtscreen and the audio pause. resume hides the pause
/// screen and restores time and audio. soundon only unpauses audio.
/// </summary>
[System.Serializable]
public class reload : UnityEngine.MonoBehaviour
{
	public virtual void Start()
	{
	}
	
	public virtual void OnMouseDown()
	{
		UnityEngine.Application.LoadLevel(UnityEngine.Application.loadedLevel);
		pausescreen.j = false;
		controlscreen.crtscreen = false;
		UnityEngine.AudioListener.pause = false;
		score.gamecontinue = false;
	}
}
[System.Serializable]
public class resume : UnityEngine.MonoBehaviour
{
	public UnityEngine.GameObject pausescreen;
	
	public virtual void Start()
	{
	}
	
	public virtual void Update()
	{
	}
	
	public virtual void OnMouseDown()
	{
		this.pausescreen.SetActive(false);
		UnityEngine.Time.timeScale = 1f;
		UnityEngine.AudioListener.pause = false;
	}
}
[System.Serializable]
public class soundon : UnityEngine.MonoBehaviour
{
	public virtual void Start()
	{
	}
	
	public virtual void Update()
	{
	}
	
	public virtual void OnMouseDown()
	{
		UnityEngine.AudioListener.pause = false;
	}
}
