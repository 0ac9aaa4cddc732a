/// <summary>
/// Deactivates its own object after one second, resetting tim so a reactivation waits a full second
/// again.
/// </summary>
[System.Serializable]
public class destroytim : UnityEngine.MonoBehaviour
{
	public float tim;
	
	public virtual void Start()
	{
		this.tim = 0f;
	}
	
	public virtual void Update()
	{
		this.tim += 1f * UnityEngine.Time.deltaTime;
		if (this.tim > 1f)
		{
			gameObject.SetActive(false);
			this.tim = 0f;
		}
	}
}
