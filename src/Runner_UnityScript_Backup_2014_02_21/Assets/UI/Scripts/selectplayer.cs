/// <summary>
/// Sets gamestart.vrmode to true each time 5 seconds of scaled time pass, restarting its timer.
/// </summary>
[System.Serializable]
public class VRbutton : UnityEngine.MonoBehaviour
{
	private float timer;
	
	public virtual void Start()
	{
		this.timer = 0f;
	}
	
	public virtual void Update()
	{
		this.timer += 1f * UnityEngine.Time.deltaTime;
		if (this.timer > 5f)
		{
			gamestart.vrmode = true;
			this.timer = 0f;
		}
	}
}
