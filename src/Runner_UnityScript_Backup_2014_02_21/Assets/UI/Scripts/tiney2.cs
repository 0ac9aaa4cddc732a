/// <summary>
/// quit loads the onlyquit scene on the first physics step after a press. quit2 loads lev while
/// Escape is held. redirect loads level once 3 seconds of scaled time pass and clears playvr.vr.
/// </summary>
[System.Serializable]
public class quit : UnityEngine.MonoBehaviour
{
	public bool Q;
	
	public virtual void Start()
	{
		this.Q = false;
	}
	
	public virtual void FixedUpdate()
	{
		if (this.Q)
		{
			UnityEngine.Application.LoadLevel("onlyquit");
		}
	}
	
	public virtual void OnMouseDown()
	{
		this.Q = true;
	}
}
[System.Serializable]
public class quit2 : UnityEngine.MonoBehaviour
{
	public string lev;
	
	public virtual void Start()
	{
	}
	
	public virtual void Update()
	{
		if (UnityEngine.Input.GetKey(UnityEngine.KeyCode.Escape))
		{
			UnityEngine.Application.LoadLevel(this.lev);
		}
	}
}
[System.Serializable]
public class redirect : UnityEngine.MonoBehaviour
{
	public float timer;
	public float tim;
	public string level;
	
	public redirect()
	{
		this.tim = 5f;
	}
	
	public virtual void Start()
	{
		this.timer = 0f;
	}
	
	public virtual void Update()
	{
		this.timer += 1f * UnityEngine.Time.deltaTime;
		// Resetting timer restarts the 3-second wait if this object survives the load.
		if (this.timer > 3f)
		{
			UnityEngine.Application.LoadLevel(this.level);
			playvr.vr = false;
			this.timer = 0f;
		}
	}
}
